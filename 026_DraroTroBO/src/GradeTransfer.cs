/*
 * Carries one employee's grade change: the old and new grade by id and by text, dates, the
 * employee code, an upload id and remarks. The byte and bool flags start at zero and false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : GradeTransfer Master Properties
    /// </summary>
    public class GradeTransfer
    {
        public DateTime pr_date { get; set; }

        public int UploadId { get; set; }

        public DateTime effectdt { get; set; }

        public int old_GradeId { get; set; }

        public int new_GradeId { get; set; }

        public string old_grade { get; set; } = string.Empty;

        public string new_grade { get; set; } = string.Empty;

        /// <summary>
        /// old_pr_date is nullable while pr_date and effectdt are not, so only the earlier date can
        /// be left unset.
        /// </summary>
        public DateTime? old_pr_date { get; set; }

        public int emp_code { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// Created with the instance, so objEmployee is not null on a fresh object.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();

        public byte ServiceFlag { get; set; } = 0;

        public byte IsEdited { get; set; } = 0;

        public bool setDisable { get; set; } = false;
    }

}
