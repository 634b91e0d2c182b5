using SpineCommonLib;
using System;
using System.Collections.Generic;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Payment Master
    /// </summary>
    public class PaymentMast
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public PaymentMast()
		{
		}

		/// <summary>
		/// Property mapped to
		/// </summary>
		[th_CssClass("frmtMonthYear")]
		public int mnth_year { get; set; } = 0;

		/// <summary>
		/// Property mapped to 
		/// </summary>
		[th_CssClass("frmtDate")]
		public DateTime? PayDate { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int BatchId { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string BatchName { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double TotalPayAmt { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		[th_CssClass("frmtYesNo")]
		public byte IsLocked { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int Lock_UserId { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public DateTime? LockDate { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string AccBaseType { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		[th_CssClass("frmtYesNo")]
		public byte IsAuthorized { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int Autho_UserId { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public DateTime? AuthoDate { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string PayMode { get; set; } = string.Empty;


		/// <summary>
		/// Property mapped to
		/// </summary>
		public string VarName { get; set; }

    
        /// <summary>
        /// Property mapped to
        /// </summary>
        public List<FileUploder> lstFileUploader { get; set; } = new List<FileUploder>();

    }
    
}
