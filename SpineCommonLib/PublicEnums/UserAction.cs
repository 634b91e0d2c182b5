namespace SpineCommonLib.PublicEnums
{
    /// <summary>
    /// The user log actions, numbered as the ActionId column stores them (as SoldaFen.BO.UserLog.UserLogMode: Update = 2).
    /// </summary>
    public enum UserAction
    {
        update = 2
    }
}
