namespace SpineCommonLib.PublicEnums
{
    /// <summary>
    /// Menu ids (menu_info.MenuId) of the application settings pages, as MenuWelvoVoter checks them.
    /// Both pages are tabs of the app settings menu, the menu id 1 that the other ConfigController actions check.
    /// </summary>
    public enum Page
    {
        Index = 1,
        Budget = 1
    }
}
