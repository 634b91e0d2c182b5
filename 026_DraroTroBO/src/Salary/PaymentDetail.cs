using SpineCommonLib;
using System;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Payment Detail
    /// </summary>
    public class PaymentDetail
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public PaymentDetail()
		{
		}

		/// <summary>
		/// Property mapped to 
		/// </summary>
		public int emp_code { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public System.Nullable<System.DateTime> ChequeDate { get; set; }

		/// <summary>
		/// Property mapped to 
		/// </summary>
		public string ChequeNo { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string Remarks { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int mnth_year { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string emp_t_code { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string emp_name { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string BenefiName { get; set; } 

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string BankBranch { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string BankIFSC { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string BankAccNo { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to 
		/// </summary>
		public string CompEmail { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string TransType { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double PayAmt { get; set; } = 0;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string PayMode { get; set; } = string.Empty;
        /// <summary>
        /// Property mapped to
        /// </summary>
        public byte PayType { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int BatchId { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string BatchName { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string VarName { get; set; } 

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double PayableAmount { get; set; } = 0;
        /// <summary>
        /// Property mapped to
        /// </summary>
        public double AlreadyPaidAmount { get; set; } = 0;
        /// <summary>
        /// Property mapped to
        /// </summary>
        public byte IsMaxRecExist { get; set; } = 0;


        }
    
}
