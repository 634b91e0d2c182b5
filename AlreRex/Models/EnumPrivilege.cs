namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) given to MenuWelvoVoter through its PrivilegeId property.
    /// Form12BEmp 193: the 'Form12B' menu (Form12B/Index, TaxManager) inserted in DataUpgradeDB.
    /// </summary>
    public enum EnumPrivilege
    {
        Form12BEmp = 193
    }
}
