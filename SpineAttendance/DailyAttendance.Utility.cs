// Written for the build (SpineAttendance was not shipped): the members of DailyAttendance that only the TelneVia
// tool (269_TelneVia) calls, worked out from its calls. Muster: DailyAtten (emp_code, Dt, DAType1 / DAType2 and the
// user's names of them UDAType1 / UDAType2, LatemarkIn, LatemarkOut, DayLock); shifts: Shifts (ShiftId, ShiftCode,
// InTime, OutTime, ShiftEmail); the dates the attendance services ran: ServiceRunDt (ServiceId 1 = attendance
// capture, 2 = recalculation, RunDt).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>Whether the attendance service pServiceId (1 capture, 2 recalculation) has run for the date pDate.</summary>
        public bool CheckServiceRunDtEntryExit(int pServiceId, DateTime pDate)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT COUNT(*) AS mCount FROM ServiceRunDt WHERE ServiceId = ? AND RunDt = ? ";
                mCmd1.Parameters.Add("@ServiceId", OleDbType.Integer).Value = pServiceId;
                mCmd1.Parameters.Add("@RunDt", OleDbType.Date).Value = pDate.Date;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return false;
                return Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["mCount"])) > 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// The active employees absent or late on any of the last pDays days before today (emp_code, emp_t_code,
        /// emp_name, Email, mob_tel), for the absentee reminder.
        /// </summary>
        public DataSet LastWeekAbsenteeSummary(int pDays)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email, empinfo.mob_tel ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE empinfo.EmpStatus = 'A' AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                sb.Append(" AND (DailyAtten.DAType1 = 'ABS' OR DailyAtten.DAType2 = 'ABS' OR DailyAtten.LatemarkIn > 0 OR DailyAtten.LatemarkOut > 0) ");
                sb.Append(" ORDER BY empinfo.emp_name ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = DateTime.Today.AddDays(-pDays);
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = DateTime.Today.AddDays(-1);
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
        /// The employee's absent or late days of the last pDays days before today, in date order: dt, UDAType1,
        /// UDAType2, InLateMark, OutLateMark and TotalLateMark (in + out).
        /// </summary>
        public DataSet LastWeekAbsenteeList(int pEmpCode, int pDays)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DailyAtten.Dt AS dt, DailyAtten.UDAType1, DailyAtten.UDAType2, ");
                sb.Append(" ISNULL(DailyAtten.LatemarkIn, 0) AS InLateMark, ISNULL(DailyAtten.LatemarkOut, 0) AS OutLateMark, ");
                sb.Append(" ISNULL(DailyAtten.LatemarkIn, 0) + ISNULL(DailyAtten.LatemarkOut, 0) AS TotalLateMark ");
                sb.Append(" FROM DailyAtten WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                sb.Append(" AND (DailyAtten.DAType1 = 'ABS' OR DailyAtten.DAType2 = 'ABS' OR DailyAtten.LatemarkIn > 0 OR DailyAtten.LatemarkOut > 0) ");
                sb.Append(" ORDER BY DailyAtten.Dt ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = DateTime.Today.AddDays(-pDays);
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = DateTime.Today.AddDays(-1);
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
        /// Locks the muster days from pStart to pTill (DayLock = 1) that are not locked yet; pTotal gets the
        /// number of days locked.
        /// </summary>
        public void ProcessAutoDaylockUtility(DateTime pStart, DateTime pTill, ref int pTotal)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " UPDATE DailyAtten SET DayLock = ? WHERE Dt >= ? AND Dt <= ? AND ISNULL(DayLock, 0) = 0 ";
                mCmd1.Parameters.Add("@DayLock", OleDbType.Integer).Value = 1;
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = pStart.Date;
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = pTill.Date;
                pTotal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// The shifts with a mail address whose in time (pForInTime) or out time is past at pNow and within the
        /// last hour, so each is reported once an hour's run: ShiftId, ShiftCode, InTime, OutTime, ShiftEmail.
        /// </summary>
        public DataSet ReturnShiftIds(DateTime pNow, bool pForInTime)
        {
            try
            {
                string timeCol = pForInTime ? "Shifts.InTime" : "Shifts.OutTime";
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT Shifts.ShiftId, Shifts.ShiftCode, Shifts.InTime, Shifts.OutTime, Shifts.ShiftEmail FROM Shifts ");
                sb.Append(" WHERE ISNULL(Shifts.ShiftEmail, '') <> '' ");
                sb.Append(" AND CAST(" + timeCol + " AS time) > CAST(? AS time) AND CAST(" + timeCol + " AS time) <= CAST(? AS time) ");
                sb.Append(" ORDER BY Shifts.ShiftCode ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromTime", OleDbType.Date).Value = pNow.AddHours(-1);
                mCmd1.Parameters.Add("@ToTime", OleDbType.Date).Value = pNow;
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
