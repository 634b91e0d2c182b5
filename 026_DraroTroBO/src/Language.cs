/*
 * Holds one language record: its id and name, uniqMaster, retire fields and audit fields. The
 * strings other than uniqMaster start as empty.
 */
using System;
using System.ComponentModel;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Language Properties
    /// </summary>
    public class Language
    {
        public int Lang_ID { get; set; } = 0;

        public string Lang_Name { get; set; } = string.Empty;

        public string uniqMaster { get; set; }

        /// <summary>
        /// IsRetire is a nullable byte that starts at 0, so null appears only when a caller assigns
        /// it.
        /// </summary>
        public byte? IsRetire { get; set; } = 0;

        public string RetireRemark { get; set; } = string.Empty;

        public DateTime? CreatedOn { get; set; } = null;

        public int? CreatedBy { get; set; } = null;

        public DateTime? LastModifyOn { get; set; } = null;
        
        public int? LastModifyBy { get; set; } = null;

        public string Remark { get; set; } = string.Empty;

        public string CreatedByName { get; set; } = string.Empty;

        public string LastModifyByName { get; set; } = string.Empty;
    }
}
