namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>Format codes of FormatDate that the desktop tool names: 101 "MM/dd/yyyy", 106 "dd MMM yyyy", 6 "dd MMM yy".</summary>
        public enum DateFormat
        {
            MM_DD_YYYY = 101,
            DDMMMYYYY = 106,
            DDMMMYY = 6,
            /// <summary>The date as pages show it ("dd MMM yyyy") and the 12-hour time ("hh:mm AM/PM").</summary>
            DisplayFormat = 106,
            TimeFormat = 100
        }

        public static string FormatDate(object date, DateFormat format)
        {
            return FormatDate(date, (int)format);
        }
    }
}
