namespace DraroTro.BO.Leave
{
    /// <summary>
    /// Numbering starts at 1, and there is no zero member.
    /// </summary>
    public enum LeaveImportType
    {
        LeaveOpening = 1,
        LeaveOpeningAndUtilized = 2,
        // Other names callers give: the employee leave master import (openings) and the employee leaves import (openings and used).
        EmpLeaveMaster = LeaveOpening,
        EmployeeLeaves = LeaveOpeningAndUtilized
    }
}
