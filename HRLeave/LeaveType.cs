namespace HRLeave
{
    /// <summary>Kind of an attendance application as leavetrans stores it: L a leave, O an OD / CO+ (out-of-office) entry.</summary>
    public enum LeaveType
    {
        L,
        O
    }
}
