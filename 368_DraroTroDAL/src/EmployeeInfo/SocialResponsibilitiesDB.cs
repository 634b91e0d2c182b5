/*
 * Reads and writes an employee's social-responsibility rows in the SocialResp table, where each
 * row is keyed by the pair emp_code and SrNo. Writes come in two layers. The ref-command Save and
 * Delete build a positional OLE DB command and run it through objDB.ExecTrans inside a transaction
 * the caller has already opened. The one-argument Save and Delete open that transaction, pass
 * their command to the inner method, then commit or roll back based on its result. Reads take a
 * command from DBCommon.GetCommand, run it through objDB.ExecReader and copy each row into a
 * SocialResponsibilities object. Errors are logged through SpineException and returned as values
 * such as -1 or null rather than thrown.
 */
namespace DraroTro.DAL.EmployeeInfo
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Text;
    using Microsoft.VisualBasic;

    using SpineCommonLib;
    using SpineDBCommon;
    using SpineDBHelper;

    using DraroTro.BO;
    using DraroTro.BO.EmployeeInfo;

    public class SocialResponsibilitiesDB : SpineCommonLib.Interface.IMaster<SocialResponsibilities, int>
    {
        #region ' Object Declaration '

        private const string MYNAMESPACE = "DraroTro.DAL.SocialResponsibilitiesDB";
        /// <summary>
        /// The builder, command, reader, current object, list and result are instance fields that
        /// every call overwrites, so calls on one instance must not overlap.
        /// </summary>
        private StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private SocialResponsibilities obj = null;
        private List<SocialResponsibilities> objList = null;
        private int Result = 0;
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;
        /// <summary>
        /// Replaced by a new EmployeeDB on each ref-command Save, built on this instance's objDB so
        /// that the serial-number lookup shares its database object.
        /// </summary>
        public EmployeeDB objEmployeeDB = null;
        #endregion

        #region 'Constructor'

        /// <summary>
        /// Builds its own database object from the connection string and provider name registered
        /// under the company code. A missing entry makes the ConnectionStrings lookup return null,
        /// so the constructor throws.
        /// </summary>
        public SocialResponsibilitiesDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name, not the connection string, decides the database type the factory
            // builds for.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string goes through GlobalFunctions.EncodeData before it reaches the
            // factory.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Reuses a database object supplied by another data class, so this class's commands run on
        /// that object's connection and inside any transaction it has open. The configuration is
        /// still read, but the resulting mProvider is only stored.
        /// </summary>
        public SocialResponsibilitiesDB(string mCompanyCode, SpineDBCommon.Interface.IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }
        #endregion

        #region ' Save '
        /// <summary>
        /// Runs one insert or update on the caller's command and transaction without committing. It
        /// returns the ExecTrans result, or -1 after logging an exception. A SrNo of 0 marks a new
        /// row; any other value updates the row matching emp_code and SrNo.
        /// </summary>
        public int Save(SocialResponsibilities obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                objEmployeeDB = new EmployeeDB(mCompanyCode, objDB);
                if (obj.SrNo == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into SocialResp( ");
                    sb.Append("  InstName, Post, Duration ");
                    sb.Append(", UploadId, emp_code, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? ");
                    sb.Append(", ? , ? , ? ) ");

                    // The next serial number comes from EmployeeDB.GetMaxSrNo for this employee on
                    // the same command and is written back into obj. The caller therefore sees the
                    // assigned number even if the insert then fails.
                    obj.SrNo = objEmployeeDB.GetMaxSrNo(obj.objEmployee.emp_code, "SocialResp", ref mCmd1);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update SocialResp Set  ");
                    sb.Append(" InstName = ?, Post = ?, Duration = ? ");
                    sb.Append(", UploadId = ? ");
                    sb.Append(" Where emp_code = ? And SrNo = ?  ");
                }

                // The text and parameters are set only after GetMaxSrNo has run, so anything that
                // call left on the shared command is replaced.
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                // OLE DB binds each ? marker by position, not by the parameter name. Both
                // statements list InstName, Post, Duration, UploadId, emp_code and SrNo in this
                // same order, which is why one parameter list serves both. Reordering either
                // statement or these Adds would shift values into the wrong columns.
                mCmd1.Parameters.Add("@InstName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Post", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Duration", OleDbType.Double);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                // Both null and an empty string are stored as database NULL, so reading the row
                // back yields an empty string either way.
                if (Convert.ToString(obj.InstName ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@InstName"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@InstName"].Value = obj.InstName;
                }
                if (Convert.ToString(obj.Post ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Post"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Post"].Value = obj.Post;
                }

                // Duration and UploadId are stored as given; a 0 is written as 0, not NULL.
                mCmd1.Parameters["@Duration"].Value = obj.Duration;
                mCmd1.Parameters["@UploadId"].Value = obj.UploadId;

                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;

                // The transactional wrapper below treats a result of 1 or more as success and
                // anything else as a reason to roll back.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot save employee social responsibilities.", ex, MyType, exType);

                // Returning -1 instead of rethrowing lets the wrapper's else branch roll the
                // transaction back.
                return -1;
            }
        }
        #endregion

        #region ' Delete '
        /// <summary>
        /// Deletes the single row matching SrNo and emp_code on the caller's command, without
        /// committing. The parameters are added SrNo first and emp_code second, matching the order
        /// of the ? markers.
        /// </summary>
        public int Delete(SocialResponsibilities obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Delete from  SocialResp Where SrNo = ? AND emp_code=?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot delete employee social responsibilities.", ex, MyType, exType);

                return -1;
            }
        }

        /// <summary>
        /// Removes every SocialResp row of one employee through ExecNonQuery, outside the
        /// BeginTrans and CommitTrans pair used by the other deletes. It returns the ExecNonQuery
        /// result, or -1 on error.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {

                // A fresh command comes from DBCommon.GetCommand into the shared field, so any
                // command the field held before is replaced.
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" Delete from  SocialResp Where emp_code=?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot delete employee social responsibilities.", ex, MyType, exType);

                return -1;
            }
        }
        #endregion

        #region ' GetList '
        /// <summary>
        /// Returns one employee's rows ordered by SrNo, an empty list when there are none, or null
        /// if an exception occurs. emp_code is selected but is not copied into the returned
        /// objects; only InstName, Post, Duration, UploadId and SrNo are filled.
        /// </summary>
        public List<SocialResponsibilities> GetList(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<SocialResponsibilities>();

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" emp_code, InstName, Post, ");
                sb.Append(" Duration, UploadId, SrNo ");
                sb.Append(" FROM SocialResp ");
                sb.Append(" Where emp_code=? ");
                sb.Append(" order by SrNo ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // A null reader is treated like no rows, so the method returns the empty list.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new SocialResponsibilities();
                            // Concatenating with "" turns a DBNull column into an empty string
                            // rather than throwing.
                            obj.InstName = Convert.ToString("" + dr["InstName"]);
                            obj.Post = Convert.ToString("" + dr["Post"]);
                            // Conversion.Val reads the leading number of the text and gives 0 when
                            // there is none. A NULL Duration becomes "" and then 0.0, and "2.5"
                            // becomes 2.5.
                            obj.Duration = Convert.ToDouble(Conversion.Val("" + dr["Duration"]));
                            obj.UploadId = Convert.ToInt32(Conversion.Val("" + dr["UploadId"]));
                            obj.SrNo = Convert.ToInt32(Conversion.Val("" + dr["SrNo"]));
                            objList.Add(obj);
                        }
                    }
                    // The reader is closed as soon as the rows are copied; the finally block only
                    // closes it if an exception left it open.
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot fetch employee social responsibilities.", ex, MyType, exType);

                return null;
            }
            finally
            {
                // dr is a shared field, so this check also catches a reader from the current call
                // that is still open after an exception.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the rows of all employees ordered by InstName. Unlike the per-employee overload,
        /// it also fills the employee code through objEmployee, and it does not clear the
        /// parameters on the command it receives.
        /// </summary>
        public List<SocialResponsibilities> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<SocialResponsibilities>();

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" emp_code, InstName, Post, ");
                sb.Append(" Duration, UploadId, SrNo ");
                sb.Append(" FROM SocialResp ");
                sb.Append(" order by InstName ");
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new SocialResponsibilities();
                            // Each row writes into the objEmployee member of a new
                            // SocialResponsibilities, so this line depends on that constructor
                            // having created objEmployee.
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val("" + dr["emp_code"]));
                            obj.InstName = Convert.ToString("" + dr["InstName"]);
                            obj.Post = Convert.ToString("" + dr["Post"]);
                            obj.Duration = Convert.ToDouble(Conversion.Val("" + dr["Duration"]));
                            obj.UploadId = Convert.ToInt32(Conversion.Val("" + dr["UploadId"]));
                            obj.SrNo = Convert.ToInt32(Conversion.Val("" + dr["SrNo"]));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot fetch employee social responsibilities.", ex, MyType, exType);

                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        #endregion

        #region ' GetItem '
        /// <summary>
        /// Looks up one row by SrNo and emp_code. If no row matches, it returns a new, unfilled
        /// object rather than null; null means an exception occurred.
        /// </summary>
        public SocialResponsibilities GetItem(int SrNo, int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = new SocialResponsibilities();

                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" emp_code, InstName, Post, ");
                sb.Append(" Duration, UploadId ");
                sb.Append(" FROM SocialResp ");
                sb.Append(" WHERE SrNo = ? And emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read, since the key pair is expected to match one
                        // row. SrNo and emp_code are not copied back into the object.
                        dr.Read();
                        obj.InstName = Convert.ToString("" + dr["InstName"]);
                        obj.Post = Convert.ToString("" + dr["Post"]);
                        obj.Duration = Convert.ToDouble(Conversion.Val("" + dr["Duration"]));
                        obj.UploadId = Convert.ToInt32(Conversion.Val("" + dr["UploadId"]));
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot fetch employee social responsibilities.", ex, MyType, exType);

                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        #endregion

        // Save Detail.
        public int Save(SocialResponsibilities obj)
        {
            try
            {
                // Opens a transaction on a fresh command, runs the ref-command Save inside it, and
                // commits only when that call returns 1 or more. For example, a return of 0 or -1
                // rolls the transaction back and is passed on to the caller.
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                Result = Save(obj, ref mCmd1);

                if ((Result >= 1))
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
                // An exception here, such as a failure in GetCommand or BeginTrans, also rolls
                // back, and the method returns -1.
                objDB.RollbackTrans(true);

                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot Save Social Responsibility Details.", ex, MyType, exType);

                return -1;
            }
        }

        // Delete Detail.
        public int Delete(SocialResponsibilities obj)
        {
            try
            {
                // Works like the transactional Save, but wraps the single-row Delete: the
                // transaction is committed only when at least one row is reported removed.
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                int result = Delete(obj, ref mCmd1);

                if ((result >= 1))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);

                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot Delete Social Responsibility Details.", ex, MyType, exType);

                return -1;
            }
        }

        #region ' Is Record Exist? '
        /// <summary>
        /// Checks whether a row with this SrNo and emp_code exists, reading through TransReader so
        /// the check runs on the caller's transaction. An error is logged and reported as true, the
        /// same answer as for a row that exists.
        /// </summary>
        private bool IsRecordExist(int mSrNo, int mEmp_Code, ref OleDbCommand mCmd1)
        {
            try
            {
                bool Result = false;
                sb = new StringBuilder();
                sb.Append(" SELECT SrNo, emp_code FROM SocialResp ");
                sb.Append(" WHERE SrNo= ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = mSrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;

                // Only HasRows is tested; the selected columns are never read.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        Result = true;
                    }
                    dr.Close();
                }
                return Result;
            }
            catch (Exception ex)
            {
                System.Type MyType;
                MyType = System.Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType exType = SpineException.SpineExceptionType.General_Exception;
                SpineException.ExceptionLog("Cannot fetch employee Social Responsibility Details.", ex, MyType, exType);

                return true;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion
    }
}
