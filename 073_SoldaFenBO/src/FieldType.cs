/*
 * Field type record with a numeric id, a name, a user-facing display name and an optional database
 * id.
 */
namespace SoldaFen.BO
{
    public partial class FieldType
    {
        public int FieldTypeId { get; set; } = 0;
        public string FieldTypeName { get; set; } = string.Empty;
        public string UserDisplayName { get; set; } = string.Empty;
        public int? DbId { get; set; }
    }
}
