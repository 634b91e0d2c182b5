/*
 * Describes one field to validate, giving its name, caption, parent and tab and saying whether its
 * value must come from a fixed list.
 */
using System.Collections.Generic;
namespace SoldaFen.BO.Helpers
{
    public class ValidateFields
    {
        public int FieldId { get; set; } = 0;
        public string FieldName { get; set; } = string.Empty;
        public string FieldCaption { get; set; } = string.Empty;
        public string FieldParent { get; set; } = string.Empty;
        public string TabName { get; set; } = string.Empty;
        public bool IsSessCheckReq { get; set; } = false;
        public bool IsConstant { get; set; } = false;
        /// <summary>
        /// lstConstValues has no initializer and stays null until set, so check it before reading
        /// when IsConstant is true.
        /// </summary>
        public List<string> lstConstValues { get; set; }
        /// <summary>
        /// IsConstReq defaults to true, while the other flags default to false.
        /// </summary>
        public bool IsConstReq { get; set; } = true;
        public int FieldTypeId { get; set; } = 14;//String
    }
}
