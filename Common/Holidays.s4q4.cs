// Holiday reports of PayMast/HolidayListReport.aspx: the holidays of a calendar in a period, and the optional
// holidays (CalType other than 0) of the employees' optional calendars (empinfo.EmpOptCalendar), counted or listed.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineCommon;

namespace Common
{
    public partial class Holidays
    {
        /// <summary>The holidays of the calendar from pFromDt to pToDt (EmpCalendar, HolidayDt, Remarks, CalType), narrowed by the filter text.</summary>
        public DataSet GetHolidayList(DateTime pFromDt, DateTime pToDt, string pEmpCalendar, string pFilter)
        {
            return Set(" SELECT Holidays.EmpCalendar, Holidays.HolidayDt, Holidays.Remarks, Holidays.CalType FROM Holidays " +
                       " WHERE Holidays.HolidayDt BETWEEN ? AND ? AND Holidays.EmpCalendar = ? " + (pFilter ?? "") + " ORDER BY Holidays.HolidayDt ",
                cmd =>
                {
                    cmd.Parameters.Add("@FromDt", OleDbType.Date).Value = pFromDt;
                    cmd.Parameters.Add("@ToDt", OleDbType.Date).Value = pToDt;
                    cmd.Parameters.Add("@EmpCalendar", OleDbType.VarChar).Value = Convert.ToString(pEmpCalendar);
                });
        }

        /// <summary>Each optional holiday from pFromDt to pToDt with the count (EmpCount) of the employees (filter, status) whose optional calendar holds it.</summary>
        public DataSet OptionalHolidaysCountReport(DateTime pFromDt, DateTime pToDt, string pFilter, string pEmpStatus)
        {
            return Optional(" SELECT Holidays.EmpCalendar, Holidays.HolidayDt, Holidays.Remarks, COUNT(empinfo.emp_code) AS EmpCount ",
                pFromDt, pToDt, pFilter, pEmpStatus,
                " GROUP BY Holidays.EmpCalendar, Holidays.HolidayDt, Holidays.Remarks ORDER BY Holidays.HolidayDt, Holidays.EmpCalendar ");
        }

        /// <summary>The employees (filter, status) with each optional holiday from pFromDt to pToDt of their optional calendar.</summary>
        public DataSet OptionalHolidaysDetailReport(DateTime pFromDt, DateTime pToDt, string pFilter, string pEmpStatus)
        {
            return Optional(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, Holidays.EmpCalendar, Holidays.HolidayDt, Holidays.Remarks ",
                pFromDt, pToDt, pFilter, pEmpStatus, " ORDER BY empinfo.emp_code, Holidays.HolidayDt ");
        }

        private DataSet Optional(string pSelect, DateTime pFromDt, DateTime pToDt, string pFilter, string pEmpStatus, string pTail)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(pSelect);
                sb.Append(" FROM Holidays INNER JOIN empinfo ON empinfo.EmpOptCalendar = Holidays.EmpCalendar ");
                sb.Append(" WHERE Holidays.CalType <> 0 AND Holidays.HolidayDt BETWEEN ? AND ? ");
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = pFromDt;
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = pToDt;
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, pEmpStatus);
                sb.Append(pFilter ?? "");
                sb.Append(pTail);
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        private DataSet Set(string pSql, Action<OleDbCommand> pParams)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = pSql;
                pParams(mCmd1);
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
