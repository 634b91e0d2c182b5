/*
 * Records an employee's move between categories with both category ids and names, date, upload id
 * and remarks. The strings start null, while objEmployee starts as a new Employee and setDisable
 * starts as false.
 */
using System;

namespace DraroTro.BO
{
    public class CategoryTransfer
    {
        public int TransferId { get; set; }
        public int emp_code { get; set; }
        public DateTime TransferDate { get; set; }
        public string PrevCategory { get; set; }
        public string Category { get; set; }
        public string CategoryName { get; set; }
        public int PrevCategoryID { get; set; }
        public int CategoryID { get; set; }
        public int UploadId { get; set; }
        public string Remarks { get; set; }
        public Employee objEmployee { get; set; } = new Employee();
        public bool setDisable { get; set; } = false;
    }
}
