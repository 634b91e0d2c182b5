/*
 * Tracks one employee within a batch for one month, with flags on which master records exist.
 * Every member starts as zero, false or a fresh Employee.
 */
using DraroTro.BO.EmployeeInfo;

namespace DraroTro.BO.Salary
{
    public class BatchTrans
    {
        public int BatchId { get; set; } = 0;
        public Employee objEmployee { get; set; } = new Employee();
        public int mnth_year { get; set; } = 0;
        public bool SalaryStructureExist { get; set; } = false;
        public bool LeaveMastExist { get; set; } = false;
        public bool ReimMastExist { get; set; } = false;
        public bool ReimRequired { get; set; } = false;
    }
}
