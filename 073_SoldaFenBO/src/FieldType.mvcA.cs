namespace SoldaFen.BO
{
    public partial class FieldType
    {
        /// <summary>The field type id of a date field (ValidateFieldsSess checks FieldTypeId 12 as a date).</summary>
        public const int DateField = 12;
    }
}
