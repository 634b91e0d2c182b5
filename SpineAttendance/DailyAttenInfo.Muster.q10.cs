// Written for the build (SpineAttendance was not shipped): the attendance muster grid (employees down, days
// across) of the muster entry page, read from DailyAtten (emp_code, Dt, srno, DayLock, UDAType1 / UDAType2,
// Portion, OtHrs, nOtHrs) and empinfo.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineCommon;

namespace SpineAttendance
{
    public partial class DailyAttenInfo
    {
        /// <summary>The number of employees the muster lists: those the filter (" and empinfo...") and status select;
        /// for an approver (pHodEmpCode not 0) only the employees that report to him.</summary>
        public int GetAttendanceMusterTotalRecords(DateTime pFromDate, DateTime pToDate, string pFilter, int pHodEmpCode, string pEmpStatus)
        {
            // The count uses the same employee conditions as the grid's employee query, so it
            // matches the number of rows the grid pages through. The date arguments play no part
            // in the count.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                // With "WHERE 1=1", every condition that AppendMusterEmployees adds can start with
                // AND.
                sb.Append(" SELECT COUNT(*) AS mCount FROM empinfo WHERE 1=1 ");
                AppendMusterEmployees(pFilter, pHodEmpCode, pEmpStatus);
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                return 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return 0;
            }
        }

        /// <summary>
        /// One row an employee (emp_code, emp_name, emp_t_code; ordered by code "1" or name "2", the page of
        /// pPageSize rows from pStart) and for each day of the range the columns "dd-MMM-yy_daylock", "_date",
        /// "_srno", "_datype1", "_datype1ctrl", with pAlternate "_portion", "_portionctrl", "_datype2",
        /// "_datype2ctrl", and with pOvertime "_othrs", "_othrsctrl", "_nothrs", "_nothrsctrl" (the "ctrl" columns
        /// are where the page puts its entry controls). pTypeFilter narrows the days by type (" and ( DailyAtten...").
        /// </summary>
        public DataTable GetAttendanceMusterDataForMultiDates(DateTime pFromDate, DateTime pToDate, string pFilter, string pOrder, bool pAlternate, bool pOvertime, int pHodEmpCode, int pStart, int pPageSize, string pTypeFilter, string pEmpStatus)
        {
            // The table is created outside the try block, so the caller never gets null. On
            // failure it gets whatever columns and rows were built so far.
            DataTable result = new DataTable();
            try
            {
                result.Columns.Add("emp_code"); result.Columns.Add("emp_name"); result.Columns.Add("emp_t_code");
                // Each day gets 5 columns, plus 4 with pAlternate and 4 more with pOvertime. For
                // example, 3 days with both flags give 3 + 3 × 13 = 42 columns.
                List<string> suffixes = new List<string> { "daylock", "date", "srno", "datype1", "datype1ctrl" };
                if (pAlternate) suffixes.AddRange(new[] { "portion", "portionctrl", "datype2", "datype2ctrl" });
                if (pOvertime) suffixes.AddRange(new[] { "othrs", "othrsctrl", "nothrs", "nothrsctrl" });
                // The range includes pToDate. If pToDate is before pFromDate, no day columns are
                // made.
                for (DateTime d = pFromDate.Date; d <= pToDate.Date; d = d.AddDays(1))
                    foreach (string s in suffixes)
                        result.Columns.Add(d.ToString("dd-MMM-yy") + "_" + s);

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code FROM empinfo WHERE 1=1 ");
                AppendMusterEmployees(pFilter, pHodEmpCode, pEmpStatus);
                // Any pOrder other than "1" sorts by name.
                sb.Append(pOrder == "1" ? " ORDER BY empinfo.emp_t_code " : " ORDER BY empinfo.emp_name ");
                mCmd1.CommandText = sb.ToString();
                DataSet dsEmp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (dsEmp == null || dsEmp.Tables.Count == 0)
                    return result;
                DataTable emps = dsEmp.Tables[0];
                Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
                // Paging happens in memory: every matching employee is read, and only positions
                // pStart up to pStart + pPageSize − 1 are copied. For example, 20 and 10 give
                // positions 20–29.
                for (int i = pStart; i < emps.Rows.Count && i < pStart + pPageSize; i++)
                {
                    DataRow row = result.NewRow();
                    row["emp_code"] = emps.Rows[i]["emp_code"]; row["emp_name"] = emps.Rows[i]["emp_name"]; row["emp_t_code"] = emps.Rows[i]["emp_t_code"];
                    for (DateTime d = pFromDate.Date; d <= pToDate.Date; d = d.AddDays(1))
                        row[d.ToString("dd-MMM-yy") + "_date"] = d.ToString("dd-MMM-yy");
                    result.Rows.Add(row);
                    // Keyed by emp_code as a string so that attendance rows can find their grid
                    // row. A repeated code keeps the later row.
                    rows[Convert.ToString(emps.Rows[i]["emp_code"])] = row;
                }
                // An empty page returns just the columns and skips the attendance query.
                if (rows.Count == 0)
                    return result;

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT DailyAtten.emp_code, DailyAtten.Dt, DailyAtten.srno, DailyAtten.DayLock, DailyAtten.UDAType1, DailyAtten.UDAType2, ");
                sb.Append(" DailyAtten.Portion, DailyAtten.OtHrs, DailyAtten.nOtHrs FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                // The "?" markers must come in this order: the two dates first, then the approver
                // code and status parameters that the helper adds. The query covers all matching
                // employees, not just the page.
                AppendMusterEmployees(pFilter, pHodEmpCode, pEmpStatus);
                sb.Append(pTypeFilter ?? "");
                mCmd1.CommandText = sb.ToString();
                DataSet dsDays = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (dsDays != null && dsDays.Tables.Count > 0)
                    foreach (DataRow day in dsDays.Tables[0].Rows)
                    {
                        DataRow row;
                        // Attendance rows for employees who are not on this page are skipped.
                        if (!rows.TryGetValue(Convert.ToString(day["emp_code"]), out row)) continue;
                        string p = Convert.ToDateTime(day["Dt"]).ToString("dd-MMM-yy") + "_";
                        row[p + "daylock"] = day["DayLock"]; row[p + "srno"] = day["srno"]; row[p + "datype1"] = day["UDAType1"];
                        if (pAlternate) { row[p + "portion"] = day["Portion"]; row[p + "datype2"] = day["UDAType2"]; }
                        if (pOvertime) { row[p + "othrs"] = day["OtHrs"]; row[p + "nothrs"] = day["nOtHrs"]; }
                    }
                return result;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return result;
            }
        }

        /// <summary>
        /// Appends to the shared sb and mCmd1, so it must run after both are set up and at the
        /// point in the SQL where its "?" markers belong. The filter text is appended as it is.
        /// </summary>
        private void AppendMusterEmployees(string pFilter, int pHodEmpCode, string pEmpStatus)
        {
            // A pHodEmpCode of 0 means no approver restriction.
            if (pHodEmpCode != 0)
            {
                sb.Append(" AND empinfo.emp_code IN (SELECT WorkFlowEmpInfo.emp_code FROM WorkFlowEmpInfo WHERE WorkFlowEmpInfo.apr_emp_code = ?) ");
                mCmd1.Parameters.Add("@apr_emp_code", OleDbType.Integer).Value = pHodEmpCode;
            }
            if (!string.IsNullOrEmpty(pEmpStatus))
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, pEmpStatus);
            sb.Append(pFilter ?? "");
        }
    }
}
