// Written for the build (SpineAttendance was not shipped): the members of DailyAttenInfo that only the TelneVia
// tool (269_TelneVia) calls, worked out from its calls. Attendance is read from DailyAtten (emp_code, Dt, DAType1 /
// DAType2 = first / second half, LatemarkIn, LatemarkOut, InTime, OutTime, Portion, Remarks), applications from
// LeaveTrans (emp_code, AppType "LEAVE" / "OD", LeaveType, FromDate, ToDate, Type1 / Type2, HalfType1 / HalfType2,
// AppDay, AppStatus "P" pending / "A" approved, Remarks). The alerts TelneVia has mailed are kept in
// AttenNotification (emp_code, NotifyDate, one 0/1 column a kind of alert, e.g. mail_sent_latetime), so an
// employee is mailed once a day for each kind.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;

namespace SpineAttendance
{
    public partial class DailyAttenInfo
    {
        private const string EmpColumns = " empinfo.emp_code, empinfo.emp_name, empinfo.emp_T_Code, empinfo.Email ";

        private const string CCColumns = " empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.br_code, empinfo.gr_code, empinfo.dept, " +
                                         " DesigMaster.DesigName, DivisionMaster.DivisionName, UnitMaster.UnitName, CategoryMaster.CategoryName ";

        private const string CCJoins = " LEFT JOIN DesigMaster ON empinfo.DesigID = DesigMaster.DesigID " +
                                       " LEFT JOIN DivisionMaster ON empinfo.DivisionId = DivisionMaster.DivisionId " +
                                       " LEFT JOIN UnitMaster ON empinfo.UnitId = UnitMaster.UnitId " +
                                       " LEFT JOIN CategoryMaster ON empinfo.CategoryId = CategoryMaster.CategoryId ";

        /// <summary>
        /// Active employees with a late mark not yet mailed today: "LateMark" late in today (alert mail_sent_latetime),
        /// "LateGoing" late in today for the employee's own mail (mail_sent_lategoing_today), "latemarkyest" late in
        /// yesterday (mail_sent_lategoing_yest). Columns emp_code, emp_name, emp_T_Code, Email.
        /// </summary>
        public DataSet GetEmployeeWithLateMark(string pFor)
        {
            switch (Convert.ToString(pFor))
            {
                case "LateMark": return AttenList(DateTime.Today, " DailyAtten.LatemarkIn > 0 ", "mail_sent_latetime", false);
                case "LateGoing": return AttenList(DateTime.Today, " DailyAtten.LatemarkIn > 0 ", "mail_sent_lategoing_today", false);
                case "latemarkyest": return AttenList(DateTime.Today.AddDays(-1), " DailyAtten.LatemarkIn > 0 ", "mail_sent_lategoing_yest", false);
                default: return null;
            }
        }

        /// <summary>
        /// Active employees who left early ("today" or "yesterday") and were not yet mailed for it today, with
        /// emp_code, emp_name, emp_T_Code, Email and the day (dt).
        /// </summary>
        public DataSet GetEmployeesForEarlyGoing(string pFor)
        {
            if (Convert.ToString(pFor) == "today")
                return AttenList(DateTime.Today, " DailyAtten.LatemarkOut > 0 ", "mail_sent_earlygoing_today", true);
            if (Convert.ToString(pFor) == "yesterday")
                return AttenList(DateTime.Today.AddDays(-1), " DailyAtten.LatemarkOut > 0 ", "mail_sent_earlygoing_yday", true);
            return null;
        }

        /// <summary>
        /// Active employees with no punch (neither in nor out time): "yesterday" on yesterday (alert
        /// mail_sent_nopunch_yday), otherwise on each of the last pDays days before today (mail_sent_nopunch_xday).
        /// Columns emp_code, emp_name, emp_T_Code, Email.
        /// </summary>
        public DataSet GetListOfAbsForR7(string pFor, int pDays)
        {
            const string noPunch = " DailyAtten.InTime IS NULL AND DailyAtten.OutTime IS NULL ";
            if (Convert.ToString(pFor) == "yesterday")
                return AttenList(DateTime.Today.AddDays(-1), noPunch, "mail_sent_nopunch_yday", false);
            if (pDays <= 0)
                return null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT " + EmpColumns + " FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? AND " + noPunch);
                sb.Append(" AND NOT EXISTS (SELECT 1 FROM AttenNotification WHERE AttenNotification.emp_code = empinfo.emp_code ");
                sb.Append(" AND AttenNotification.NotifyDate = ? AND AttenNotification.mail_sent_nopunch_xday = 1) ");
                sb.Append(" GROUP BY " + EmpColumns + " HAVING COUNT(DISTINCT DailyAtten.Dt) = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = DateTime.Today.AddDays(-pDays);
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = DateTime.Today.AddDays(-1);
                mCmd1.Parameters.Add("@NotifyDate", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@Days", OleDbType.Integer).Value = pDays;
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
        /// Records that the alert pAlert (a column of AttenNotification, e.g. mail_sent_latetime) was sent to the
        /// employee on the date pDt: sets the column to pValue in the employee's row for that date, adding the row
        /// when there is none. False when the alert name is not a column name or the database refuses.
        /// </summary>
        public bool SaveAttenNotification(int pEmpCode, string pDt, string pAlert, int pValue)
        {
            try
            {
                if (!Regex.IsMatch(Convert.ToString(pAlert), "^[A-Za-z_][A-Za-z0-9_]*$"))
                    return false;
                DateTime notifyDate = Convert.ToDateTime(pDt).Date;
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " UPDATE AttenNotification SET " + pAlert + " = ? WHERE emp_code = ? AND NotifyDate = ? ";
                mCmd1.Parameters.Add("@Value", OleDbType.Integer).Value = pValue;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@NotifyDate", OleDbType.Date).Value = notifyDate;
                if (objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters) > 0)
                    return true;
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " INSERT INTO AttenNotification (emp_code, NotifyDate, " + pAlert + ") VALUES (?, ?, ?) ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@NotifyDate", OleDbType.Date).Value = notifyDate;
                mCmd1.Parameters.Add("@Value", OleDbType.Integer).Value = pValue;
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
        /// Who is away on pDate, for the managers' daily status mail: table "DTFromDailyAtten" the active employees
        /// marked absent (ABS in either half) in the muster, table "DTFromLeaveTrans" those with a leave or OD
        /// application covering the day (AppType, leaveType, fromdate, todate, AppDay, AppStatus), both with the
        /// employee's code, name and cost-centre columns. pCondition is a further condition on empinfo (" AND ...").
        /// </summary>
        public DataSet GetEmployeeDetailsForUtility(DateTime pDate, string pCondition)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT " + CCColumns + " FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code " + CCJoins);
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND DailyAtten.Dt = ? AND (DailyAtten.DAType1 = 'ABS' OR DailyAtten.DAType2 = 'ABS') ");
                sb.Append(pCondition ?? "");
                sb.Append(" ORDER BY empinfo.emp_name ");
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDate.Date;
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                DataSet dsLeave = LeaveApplications(" LeaveTrans.FromDate <= ? AND LeaveTrans.ToDate >= ? ", pCondition, pDate.Date, pDate.Date);
                DataSet result = new DataSet();
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    ds.Tables.Remove(dt);
                    dt.TableName = "DTFromDailyAtten";
                    result.Tables.Add(dt);
                }
                if (dsLeave != null && dsLeave.Tables.Count > 0)
                {
                    DataTable dt = dsLeave.Tables[0];
                    dsLeave.Tables.Remove(dt);
                    dt.TableName = "DTFromLeaveTrans";
                    result.Tables.Add(dt);
                }
                return result;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// The leave and OD applications (pending or approved) that start after pDate, with the columns of
        /// GetEmployeeDetailsForUtility's "DTFromLeaveTrans". pCondition is a further condition on empinfo.
        /// </summary>
        public DataSet GetEmpLeaveDetailsForFutureDaysForUtility(DateTime pDate, string pCondition)
        {
            return LeaveApplications(" LeaveTrans.FromDate > ? ", pCondition, pDate.Date);
        }

        /// <summary>
        /// The week ahead for the HR mail (R12), pFrom to pTo: table 0 the leave, OD and weekly offs marked in the
        /// muster (emp_code, emp_name, dept, DesigName, dt, udatype, remarks, Portion, dtype "F" / "S" = the half
        /// for a half day), table 1 the leave and OD applications still in process over those days (emp_code,
        /// emp_name, dept, DesigName, FromDate, ToDate, type1, type2, halftype1, halftype2, remarks).
        /// </summary>
        public DataSet getR12Data(DateTime pFrom, DateTime pTo)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_name, empinfo.dept, DesigMaster.DesigName, DailyAtten.Dt AS dt, ");
                sb.Append(" CASE WHEN DailyAtten.DAType1 IN ('WO', 'ABS', 'PRE') THEN DailyAtten.DAType2 ELSE DailyAtten.DAType1 END AS udatype, ");
                sb.Append(" DailyAtten.Remarks AS remarks, DailyAtten.Portion, ");
                sb.Append(" CASE WHEN DailyAtten.DAType1 IN ('WO', 'ABS', 'PRE') THEN 'S' ELSE 'F' END AS dtype ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" LEFT JOIN DesigMaster ON empinfo.DesigID = DesigMaster.DesigID ");
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                sb.Append(" AND ((DailyAtten.DAType1 NOT IN ('ABS', 'PRE')) OR (DailyAtten.DAType2 NOT IN ('ABS', 'PRE'))) ");
                sb.Append(" ORDER BY DailyAtten.Dt, empinfo.emp_name ");
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = pFrom.Date;
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = pTo.Date;
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_name, empinfo.dept, DesigMaster.DesigName, LeaveTrans.FromDate, LeaveTrans.ToDate, ");
                sb.Append(" LeaveTrans.Type1 AS type1, LeaveTrans.Type2 AS type2, LeaveTrans.HalfType1 AS halftype1, LeaveTrans.HalfType2 AS halftype2, ");
                sb.Append(" LeaveTrans.Remarks AS remarks ");
                sb.Append(" FROM LeaveTrans INNER JOIN empinfo ON LeaveTrans.emp_code = empinfo.emp_code ");
                sb.Append(" LEFT JOIN DesigMaster ON empinfo.DesigID = DesigMaster.DesigID ");
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND LeaveTrans.AppStatus = 'P' AND LeaveTrans.FromDate <= ? AND LeaveTrans.ToDate >= ? ");
                sb.Append(" ORDER BY LeaveTrans.FromDate, empinfo.emp_name ");
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = pTo.Date;
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = pFrom.Date;
                mCmd1.CommandText = sb.ToString();
                DataSet dsPending = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (ds == null || ds.Tables.Count == 0 || dsPending == null || dsPending.Tables.Count == 0)
                    return null;
                DataTable pending = dsPending.Tables[0];
                dsPending.Tables.Remove(pending);
                pending.TableName = "PendingApp";
                ds.Tables.Add(pending);
                return ds;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>The active employees of the attendance condition on pDate not yet mailed today for pAlert.</summary>
        private DataSet AttenList(DateTime pDate, string pAttenCondition, string pAlert, bool pWithDate)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT " + EmpColumns + (pWithDate ? ", DailyAtten.Dt AS dt " : ""));
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND DailyAtten.Dt = ? AND " + pAttenCondition);
                sb.Append(" AND NOT EXISTS (SELECT 1 FROM AttenNotification WHERE AttenNotification.emp_code = empinfo.emp_code ");
                sb.Append(" AND AttenNotification.NotifyDate = ? AND AttenNotification." + pAlert + " = 1) ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDate.Date;
                mCmd1.Parameters.Add("@NotifyDate", OleDbType.Date).Value = DateTime.Today;
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>Leave and OD applications (pending or approved) matching pDateCondition (one "?" a date of pDates), with cost-centre columns.</summary>
        private DataSet LeaveApplications(string pDateCondition, string pCondition, params DateTime[] pDates)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT " + CCColumns + ", LeaveTrans.AppType, LeaveTrans.LeaveType AS leaveType, LeaveTrans.FromDate AS fromdate, ");
                sb.Append(" LeaveTrans.ToDate AS todate, LeaveTrans.AppDay, LeaveTrans.AppStatus ");
                sb.Append(" FROM LeaveTrans INNER JOIN empinfo ON LeaveTrans.emp_code = empinfo.emp_code " + CCJoins);
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND LeaveTrans.AppStatus IN ('P', 'A') AND " + pDateCondition);
                sb.Append(pCondition ?? "");
                sb.Append(" ORDER BY LeaveTrans.FromDate, empinfo.emp_name ");
                mCmd1.Parameters.Clear();
                for (int i = 0; i < pDates.Length; i++)
                {
                    mCmd1.Parameters.Add("@Date" + i, OleDbType.Date).Value = pDates[i];
                }
                mCmd1.CommandText = sb.ToString();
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
