/*
 * Records one employee move between divisions, carrying both the previous and the new side as an
 * ID and a name.
 */
namespace DraroTro.BO
{
    using System;

    public class DivisionTransfer
    {
        public int TransferId { get; set; }
        public Int32 emp_code { get; set; }
        /// <summary>
        /// Every new transfer allocates a whole Employee graph; its emp_code stays separate from
        /// the emp_code above unless code copies it.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();
        public DateTime TransferDate { get; set; }
        public string PrevDivision { get; set; }
        public string Division { get; set; }
        public int PrevDivisionID { get; set; }
        public int DivisionID { get; set; }
        public int UploadId { get; set; }
        public string DivisionName { get; set; }
        public string Remarks { get; set; }
        public bool setDisable { get; set; } = false;
    }
}
