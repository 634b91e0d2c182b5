/*
 * Maps a macro name within a module to a table and field name, with a field type id, caption,
 * column type and alias.
 */
namespace SoldaFen.BO
{
    public class MacroMaster
    {
        public int Srno { get; set; }
        public string ModuleName { get; set; }
        public string MacroName { get; set; }
        public string TabName { get; set; }
        public string FieldName { get; set; }
        public int FieldTypeId { get; set; }
        public string FieldCaption { get; set; }
        public string ColType { get; set; }
        public string FieldAlias { get; set; }
    }
}
