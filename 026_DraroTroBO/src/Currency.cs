/*
 * Holds a currency master record with symbol, alias, conversion rate, unit names and audit fields.
 * No member has an initializer, so strings start null, CurrencyId starts at 0 and ConvRate starts
 * at 0.0.
 */
using System;
using SpineCommonLib;
namespace DraroTro.BO
{
    public class Currency
    {
       
        /// <summary>
        /// The int CurrencyId and the string sCurrencyId are separate members, and nothing here
        /// keeps them in step.
        /// </summary>
        public int CurrencyId { get; set; }
        [th_CssClass("currency")]
        public string CurrencyName { get; set; }
        public string CurrSymbol { get; set; }
        public string CurrAlias { get; set; }
        public double ConvRate { get; set; }
        public string sCurrencyId { get; set; }
        public string uniqMaster { get; set; }
        public string RupeeUnitName { get; set; }
        public string PaisaUnitName { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime? LastModifyOn { get; set; }
        public int? LastModifyBy { get; set; }
        public string LastModifyByName { get; set; }
        public string Remark { get; set; }
        public byte IsRetire { get; set; }
        public string RetireRemark { get; set; }
    }
}
