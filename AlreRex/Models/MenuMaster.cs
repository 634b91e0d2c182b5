namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of the TDS menus, as MenuWelvoVoter checks them (cast to int).
    /// TDSChallanEntry = 84: DataUpgradeDB renames MenuId 84 to 'Challan Entry'.
    /// </summary>
    public enum MenuMaster
    {
        TDSChallanEntry = 84
    }
}
