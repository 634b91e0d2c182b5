/*
 * Holds one department's master record: name, alias, email, maker and checker, accounting codes, a
 * flag value, budget limits, and audit and retirement fields. Initialized text starts empty. Maker
 * and checker codes, audit fields, Remark, RetireRemark and uniqMaster start null.
 */
using System;
using System.ComponentModel;
namespace DraroTro.BO
{
    public class Department
    {
        public string dept { get; set; } = string.Empty;
        public string Checker { get; set; } = string.Empty;
        public int? MakerCode { get; set; }
        public int? CheckerCode { get; set; }
        public string JVAccCode { get; set; } = string.Empty;
        public string JVOppAccCode { get; set; } = string.Empty;
        public int DeptId { get; set; } = 0;
        public string DeptEmail { get; set; } = string.Empty;
        /// <summary>
        /// DefaultValue is metadata only; the CLR default already gives DeptFlagVal 0.
        /// </summary>
        [DefaultValue(0)]
        public int DeptFlagVal { get; set; }
        public string DeptAlias { get; set; } = string.Empty;
        /// <summary>
        /// When not assigned, the budget limits read 0 and 0.0.
        /// </summary>
        public int MaxBudCount { get; set; }
        public double MaxBudAmt { get; set; }
        public string uniqMaster { get; set; }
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
