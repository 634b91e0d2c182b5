/*
 * Records an employee's designation change with previous and new ids and names, date, upload id,
 * remarks and flags. objEmployee starts as a new Employee, and trnsFrom has no initializer, so it
 * starts at 0 like ServiceFlag.
 */
using System;

namespace DraroTro.BO
{
    public class DesignationTransfer
    {
        public int TransferId { get; set; }
        public int emp_code { get; set; }
        public DateTime TransferDate { get; set; }
        public int PrevDesigID { get; set; }
        public string PrevDesigName { get; set; }
        public string DesigName { get; set; }
        public int DesigID { get; set; }
        public int UploadId { get; set; }
        public byte trnsFrom { get; set; }
        public string Remarks { get; set; }
        public byte ServiceFlag { get; set; } = 0;
        public Employee objEmployee { get; set; } = new Employee();
        public bool setDisable { get; set; } = false;
    }
}
