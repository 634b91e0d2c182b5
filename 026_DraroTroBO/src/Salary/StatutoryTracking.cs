using SpineCommonLib;
using System;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Statutory Tracking
    /// </summary>
    public class StatutoryTracking
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public StatutoryTracking()
        {
        }

        /// <summary>
        /// Property mapped to
        /// SrNo for Sorting
        /// </summary>
        public int SrNo { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int PayType { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int AppStatus { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int GovDept { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string PayTypeName { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string AppStatusName { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string GovDeptName { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("frmtAmount")]
        public Double AmtDue { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("frmtAmount")]
        public Double AmtInterest { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("frmtAmount")]
        public Double AmtPenalty { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("frmtDate")]
        public DateTime DueDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("frmtDate")]
        public DateTime ExecDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("number")]
        public int DelayDays { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string RespPer { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Doc1 { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Doc2 { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Doc3 { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Doc4 { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Doc5 { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("frmtDate")]
        public DateTime CreatedDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string AmtCond { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public DateTime? FrmDueDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public DateTime? ToDueDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public DateTime? FrmExeDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public DateTime? ToExeDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public DateTime? FrmCreatedDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public DateTime? ToCreatedDt { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string DocumentAttachments { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        [th_CssClass("textellipse")]
        public string Remark { get; set; }


    }


}
