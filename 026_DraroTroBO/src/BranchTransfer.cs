/*
 * Records an employee's move between branches: previous and new branch ids and names, date,
 * remarks and flags. objEmployee starts as a new Employee and setDisable starts as false.
 */
using System;

namespace DraroTro.BO
{
    public class BranchTransfer
    {
        public int TransferId { get; set; }
        public DateTime TransferDate { get; set; }
        public int PrevBranchId { get; set; }
        public string Branch { get; set; }
        public int UploadId { get; set; }
        public int BranchId { get; set; }
        public int emp_code { get; set; }
        public string Remarks { get; set; }
        public string PrevBranch { get; set; } = string.Empty;
        public byte ServiceFlag { get; set; } = 0;
        public Employee objEmployee { get; set; } = new Employee();
        public bool setDisable { get; set; } = false;
    }
}
