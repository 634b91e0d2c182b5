using System;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>True when the text is a date (pages check entered dates with it before saving).</summary>
        public static bool ValidateDate(string text)
        {
            DateTime d;
            return DateTime.TryParse(Convert.ToString(text ?? "").Trim(), out d);
        }
    }
}
