namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of master pages, as MenuWelvoVoter checks them (cast to int).
    /// DivisionMaster = 30: the masters run 27 branch, 28 department, 29 designation, 31 unit;
    /// division is the one between them.
    /// </summary>
    public enum MenuPages
    {
        DivisionMaster = 30
    }
}
