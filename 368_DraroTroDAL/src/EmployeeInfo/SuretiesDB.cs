/*
 * Reads and writes an employee's sureties in a Sureties table, where each row is keyed by emp_code
 * together with SrNo. The database object comes from the connection string and provider configured
 * under a company code, or is passed in so that it can be shared. Save inserts when SrNo is 0 and
 * updates otherwise; for an insert it takes the next SrNo from EmployeeDB.GetMaxSrNo. The
 * overloads that take a ref OleDbCommand run as part of a transaction the caller has already
 * opened on objDB. The one-argument Save and Delete open that transaction themselves, then commit
 * or roll back based on the result. Each method logs its failures and returns -1, null or false
 * instead of throwing, and every call overwrites the shared fields sb, dr, obj, objList and mCmd1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineCommonLib;
using System.Data.OleDb;
using System.Data.Common;
using Microsoft.VisualBasic;
using System.Configuration;


namespace DraroTro.DAL.EmployeeInfo
{
    public class SuretiesDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.EmployeeInfo.Sureties, int>
    {
        /// <summary>
        /// Passed to Type.GetType, and the type it resolves is given to SpineException.ExceptionLog
        /// with each logged failure.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.SuretiesDB";
        /// <summary>
        /// Working fields that every method reassigns before it uses them, so their values from a
        /// previous call are never relied on.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private DraroTro.BO.EmployeeInfo.Sureties obj = null;
        private List<DraroTro.BO.EmployeeInfo.Sureties> objList = null;
        private String mCompanyCode = "";
        private String mProvider = "";
        /// <summary>
        /// Set from the configured provider name through GlobalFunctions.SetDatabaseType, and
        /// passed to the database factory together with the encoded connection string.
        /// </summary>
        private int mGDatabaseType = 0;
        private int Result = 0;
        /// <summary>
        /// Created in Save on the same objDB, so that the SrNo lookup uses the same connection and
        /// transaction as the insert.
        /// </summary>
        public EmployeeDB objEmployeeDB = null;

        /// <summary>
        /// Looks up the connection string entry by company code. If no entry has that name, the
        /// lookup yields null and the constructor throws before any database object exists.
        /// </summary>
        public SuretiesDB(String mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The factory receives the encoded form of the connection string, not the raw
            // configured value.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Uses the IDatabase it is given as is, so this object can join a connection or
        /// transaction that other DB classes already hold.
        /// </summary>
        public SuretiesDB(String mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        /// <summary>
        /// Transaction-bound save: the caller must already have called BeginTrans on objDB, and
        /// obj.objEmployee must be set. Returns what ExecTrans returns, or -1 after logging a
        /// failure.
        /// </summary>
        public int Save(DraroTro.BO.EmployeeInfo.Sureties obj,ref OleDbCommand mCmd1)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Built on this instance's objDB instead of a new connection, so GetMaxSrNo runs
                // inside the same open transaction.
                objEmployeeDB = new EmployeeDB(mCompanyCode, objDB);

                // An SrNo of 0 marks a surety that has not been stored yet; any other value is
                // treated as the key of an existing row.
                if (obj.SrNo == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into Sureties( ");
                    sb.Append(" BorrowerName, BankName, Amount");
                    // emp_code and SrNo come last here, just as they come last in the WHERE clause
                    // of the update, so one parameter order fits both statements.
                    sb.Append(", StandsOn, DischargePeriod, UploadId, emp_code, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ?  ) ");
                    // The new SrNo is written back into obj before the parameters are bound, so
                    // @SrNo below carries it and the caller's object holds the stored key
                    // afterwards.
                    obj.SrNo=objEmployeeDB.GetMaxSrNo(obj.objEmployee.emp_code,"Sureties", ref mCmd1);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update Sureties Set  ");
                    sb.Append(" BorrowerName = ?, BankName = ?, Amount = ?");
                    sb.Append(", StandsOn = ?, DischargePeriod = ?, UploadId = ? ");
                    sb.Append(" Where emp_code = ? And SrNo = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // Clears any parameters left on the shared command by GetMaxSrNo or by the
                // caller's earlier statements.
                mCmd1.Parameters.Clear();
                // OLE DB binds the ? placeholders by position, not by name. The order of these Add
                // calls must therefore match the order of ? in both the insert and the update
                // text; moving one would put values into the wrong columns.
                mCmd1.Parameters.Add("@BorrowerName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BankName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Amount", OleDbType.Double);
                mCmd1.Parameters.Add("@StandsOn", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DischargePeriod", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                // A null or empty text is stored as database NULL. Only an exactly empty string
                // counts: "" becomes DBNull, while " " is stored unchanged.
                if (Convert.ToString(obj.SurityBankName ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@BankName"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@BankName"].Value = obj.SurityBankName;
                }
                if (Convert.ToString(obj.BorrowerName ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@BorrowerName"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@BorrowerName"].Value = obj.BorrowerName;
                }
                // Amount, UploadId and the key values are always written as given, so an Amount of
                // 0 is stored as 0 and not as NULL.
                mCmd1.Parameters["@Amount"].Value = obj.Amount;
                if (Convert.ToString(obj.StandsOn ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@StandsOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@StandsOn"].Value = obj.StandsOn;
                }
                if (Convert.ToString(obj.DischargePeriod ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@DischargePeriod"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DischargePeriod"].Value = obj.DischargePeriod;
                }
                mCmd1.Parameters["@UploadId"].Value = obj.UploadId;
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                // Runs on objDB within the caller's transaction. Committing or rolling back is
                // left to the caller.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                // Logs at Critical severity and returns -1, so callers that commit only on a
                // result of 1 or more will roll back.
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee sureties.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Critical);
                return -1;
            }
        }
        /// <summary>
        /// Transaction-bound delete of one row. It does not call GetCommand, so the caller must
        /// pass a usable command that is already part of the open transaction.
        /// </summary>
        public int Delete(BO.EmployeeInfo.Sureties obj, ref OleDbCommand mCmd1)
        {
            try
            {

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Delete from  Sureties Where SrNo = ? AND emp_code=?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The parameters are added in the same order as the placeholders (SrNo, then
                // emp_code), because binding is positional.
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee Sureties.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Critical);
                return -1;
            }
        }
        /// <summary>
        /// Removes every surety row of the employee at once through ExecNonQuery, without opening a
        /// transaction here.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Delete from Sureties where emp_code=?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee Sureties.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Critical);
                return -1;
            }
        }
        /// <summary>
        /// Returns the employee's sureties ordered by SrNo. The result is an empty list when there
        /// are none, and null only after a logged failure, so callers can tell the two cases apart.
        /// </summary>
        public List<BO.EmployeeInfo.Sureties> GetList(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                objList = new List<BO.EmployeeInfo.Sureties>();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, BorrowerName, BankName, ");
                sb.Append(" Amount, StandsOn, DischargePeriod, UploadId, SrNo ");
                sb.Append(" FROM Sureties ");
                sb.Append(" WHERE emp_code=? ");
                sb.Append(" Order by SrNo ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // The reader is kept in the field dr so that the finally block can close it if
                // mapping throws partway through.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new BO.EmployeeInfo.Sureties();
                            obj.objEmployee =new BO.Employee();
                            // Appending "" turns a DBNull into "", and Conversion.Val then reads
                            // that as 0. For example, a NULL emp_code gives 0, and "12.5" gives
                            // 12.5 before the integer conversion.
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));                                    
                            obj.BorrowerName = Convert.ToString(dr["BorrowerName"] + "");
                            obj.SurityBankName = Convert.ToString(dr["BankName"] + "");
                            // A NULL Amount comes back as 0.0, so a stored NULL and a stored zero
                            // look the same after loading.
                            obj.Amount = Convert.ToDouble(Conversion.Val(dr["Amount"] + ""));
                            obj.StandsOn = Convert.ToString(dr["StandsOn"] + "");
                            obj.DischargePeriod = Convert.ToString(dr["DischargePeriod"] + "");
                            // Convert.ToInt32 on the double from Val rounds to the nearest integer
                            // with ties going to even, so 2.5 becomes 2 and 3.5 becomes 4.
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path; the finally block closes the reader again
                    // only if an exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog( "Cannot fetch employee Sureties.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Critical);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// A single-key lookup is not offered; use the overload below, which finds a row by SrNo
        /// and emp_code together.
        /// </summary>
        public BO.EmployeeInfo.Sureties GetItem(int id)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Returns a new Sureties object. If no row matches, the object keeps its constructor
        /// defaults and is not null; null comes back only after a logged failure.
        /// </summary>
        public BO.EmployeeInfo.Sureties GetItem(int SrNo,int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = new BO.EmployeeInfo.Sureties();
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" emp_code, BorrowerName, BankName, ");
                // SrNo is not in the select list, because the caller already supplies it as part
                // of the key.
                sb.Append(" Amount, StandsOn, DischargePeriod, UploadId ");                
                sb.Append(" FROM Sureties ");
                sb.Append(" WHERE SrNo = ? AND emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                 dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read and mapped, even if the query
                        // returns more than one.
                        dr.Read();
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                        obj.BorrowerName = Convert.ToString(dr["BorrowerName"] + "");
                        obj.SurityBankName = Convert.ToString(dr["BankName"] + "");
                        obj.Amount = Convert.ToDouble(Conversion.Val(dr["Amount"] + ""));
                        obj.StandsOn = Convert.ToString(dr["StandsOn"] + "");
                        obj.DischargePeriod = Convert.ToString(dr["DischargePeriod"] + "");
                        obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                    }
                    dr.Close();
                }
                return obj;                
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog( "Cannot fetch employee Sureties.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Critical);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Checks whether a row exists inside the caller's transaction, using TransReader on the
        /// caller's command. It also returns false when the query fails, so false does not prove
        /// that the row is absent.
        /// </summary>
        private bool IsRecordExist(int Empcode, int srno, ref OleDbCommand mCmd1)
        {
            try
            {
                bool recExist = false;
                sb = new System.Text.StringBuilder();
                sb.Clear();
                sb.Append(" Select");
                sb.Append(" emp_code ");
                sb.Append(" From sureties");
                // "1=1" lets every following condition begin with And.
                sb.Append(" Where 1=1");
                sb.Append(" And emp_code=?");
                sb.Append(" And srno=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@srno", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = Empcode;
                mCmd1.Parameters["@srno"].Value = srno;

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        recExist = true;
                    }
                    else
                    {
                        recExist = false;
                    }
                    dr.Close();
                }
                return recExist;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog( "Can not fatch record of employee Sureties.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Critical);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Self-contained save: opens a transaction on objDB, runs the transaction-bound Save, and
        /// commits only when the result is 1 or more. A result of 0 or -1 rolls the transaction
        /// back.
        /// </summary>
        public int Save(DraroTro.BO.EmployeeInfo.Sureties obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                // The inner Save catches its own errors and returns -1, so the catch below handles
                // only failures in GetCommand, BeginTrans or CommitTrans.
                Result = Save(obj, ref mCmd1);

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
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Surities Details.", ex, t, SpineException.SpineExceptionType.Critical);
                return -1;
            }
        }
        /// <summary>
        /// Self-contained delete of a single row, using the same commit rule as Save: 1 or more
        /// commits, anything else rolls back.
        /// </summary>
        public int Delete(BO.EmployeeInfo.Sureties obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                // This local Result hides the class field Result, so a delete leaves the field
                // unchanged.
                int Result = Delete(obj, ref mCmd1);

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
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete Surities Details.", ex, t, SpineException.SpineExceptionType.Critical);
                return -1;
            }
        }
        /// <summary>
        /// Returns the sureties of all employees ordered by BorrowerName, with no filter bound. The
        /// mapping is the same as in GetList(int emp_code), so NULL columns become "" or 0.
        /// </summary>
        public List<BO.EmployeeInfo.Sureties> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                objList = new List<BO.EmployeeInfo.Sureties>();
                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, BorrowerName, BankName, ");
                sb.Append(" Amount, StandsOn, DischargePeriod, UploadId, SrNo ");
                sb.Append(" FROM Sureties ");
                sb.Append(" Order by BorrowerName ");
                mCmd1.CommandText = sb.ToString();
                // No parameters are added before this call; the query has no placeholders, so it
                // runs with whatever the command's parameter collection already holds.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new BO.EmployeeInfo.Sureties();
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.BorrowerName = Convert.ToString(dr["BorrowerName"] + "");
                            obj.SurityBankName = Convert.ToString(dr["BankName"] + "");
                            obj.Amount = Convert.ToDouble(Conversion.Val(dr["Amount"] + ""));
                            obj.StandsOn = Convert.ToString(dr["StandsOn"] + "");
                            obj.DischargePeriod = Convert.ToString(dr["DischargePeriod"] + "");
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            objList.Add(obj);
                        }
                    }
                    // As in the filtered list, the reader is closed here on success and in the
                    // finally block if mapping throws.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog( "Cannot fetch employee Sureties.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.Critical);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }   
    }
}
