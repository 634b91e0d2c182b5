/*
 * Holds one milestone record: id, name, description, type, a document flag, an optional weight,
 * onboarding and value-type bytes, and audit fields.
 */
using System;
using System.ComponentModel;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Milestone Properties
    /// </summary>
    public class MileStone
    {
        public int MM_ID { get; set; } = 0;

        public string MM_NAME { get; set; } = string.Empty;

        /// <summary>
        /// MM_DOCFLAG starts as "N" rather than empty.
        /// </summary>
        public string MM_DOCFLAG { get; set; } = "N";

        /// <summary>
        /// MM_WGTPER is a nullable double that starts as null, so no weight is set until a caller
        /// gives one.
        /// </summary>
        public double? MM_WGTPER { get; set; } = null;

        public string MM_TYPE { get; set; } = string.Empty;

        public string MM_DESC { get; set; } = string.Empty;

        /// <summary>
        /// ForOnboardMand starts at 0 and ValueType at 1; both are nullable, so null appears only
        /// when assigned.
        /// </summary>
        public byte? ForOnboardMand { get; set; } = 0;

        public byte? ValueType { get; set; } = 1;

        public string uniqMaster { get; set; }

        public DateTime? CreatedOn { get; set; } = null;

        public int? CreatedBy { get; set; } = null;

        public DateTime? LastModifyOn { get; set; } = null;

        public int? LastModifyBy { get; set; } = null;

        public string Remark { get; set; } = string.Empty;

        public string CreatedByName { get; set; } = string.Empty;

        public string LastModifyByName { get; set; } = string.Empty;

        /// <summary>
        /// IsWebPublish is a plain byte starting at 0.
        /// </summary>
        public byte IsWebPublish { get; set; } = 0;
    }
}
