/*
 * Builds one SQL statement per report from a column map and returns the first result table. Master
 * tables are joined to empinfo by emp_code, and each summed salary table is joined as a subquery
 * grouped by employee. Employee, date and settlement filters are then added. GetReportWriterData
 * checks the request and copies its employee IDs and month range, the PageField overload turns its
 * fields into the map, and both end in the dictionary overload. Table then runs the text with the
 * parameters collected along the way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.DAL.ReportWriter
{
    /// <summary>
    /// The report writer's data access: one row per employee with the requested columns. A column
    /// is given as name => "table.M" (a master table joined on emp_code, empinfo being the base) or
    /// name => "table.S" (a monthly salary table such as ALLOWSAL, VARSAL, DEDSAL or DAYSSAL, summed
    /// over the mnth_year range).
    /// </summary>
    public class ReportWriterDB
    {
        private readonly IDatabase objDB;

        public ReportWriterDB(string mCompanyCode)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        public ReportWriterDB(string mProvider, int dbType)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// Builds and runs the report query. fromDt/toDt (when given) keep employees who were in
        /// service in that window; settleType Current keeps employees without a left date and Left
        /// those with one; extraCondition is appended to the WHERE clause.
        /// </summary>
        public DataTable GetReportWriter(Dictionary<string, string> dicColumns, DraroTro.BO.StandardFilters objStandardFilters, DalriTra objDalriTra,
            DateTime? fromDt, DateTime? toDt, int frmMnthYr, int toMnthYr, EmpSettleType settleType = EmpSettleType.All,
            string extraCondition = null, bool onlyProcessed = false, ReportFilters objReportFilters = null)
        {
            OleDbCommand cmd = new OleDbCommand();
            List<string> select = new List<string>();
            List<string> masterJoins = new List<string>();
            // Summed columns are grouped per table without regard to case, so "allowsal.S" and
            // "ALLOWSAL.S" share one subquery aliased table_S.
            Dictionary<string, List<string>> sumTables = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, string> col in dicColumns)
            {
                // A null spec means empinfo. For example, {"basic" => "ALLOWSAL.S", "dept" =>
                // "deptmast.M", "name" => null} selects ALLOWSAL_S.basic, deptmast.dept and
                // empinfo.name. A suffix other than S, or no suffix, is treated as a joined master
                // table.
                string[] spec = (col.Value ?? "empinfo").Split('.');
                string table = spec[0];
                bool summed = spec.Length > 1 && spec[1].Equals("S", StringComparison.OrdinalIgnoreCase);
                if (summed)
                {
                    if (!sumTables.ContainsKey(table))
                        sumTables[table] = new List<string>();
                    sumTables[table].Add(col.Key);
                    select.Add(table + "_S." + col.Key);
                }
                else
                {
                    // Each master table is joined once, and empinfo is never joined to itself
                    // because it is the FROM table.
                    if (!table.Equals("empinfo", StringComparison.OrdinalIgnoreCase) && !masterJoins.Contains(table, StringComparer.OrdinalIgnoreCase))
                        masterJoins.Add(table);
                    select.Add(table + "." + col.Key);
                }
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT " + string.Join(", ", select) + " FROM empinfo ");
            foreach (string table in masterJoins)
                sb.Append(" LEFT JOIN " + table + " ON " + table + ".emp_code = empinfo.emp_code ");
            // Parameters are bound by position, so they must be added in the order of the "?"
            // marks in the text. The two month bounds of each summed table come first, in join
            // order, before any WHERE parameters. Adding them inside this loop keeps them paired
            // with their subquery.
            foreach (KeyValuePair<string, List<string>> t in sumTables)
            {
                // INNER JOIN keeps only employees that have rows in every summed table within the
                // month range. LEFT JOIN keeps all employees and leaves nulls where a table has no
                // rows for them.
                sb.Append(onlyProcessed ? " INNER JOIN " : " LEFT JOIN ");
                sb.Append(" (SELECT emp_code, " + string.Join(", ", t.Value.Select(c => "SUM(" + c + ") AS " + c)));
                sb.Append(" FROM " + t.Key + " WHERE mnth_year BETWEEN ? AND ? GROUP BY emp_code) " + t.Key + "_S ");
                sb.Append(" ON " + t.Key + "_S.emp_code = empinfo.emp_code ");
                cmd.Parameters.Add("@frmMnthYr", OleDbType.Integer).Value = frmMnthYr;
                cmd.Parameters.Add("@toMnthYr", OleDbType.Integer).Value = toMnthYr;
            }
            // "1 = 1" lets every later condition start with AND, whether or not earlier ones were
            // added.
            sb.Append(" WHERE 1 = 1 ");
            if (objStandardFilters != null && !string.IsNullOrWhiteSpace(objStandardFilters.EmployeeID))
            {
                // For example, "12, 15,,20" gives three IDs and three "?" marks. Each ID is
                // trimmed and converted, so an entry that is not an integer makes Convert.ToInt32
                // throw.
                string[] ids = objStandardFilters.EmployeeID.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                sb.Append(" AND empinfo.emp_code IN (" + string.Join(", ", ids.Select(i => "?")) + ") ");
                foreach (string id in ids)
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = Convert.ToInt32(id.Trim());
            }
            // Together the two dates keep employees whose service overlaps the window: they joined
            // by toDt and did not leave before fromDt. Either bound can be given alone.
            if (toDt.HasValue)
            {
                sb.Append(" AND empinfo.do_join <= ? ");
                cmd.Parameters.Add("@toDt", OleDbType.Date).Value = toDt.Value;
            }
            if (fromDt.HasValue)
            {
                sb.Append(" AND (empinfo.do_left IS NULL OR empinfo.do_left >= ?) ");
                cmd.Parameters.Add("@fromDt", OleDbType.Date).Value = fromDt.Value;
            }
            if (settleType == EmpSettleType.Current)
                sb.Append(" AND empinfo.do_left IS NULL ");
            else if (settleType == EmpSettleType.Left)
                sb.Append(" AND empinfo.do_left IS NOT NULL ");
            // extraCondition is appended as raw text, so it needs its own leading AND. It must not
            // contain "?" marks, because no parameters are added for it.
            if (!string.IsNullOrEmpty(extraCondition))
                sb.Append(" " + extraCondition + " ");
            sb.Append(" ORDER BY empinfo.emp_code ");
            return Table(sb.ToString(), cmd);
        }

        /// <summary>The same query with the columns given as page fields (FieldName, TabName; TabName "table.S" sums).</summary>
        public DataTable GetReportWriter(List<PageField> lstColumns, DraroTro.BO.StandardFilters objStandardFilters, DalriTra objDalriTra,
            DateTime? fromDt, DateTime? toDt, int frmMnthYr, int toMnthYr, EmpSettleType settleType = EmpSettleType.All,
            string extraCondition = null, bool onlyProcessed = false, ReportFilters objReportFilters = null)
        {
            // When a field name repeats, the first page field's table is kept. An empty TabName
            // falls back to empinfo, and the dictionary's default comparer makes the duplicate
            // check case-sensitive.
            Dictionary<string, string> dicColumns = new Dictionary<string, string>();
            foreach (PageField pf in lstColumns)
            {
                if (!dicColumns.ContainsKey(pf.FieldName))
                    dicColumns.Add(pf.FieldName, string.IsNullOrEmpty(pf.TabName) ? "empinfo" : pf.TabName);
            }
            return GetReportWriter(dicColumns, objStandardFilters, objDalriTra, fromDt, toDt, frmMnthYr, toMnthYr, settleType, extraCondition, onlyProcessed, objReportFilters);
        }

        /// <summary>
        /// The report of a FilterAndFields request: its page fields, its standard filters, and the
        /// month range of its ReportFilters. ErrorMessage is set and null returned when it has no fields.
        /// </summary>
        public DataTable GetReportWriterData(FilterAndFields filterAndFields, DalriTra objDalriTra, ref string ErrorMessage, bool onlyProcessed, bool unused)
        {
            if (filterAndFields == null || filterAndFields.PageFieldList == null || filterAndFields.PageFieldList.Count == 0)
            {
                ErrorMessage = "No field is selected for the report.";
                return null;
            }
            // Without ReportFilters, a default instance supplies the month range. Only EmployeeID
            // is copied from Filters, so dates, settlement type and extra condition stay open.
            ReportFilters rf = filterAndFields.ReportFilters ?? new ReportFilters();
            DraroTro.BO.StandardFilters sf = new DraroTro.BO.StandardFilters();
            if (filterAndFields.Filters != null)
                sf.EmployeeID = filterAndFields.Filters.EmployeeID;
            return GetReportWriter(filterAndFields.PageFieldList, sf, objDalriTra, null, null, rf.fromMnth_year, rf.toMnth_year,
                EmpSettleType.All, null, onlyProcessed, rf);
        }

        private DataTable Table(string sql, OleDbCommand cmd)
        {
            DataSet ds = objDB.ExecDataSet(sql, cmd.Parameters);
            // A missing data set, or one with no tables, gives an empty DataTable rather than
            // null.
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
