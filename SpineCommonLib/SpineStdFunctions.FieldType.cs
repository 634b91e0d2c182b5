namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>
        /// The data type of a page field as shown to a user (import sheets, field lists): the type's name and, where the
        /// field has one, its size, e.g. "Text (50)"; a date gives its format from keyInfo, e.g. "Date (dd|MM|yyyy)".
        /// Type numbers as the callers treat them: 12 date, 14 whole number, 11 decimal number; the others are text.
        /// </summary>
        public static string GetFieldTypeNameAndSizeForUser(int fieldTypeId, string keyInfo, string fieldSize)
        {
            switch (fieldTypeId)
            {
                case 12:
                    return string.IsNullOrEmpty(keyInfo) ? "Date" : "Date (" + keyInfo + ")";
                case 14:
                    return "Number";
                case 11:
                    return string.IsNullOrEmpty(fieldSize) || fieldSize == "0" ? "Decimal" : "Decimal (" + fieldSize + ")";
                default:
                    return string.IsNullOrEmpty(fieldSize) || fieldSize == "0" ? "Text" : "Text (" + fieldSize + ")";
            }
        }
    }
}
