// Written for the build (SpineAttendance was not shipped): saving muster days (DailyAtten) from the muster
// entry and muster import pages.
using System;
using System.Data;
using System.Data.OleDb;

namespace SpineAttendance
{
    public partial class DailyAttenInfo
    {
        /// <summary>Whether the employee has a muster row for the day (with pLockedOnly, a locked one).</summary>
        public bool IsRecordExistsInDailyAttenForImport(int pEmpCode, DateTime pDt, bool pLockedOnly)
        {
            // Any failure below keeps the exception in ex and returns false, so a false result
            // means either no matching row or a failed query; only ex tells the two apart.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // With pLockedOnly the DayLock = 1 test is appended, so only a locked row counts;
                // without it, any row of that employee and day counts.
                mCmd1.CommandText = " SELECT COUNT(*) AS mCount FROM DailyAtten WHERE emp_code = ? AND Dt = ? " + (pLockedOnly ? " AND DayLock = 1 " : "");
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDt.Date;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // True only when a result row exists and its count is above zero; a missing table
                // or an empty result gives false.
                return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>Deletes the employee's unlocked muster row of the day; true when done.</summary>
        public bool DeleteAttenDataForImport(int pEmpCode, DateTime pDt)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The DayLock = 0 test leaves locked days untouched, so deleting a locked day
                // changes nothing.
                mCmd1.CommandText = " DELETE FROM DailyAtten WHERE emp_code = ? AND Dt = ? AND DayLock = 0 ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = pDt.Date;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                // True only means the statement ran: it is also returned when no row matched or
                // the day was locked.
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Writes the muster days given (first-half type, and the second-half type and portion when HasAltAttenType,
        /// overtime when HasOtDetails), locked when LockData is 1, in one transaction; true when all went through.
        /// </summary>
        public bool SaveAttenMusterDataForMultipleDays(MusterSaveDetails pDetails)
        {
            try
            {
                // Every insert of the loop runs inside this one transaction through ExecTrans, so
                // a failure on any day undoes the days already written.
                objDB.BeginTrans();
                // An empty list commits an empty transaction and returns true.
                foreach (MusterData d in pDetails.lstMusterData)
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " INSERT INTO DailyAtten (emp_code, Dt, DAType1, UDAType1, DAType2, UDAType2, Portion, OtHrs, nOtHrs, DayLock) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = d.emp_code;
                    mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = d.Dt.Date;
                    mCmd1.Parameters.Add("@DAType1", OleDbType.VarChar).Value = (object)d.DAType1 ?? "";
                    mCmd1.Parameters.Add("@UDAType1", OleDbType.VarChar).Value = (object)d.UDAType1 ?? "";
                    // Unless HasAltAttenType is 1, the second half repeats the first-half type, so
                    // the day is stored as one whole type; a null type is written as an empty
                    // string.
                    mCmd1.Parameters.Add("@DAType2", OleDbType.VarChar).Value = pDetails.HasAltAttenType == 1 ? (object)d.DAType2 ?? "" : (object)d.DAType1 ?? "";
                    mCmd1.Parameters.Add("@UDAType2", OleDbType.VarChar).Value = pDetails.HasAltAttenType == 1 ? (object)d.UDAType2 ?? "" : (object)d.UDAType1 ?? "";
                    // Without alternate types the portion is stored as 1 rather than the row's
                    // value.
                    mCmd1.Parameters.Add("@Portion", OleDbType.Decimal).Value = pDetails.HasAltAttenType == 1 ? d.Portion : 1m;
                    // Overtime hours are stored as zero unless HasOtDetails is 1.
                    mCmd1.Parameters.Add("@OtHrs", OleDbType.Decimal).Value = pDetails.HasOtDetails == 1 ? d.OtHrs : 0m;
                    mCmd1.Parameters.Add("@nOtHrs", OleDbType.Decimal).Value = pDetails.HasOtDetails == 1 ? d.nOtHrs : 0m;
                    // Any LockData other than 1 saves the day unlocked.
                    mCmd1.Parameters.Add("@DayLock", OleDbType.Integer).Value = pDetails.LockData == 1 ? 1 : 0;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // A failing rollback is swallowed so it does not replace the first error already
                // kept in ex.
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }
    }
}
