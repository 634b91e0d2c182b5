/*
 * Holds one category's master record: name, alias, email, maker and checker, accounting codes,
 * five account-number strings, budget limits, a flag value, and audit and retirement fields.
 * Initialized text starts empty. The audit fields, Remark, RetireRemark and uniqMaster start null.
 */
using System;
using System.ComponentModel;
namespace DraroTro.BO
{
    public class Category
    {
        public int CategoryID { get; set; } = 0;
        public string CategoryName { get; set; } = string.Empty;
        public string Checker { get; set; } = string.Empty;
        /// <summary>
        /// Unlike Bank and Branch, the maker and checker codes here have no initializer, so they
        /// start null instead of 0.
        /// </summary>
        public int? MakerCode { get; set; }
        public int? CheckerCode { get; set; }
        public string JVAccCode { get; set; } = string.Empty;
        public string JVOppAccCode { get; set; } = string.Empty;
        public string CategoryEmail { get; set; } = string.Empty;
        public string CategoryAlias { get; set; } = string.Empty;
        /// <summary>
        /// DefaultValue is metadata only; the CLR default already makes CateFlagVal 0.
        /// </summary>
        [DefaultValue(0)]
        public int CateFlagVal { get; set; }
        public int MaxBudCount { get; set; }
        public double MaxBudAmt { get; set; }
        public string uniqMaster { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime? LastModifyOn { get; set; }
        public int? LastModifyBy { get; set; }
        public string LastModifyByName { get; set; }
        /// <summary>
        /// These are five fixed account-number slots, and each starts as an empty string.
        /// </summary>
        public string CatAccNo1 { get; set; } = string.Empty;
        public string CatAccNo2 { get; set; } = string.Empty;
        public string CatAccNo3 { get; set; } = string.Empty;
        public string CatAccNo4 { get; set; } = string.Empty;
        public string CatAccNo5 { get; set; } = string.Empty;
        public string Remark { get; set; }
        public byte IsRetire { get; set; }
        public string RetireRemark { get; set; }
    }
}
