// Written for the build (SpineCommon was not shipped): the month-first date style the asset booking page
// (036_part) converts its slot dates to before reading them back with Convert.ToDateTime.
namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>MMddyyyHHmmss: the month-first date "MM/dd/yyyy" (code 101; FormatDate keeps no time of day).</summary>
        public enum DateFormatStyle
        {
            MMddyyyHHmmss = 101
        }
    }
}
