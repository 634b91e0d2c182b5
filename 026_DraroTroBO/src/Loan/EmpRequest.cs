namespace DraroTro.BO.Loan
{
    using System;

    /// <summary>
    /// This class contains properties which are used to Apply the Loan Requests of Users.
    /// </summary>
    public class EmpRequest
    {
        #region [Model Properties]

        public int RequestID { get; set; }

        public DateTime RequestDt { get; set; }

        public string emp_name { get; set; }

        public int emp_code { get; set; }

        public string emp_t_code { get; set; }

        public int loan_no { get; set; }

        /// <summary>
        /// Defaults to "N", so a new request starts with this flag set to "N" until something
        /// assigns another value.
        /// </summary>
        public string Processed { get; set; } = "N";

        /// <summary>
        /// Month and year are held together in one int rather than as a DateTime.
        /// </summary>
        public int mnth_year { get; set; }

        public double Amount { get; set; }

        public double IntAmt { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on a new request do not
        /// need a null check.
        /// </summary>
        public string EntryType { get; set; } = string.Empty;

        public int UploadId { get; set; }

        /// <summary>
        /// To Store Web TransNo
        /// </summary>
        public int WebTransNo { get; set; }

        /// <summary>
        /// To store Preauthorized Flag
        /// </summary>
        public byte Locked { get; set; }

        /// <summary>
        /// Loan Balance
        /// </summary>
        public double bal_loan { get; set; }

        public double ins_loan { get; set; }

        public double int_amount { get; set; }

        /// <summary>
        /// Also starts empty rather than null, for the same reason as EntryType.
        /// </summary>
        public string Narration { get; set; } = string.Empty;

        public string loandesc { get; set; }

        #endregion [Model Properties]
    }
}
