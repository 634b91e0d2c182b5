namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of the report setting pages, as MenuWelvoVoter checks them.
    /// JVTally 161: the 'Journal Voucher Tally' menu (JVTally/Index, PaySalary) inserted in DataUpgradeDB.
    /// </summary>
    public enum ReportSetting
    {
        JVTally = 161
    }
}
