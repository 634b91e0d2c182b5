/*
 * Holds one state record: its id and name, a flag value, uniqMaster, audit fields and retire
 * fields.
 */
using System;
using System.ComponentModel;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For State Master Properties
    /// </summary>
    public class State
    {
        public int State_ID { get; set; }

        /// <summary>
        /// DefaultValue("") does not assign anything, so State_name starts as null.
        /// </summary>
        [DefaultValue("")]
        public string State_name { get; set; }

        /// <summary>
        /// STAFlagVal is 0 at start only because that is the int default.
        /// </summary>
        [DefaultValue(0)]
        public int STAFlagVal { get; set; }

        public string uniqMaster { get; set; }

        public DateTime? CreatedOn { get; set; } = null;

        public int? CreatedBy { get; set; } = null;

        public DateTime? LastModifyOn { get; set; } = null;

        public int? LastModifyBy { get; set; } = null;

        public string Remark { get; set; } = null;

        public string CreatedByName { get; set; } = null;

        public string LastModifyByName { get; set; } = null;

        public byte IsRetire { get; set; }

        public string RetireRemark { get; set; } = null;
    }
}
