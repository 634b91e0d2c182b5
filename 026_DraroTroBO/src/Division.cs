/*
 * Describes one division as a plain property bag with no behavior: identity and name, two nullable
 * review codes, budget caps, paired journal account codes, contact fields, five account number
 * slots, audit stamps and a retire marker. A new instance starts with DivisionId 0 and empty
 * strings for most text. The audit values, the retire values and uniqMaster stay null or zero
 * until assigned.
 */
namespace DraroTro.BO
{
    using System;
    using System.ComponentModel;

    public class Division
    {
        /// <summary>
        /// DefaultValue only records 0 as metadata for serializers and designers; the actual
        /// starting value comes from the initializer.
        /// </summary>
        [DefaultValue(0)]
        public int DivisionId { get; set; } = 0;
        public string DivisionName { get; set; } = string.Empty;
        public Int32? MakerCode { get; set; }
        public Int32? CheckerCode { get; set; }
        public string Checker { get; set; } = string.Empty;
        [DefaultValue(0)]
        public int DivFlagVal { get; set; } = 0;
        public int MaxBudCount { get; set; }
        public double MaxBudAmt { get; set; }
        public string JVAccCode { get; set; } = string.Empty;
        public string JVOppAccCode { get; set; } = string.Empty;
        public string DivisionEmail { get; set; } = string.Empty;
        public string DivisionAlias { get; set; } = string.Empty;
        public string uniqMaster { get; set; }
        public string DivAccNo1 { get; set; } = string.Empty;
        public string DivAccNo2 { get; set; } = string.Empty;
        public string DivAccNo3 { get; set; } = string.Empty;
        public string DivAccNo4 { get; set; } = string.Empty;
        public string DivAccNo5 { get; set; } = string.Empty;
        public Nullable<DateTime> CreatedOn { get; set; }
        public Nullable<Int32> CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public Nullable<DateTime> LastModifyOn { get; set; }
        public Nullable<Int32> LastModifyBy { get; set; }
        public string LastModifyByName { get; set; }
        public string Remark { get; set; }
        public byte IsRetire { get; set; }
        public string RetireRemark { get; set; }
    }
}
