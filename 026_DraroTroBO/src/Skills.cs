/*
 * Holds one skill record: its id and name, uniqMaster, audit and retire fields, and maker and
 * checker codes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Skill Properties
    /// </summary>    
    public class Skills
    {
        public int SkillId { get; set; } = 0;

        public string SkillName { get; set; } = string.Empty;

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

        /// <summary>
        /// Checker starts as empty, while MakerCode and CheckerCode are nullable ints starting as
        /// null.
        /// </summary>
        public string Checker { get; set; } = string.Empty;
        public int? MakerCode { get; set; }
        public int? CheckerCode { get; set; }
    }
}
