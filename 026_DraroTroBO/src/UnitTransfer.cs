/*
 * Carries one employee's unit transfer: the previous and new unit by id and by text, the transfer
 * date, an upload id and remarks.
 */
using System;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : UnitTransfer Master Properties
    /// </summary>
    public class UnitTransfer
    {
        public int TransferId { get; set; }

        public int emp_code { get; set; }

        public DateTime TransferDate { get; set; }

        public string PrevUnit { get; set; }

        public string Unit { get; set; }

        public int PrevUnitID { get; set; }

        public string UnitName { get; set; }

        public int UnitID { get; set; }

        public int UploadId { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// Created with the instance, so objEmployee is not null on a fresh object.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();

        public bool setDisable { get; set; } = false;
    }
}
