namespace AlreRex.Areas.PayMaster
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of the budgeting pages, as MenuWelvoVoter checks them.
    /// From the UA_MenuInfo inserts in DataUpgradeDB: 152 Budget Areas (BudgetMaster/BudgetBase),
    /// 153 Define Budget (BudgetMaster/Budget).
    /// </summary>
    public enum UserRight
    {
        View_Budget_Base = 152,
        View_Budget = 153
    }
}
