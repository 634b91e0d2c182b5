namespace SpineCommonLib
{
    public partial class Validate
    {
        /// <summary>
        /// The words (lower case) a user-typed filter condition may not contain, the same ones the attendance
        /// and shift-rule pages refuse: drop, delete, insert, update, truncate and the statement separator.
        /// </summary>
        public static string[] SqlReservedKeywords()
        {
            return new string[] { "drop", "delete", "insert", "update", "truncate", ";" };
        }
    }
}
