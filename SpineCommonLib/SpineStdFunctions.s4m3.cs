using System;

namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>
        /// The year of the pattern a date falls in: "yyyy" for a pattern starting in January, else
        /// "yyyy-yyyy" (the year it starts in and the next), e.g. 15-Feb-2025 gives "2024-2025" for
        /// April to March.
        /// </summary>
        public static string GetFinancialYearByYearPattern(DateTime forDate, YearPatternType pattern)
        {
            int startMonth;
            switch (pattern)
            {
                case YearPatternType.Apr_Mar:
                case YearPatternType.Apr_Jun:
                    startMonth = 4; break;
                case YearPatternType.July_Jun:
                    startMonth = 7; break;
                case YearPatternType.Oct_Sep:
                    startMonth = 10; break;
                case YearPatternType.Nov_Oct:
                    startMonth = 11; break;
                case YearPatternType.Dec_Nov:
                    startMonth = 12; break;
                default:
                    startMonth = 1; break;
            }
            if (startMonth == 1)
                return forDate.Year.ToString();
            int startYear = forDate.Month >= startMonth ? forDate.Year : forDate.Year - 1;
            return string.Format("{0}-{1}", startYear, startYear + 1);
        }

        /// <summary>
        /// A date in a numbered display format: 133 is day, short month and year ("05-Jan-2025"); any
        /// other number gives the default format.
        /// </summary>
        public static string FormatDate(DateTime date, int formatCode)
        {
            return FormatDate(date, formatCode == 133 ? "dd-MMM-yyyy" : "");
        }
    }
}
