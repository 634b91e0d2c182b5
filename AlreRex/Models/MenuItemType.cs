namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of the payroll menus that MenuWelvoVoter checks by name
    /// (SalaryMonthController: the salary month list/lock pages and the salary process they start).
    /// The payroll menus run 66 (CTC), 67 (previous salary), 69 (attendance salary), 70 (attendance days);
    /// the salary month menu is the one between them and the salary process the one after.
    /// </summary>
    public enum MenuItemType
    {
        SalaryMonths = 68,
        SalaryProcesses = 71
    }
}
