namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of tax pages, as MenuWelvoVoter checks them (cast to int).
    /// TDSAdjEntry = 85: no insert names it; taken as the free id after the challan entry (84).
    /// </summary>
    public enum MainPageNames
    {
        TDSAdjEntry = 85
    }
}
