using System;
using System.Globalization;

namespace SpineCommonLib
{
    /// <summary>Date and pay-month arithmetic used by the leave, reimbursement, loan and employee managers.</summary>
    public static partial class SpineStdFunctions
    {
        /// <summary>The date format with the month as a number.</summary>
        public const string dateFormatNo = "dd/MM/yyyy";

        /// <summary>The date format used where no other is set.</summary>
        public const string Default_DataFormat = "dd/MM/yyyy";

        /// <summary>
        /// The months from the earlier date to the later one: the difference of their months, plus one when both
        /// months are counted (inclusive).
        /// </summary>
        public static int GetMonthDiff(DateTime toDate, DateTime fromDate, bool inclusive)
        {
            int months = (toDate.Year - fromDate.Year) * 12 + toDate.Month - fromDate.Month;
            return inclusive ? months + 1 : months;
        }

        /// <summary>The days from the earlier date to the later one, plus one when both days are counted (inclusive).</summary>
        public static int GetDaysDiff(DateTime toDate, DateTime fromDate, bool inclusive)
        {
            int days = (toDate.Date - fromDate.Date).Days;
            return inclusive ? days + 1 : days;
        }

        /// <summary>The whole part of a value: cut towards zero when truncate is set, else rounded.</summary>
        public static double IntValue(double value, bool truncate)
        {
            return truncate ? Math.Truncate(value) : Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>The name of a month (1-12) in the given format, e.g. "MMMM" gives "April".</summary>
        public static string GetMonthName(int month, string format)
        {
            return new DateTime(2000, month, 1).ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The pay month after ("A") or before ("S") the given one, across the turn of the year (December to January).
        /// </summary>
        public static int CheckForDecember(int mnthYear, string addOrSubtract)
        {
            DateTime month = GetStartDateOfMonth(mnthYear);
            month = string.Equals(addOrSubtract, "S", StringComparison.OrdinalIgnoreCase) ? month.AddMonths(-1) : month.AddMonths(1);
            return MonthYear(month);
        }

        /// <summary>The age in completed years on today's date.</summary>
        public static int CalculateAge(DateTime birthDate)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - birthDate.Year;
            if (birthDate.Date > today.AddYears(-age))
            {
                age--;
            }
            return age;
        }

        /// <summary>The date on which the given retirement age is reached.</summary>
        public static DateTime CalculateRetireDate(DateTime birthDate, int retireAge)
        {
            return birthDate.AddYears(retireAge);
        }

        /// <summary>
        /// The length of service from the joining date to the resignation date (today when none): completed months
        /// counted as years and twelfths of a year.
        /// </summary>
        public static double CalculateServiceMonth(DateTime joinDate, DateTime? resignDate)
        {
            DateTime toDate = resignDate ?? DateTime.Today;
            int months = GetMonthDiff(toDate, joinDate, false);
            if (toDate.Day < joinDate.Day)
            {
                months--;
            }
            return months < 0 ? 0 : months / 12.0;
        }

        /// <summary>
        /// Reads a pay month given as text ("MM/yyyy", "MMM-yyyy", "MMMM yyyy" or yyyyMM) into mnthYear; false when it is none.
        /// </summary>
        public static bool ValidateMonthYear(string data, ref int mnthYear)
        {
            string text = (data ?? string.Empty).Trim();
            int number;
            if (text.Length == 6 && int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out number)
                && number % 100 >= 1 && number % 100 <= 12)
            {
                mnthYear = number;
                return true;
            }
            DateTime date;
            string[] formats = { "MM/yyyy", "M/yyyy", "MMM-yyyy", "MMMM-yyyy", "MMM yyyy", "MMMM yyyy", "MM-yyyy", "MMM-yy" };
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                mnthYear = MonthYear(date);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The first day of the period of a year pattern in which the year (or pay month) falls; sets toDate to its last day.
        /// </summary>
        public static DateTime ReturnPeriod(YearPatternType pattern, int year, ref DateTime toDate)
        {
            int toYear = 0;
            int fromYear = ReturnPeriod(pattern, year, ref toYear);
            int startMonth;
            switch (pattern)
            {
                case YearPatternType.Apr_Mar: case YearPatternType.Apr_Jun: startMonth = 4; break;
                case YearPatternType.July_Jun: startMonth = 7; break;
                case YearPatternType.Oct_Sep: startMonth = 10; break;
                case YearPatternType.Nov_Oct: startMonth = 11; break;
                case YearPatternType.Dec_Nov: startMonth = 12; break;
                default: startMonth = 1; break;
            }
            int months = pattern == YearPatternType.Jan_Sep ? 9 : pattern == YearPatternType.Apr_Jun ? 15 : 12;
            DateTime fromDate = new DateTime(fromYear, startMonth, 1);
            toDate = fromDate.AddMonths(months).AddDays(-1);
            return fromDate;
        }

        /// <summary>The first year of the period of the year pattern (the "cal" value) in which the pay month falls.</summary>
        public static int GetYearAsPerYearPatternFromMnthYear(int mnthYear, int cal)
        {
            int toYear = 0;
            return ReturnPeriod((YearPatternType)cal, mnthYear, ref toYear);
        }
    }
}
