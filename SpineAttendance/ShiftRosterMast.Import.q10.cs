// Written for the build (SpineAttendance was not shipped): the roster import (ImportRoster): a day's shift of an
// employee in ShiftRosterAssign (emp_code, Dt, RosterId 0 for an imported day, ShiftId); shift codes in ShiftMaster.
using System;
using System.Data;
using System.Data.OleDb;

namespace SpineAttendance
{
    public partial class ShiftRosterMast
    {
        /// <summary>The id of the shift with the code given; 0 when there is none.</summary>
        public int getShiftId(string pShiftCode)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT ShiftId FROM ShiftMaster WHERE ShiftCode = ? ";
                mCmd1.Parameters.Add("@ShiftCode", OleDbType.VarChar).Value = (pShiftCode ?? "").Trim();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    return Convert.ToInt32(ds.Tables[0].Rows[0]["ShiftId"]);
                return 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return 0;
            }
        }

        /// <summary>Whether the employee has a roster day on the date.</summary>
        public bool chkRecordShiftTrans(int pEmpCode, DateTime pDt)
        {
            return Exists(" SELECT COUNT(*) FROM ShiftRosterAssign WHERE emp_code = ? AND Dt = ? ", pEmpCode, pDt);
        }

        /// <summary>Whether the employee's muster day of the date is locked.</summary>
        public bool CheckDaylockEntryExist(int pEmpCode, DateTime pDt)
        {
            return Exists(" SELECT COUNT(*) FROM DailyAtten WHERE emp_code = ? AND Dt = ? AND DayLock = 1 ", pEmpCode, pDt);
        }

        /// <summary>Deletes the employee's roster day of the date; true when done.</summary>
        public bool deleteImportShiftTrans(int pEmpCode, DateTime pDt)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " DELETE FROM ShiftRosterAssign WHERE emp_code = ? AND Dt = ? ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDt.Date;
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
        /// Writes the employee's roster day (roster pRosterId, 0 for an import) with the shift; with pSetMusterShift the
        /// day's muster row (if any, unlocked) takes the shift too. True when done.
        /// </summary>
        public bool saveImportShiftTrans(int pRosterId, int pEmpCode, int pShiftId, DateTime pDt, bool pSetMusterShift)
        {
            try
            {
                objDB.BeginTrans();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " INSERT INTO ShiftRosterAssign (emp_code, Dt, RosterId, ShiftId) VALUES (?, ?, ?, ?) ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDt.Date;
                mCmd1.Parameters.Add("@RosterId", OleDbType.Integer).Value = pRosterId;
                mCmd1.Parameters.Add("@ShiftId", OleDbType.Integer).Value = pShiftId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                if (pSetMusterShift)
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " UPDATE DailyAtten SET ShiftId = ? WHERE emp_code = ? AND Dt = ? AND DayLock = 0 ";
                    mCmd1.Parameters.Add("@ShiftId", OleDbType.Integer).Value = pShiftId;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                    mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDt.Date;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }

        private bool Exists(string pSql, int pEmpCode, DateTime pDt)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = pSql;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDt.Date;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
    }
}
