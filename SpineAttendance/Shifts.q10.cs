// Written for the build (SpineAttendance was not shipped): an employee's shifts and the approved leave of a period,
// for the monthly shift chart (Attenrpt). Shifts: DailyAtten (emp_code, Dt, ShiftId) over ShiftMaster; leave and
// OD: LeaveTrans (emp_code, AppType "LEAVE" / "OD", LeaveType, FromDate, ToDate, AppStatus "A" approved).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineAttendance
{
    public partial class Shifts
    {
        /// <summary>The employee's shift code of each day from pFromDate to pToDate (Dt, ShiftCode).</summary>
        public DataTable ShiftFill(int pEmpCode, DateTime pFromDate, DateTime pToDate)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT DailyAtten.Dt, ShiftMaster.ShiftCode FROM DailyAtten LEFT JOIN ShiftMaster ON DailyAtten.ShiftId = ShiftMaster.ShiftId " +
                                    " WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt BETWEEN ? AND ? ORDER BY DailyAtten.Dt ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return new DataTable();
            }
        }

        /// <summary>The approved leave and OD overlapping the period (emp_code, FromDate, ToDate, AppType: the leave type, or "OD").</summary>
        public DataTable LeaveFill(DateTime pFromDate, DateTime pToDate)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT LeaveTrans.emp_code, LeaveTrans.FromDate, LeaveTrans.ToDate, " +
                                    " CASE WHEN LeaveTrans.AppType = 'OD' THEN 'OD' ELSE LeaveTrans.LeaveType END AS AppType FROM LeaveTrans " +
                                    " WHERE LeaveTrans.AppStatus = 'A' AND LeaveTrans.FromDate <= ? AND LeaveTrans.ToDate >= ? ORDER BY LeaveTrans.emp_code, LeaveTrans.FromDate ";
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return new DataTable();
            }
        }
        /// <summary>
        /// The shifts an employee may be given (shiftid, shiftcode, intime, outtime): with pFilterByGroupShift only his
        /// attendance group's shifts (EmpAttenGroup / AttenGroupShifts). pCalledFrom names the calling page; pAllShifts and
        /// pCondition (" AND ShiftMaster...") widen / narrow the list.
        /// </summary>
        public DataTable BindEmployeeWiseShift(int pEmpCode, string pCalledFrom, bool pAllShifts, bool pFilterByGroupShift, string pCondition)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                string sql = " SELECT ShiftMaster.ShiftId AS shiftid, ShiftMaster.ShiftCode AS shiftcode, ShiftMaster.InTime AS intime, ShiftMaster.OutTime AS outtime FROM ShiftMaster WHERE 1=1 ";
                if (pFilterByGroupShift && !pAllShifts)
                {
                    sql += " AND ShiftMaster.ShiftId IN (SELECT AttenGroupShifts.ShiftId FROM AttenGroupShifts INNER JOIN EmpAttenGroup ON EmpAttenGroup.AttenGroupId = AttenGroupShifts.AttenGroupId WHERE EmpAttenGroup.emp_code = ?) ";
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                }
                sql += (pCondition ?? "") + " ORDER BY ShiftMaster.ShiftCode ";
                mCmd1.CommandText = sql;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return new DataTable();
            }
        }
        /// <summary>Points the data source at the shifts (ShiftId, ShiftCode, InTime, OutTime), narrowed by pCondition (" AND ShiftMaster...").</summary>
        public void FillShifts(ref System.Web.UI.WebControls.SqlDataSource pSqlDataSource, string pCondition = "")
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = " SELECT ShiftMaster.ShiftId, ShiftMaster.ShiftCode, ShiftMaster.InTime, ShiftMaster.OutTime FROM ShiftMaster WHERE 1=1 " + (pCondition ?? "") + " ORDER BY ShiftMaster.ShiftCode ";
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Points the data source at the shifts (shiftid, shiftcode, intime, outtime; with pAllColumns every column of
        /// ShiftMaster); with pWeekOffOnly only the weekly-off shifts.
        /// </summary>
        public void FillShift(ref System.Web.UI.WebControls.SqlDataSource pSqlDataSource, bool pWeekOffOnly, bool pAllColumns)
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = " SELECT " + (pAllColumns ? "ShiftMaster.*" : "ShiftMaster.ShiftId AS shiftid, ShiftMaster.ShiftCode AS shiftcode, ShiftMaster.InTime AS intime, ShiftMaster.OutTime AS outtime") +
                    " FROM ShiftMaster " + (pWeekOffOnly ? " WHERE ShiftMaster.IsWeeklyOff = 1 " : "") + " ORDER BY ShiftMaster.ShiftCode ";
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// The days between the two dates on which the employees the filter (" and empinfo...") selects were put on the
        /// shift (pShiftId; "0" or "" any shift): emp_t_code, emp_name, dept, Dt, ShiftCode, InTime, OutTime.
        /// </summary>
        public DataTable GetTransferEmpToShiftReport(string pFromDate, string pToDate, string pShiftId, string pFilter)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.dept, DailyAtten.Dt, ShiftMaster.ShiftCode, ShiftMaster.InTime, ShiftMaster.OutTime ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code INNER JOIN ShiftMaster ON DailyAtten.ShiftId = ShiftMaster.ShiftId ");
                sb.Append(" WHERE DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(pFromDate).Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(pToDate).Date;
                if (!string.IsNullOrEmpty(pShiftId) && pShiftId != "0")
                {
                    sb.Append(" AND DailyAtten.ShiftId = ? ");
                    mCmd1.Parameters.Add("@ShiftId", OleDbType.Integer).Value = Convert.ToInt32(pShiftId);
                }
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_t_code, DailyAtten.Dt ");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return new DataTable();
            }
        }
    }
}
