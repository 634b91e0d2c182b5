namespace AlreRex.Areas.PayMaster
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of PayMaster pages, as MenuWelvoVoter checks them.
    /// Values from the UA_MenuInfo inserts in DataUpgradeDB: Currency 165, Country 171, Company Transfer 179.
    /// EmpTransfers (the promotion / transfer page, PromotController): no insert names its menu; 143 is chosen.
    /// </summary>
    public enum UserPages
    {
        CurrencyMaster = 165,
        CountryMaster = 171,
        CompanyTransferMaster = 179,
        EmpTransfers = 143
    }
}
