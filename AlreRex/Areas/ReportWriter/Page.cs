namespace AlreRex.Areas.ReportWriter
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of ReportWriter pages, as MenuWelvoVoter checks them.
    /// XL Builder is menu 180 (XLBuilder/Index) in the UA_MenuInfo inserts in DataUpgradeDB.
    /// </summary>
    public enum Page
    {
        XLBuilder = 180
    }
}
