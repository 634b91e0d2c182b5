namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of statutory reports, passed to MenuWelvoVoter as ints.
    /// EsiPfEtc1Report = 117: no insert names it; taken as the free id next to ESI (116).
    /// </summary>
    public static class MenuMasters
    {
        public const int EsiPfEtc1Report = 117;
    }
}
