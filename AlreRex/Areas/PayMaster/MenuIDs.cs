namespace AlreRex.Areas.PayMaster
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of the employee master menus, passed to MenuWelvoVoter as ints.
    /// 41 is the employee master menu; 147 (Emp by Maker, ?type=M) and 148 (Emp by Checker, ?type=C)
    /// come from the UA_MenuInfo inserts in DataUpgradeDB.
    /// </summary>
    public static class MenuIDs
    {
        public const int PayMaster_EmployeeMaster = 41;
        public const int PayMaster_EmployeeMaster_Maker = 147;
        public const int PayMaster_EmployeeMaster_Checker = 148;
    }
}
