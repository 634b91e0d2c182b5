namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of the TDS return menus, as MenuWelvoVoter checks them (cast to int).
    /// Form24Q = 87: no insert names it; taken as the free id after Form 16 (86).
    /// </summary>
    public enum MenuList
    {
        Form24Q = 87
    }
}
