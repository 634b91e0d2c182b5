/*
 * Saves employee statutory details and makes sure a PersonalDetail row exists for an employee
 * code, running every statement inside a transaction on the shared objDB helper.
 * SaveSatutoryDetails without a command obtains mCmd1, begins the transaction, delegates to the
 * overload that takes the command by reference, and commits or rolls back depending on the count
 * that overload returns. SaveSatutory lets a caller that already holds a command and open
 * transaction run the same save and receive a boolean instead. The fields sb, dr, Result and mCmd1
 * are shared class state, so methods reset them before use.
 */
#region Using keyword
using SpineCommonLib;
using SpineDBCommon;
using SpineDBHelper;
using System.Data.Common;
using System.Data.OleDb;
using SpineCommonLib.Interface;
using SpineDBCommon.Interface;
using System.Text;
using System;
using DraroTro.BO;
#endregion

namespace DraroTro.DAL
{
    public partial class EmployeeDB : IMaster<Employee, Int32>        
    {
        #region Private Method for Save

        /// <summary>
        /// Returns true when a row for emp_code already exists or the insert affected at least one
        /// row, and false when the insert changed nothing or an exception was logged; it uses the
        /// caller's command so both statements run in that caller's transaction.
        /// </summary>
        private bool AddRowInPersonalDetails(int emp_code, ref OleDbCommand mCmd1)
        {
            try
            {
                bool RecordPresent = false;
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code ");
                sb.Append(" FROM PersonalDetail ");
                sb.Append(" WHERE emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb binds "?" placeholders by position rather than by name, and clearing first
                // leaves exactly one value bound.
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = emp_code;
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr is object)
                {
                    if (dr.HasRows)
                    {
                        RecordPresent = true;
                    }
                    // The reader is closed before the insert reuses the same command.
                    dr.Close();
                }
                if (!RecordPresent)
                {
                    sb.Clear();
                    sb.Append(" INSERT INTO PersonalDetail(emp_code) ");
                    sb.Append(" VALUES(?) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = emp_code;
                    int Result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    if (Result > 0)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    return true;
                }                
            }
            catch (Exception ex)
            {
                Type ObjectType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Personal Details.", ex, ObjectType, SpineException.SpineExceptionType.BLLexception);             
                return false;
            }
            finally
            {
                // Closes the reader if an exception skipped the close above.
                if (dr is object)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        public bool SaveSatutory(Employee obj, ref OleDbCommand mCmd1, SoldaFen.BO.DalriTra objDalriTra)
        {
            Result = 0;
            Result = SaveSatutoryDetails(obj, ref mCmd1, objDalriTra);
            // A count of 0, or -1 from a failed save, gives false.
            if (Result >= 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion

        #region Save
        public int SaveSatutoryDetails(Employee obj, SoldaFen.BO.DalriTra objDalriTra)
        {
            try
            {
                Result = 0;
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                Result = SaveSatutoryDetails(obj, ref mCmd1, objDalriTra);
                // Commits only when at least one row was saved, and any count of 0 or less rolls
                // back.
                if (Result >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return Result;
            }
            catch (Exception ex)
            {
                Type ObjectType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(" Can not Save Satutory Details.", ex, ObjectType, SpineException.SpineExceptionType.BLLexception);                
                // -1 separates a thrown exception from a save that changed no rows, which returns
                // 0.
                return -1;
            }

        }
        #endregion            
    }
}
