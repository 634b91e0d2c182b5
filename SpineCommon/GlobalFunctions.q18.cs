// Written for the build (SpineCommon was not shipped): two more names for FormatDate's format codes, from their
// callers (SicknessListAdd.aspx formats an entry date and parses it back; HolidayList.aspx shows a date alone).
namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>SqlDate is the ISO date "yyyy-MM-dd" (code 133).</summary>
        public enum enumDateType
        {
            SqlDate = 133
        }

        /// <summary>DateOnly is the date without time, "dd MMM yyyy" (code 106).</summary>
        public enum _datetype
        {
            DateOnly = 106
        }

        public static string FormatDate(object date, enumDateType format)
        {
            return FormatDate(date, (int)format);
        }
    }
}
