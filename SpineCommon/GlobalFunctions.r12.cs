/*
 * Lets FormatTime take a DateFormat value as its numeric format code.
 */
namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        public static string FormatTime(object time, DateFormat format)
        {
            // Code 108 gives "HH:mm"; any other code gives "hh:mm AM/PM".
            return FormatTime(time, (int)format);
        }
    }
}
