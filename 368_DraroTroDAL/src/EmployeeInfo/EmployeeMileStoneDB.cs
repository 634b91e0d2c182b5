/*
 * Reads and writes employee milestone rows in the EMPMILESTONE table, where a row is identified by
 * the pair MM_ID and EMP_CODE. A constructor resolves the company's connection string and provider
 * and holds an IDatabase that runs every query. Save asks IsRecordExist whether the key pair is
 * present and then builds an INSERT or an UPDATE, either on its own command or inside a
 * transaction the caller has already opened. SaveOld wraps that same path in its own begin, commit
 * or rollback. GetList and GetItem map reader columns back onto MilestoneInfo objects, and
 * failures are logged and returned as -1, null or true instead of being thrown.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.OleDb;

using Microsoft.VisualBasic;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Implements IMaster over MilestoneInfo with int ids. The builder, command, reader and
    /// current-object fields are shared by every method and overwritten on each call, so one
    /// instance should serve only one call at a time.
    /// </summary>
    public class EmployeeMileStoneDB : IMaster<MilestoneInfo, int>
    {
        /// <summary>
        /// Passed to Type.GetType only to tag each exception log entry written by this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.EmployeeMileStoneDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;

        private MilestoneInfo obj = null;
        private List<MilestoneInfo> objList = null;
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Looks up the connection string entry keyed by the company code and derives the database
        /// type from its ProviderName. It then passes the string through GlobalFunctions.EncodeData
        /// and builds a new IDatabase from both values. A missing key makes the ConnectionStrings
        /// indexer return null, so the .ConnectionString access throws.
        /// </summary>
        public EmployeeMileStoneDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Performs the same configuration lookup but keeps the supplied IDatabase instead of
        /// building one. Several data classes can therefore work through one IDatabase instance.
        /// </summary>
        public EmployeeMileStoneDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);

            this.objDB = objDB;
        }

        #region IMaster Members

        /// <summary>
        /// Inserts or updates one milestone row and returns the IDatabase result, or -1 if anything
        /// throws. With inTransaction false, a fresh command is fetched and ExecNonQuery runs it.
        /// With true, the caller's mCmd1 is reused and ExecTrans runs it, so a transaction must
        /// already be open on objDB, as SaveOld arranges.
        /// </summary>
        public int Save(MilestoneInfo obj, ref OleDbCommand mCmd1, bool inTransaction = false)
        {
            try
            {
                if (!inTransaction)
                {
                    DBCommon.GetCommand(ref mCmd1);
                }
                sb = new StringBuilder();

                // IsRecordExist uses the same command and transaction flag. It returns true when
                // its own lookup throws, so a failed check takes the UPDATE branch.
                if(! IsRecordExist(obj.objMileStone.MM_ID, obj.objEmployee.emp_code, ref mCmd1, inTransaction))
                    {
                    sb.Clear();
                    sb.Append(" Insert into EMPMILESTONE( ");
                    sb.Append(" ME_DOCNAME, ME_COMPLETED, ME_FLAG, ");
                    sb.Append(" SubDt, ApproverRemark, MM_ID, EMP_CODE ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ?  ) ");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update EMPMILESTONE Set  ");
                    sb.Append(" ME_DOCNAME = ?, ME_COMPLETED = ?, ME_FLAG = ?");
                    sb.Append(", SubDt = ?, ApproverRemark = ? ");
                    sb.Append(" WHERE MM_ID = ? AND EMP_CODE= ? ");
                }

                // OleDb binds ? placeholders by position, not by name, so the Add order below must
                // match both statements. The five data values come first, then MM_ID and EMP_CODE,
                // which act as insert columns in one case and as WHERE keys in the other.
                mCmd1.CommandText = sb.ToString();
                // Clearing removes the two key parameters that IsRecordExist left on the shared
                // command.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ME_DOCNAME", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ME_COMPLETED", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ME_FLAG", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@SubDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ApproverRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);

                mCmd1.Parameters["@ME_DOCNAME"].IsNullable = true;
                // Null, empty or whitespace-only text is stored as NULL, and other text is trimmed
                // first. For example, "  Offer letter " is written as "Offer letter" and "   "
                // becomes NULL.
                if (string.IsNullOrEmpty(Convert.ToString(obj.ME_DOCNAME ?? "").Trim()))
                {
                    mCmd1.Parameters["@ME_DOCNAME"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ME_DOCNAME"].Value = Convert.ToString(obj.ME_DOCNAME).Trim();
                }

                mCmd1.Parameters["@ME_COMPLETED"].IsNullable = true;
                if (string.IsNullOrEmpty(Convert.ToString(obj.ME_COMPLETED ?? "").Trim()))
                {
                    mCmd1.Parameters["@ME_COMPLETED"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ME_COMPLETED"].Value = Convert.ToString(obj.ME_COMPLETED).Trim();
                }

                // ME_FLAG has no null path and is always written as given, including 0.
                mCmd1.Parameters["@ME_FLAG"].Value = obj.ME_FLAG;

                mCmd1.Parameters["@SubDt"].IsNullable = true;
                // A SubDt without a value goes in as NULL.
                if (!obj.SubDt.HasValue)
                {
                    mCmd1.Parameters["@SubDt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@SubDt"].Value = Convert.ToString(obj.SubDt).Trim();
                }

                mCmd1.Parameters["@ApproverRemark"].IsNullable = true;
                if (string.IsNullOrEmpty(Convert.ToString(obj.ApproverRemark ?? "").Trim()))
                {
                    mCmd1.Parameters["@ApproverRemark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ApproverRemark"].Value = Convert.ToString(obj.ApproverRemark).Trim();
                }

                // The key values come from the nested milestone and employee objects, so both must
                // be populated before calling.
                mCmd1.Parameters["@MM_ID"].Value = obj.objMileStone.MM_ID;
                mCmd1.Parameters["@EMP_CODE"].Value = obj.objEmployee.emp_code;

                if (!inTransaction)
                {
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged rather than rethrown. The -1 lets callers such as SaveOld
                // treat the save as failed.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee milestone master.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
        }

        /// <summary>
        /// Runs Save inside a transaction it opens itself. A fresh command is fetched here because
        /// Save skips that step when inTransaction is true. The transaction then commits on a
        /// status of 1 or more and rolls back otherwise, which includes Save's -1.
        /// </summary>
        public int SaveOld(MilestoneInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                int status = 0;

                objDB.BeginTrans();

                status = Save(obj, ref mCmd1, true);
                if (status >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return status;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee milestone master via employee.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
        }

        /// <summary>
        /// Removes the row matching the milestone and employee key pair. It returns ExecNonQuery's
        /// result, or -1 on error.
        /// </summary>
        public int Delete(MilestoneInfo obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" DELETE FROM EMPMILESTONE ");
                sb.Append(" WHERE MM_ID= ? AND  EMP_CODE= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer);
                mCmd1.Parameters["@MM_ID"].Value = obj.objMileStone.MM_ID;
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer);
                mCmd1.Parameters["@EMP_CODE"].Value = obj.objEmployee.emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee milestone master.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
        }

        /// <summary>
        /// Returns the milestone rows of all employees, sorted by ME_DOCNAME. An empty table gives
        /// an empty list and an exception gives null, so callers must handle both.
        /// </summary>
        public List<MilestoneInfo> GetList()
        {
            try
            {
                objList = new List<MilestoneInfo>();
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" EMP_CODE, ME_DOCNAME, ME_COMPLETED, ");
                sb.Append(" ME_FLAG, SubDt, ApproverRemark, MM_ID ");
                sb.Append(" FROM EMPMILESTONE ");
                sb.Append(" ORDER BY ME_DOCNAME ");

                mCmd1.CommandText = sb.ToString();
                // If ExecReader hands back null, the loop is skipped and the empty list is
                // returned.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MilestoneInfo();
                            // Appending "" turns a DBNull into an empty string, which
                            // Conversion.Val reads as 0. Val also reads only the leading number,
                            // so "12x" becomes 12.
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["EMP_CODE"] + ""));
                            obj.ME_DOCNAME = Convert.ToString(dr["ME_DOCNAME"] + "");
                            obj.ME_COMPLETED = Convert.ToString(dr["ME_COMPLETED"] + "");
                            obj.ME_FLAG = Convert.ToByte(Conversion.Val(dr["ME_FLAG"] + ""));
                            obj.SubDt = Convert.ToDateTime(dr["SubDt"]);
                            obj.ApproverRemark = Convert.ToString(dr["ApproverRemark"] + "");
                            obj.objMileStone.MM_ID = Convert.ToInt32(Conversion.Val(dr["MM_ID"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee milestone list.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return null;
            }
            finally
            {
                // Closes the reader when an exception escaped before the normal Close inside the
                // try.
                if ((dr != null))
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Loads one milestone row and reads only the first returned row. A query with no match
        /// returns a blank MilestoneInfo, while an exception returns null.
        /// </summary>
        public MilestoneInfo GetItem(int id)
        {
            try
            {
                obj = new MilestoneInfo();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" EMP_CODE, ME_DOCNAME, ME_COMPLETED, ");
                sb.Append(" ME_FLAG, SubDt, ApproverRemark, MM_ID ");
                sb.Append(" FROM EMPMILESTONE ");

                sb.Append(" WHERE MM_ID = ? AND EMP_CODE= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = id;
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["EMP_CODE"] + ""));
                        obj.ME_DOCNAME = Convert.ToString(dr["ME_DOCNAME"] + "");
                        obj.ME_COMPLETED = Convert.ToString(dr["ME_COMPLETED"] + "");
                        obj.ME_FLAG = Convert.ToByte(Conversion.Val(dr["ME_FLAG"] + ""));
                        obj.SubDt = Convert.ToDateTime(dr["SubDt"]);
                        obj.ApproverRemark = Convert.ToString(dr["ApproverRemark"] + "");
                        obj.objMileStone.MM_ID = Convert.ToInt32(Conversion.Val(dr["MM_ID"] + ""));
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee milestone list.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Reports whether a row with this MM_ID and EMP_CODE exists. Inside a transaction it reads
        /// through TransReader on the caller's command; otherwise it fetches a fresh command and
        /// uses ExecReader. On an exception it logs and returns true.
        /// </summary>
        private bool IsRecordExist(int pMM_ID, int pEmp_Code, ref OleDbCommand mCmd1, bool inTransaction = false)
        {
            try
            {
                bool functionReturnValue = false;
                if (!inTransaction)
                {
                    DBCommon.GetCommand(ref mCmd1);
                }
                sb = new StringBuilder();
                sb.Append(" SELECT MM_ID, EMP_CODE FROM EMPMILESTONE ");
                sb.Append(" WHERE MM_ID= ? AND  EMP_CODE= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@MM_ID", OleDbType.Integer).Value = pMM_ID;
                mCmd1.Parameters.Add("@EMP_CODE", OleDbType.Integer).Value = pEmp_Code;

                if (!inTransaction)
                {
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                }

                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        functionReturnValue = true;
                    }
                    dr.Close();
                }
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee nominee information.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return true;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Interface overload that saves outside any transaction, using this instance's own command
        /// field.
        /// </summary>
        public int Save(MilestoneInfo obj)
        {
            return Save(obj, ref mCmd1);
        }

        #endregion

    }
}
