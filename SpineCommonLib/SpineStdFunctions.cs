using System;
using System.Globalization;

namespace SpineCommonLib
{
    /// <summary>
    /// Standard functions on amounts, dates and pay months. A pay month ("mnth_year") is year * 100 + month, e.g. 202404.
    /// Partial so that further members can stand in files of their own.
    /// </summary>
    public static partial class SpineStdFunctions
    {
        /// <summary>
        /// The leave/pay year patterns, numbered as the "cal" column stores them: the months a year runs over.
        /// </summary>
        public enum YearPatternType
        {
            Jan_Dec = 0,
            Apr_Mar = 1,
            July_Jun = 2,
            Oct_Sep = 3,
            Nov_Oct = 4,
            Dec_Nov = 5,
            Jan_Sep = 6,
            Apr_Jun = 7,
            SinglePeriod = 9,
            /// <summary>The financial year, April to March.</summary>
            FinancialYear = Apr_Mar,
            /// <summary>The calendar year, January to December.</summary>
            CalendarYear = Jan_Dec,
            /// <summary>Further names callers use: Financial and Spaned (spanning two years) for April to March,
            /// Calendar and Normal for January to December, YearNovtoOct for November to October.</summary>
            Financial = Apr_Mar,
            Spaned = Apr_Mar,
            Calendar = Jan_Dec,
            Normal = Jan_Dec,
            YearNovtoOct = Nov_Oct,
            /// <summary>The dashboard's year-wise (calendar year) pattern.</summary>
            YearWise = Jan_Dec
        }

        /// <summary>The value rounded to the given number of decimals (halves away from zero).</summary>
        public static double RoundOff(double value, int decimals = 0)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>The decimal value rounded to the given number of decimals (halves away from zero).</summary>
        public static decimal RoundOff(decimal value, int decimals = 0)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>The date as text in the given format; an empty format gives dd/MM/yyyy.</summary>
        public static string FormatDate(DateTime date, string format = "")
        {
            return date.ToString(string.IsNullOrEmpty(format) ? "dd/MM/yyyy" : format, CultureInfo.InvariantCulture);
        }

        /// <summary>The pay month of a date.</summary>
        public static int MonthYear(DateTime date)
        {
            return date.Year * 100 + date.Month;
        }

        /// <summary>The pay month of a year and a month.</summary>
        public static int MonthYear(int year, int month)
        {
            return year * 100 + month;
        }

        /// <summary>The year of a pay month.</summary>
        public static int GetYearFromMnthYear(this int mnthYear)
        {
            return mnthYear / 100;
        }

        /// <summary>The month (1-12) of a pay month.</summary>
        public static int GetMnthFromMnthYear(this int mnthYear)
        {
            return mnthYear % 100;
        }

        /// <summary>The first day of the month of a date.</summary>
        public static DateTime GetStartDateOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>The first day of a pay month.</summary>
        public static DateTime GetStartDateOfMonth(int mnthYear)
        {
            return new DateTime(mnthYear / 100, mnthYear % 100, 1);
        }

        /// <summary>The last day of the month of a date.</summary>
        public static DateTime GetLastDateOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>The last day of a pay month.</summary>
        public static DateTime GetLastDateOfMonth(int mnthYear)
        {
            return GetLastDateOfMonth(GetStartDateOfMonth(mnthYear));
        }

        /// <summary>The name of a pay month: the month in the given format (e.g. "MMM"), a dash and the year: "Apr-2024".</summary>
        public static string GetMonthYearName(int mnthYear, string monthFormat)
        {
            if (mnthYear <= 0)
            {
                return string.Empty;
            }
            return GetStartDateOfMonth(mnthYear).ToString(monthFormat, CultureInfo.InvariantCulture) + "-" + (mnthYear / 100);
        }

        /// <summary>
        /// The years of the period of a year pattern: returns its first year and sets toYear to its last.
        /// The year is a year (2024) or a pay month (202404); a pay month before the pattern's first month falls in the
        /// period that began the year before.
        /// </summary>
        public static int ReturnPeriod(YearPatternType pattern, int year, ref int toYear)
        {
            int startMonth;
            int months;
            switch (pattern)
            {
                case YearPatternType.Apr_Mar: startMonth = 4; months = 12; break;
                case YearPatternType.July_Jun: startMonth = 7; months = 12; break;
                case YearPatternType.Oct_Sep: startMonth = 10; months = 12; break;
                case YearPatternType.Nov_Oct: startMonth = 11; months = 12; break;
                case YearPatternType.Dec_Nov: startMonth = 12; months = 12; break;
                case YearPatternType.Jan_Sep: startMonth = 1; months = 9; break;
                case YearPatternType.Apr_Jun: startMonth = 4; months = 15; break;
                default: startMonth = 1; months = 12; break;
            }
            int fromYear = year;
            if (year > 9999)
            {
                fromYear = year / 100;
                if (year % 100 < startMonth)
                {
                    fromYear--;
                }
            }
            toYear = fromYear + (startMonth + months - 2) / 12;
            return fromYear;
        }

        /// <summary>
        /// The code after the given one: its trailing number plus one, kept at the same width ("C00001" gives "C00002").
        /// A code without a trailing number is returned unchanged, with errorMsg set.
        /// </summary>
        public static string MaxVouchNo(string code, ref string errorMsg)
        {
            code = code ?? string.Empty;
            int i = code.Length;
            while (i > 0 && char.IsDigit(code[i - 1]))
            {
                i--;
            }
            string digits = code.Substring(i);
            if (digits.Length == 0)
            {
                errorMsg = "Cannot make the next code after " + code + ".";
                return code;
            }
            long next = long.Parse(digits, CultureInfo.InvariantCulture) + 1;
            return code.Substring(0, i) + next.ToString(CultureInfo.InvariantCulture).PadLeft(digits.Length, '0');
        }
    }
}
