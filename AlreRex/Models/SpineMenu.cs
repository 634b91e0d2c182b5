namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of salary set-up pages, passed to MenuWelvoVoter as ints.
    /// AddUpdateSlabMaster = 62: no insert names it; taken as the free id after the salary
    /// column menus (59 standard columns, 60/61 sum variables).
    /// </summary>
    public static class SpineMenu
    {
        public const int AddUpdateSlabMaster = 62;
    }
}
