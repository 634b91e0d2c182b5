using System.Collections.Generic;

namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>
        /// The pay months (yyyyMM) from fromMnthYear to toMnthYear, both included, in order;
        /// empty when the range is empty or a month is not given.
        /// </summary>
        public static List<int> MonthYearList(int fromMnthYear, int toMnthYear)
        {
            List<int> lst = new List<int>();
            if (fromMnthYear <= 0 || toMnthYear <= 0)
                return lst;
            int year = fromMnthYear / 100, month = fromMnthYear % 100;
            while (year * 100 + month <= toMnthYear)
            {
                lst.Add(year * 100 + month);
                month++;
                if (month > 12)
                {
                    month = 1;
                    year++;
                }
            }
            return lst;
        }

        /// <summary>The pay month (yyyyMM) as its short month name and year, e.g. Apr-2024; empty when not given.</summary>
        public static string GetMonthYearName(int mnthYear)
        {
            return GetMonthYearName(mnthYear, "MMM");
        }
    }
}
