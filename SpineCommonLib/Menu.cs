namespace SpineCommonLib
{
    /// <summary>
    /// Menu ids (menu_info.MenuId) checked by MenuWelvoVoter. The user access management menus run
    /// 4 user groups, 5 user roles, 6 users, 7 group users, 8/9 modules, 10 menus.
    /// </summary>
    public enum Menu
    {
        UserAccessManagement_GroupUsers = 7
    }
}
