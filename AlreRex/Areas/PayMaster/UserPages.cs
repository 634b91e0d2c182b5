namespace AlreRex.Areas.PayMaster
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of PayMaster pages, as MenuWelvoVoter checks them.
    /// Values from the UA_MenuInfo inserts in DataUpgradeDB: Currency 165, Country 171, Company Transfer 179.
    /// </summary>
    public enum UserPages
    {
        CurrencyMaster = 165,
        CountryMaster = 171,
        CompanyTransferMaster = 179
    }
}
