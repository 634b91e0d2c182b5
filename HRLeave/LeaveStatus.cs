namespace HRLeave
{
    /// <summary>Application status codes (AppStatus): A approved, R rejected.</summary>
    public enum LeaveStatus
    {
        A,
        R
    }
}
