namespace WebConnection
{
    /// <summary>What an activity-log entry (UserWebLog.ActionId) records: 1 an addition, 2 a change, 3 a deletion.</summary>
    public enum UserActions
    {
        Add = 1,
        Edit = 2,
        Delete = 3,
        DeleteRecord = 3
    }
}
