namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>Named date formats: SHORT is the short date dd MMM yy (style 6, FormatDate's default).</summary>
        public enum Format
        {
            SHORT = 6
        }

        public static string FormatDate(object date, Format format)
        {
            return FormatDate(date, (int)format);
        }
    }
}
