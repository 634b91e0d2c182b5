// Written for the build (SpineAttendance was not shipped): the members the recalculation page (ReCalcAtten) uses.
// Muster: DailyAtten (emp_code, Dt, ShiftId, AutoShift = 1 where the shift was assigned automatically, DayLock).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineCommon;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>The recalculation takes the attendance types of approved swipe requests.</summary>
        public bool ConsiderSwipeReqUserAttenTypeforRecal { get; set; }
        /// <summary>The user log entry the recalculation is recorded under.</summary>
        public int UserLogId { get; set; }

        /// <summary>
        /// Clears the automatically assigned shifts of the unlocked days between the two dates of the employees the
        /// filter selects (" and empinfo..."), keeping weekly-off shifts when pDontDeleteWeeklyOffShift is "Y";
        /// true when done (or nothing was asked: pDeleteAutoShift other than "Y").
        /// </summary>
        public bool DeleteAutoshiftAssignForRecal(string pDeleteAutoShift, DateTime pFromDate, DateTime pToDate, bool pResult, string pFilter, string pDontDeleteWeeklyOffShift)
        {
            if (pDeleteAutoShift != "Y")
                return pResult;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" UPDATE DailyAtten SET ShiftId = NULL, AutoShift = 0 WHERE AutoShift = 1 AND DayLock = 0 AND Dt >= ? AND Dt <= ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                if (pDontDeleteWeeklyOffShift == "Y")
                    sb.Append(" AND ShiftId NOT IN (SELECT ShiftId FROM ShiftMaster WHERE IsWeeklyOff = 1) ");
                sb.Append(" AND emp_code IN (SELECT empinfo.emp_code FROM empinfo WHERE 1=1 " + (pFilter ?? "") + ") ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Counts the muster rows between the two dates of the employees the filter selects and of the status
        /// ("C" current, "L" left, else all): all of them, those of locked days and those of unlocked days.
        /// </summary>
        public void GetTotalMusterRec_Recalc(DateTime pFromDate, DateTime pToDate, string pFilter, ref string pTotRec, ref string pDateLoc, ref string pDateUnLoc, string pEmpStatus)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT COUNT(*) AS TotRec, SUM(CASE WHEN DailyAtten.DayLock = 1 THEN 1 ELSE 0 END) AS DateLoc, ");
                sb.Append(" SUM(CASE WHEN DailyAtten.DayLock = 1 THEN 0 ELSE 1 END) AS DateUnLoc ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                if (pEmpStatus == "C")
                    sb.Append(" AND empinfo.Do_resign IS NULL ");
                else if (pEmpStatus == "L")
                    sb.Append(" AND empinfo.Do_resign IS NOT NULL ");
                sb.Append(pFilter ?? "");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                pTotRec = "0"; pDateLoc = "0"; pDateUnLoc = "0";
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    pTotRec = Convert.ToString(row["TotRec"] == DBNull.Value ? 0 : row["TotRec"]);
                    pDateLoc = Convert.ToString(row["DateLoc"] == DBNull.Value ? 0 : row["DateLoc"]);
                    pDateUnLoc = Convert.ToString(row["DateUnLoc"] == DBNull.Value ? 0 : row["DateUnLoc"]);
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        /// <summary>The user's attendance types (UserAttenType, SpineType, TypeDesc) for the type lists; the additional
        /// leave types (SpineType "AL") only where the licence allows them (pAdditionalLeave).</summary>
        public DataSet FillUserAttenType(bool pAdditionalLeave)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = UserAttenTypeSql(pAdditionalLeave);
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>Points the data source at the user's attendance types (as FillUserAttenType(bool)).</summary>
        public void FillUserAttenType(ref System.Web.UI.WebControls.SqlDataSource pSqlDataSource, bool pAdditionalLeave)
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = UserAttenTypeSql(pAdditionalLeave);
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        private static string UserAttenTypeSql(bool pAdditionalLeave)
        {
            return " SELECT UserAttenType, SpineType, TypeDesc FROM AttenTypeMaster " + (pAdditionalLeave ? "" : " WHERE SpineType <> 'AL' ") + " ORDER BY UserAttenType ";
        }
    }
}

