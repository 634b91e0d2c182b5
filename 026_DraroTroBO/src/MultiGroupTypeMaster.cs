/*
 * Holds one group type: an id, a name, a caption, an attached variable string, a mandatory byte
 * and a remark. AttachVariable and Remark start as empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page for Multi Group Type Properties
    /// </summary>
    public class MultiGroupTypeMaster
    {
        public int ID { get; set; }

        public string GroupName { get; set; }

        public string GroupCaption { get; set; }

        public string AttachVariable { get; set; } = string.Empty;

        public byte IsMendatory { get; set; }
        
        public string Remark { get; set;} = string.Empty;
    }
}
