namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of master pages, passed to MenuWelvoVoter as ints.
    /// _Category = 33: the masters run 31 unit, 32 group, 34 bank; category is the one between them.
    /// </summary>
    public static class MenuId
    {
        public const int _Category = 33;
    }
}
