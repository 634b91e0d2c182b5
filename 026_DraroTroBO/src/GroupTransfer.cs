/*
 * Carries one employee's group transfer: the previous and new group by id and by text, the
 * transfer date, an upload id and remarks.
 */
using System;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : GroupTransfer Master Properties
    /// </summary>
    public class GroupTransfer
    {
        public int TransferId { get; set; }

        public int emp_code { get; set; }

        public DateTime TransferDate { get; set; }

        public string PrevGroup { get; set; }

        public string Group { get; set; }

        public string GroupName { get; set; }

        public int PrevGroupID { get; set; }

        public int GroupID { get; set; }

        public int UploadId { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// Created with the instance, so objEmployee is not null on a fresh object.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();

        public bool setDisable { get; set; } = false;
    }
}
