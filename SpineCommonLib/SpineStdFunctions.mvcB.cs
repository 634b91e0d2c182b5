using System;

namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>The financial year (April to March) holding the date, as "fromYear-toYear": 15-May-2024 gives "2024-2025".</summary>
        public static string GetFinancialYear(DateTime forDate)
        {
            int fromYear = forDate.Month >= 4 ? forDate.Year : forDate.Year - 1;
            return string.Format("{0}-{1}", fromYear, fromYear + 1);
        }
    }
}
