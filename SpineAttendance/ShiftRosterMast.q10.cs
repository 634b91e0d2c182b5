// Written for the build (SpineAttendance was not shipped): the roster reports of the roster report pages.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineCommon;

namespace SpineAttendance
{
    public partial class ShiftRosterMast
    {
        /// <summary>
        /// The roster days assigned between the two dates (employee, date, roster, shift), narrowed by the filter
        /// text (beginning " and ", over empinfo / shiftrostermaster) and the employee status; with pIsGenerated
        /// "Y" only the rosters generated from a pattern, with the pattern.
        /// </summary>
        public DataSet GetRosterAssignmentReport(string pFilter, string pIsGenerated, string pFromDate, string pToDate, string pEmpStatus)
        {
            try
            {
                // mCmd1 and sb are reset before AppendDates, which writes into both of them.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.gr_code, empinfo.br_code, empinfo.dept, ");
                sb.Append(" ShiftRosterAssign.Dt, ShiftRosterAssign.RosterId, shiftrostermaster.RosterName, ShiftRosterAssign.ShiftId ");
                // The Pattern column is selected only for "Y"; any other value, including null,
                // gives the plain column list.
                if (pIsGenerated == "Y")
                    sb.Append(", shiftrostermaster.Pattern ");
                sb.Append(" FROM ShiftRosterAssign INNER JOIN empinfo ON ShiftRosterAssign.emp_code = empinfo.emp_code ");
                // Because of the inner join, roster days whose RosterId matches no
                // shiftrostermaster row are left out of the report.
                sb.Append(" INNER JOIN shiftrostermaster ON ShiftRosterAssign.RosterId = shiftrostermaster.rosterid ");
                sb.Append(" WHERE 1=1 ");
                AppendDates(pFromDate, pToDate);
                if (pIsGenerated == "Y")
                    sb.Append(" AND shiftrostermaster.IsGenerated = 'Y' ");
                // The status text comes after the date bounds, so its text follows the date
                // placeholders in the command.
                if (!string.IsNullOrEmpty(pEmpStatus))
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, pEmpStatus);
                // The filter text is appended as it stands, not as a parameter, after the status
                // conditions.
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_t_code, ShiftRosterAssign.Dt ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// The employees (of the filter and status) who have no roster day between the two dates.
        /// </summary>
        public DataSet EmployeeMissingReport(string pFilter, string pFromDate, string pToDate, string pEmpStatus)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.gr_code, empinfo.br_code, empinfo.dept ");
                sb.Append(" FROM empinfo WHERE NOT EXISTS (SELECT 1 FROM ShiftRosterAssign WHERE ShiftRosterAssign.emp_code = empinfo.emp_code ");
                // Here the date bounds go inside the NOT EXISTS subquery, so an employee is listed
                // when he has no roster day within the dates; with both dates empty, only those
                // with no roster day at all.
                AppendDates(pFromDate, pToDate);
                // The subquery is closed before the status and filter are added, so those
                // conditions apply to the outer empinfo rows.
                sb.Append(" ) ");
                if (!string.IsNullOrEmpty(pEmpStatus))
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, pEmpStatus);
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_t_code ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        private void AppendDates(string pFromDate, string pToDate)
        {
            // An empty date string leaves that side of the range open; a non-empty string that is
            // not a date throws inside Convert.ToDateTime, and the calling report then returns
            // null.
            if (!string.IsNullOrEmpty(pFromDate))
            {
                sb.Append(" AND ShiftRosterAssign.Dt >= ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(pFromDate).Date;
            }
            if (!string.IsNullOrEmpty(pToDate))
            {
                sb.Append(" AND ShiftRosterAssign.Dt <= ? ");
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(pToDate).Date;
            }
        }
    }
}
