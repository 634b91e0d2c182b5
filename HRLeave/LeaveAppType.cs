namespace HRLeave
{
    /// <summary>Leave type codes of an application (UserAppType): SL sick leave, CO compensatory off, LWP leave without pay.</summary>
    public enum LeaveAppType
    {
        SL,
        CO,
        LWP
    }
}
