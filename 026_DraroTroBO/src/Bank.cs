/*
 * Holds one bank's master data: audit and retirement fields, address lines, routing codes, maker
 * and checker ids, and layout numbers grouped as X, Y and Space for the Dt, Pay, Words and Amt
 * prefixes. Detail strings start empty and layout numbers start at 0. Being [Serializable],
 * runtime serialization copies fields, including the private backing field of testDate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.ComponentModel;

namespace DraroTro.BO 
{
    [Serializable]
    public class Bank
    {
        /// <summary>
        /// Attribute arguments must be compile-time constants, so the pattern for the DisplayFormat
        /// below is held in a const.
        /// </summary>
        const string ss = "{0:DD-MMM-YYYY}";
        /// <summary>
        /// Hidden from debugger windows, which show testDate instead. new DateTime() equals
        /// DateTime.MinValue, so an unset testDate reads as that value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime b = new DateTime();
        [DisplayFormat(DataFormatString = ss)]
        public DateTime testDate
        {
            get { return b; }
            set { b = value; }
        }

        /// <summary>
        /// The audit and retirement members have no initializer, so the strings and nullable values
        /// start null and IsRetire starts at 0.
        /// </summary>
        public string uniqMaster { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? LastModifyOn { get; set; }
        public int? LastModifyBy { get; set; }
        public string Remark { get; set; }
        public string CreatedByName { get; set; }
        public string LastModifyByName { get; set; }
        public byte IsRetire { get; set; }
        public string RetireRemark { get; set; }
        public int Bankid { get; set; } = 0;
        public string BankName { get; set; } = string.Empty;
        public string BranchCode { get; set; } = string.Empty;
        public string Branch { get; set; } = string.Empty;
        public string Add1 { get; set; } = string.Empty;
        public string Add2 { get; set; } = string.Empty;
        public string Add3 { get; set; } = string.Empty;
        public int? MakerCode { get; set; } = 0;
        public string Checker { get; set; } = string.Empty;
        public int? CheckerCode { get; set; } = 0;
        public string MICRCode { get; set; } = string.Empty;
        public string AccountType { get; set; } = string.Empty;
        /// <summary>
        /// Binders that honor DisplayFormat keep an empty RTGSCode as "" instead of turning it into
        /// null. NEFTCode only carries DefaultValue, which is metadata and does not set its value.
        /// </summary>
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        [DefaultValue("")]
        public string RTGSCode { get; set; } = string.Empty;
        [DefaultValue("")]
        public string NEFTCode { get; set; } = string.Empty;
        public string IFSCCode { get; set; } = string.Empty;
        public string ECSCode { get; set; } = string.Empty;
        public int? PageWidth { get; set; } = 0;
        public int? PageHeight { get; set; } = 0;
        public int? FontSize { get; set; } = 0;
        public int? Dt_X { get; set; } = 0;
        public int? Dt_Y { get; set; } = 0;
        public int? Dt_Space { get; set; } = 0;
        public int? Pay_X { get; set; } = 0;
        public int? Pay_Y { get; set; } = 0;
        public int? Pay_Space { get; set; } = 0;
        public int? Words_X { get; set; } = 0;
        public int? Words_Y { get; set; } = 0;
        public int? Words_Space { get; set; } = 0;
        public int? Amt_X { get; set; } = 0;
        public int? Amt_Y { get; set; } = 0;
        public int? Amt_Space { get; set; } = 0;
        public byte ICICIntrTransfer { get; set; } = 0;
    }
}
