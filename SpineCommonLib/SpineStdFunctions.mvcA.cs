using System.Globalization;

namespace SpineCommonLib
{
    public static partial class SpineStdFunctions
    {
        /// <summary>The name of a month of a year: the month (1-12) in the given format (e.g. "MMMM"), a dash and the year: "April-2024".</summary>
        public static string GetMonthYearName(int month, int year, string monthFormat)
        {
            if (month <= 0 || year <= 0)
            {
                return string.Empty;
            }
            return GetMonthYearName(year * 100 + month, monthFormat);
        }

        /// <summary>User log actions as the ActionId column stores them (as SoldaFen.BO.UserLog.UserLogMode: 2 is an edit).</summary>
        public enum UserAction : byte
        {
            Update = 2
        }

        /// <summary>AppSetUp.SetupType values; the name is the stored text (GetItem takes ToString()).</summary>
        public enum AppSetUpType
        {
            Leave
        }

        /// <summary>AppSetUp.SetupValue keys of the "Leave" setup type; the name is the stored text.</summary>
        public enum LeaveSetup
        {
            LeaveRoundOff
        }
    }
}
