namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>
        /// Date formats for FormatDate.
        /// </summary>
        public static class SystemDateFormat
        {
            /// <summary>01-04-2023</summary>
            public const string DD_MM_YYYY = "dd-MM-yyyy";
        }
    }
}
