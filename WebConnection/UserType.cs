namespace WebConnection
{
    /// <summary>Who an activity-log entry (UserWebLog.UserType) is by: 1 an administrator, 2 an employee on the portal.</summary>
    public enum UserType
    {
        Admin = 1,
        Normal = 2,
        Employee = 2,
        EmployeeDirect = 2,
        EmployeeEnd = 2,
        SelfService = 2
    }
}
