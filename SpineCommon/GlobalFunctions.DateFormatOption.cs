using System;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>Named date formats: IN is the day-first form dd/MM/yyyy (style 103).</summary>
        public enum DateFormatOption
        {
            IN = 103
        }

        public static string FormatDate(object date, DateFormatOption format)
        {
            return FormatDate(date, (int)format);
        }
    }
}
