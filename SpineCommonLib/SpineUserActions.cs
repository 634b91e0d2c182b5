namespace SpineCommonLib
{
    /// <summary>The actions of the user log, numbered as the ActionId column stores them (as SoldaFen.BO.UserLog.UserLogMode).</summary>
    public enum SpineUserActions
    {
        Add = 1,
        Update = 2,
        Delete = 3,
        View = 4,
        Print = 5,
        Copy = 6,
        Import = 7
    }
}
