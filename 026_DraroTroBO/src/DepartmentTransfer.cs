/*
 * Records an employee's move between departments with both department ids and names, date, upload
 * id, remarks and flags. objEmployee starts as a new Employee, ServiceFlag starts at 0 and
 * setDisable starts as false.
 */
using System;

namespace DraroTro.BO
{
    public class DepartmentTransfer
    {
        public int TransferId { get; set; }
        public DateTime TransferDate { get; set; }
        public string PrevDept { get; set; }
        public string Dept { get; set; }
        public int UploadId { get; set; }
        public int DeptId { get; set; }
        public int PrevDeptId { get; set; }
        public int emp_code { get; set; }
        public string Remarks { get; set; }
        public Employee objEmployee { get; set; } = new Employee();
        public byte ServiceFlag { get; set; } = 0;
        public bool setDisable { get; set; } = false;
    }
}
