namespace SoldaFen.BO
{
    /// <summary>
    /// What a user log row records (UserLog.ActionId), numbered as LogEnumHelper.EventType numbers
    /// them (1 added, 2 edited); Deleted takes the next number, 3.
    /// </summary>
    public enum UserLogType
    {
        Added = 1,
        Edited = 2,
        Deleted = 3
    }
}
