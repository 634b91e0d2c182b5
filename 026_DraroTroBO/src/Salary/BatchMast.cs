using SpineCommonLib;
using System;
using System.Collections.Generic;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Salary Batch Mast  
    /// </summary>
    public class BatchMast
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BatchMast()
        {
        }

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public int Batchid { get; set; } = 0;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public int Batchsrno { get; set; } = 0;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public DateTime Date_of_process { get; set; } 

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public int mnth_year { get; set; } = 0;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public int Userid { get; set; } = 0;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string GU_BatchId { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string GradeIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string BranchIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string DeptIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string DesigIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string DivisionIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string UnitIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string CategoryIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string GroupIds { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string Emp_codes { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public List<BatchTrans> lstBatchTrans { get; set; } = new List<BatchTrans>();

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public int TotalEmps { get; set; } = 0;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public byte SettledEmp { get; set; } = 0;

		/// <summary>
		/// Property mapped to 
		/// </summary>
		public byte BatchFor { get; set; } = 0;

        /// <summary>
		/// Property mapped to 
		/// </summary>
		public string FileName { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to 
		/// </summary>
		public string BatchCode { get; set; } = string.Empty;

	    /// <summary>
	    /// Property mapped to
	    /// </summary>
		public List<SalaryProgress> lstSalaryProgress = new List<SalaryProgress>();

	}
}
