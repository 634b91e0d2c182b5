/*
 * Holds one payment batch header: id, code, remark, transaction type, month, account, employee
 * count, total amount, transaction date and status. Three fields carry th_CssClass tags with
 * format names.
 */
using SpineCommonLib;
using Newtonsoft.Json;
using System;

namespace DraroTro.BO.BankAPI
{
    public class BankAPI_Batch_IC
    {
       
        public int BATCHID { get; set; }
        public string BATCHCODE { get; set; }
        public string BATCHREMARK { get; set; }
        public string TXNTYPE { get; set; }

        [th_CssClass("frmtMonthYear")]
        public int MNTHYEAR { get; set; }
        /// <summary>
        /// These three are nullable, so a batch may lack an account, a count or a total, and
        /// readers must handle null.
        /// </summary>
        public int? REGISTEREDACCID { get; set; }
        public int? EMPCOUNT { get; set; }
        public decimal? TOT_PAY_AMT { get; set; }

        [th_CssClass("frmtDate")]
        public DateTime TRANSDATE { get; set; }

        [th_CssClass("frmtStatus")]
        public string BATCHSTATUS { get; set; }

        public string VarName { get; set; }
    }
}
