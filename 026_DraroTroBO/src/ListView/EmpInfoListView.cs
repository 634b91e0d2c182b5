/*
 * Carries one employee's identity, grade, branch, department, division and company values with
 * maker-checker fields for a display row; the class only stores values.
 */
namespace DraroTro.BO.ListView
{
    using System;

    /// <summary>
    /// This class contains properties which are used to display employee login detail.
    /// </summary>
    public class EmpInfoListView
    {
        #region [Model Properties]

        public int emp_code { get; set; }

        /// <summary>
        /// The text fields start as empty strings, so an unset name, grade, branch, department,
        /// division, company or token reads as empty, not null.
        /// </summary>
        public string emp_name { get; set; } = string.Empty;

        public int ticket_no { get; set; }

        public int GradeId { get; set; }

        public string grade { get; set; } = string.Empty;

        public string branch { get; set; } = string.Empty;

        public string dept { get; set; } = string.Empty;

        /// <summary>
        /// The dates are not nullable, so an unset joining, do_left or date_cm value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime do_join { get; set; }

        public DateTime date_cm { get; set; }

        public string DivisionName { get; set; } = string.Empty;

        public string com_name { get; set; } = string.Empty;

        public DateTime do_left { get; set; }

        /// <summary>
        /// Checker has no initializer and stays null until set.
        /// </summary>
        public string Checker { get; set; }

        public int CheckerCode { get; set; }

        public int MakerCode { get; set; }

        public string emp_t_code { get; set; } = string.Empty;

        #endregion [Model Properties]
    }
}
