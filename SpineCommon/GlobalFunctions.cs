using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace SpineCommon
{
    /// <summary>
    /// Shared helper functions of the module libraries. Partial so that the members each caller
    /// needs can stand in their own files (GlobalFunctions.*.cs).
    /// </summary>
    public static partial class GlobalFunctions
    {
        /// <summary>The last exception a library method caught (set by the callers).</summary>
        public static Exception gException;

        /// <summary>The last message a library method left for the page to show.</summary>
        public static string GErrorMsg;

        /// <summary>Date format codes (the numbers of SQL Server's CONVERT styles).</summary>
        public enum DateFormats
        {
            DDMMMYYYY = 106
        }

        /// <summary>Time format codes.</summary>
        public enum TimeFormats
        {
            HHMM_AM_PM = 100,
            HHMM = 108
        }

        /// <summary>Date formats handed to the travel driver details.</summary>
        public enum FromDateType
        {
            DateToDriverDTL = 106
        }

        /// <summary>Short date display options.</summary>
        public enum FormaDateOption
        {
            DateOnlySmall = 6
        }

        /// <summary>Approval status of a request as stored in the workflow tables.</summary>
        public enum Approval_Status
        {
            Pending_Approval = 0,
            Approved = 1,
            Rejected = 2
        }

        /// <summary>The first table of the set, or an empty table when there is none.</summary>
        public static DataTable getDataTable(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
            {
                return new DataTable();
            }
            return ds.Tables[0];
        }

        /// <summary>The server's current date and time.</summary>
        public static DateTime getDateTimeNow()
        {
            return DateTime.Now;
        }

        /// <summary>The last day of the given month.</summary>
        public static DateTime GetLastDateOfMonth(int month, int year)
        {
            return new DateTime(year, month, DateTime.DaysInMonth(year, month));
        }

        /// <summary>
        /// Turns a comma list (a,b,c) into a quoted list for an SQL IN clause ('a','b','c').
        /// </summary>
        public static string GetInStringPara(string values)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string v in (values ?? "").Split(','))
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append("'").Append(v.Trim().Replace("'", "''")).Append("'");
            }
            return sb.ToString();
        }

        public static string FormatDate(object date, FromDateType format)
        {
            return FormatDate(date, (int)format);
        }

        /// <summary>
        /// Formats a date by a format code. The codes follow SQL Server's CONVERT styles
        /// (3 dd/MM/yy, 6 dd MMM yy, 103 dd/MM/yyyy, 106 dd MMM yyyy, 108 HH:mm:ss, 110 MM-dd-yyyy ...);
        /// 133 is the yyyy-MM-dd text used inside SQL statements. Null, DBNull and blank text give "".
        /// </summary>
        public static string FormatDate(object date, int format = 6)
        {
            DateTime d;
            if (date == null || date == DBNull.Value)
            {
                return "";
            }
            if (date is DateTime)
            {
                d = (DateTime)date;
            }
            else
            {
                string s = Convert.ToString(date).Trim();
                if (s == "" || !DateTime.TryParse(s, out d))
                {
                    return "";
                }
            }
            CultureInfo ci = CultureInfo.InvariantCulture;
            switch (format)
            {
                case 0: case 100: return d.ToString("MMM dd yyyy hh:mmtt", ci);
                case 1: return d.ToString("MM/dd/yy", ci);
                case 101: return d.ToString("MM/dd/yyyy", ci);
                case 2: return d.ToString("yy.MM.dd", ci);
                case 102: return d.ToString("yyyy.MM.dd", ci);
                case 3: return d.ToString("dd/MM/yy", ci);
                case 103: return d.ToString("dd/MM/yyyy", ci);
                case 4: return d.ToString("dd.MM.yy", ci);
                case 104: return d.ToString("dd.MM.yyyy", ci);
                case 5: return d.ToString("dd-MM-yy", ci);
                case 105: return d.ToString("dd-MM-yyyy", ci);
                case 6: return d.ToString("dd MMM yy", ci);
                case 106: return d.ToString("dd MMM yyyy", ci);
                case 7: return d.ToString("MMM dd, yy", ci);
                case 107: return d.ToString("MMM dd, yyyy", ci);
                case 8: case 108: return d.ToString("HH:mm:ss", ci);
                case 10: return d.ToString("MM-dd-yy", ci);
                case 110: return d.ToString("MM-dd-yyyy", ci);
                case 11: return d.ToString("yy/MM/dd", ci);
                case 111: return d.ToString("yyyy/MM/dd", ci);
                case 12: return d.ToString("yyMMdd", ci);
                case 112: return d.ToString("yyyyMMdd", ci);
                case 31: return d.ToString("yyyy-dd-MM", ci);
                case 133: return d.ToString("yyyy-MM-dd", ci);
                default: return d.ToString("dd/MM/yyyy", ci);
            }
        }

        /// <summary>
        /// Formats a time: 108 gives HH:mm, 100 and 106 give hh:mm AM/PM. Blank or unreadable text
        /// gives "".
        /// </summary>
        public static string FormatTime(object time, int format)
        {
            if (time == null || time == DBNull.Value)
            {
                return "";
            }
            DateTime d;
            if (time is DateTime)
            {
                d = (DateTime)time;
            }
            else if (time is TimeSpan)
            {
                d = DateTime.Today.Add((TimeSpan)time);
            }
            else
            {
                string s = Convert.ToString(time).Trim();
                TimeSpan ts;
                if (s == "")
                {
                    return "";
                }
                if (TimeSpan.TryParse(s, out ts))
                {
                    d = DateTime.Today.Add(ts);
                }
                else if (!DateTime.TryParse(s, out d))
                {
                    return "";
                }
            }
            switch (format)
            {
                case 108: return d.ToString("HH:mm", CultureInfo.InvariantCulture);
                default: return d.ToString("hh:mm tt", CultureInfo.InvariantCulture);
            }
        }
    }
}
