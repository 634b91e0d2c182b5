namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of the bank product pages, as MenuWelvoVoter checks them.
    /// Salary 184: the 'Bank Registration' menu (Registration_IC/List, PaySalary) inserted in DataUpgradeDB,
    /// the page whose actions carry this id.
    /// </summary>
    public enum ProductMaster
    {
        Salary = 184
    }
}
