using SpineCommonLib;
using System;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Salary Period
    /// </summary>
    public class SalaryMonth
    {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SalaryMonth()
		{
		}

		/// <summary>
		/// This format matches the DisplayFormat on ProcessDT. Because the attribute spells out its
		/// own literal, changing one does not change the other.
		/// </summary>
		const string ss = "{0:dd-MMM-yyyy}";

        /// <summary>
		/// Property mapped to 
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:dd-MMM-yyyy}")]
        public System.DateTime ProcessDT { get; set; }

        /// <summary>
		/// Property mapped to
		/// </summary>
		public System.DateTime DTFrom { get; set; }

        /// <summary>
		/// Property mapped to
		/// </summary>
		public System.DateTime DTto { get; set; }

        /// <summary>
		/// Property mapped to
		/// </summary>
		public System.DateTime DtFrom1 { get; set; }

        /// <summary>
		/// Property mapped to
		/// </summary>
		public System.DateTime DtTo1 { get; set; }

        /// <summary>
        /// Property mapped to 
        /// </summary>
        [th_CssClass("frmtMnth")]
		public byte mnth { get; set; }=0;

		/// <summary>
		/// Property mapped to 
		/// </summary>
		public int year { get; set; } =0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		[th_CssClass("thsort")]
		public string lock_st { get; set; } = "N";

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double wkly_off { get; set; }=0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double tot_day { get; set; } =0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double da { get; set; }=0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double plb { get; set; }=0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double cri { get; set; } =0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double paidholiday { get;set; }=0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int MakerCode { get; set; }= 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string Checker { get; set; } = "N";

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int CheckerCode { get; set; } =0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string mnth_pass { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte status { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int mnth_year { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string   mnth_year_name { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		[th_CssClass("thDisplayName")]
		public double ActiveEmpCount { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>

		[th_CssClass("thDisp")]
		public double ProcessedEmpCount { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>

		[th_CssClass("thPending")]
		public double PendingEmpCount { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public System.DateTime? OTFromDate { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		public System.DateTime? OTToDate { get; set; }
		/// <summary>
		/// Property mapped to
		/// </summary>
		public string uniqMaster { get; set; }
    }
}
