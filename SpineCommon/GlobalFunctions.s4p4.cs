// Written for the build (SpineCommon was not shipped): the date-and-time format the PMS resubmission page
// (214_part) shows submission dates in, and the heading suffix the appraisal target report (098_part) passes to
// General.GetMenuTitle (none: the heading is the menu title alone, as on the other report pages).
namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>LongDateTime is the date with the 12-hour time, "MMM dd yyyy hh:mmtt" (code 100).</summary>
        public enum DateTimeFormat
        {
            LongDateTime = 100
        }

        public static string FormatDate(object date, DateTimeFormat format)
        {
            return FormatDate(date, (int)format);
        }

        /// <summary>The suffix report headings add to the menu title: none.</summary>
        public static string KeyCollection
        {
            get { return ""; }
        }
    }
}
