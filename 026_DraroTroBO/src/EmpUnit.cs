/*
 * Describes one unit with the same shape as Division under Unit-prefixed names: ID and name,
 * nullable review codes, budget caps, paired journal account codes, email, alias, five account
 * slots, audit stamps and a retire marker. New instances start with UnitID 0 and empty strings for
 * most text. CreatedByName, LastModifyByName, Remark, RetireRemark and uniqMaster stay null.
 */
namespace DraroTro.BO
{
    using System;
    using System.ComponentModel;

    public class EmpUnit
    {
        [DefaultValue(0)]
        public int UnitID { get; set; } = 0;
        public string UnitName { get; set; } = string.Empty;
        /// <summary>
        /// MakerCode and CheckerCode are null on a new instance while Checker starts empty, so
        /// callers must test them differently.
        /// </summary>
        public Int32? MakerCode { get; set; }
        public Int32? CheckerCode { get; set; }
        public string Checker { get; set; } = string.Empty;
        [DefaultValue(0)]
        public int UnitFlagVal { get; set; } = 0;
        public int MaxBudCount { get; set; }
        public double MaxBudAmt { get; set; }
        public string JVAccCode { get; set; } = string.Empty;
        public string JVOppAccCode { get; set; } = string.Empty;
        public string UnitEmail { get; set; } = string.Empty;
        public string UnitAlias { get; set; } = string.Empty;
        public string uniqMaster { get; set; }
        public string UnitAccNo1 { get; set; } = string.Empty;
        public string UnitAccNo2 { get; set; } = string.Empty;
        public string UnitAccNo3 { get; set; } = string.Empty;
        public string UnitAccNo4 { get; set; } = string.Empty;
        public string UnitAccNo5 { get; set; } = string.Empty;
        public Nullable<DateTime> CreatedOn { get; set; }
        public Nullable<Int32> CreatedBy { get; set; }
        public Nullable<DateTime> LastModifyOn { get; set; }
        public Nullable<Int32> LastModifyBy { get; set; }
        public string Remark { get; set; }
        public string CreatedByName { get; set; }
        public string LastModifyByName { get; set; }
        public byte IsRetire { get; set; }
        public string RetireRemark { get; set; }
    }
}
