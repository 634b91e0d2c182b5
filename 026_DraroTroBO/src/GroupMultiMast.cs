/*
 * Holds one multi-group entry: its id, a type code and type name, a name and a field caption, plus
 * audit and retire fields. Only the first strings and the dictionary get initial values; the audit
 * strings start as null.
 */
using System;
using System.Collections.Generic;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Group Multi Properties
    /// </summary>
    public class GroupMultiMast
    {
        public int GroupMultiId { get; set; }

        public string GroupMultiType { get; set; } = string.Empty;

        public string GroupMultiTypeName { get; set; } = string.Empty;

        public string GroupMultiName { get; set; } = string.Empty;

        public string GroupFieldCaption { get; set; } = string.Empty;

        /// <summary>
        /// Created with the instance, so entries can be added at once; Dictionary.Add throws
        /// ArgumentException when a key is already present.
        /// </summary>
        public Dictionary<int, string> dicGroupMultiName { get; set; } = new Dictionary<int, string>();

        public int FlagVal { get; set; } = 0;

        public DateTime? CreatedOn { get; set; }

        public int? CreatedBy { get; set; }

        public DateTime? LastModifyOn { get; set; }

        public int? LastModifyBy { get; set; }

        public string Remark { get; set; }

        public string CreatedByName { get; set; }

        public string LastModifyByName { get; set; }

        /// <summary>
        /// IsRetire and IsMendatory are plain bytes, so both start at 0.
        /// </summary>
        public byte IsRetire { get; set; }

        public string RetireRemark { get; set; }

        public byte IsMendatory { get; set; }
    }
}
