namespace AlreRex.Areas.Menu
{
    /// <summary>The action of a user log entry, numbered as the ActionId column stores them (SpineCommonLib.SpineUserActions).</summary>
    public enum PageFlag : byte
    {
        Add = 1,
        Edit = 2,
        Delete = 3
    }
}
