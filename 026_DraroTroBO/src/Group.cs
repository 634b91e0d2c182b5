/*
 * Holds one group record as plain auto-properties: its id, name, alias, email, five account-number
 * strings, budget limits, active and retire flags and audit fields. Strings other than uniqMaster
 * start as empty, and the audit dates and user ids start as null.
 */
using System;
using System.ComponentModel;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Group Properties
    /// </summary>    
    public class Group
    {
        /// <summary>
        /// DefaultValue(0) only records a default for designers and serializers that read it and
        /// does not assign anything; the initializer is what sets GroupID to 0.
        /// </summary>
        [DefaultValue(0)]
        public int GroupID { get; set; } = 0;

        public string GroupName { get; set; } = string.Empty;

        public int? MakerCode { get; set; }

        public int? CheckerCode { get; set; }

        /// <summary>
        /// GroupFlagVal has no initializer, so it starts at 0 only because that is the int default.
        /// </summary>
        [DefaultValue(0)]
        public int GroupFlagVal { get; set; }

        public int MaxBudCount { get; set; }

        public double MaxBudAmt { get; set; }

        /// <summary>
        /// IsActive has no initializer, so it starts as null, unlike IsRetire, which starts at 0.
        /// </summary>
        public byte? IsActive { get; set; }

        public string Checker { get; set; } = string.Empty;

        public string JVAccCode { get; set; } = string.Empty;

        public string JVOppAccCode { get; set; } = string.Empty;

        public string GroupEmail { get; set; } = string.Empty;

        public string GroupAlias { get; set; } = string.Empty;

        public string GroupAccNo1 { get; set; } = string.Empty;

        public string GroupAccNo2 { get; set; } = string.Empty;

        public string GroupAccNo3 { get; set; } = string.Empty;

        public string GroupAccNo4 { get; set; } = string.Empty;

        public string GroupAccNo5 { get; set; } = string.Empty;
        public string uniqMaster { get; set; }

        public DateTime? CreatedOn { get; set; } = null;

        public int? CreatedBy { get; set; } = null;

        public DateTime? LastModifyOn { get; set; } = null;

        public int? LastModifyBy { get; set; } = null;

        public byte? IsRetire { get; set; } = 0;

        public string RetireRemark { get; set; } = string.Empty;

        public string Remark { get; set; } = string.Empty;

        public string CreatedByName { get; set; } = string.Empty;

        public string LastModifyByName { get; set; } = string.Empty;
    }
}
