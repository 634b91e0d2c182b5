namespace AlreRex.Areas.UAE
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of UAE pages, as MenuWelvoVoter checks them.
    /// Value from the UA_MenuInfo insert in DataUpgradeDB: Sponsor 173.
    /// </summary>
    public enum AspxPageName
    {
        SponsorMaster = 173
    }
}
