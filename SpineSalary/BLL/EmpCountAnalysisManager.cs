/*
 * Builds head-count tables from the employee list that PayrollQuery.GetEmployees returns for the
 * filters. The month report gives one row per month over a range. The grouped report gives one row
 * per grouping value for a single month. Both create the same five-column table with NewTable.
 * Both fill each row with Count, which places each employee by do_join and do_left against the
 * month's first and last day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DraroTro.BO;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL
{
    /// <summary>
    /// Head count analysis of the filtered employees: per month, or per grade / branch / department /
    /// designation / division for one month, the employees at the month's start (Opening), those who
    /// joined (Joined) and left (Left) in it, and those at its end (Closing). Joining and leaving are
    /// EmpInfo.do_join and EmpInfo.do_left.
    /// </summary>
    public class EmpCountAnalysisManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.EmpCountAnalysisManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public EmpCountAnalysisManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>One row per month fromMnthYear..toMnthYear (yyyyMM); null with errMsg set when the range is empty.</summary>
        public DataTable EmpCountAnalysisMonthReport(StandardFilters objStandardFilters, int fromMnthYear, int toMnthYear, string BasedOn, out string errMsg)
        {
            errMsg = string.Empty;
            // Rejects a zero or negative start and a backward range such as 202403 to 202401;
            // equal from and to gives one row.
            if (fromMnthYear <= 0 || toMnthYear < fromMnthYear)
            {
                errMsg = "To month must not be before from month.";
                return null;
            }
            DataTable dtEmp = PayrollQuery.GetEmployees(objDB, objStandardFilters, objDalriTra);
            DataTable dt = NewTable("Month");
            // Steps with NextMonth so 202312 is followed by 202401; a plain increment would reach
            // 202313, and Count's DateTime would then throw.
            for (int mnthYear = fromMnthYear; mnthYear <= toMnthYear; mnthYear = NextMonth(mnthYear))
            {
                DataRow row = dt.NewRow();
                row["Month"] = SpineCommonLib.SpineStdFunctions.GetMonthYearName(mnthYear, "MMM");
                Count(dtEmp.Rows, mnthYear, row);
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>One row per group (BasedOn) for the month; null with errMsg set when no employee is found.</summary>
        public DataTable EmpCountAnalysisReport(StandardFilters objStandardFilters, int fromMnthYear, string BasedOn, int ReportType, out string errMsg)
        {
            errMsg = string.Empty;
            DataTable dtEmp = PayrollQuery.GetEmployees(objDB, objStandardFilters, objDalriTra);
            if (dtEmp.Rows.Count == 0)
            {
                errMsg = "No details available.";
                return null;
            }
            string column = GroupColumn(BasedOn);
            // Groups are ordered by key text, so division ids sort as text, "10" before "9".
            // Values converting to an empty string share one group, which sorts first.
            SortedDictionary<string, List<DataRow>> groups = new SortedDictionary<string, List<DataRow>>();
            foreach (DataRow dr in dtEmp.Rows)
            {
                string key = Convert.ToString(PayrollQuery.Value(dr, column));
                if (!groups.ContainsKey(key))
                    groups[key] = new List<DataRow>();
                groups[key].Add(dr);
            }
            // The first column takes BasedOn's text, or "Group" when empty; row[0] fills it by
            // position.
            DataTable dt = NewTable(string.IsNullOrEmpty(BasedOn) ? "Group" : BasedOn);
            foreach (KeyValuePair<string, List<DataRow>> group in groups)
            {
                DataRow row = dt.NewRow();
                row[0] = group.Key;
                Count(group.Value, fromMnthYear, row);
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>The grouped report of the newer screen: the same counts per group.</summary>
        public DataTable EmpCountAnalysisReport_New(StandardFilters objStandardFilters, int fromMnthYear, string BasedOn, int ReportType, out string errMsg)
        {
            return EmpCountAnalysisReport(objStandardFilters, fromMnthYear, BasedOn, ReportType, out errMsg);
        }

        private static DataTable NewTable(string firstColumn)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(firstColumn);
            dt.Columns.Add("Opening", typeof(int));
            dt.Columns.Add("Joined", typeof(int));
            dt.Columns.Add("Left", typeof(int));
            dt.Columns.Add("Closing", typeof(int));
            return dt;
        }

        private static void Count(System.Collections.IEnumerable rows, int mnthYear, DataRow row)
        {
            // mnthYear is yyyyMM: 202402 gives start 1 Feb 2024 and end 29 Feb 2024.
            DateTime start = new DateTime(mnthYear / 100, mnthYear % 100, 1);
            DateTime end = start.AddMonths(1).AddDays(-1);
            int opening = 0, joined = 0, left = 0, closing = 0;
            foreach (DataRow dr in rows)
            {
                DateTime? doJoin = ToDate(PayrollQuery.Value(dr, "do_join"));
                DateTime? doLeft = ToDate(PayrollQuery.Value(dr, "do_left"));
                // Opening needs a join before the first day and no leaving before it, so leaving
                // on the first day still counts.
                bool inAtStart = doJoin.HasValue && doJoin.Value < start && (!doLeft.HasValue || doLeft.Value >= start);
                // Someone leaving on the last day counts in Left but not Closing. Example for
                // 202402: joined 10 Feb and left 29 Feb gives Joined 1, Left 1, Opening 0, Closing
                // 0.
                bool inAtEnd = doJoin.HasValue && doJoin.Value <= end && (!doLeft.HasValue || doLeft.Value > end);
                if (inAtStart) opening++;
                if (doJoin.HasValue && doJoin.Value >= start && doJoin.Value <= end) joined++;
                if (doLeft.HasValue && doLeft.Value >= start && doLeft.Value <= end) left++;
                if (inAtEnd) closing++;
            }
            row["Opening"] = opening;
            row["Joined"] = joined;
            row["Left"] = left;
            row["Closing"] = closing;
        }

        private static string GroupColumn(string BasedOn)
        {
            // A null BasedOn becomes an empty string, so ToLower cannot throw.
            switch (Convert.ToString(BasedOn).ToLower())
            {
                case "grade": return "GradeName";
                case "branch": return "BranchName";
                case "department": return "DeptName";
                case "designation": return "DesigName";
                case "division": return "DivisionId";
                // Any other value, empty included, is used as the column name unchanged.
                default: return BasedOn;
            }
        }

        private static DateTime? ToDate(object value)
        {
            // Only a boxed DateTime is a date; DBNull or text give null, so that date counts as
            // absent.
            return value is DateTime ? (DateTime?)value : null;
        }

        private static int NextMonth(int mnthYear)
        {
            // December rolls to January of the next year, 202312 to 202401; otherwise 202405
            // becomes 202406.
            return mnthYear % 100 == 12 ? (mnthYear / 100 + 1) * 100 + 1 : mnthYear + 1;
        }
    }
}
