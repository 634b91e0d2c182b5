/*
 * Holds one designation's master record: name, alias, maker and checker, a document string, a flag
 * value, key-position and alternate designation, retirement, budget limits and audit fields.
 * Initialized text starts empty. The uninitialized nullable numbers and uniqMaster start null.
 */
using System;
using System.ComponentModel;

namespace DraroTro.BO
{
    public class Designation
    {
        public int DesigId { get; set; } = 0;
        public string DesigName { get; set; } = string.Empty;
        public string DesigAlias { get; set; } = string.Empty;
        public string Checker { get; set; } = string.Empty;
        public int? MakerCode { get; set; }
        public int? CheckerCode { get; set; }
        public string JDDoc { get; set; } = string.Empty;
        [DefaultValue(0)]
        public int DesigFlagVal { get; set; }
        /// <summary>
        /// Both are nullable with no initializer, so an unset key-position flag or alternate
        /// designation reads as null, not 0.
        /// </summary>
        public byte? IsKeyPosition { get; set; }
        public int? AltDesigId { get; set; }
        /// <summary>
        /// This is nullable but starts at 0, unlike the non-nullable IsRetire byte in Department
        /// and Category.
        /// </summary>
        public byte? IsRetire { get; set; } = 0;
        public string RetireRemark { get; set; } = string.Empty;
        public int MaxBudCount { get; set; }
        public double MaxBudAmt { get; set; }
        public string Remark { get; set; } = string.Empty;
        public string uniqMaster { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public string CreatedByName { get; set; } = string.Empty;
        public DateTime? LastModifyOn { get; set; }
        public int? LastModifyBy { get; set; }
        public string LastModifyByName { get; set; } = string.Empty;
    }
}
