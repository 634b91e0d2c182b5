namespace SoldaFen.BO
{
    using DraroTro.BO;
    using System;
    using DraroTro.BO.Salary;
    /// <summary>
    /// Payslip request for one employee and a month range. isProcessed is a text flag that defaults
    /// to "N".
    /// </summary>
    public class PaySlipFilter
    {
        public string isProcessed { get; set; } = "N";
        public string htmlData { get; set; } = string.Empty;
        /// <summary>
        /// Return Html in PDF and Word form
        /// </summary>
        public string templateName { get; set; } = string.Empty;
        /// <summary>
        /// Get and Set Employee Code
        /// </summary>
        public int EmpCode { get; set; }

        /// <summary>
        /// Get And set Month and Year
        /// </summary>
        public int MnthYr { get; set; }

        /// <summary>
        /// Pay Slip From Month and Year
        /// </summary>
        public int FrmMnthYr { get; set; }

        /// <summary>
        /// Pay SLip to Month and Year
        /// </summary>
        public int ToMnthYr { get; set; }

        /// <summary>
        /// Employee Code
        /// </summary>
        public string EmpTCode { get; set; }

        /// <summary>
        ///Employee Name
        /// </summary>
        public string EmpName { get; set; }

        /// <summary>
        /// Email ID
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Additional Email ID
        /// </summary>
        public string AltEmailID { get; set; }

        /// <summary>
        /// FileUploder Class Object Reference
        /// </summary>
        public FileUploder objFileUploader { get; set; }

        /// <summary>
        /// Atten1_Notes Class Object Reference
        /// </summary>
        public Atten1_Notes objAtten1_Notes { get; set; }
    }
}
