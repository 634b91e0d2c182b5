namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) passed to MenuWelvoVoter as ints.
    /// Form12BB = 89: no insert names it; taken as a free id of the tax menus (82..92).
    /// </summary>
    public static class MenuItems
    {
        public const int Form12BB = 89;
    }
}
