/*
 * Reads and writes an employee's relation-in-organisation rows in the RelInOrg table through the
 * SpineDBCommon database layer. Each instance is bound to one company code, whose configured
 * connection string and provider name pick the database. Save and Delete that take an OleDbCommand
 * run inside a transaction the caller already opened; the one-argument Save and
 * Delete(RelationInOrg) overloads open that transaction, call them and then commit or roll back.
 * The read methods fill RelationInOrg objects from a data reader. The fields are reused by every
 * call, so each call overwrites the work state of the one before.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OleDb;
using System.Linq;
using System.Text;

using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;

using SpineCommonLib;
using SpineCommonLib.Interface;
using static SpineCommonLib.SpineException;

using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineDBCommon;
using SoldaFen.BO;
using System.Data.Common;
using Microsoft.VisualBasic;


namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Data-access class for RelationInOrg records keyed by int, fulfilling the IMaster contract
    /// against table RelInOrg.
    /// </summary>
    public class RelationInOrgDB : IMaster<RelationInOrg, int>
    {
        #region ------------------ Declaration Section -------------------

        private const string MYNAMESPACE = "DraroTro.DAL.RelationInOrgDB";
        /// <summary>
        /// Query text buffer, replaced with a new builder at the start of each method.
        /// </summary>
        StringBuilder sb = null;

        /// <summary>
        /// Database layer that every query and transaction call goes through, either built by the
        /// first constructor or supplied by the caller.
        /// </summary>
        IDatabase objDB = null;             //Implement DBCommon

        /// <summary>
        /// Command whose text and parameters are rebuilt by each method; only its CommandText and
        /// Parameters are handed to objDB.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader shared by the read methods; their finally blocks close it if a failure left it
        /// open.
        /// </summary>
        DbDataReader dr = null;
        RelationInOrg obj = null;
        List<RelationInOrg> objList = null;

        /// <summary>
        /// Row count from the inner Save, used by the transactional Save to decide between commit
        /// and rollback.
        /// </summary>
        int Result = 0;

        string mProvider = "";                       //set Connection Provider
        string mCompanyCode = "";                    //set Company Code
        int mGDatabaseType = 0;                     //set Database Type

        /// <summary>
        /// Helper created in the transactional Save path to get the next SrNo for new rows.
        /// </summary>
        public EmployeeDB objEmployeeDB = null;
        #endregion

        #region --------------------- Constructor ------------------------

        /// <summary>
        /// Builds a standalone accessor with its own database object created from the company's
        /// configuration.
        /// </summary>
        public RelationInOrgDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // The company code must name an entry under connectionStrings in the config file; its
            // ProviderName is mapped to a database type number next.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(
                                            ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // The factory gets the result of EncodeData applied to the connection string, not the
            // raw configured string.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Reuses an IDatabase the caller already holds, so this class can join the caller's
        /// connection and transaction; the config lookup still runs and still needs the company
        /// code entry.
        /// </summary>
        public RelationInOrgDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(
                                            ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        #endregion

        #region --------------------- public Methods ---------------------

        /// <summary>
        /// Inserts or updates one row within a transaction the caller has begun on objDB, returning
        /// the affected row count from ExecTrans or -1 after logging an error.
        /// </summary>
        public int Save(RelationInOrg obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();

                // Initialize Emp Details Db Class
                objEmployeeDB = new EmployeeDB(mCompanyCode, objDB);

                // SrNo 0 marks a new row; any other value updates the existing row matched by
                // emp_code and SrNo.
                if (obj.SrNo == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into RelInOrg( ");
                    sb.Append(" RelName, Relation, UploadId, Relcode , emp_code, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ?, ?, ?  ) ");

                    // The new SrNo is fetched on the same command for this employee, so the insert
                    // and the number lookup share the open transaction; obj.SrNo is changed on the
                    // caller's object.
                    obj.SrNo = objEmployeeDB.GetMaxSrNo(obj.objEmployee.emp_code,"RelInOrg", ref mCmd1);
                }
                else
                {
                    // The update keeps the insert's parameter order, with emp_code and SrNo moved
                    // into the WHERE clause, so one parameter list serves both statements.
                    sb.Clear();
                    sb.Append(" Update RelInOrg Set  ");
                    sb.Append(" RelName = ?, Relation = ?, UploadId = ?,Relcode =? ");
                    sb.Append(" Where emp_code = ? AND SrNo = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by name, so the six Add calls below
                // must stay in the same order as the placeholders in both SQL texts.
                mCmd1.Parameters.Clear();

                //Parameters Declaration
                mCmd1.Parameters.Add("@RelName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Relation", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Relcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

                // A null or empty RelName is stored as database NULL rather than as an empty
                // string; Relation is treated the same way below.
                if (Convert.ToString(obj.RelName ?? "") == string.Empty)
                { mCmd1.Parameters["@RelName"].Value = DBNull.Value; }
                else { mCmd1.Parameters["@RelName"].Value = obj.RelName; }

                if (Convert.ToString(obj.Relation ?? "") == string.Empty)
                { mCmd1.Parameters["@Relation"].Value = DBNull.Value; }
                else { mCmd1.Parameters["@Relation"].Value = obj.Relation; }

                // The integer fields are passed as they stand, so a zero UploadId or Relcode is
                // written as 0, not NULL.
                mCmd1.Parameters["@UploadId"].Value = obj.UploadId;
                mCmd1.Parameters["@Relcode"].Value = obj.Relcode;
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;

                // ExecTrans runs on the transaction begun by the caller, which is left to commit
                // or roll back.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                // Errors are logged and turned into -1 instead of being rethrown, so callers must
                // check the return value.
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return -1;
            }
        }

        /// <summary>
        /// Deletes one row, identified by SrNo and emp_code, inside the caller's open transaction;
        /// returns the affected row count, or -1 after logging.
        /// </summary>
        public int Delete(RelationInOrg obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Delete from  RelInOrg Where SrNo = ? and emp_code=?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                //Parameters Declaration
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                // The parameters are added in the same order as the two placeholders, SrNo first
                // and then emp_code.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return -1;
            }
        }

        /// <summary>
        /// Removes every RelInOrg row for one employee, returning the number of rows deleted (0 if
        /// none) or -1 after logging.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {
                // Gets a fresh command into the shared field, since this overload receives none
                // from the caller.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Delete from  RelInOrg Where emp_code=?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                //Parameters Declaration                
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // Runs through ExecNonQuery rather than ExecTrans, so this delete is not tied to a
                // transaction begun with BeginTrans.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return -1;
            }
        }

        /// <summary>
        /// Returns all relation rows for one employee, an empty list when there are none, or null
        /// when the query throws.
        /// </summary>
        public List<RelationInOrg> GetList(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<RelationInOrg>();

                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, RelName, Relation, Relcode, ");
                sb.Append(" UploadId, SrNo ");
                sb.Append(" FROM RelInOrg ");
                sb.Append(" WHERE emp_code=? ");
                // Rows come back in SrNo order; within one employee the emp_code key adds nothing
                // further.
                sb.Append(" order by SrNo, emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // A null reader leaves the list empty rather than failing.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read() == true)
                        {
                            obj = new RelationInOrg();
                            obj.objEmployee = new Employee();
                            // Appending "" turns DBNull into an empty string, and Conversion.Val
                            // then yields 0 for it; for example "12abc" gives 12 and an empty
                            // value gives 0.
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            // NULL text columns come back as empty strings, so a value saved as
                            // NULL from an empty string reads back as "".
                            obj.RelName = Convert.ToString(dr["RelName"] + "");
                            obj.Relation = Convert.ToString(dr["Relation"] + "");
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.Relcode = Convert.ToInt32(Conversion.Val(dr["Relcode"] + ""));
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            objList.Add(obj);
                        }
                    }
                    // The reader is closed here on success; the finally block covers the path
                    // where an exception skipped this line.
                    dr.Close();
                }

                return objList;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return null;
            }
            finally
            {
                if (dr != null)
                { if (dr.IsClosed == false) { dr.Close(); } }
            }
        }

        /// <summary>
        /// Returns every relation row for all employees, ordered by SrNo and then emp_code, or null
        /// if the query throws.
        /// </summary>
        public List<RelationInOrg> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<RelationInOrg>();
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, RelName, Relation, Relcode,");
                sb.Append(" UploadId, SrNo ");
                sb.Append(" FROM RelInOrg ");
                sb.Append(" order by SrNo, emp_code ");

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read() == true)
                        {
                            obj = new RelationInOrg();
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.RelName = Convert.ToString(dr["RelName"] + "");
                            obj.Relation = Convert.ToString(dr["Relation"] + "");
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.Relcode = Convert.ToInt32(Conversion.Val(dr["Relcode"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return null;
            }
            finally
            {
                if (dr != null)
                { if (dr.IsClosed == false) { dr.Close(); } }
            }
        }

        /// <summary>
        /// Looks up one row by SrNo alone, without emp_code, and reads only the first row the
        /// database returns.
        /// </summary>
        public RelationInOrg GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = new RelationInOrg();
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" emp_code, RelName, Relation,Relcode, ");
                sb.Append(" UploadId ");
                sb.Append(" FROM RelInOrg ");
                // SrNo is not selected, so the returned object keeps the SrNo of a new
                // RelationInOrg instead of the id searched for.
                sb.Append(" WHERE SrNo = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // Only one Read is made; any further rows with the same SrNo are ignored.
                        dr.Read();
                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                        obj.RelName = Convert.ToString(dr["RelName"] + "");
                        obj.Relation = Convert.ToString(dr["Relation"] + "");
                        obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                        obj.Relcode = Convert.ToInt32(Conversion.Val(dr["Relcode"] + ""));
                    }
                    dr.Close();
                }

                // When no row matches, the freshly constructed object is returned rather than
                // null; null comes back only after an exception.
                return obj;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return null;
            }
            finally
            {
                if (dr != null)
                { if (dr.IsClosed == false) { dr.Close(); } }
            }
        }

        /// <summary>
        /// Wraps the inner Save in its own transaction: for example an inner result of 1 commits
        /// and returns 1, while 0 or -1 rolls back and is returned as is.
        /// </summary>
        public int Save(RelationInOrg obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // The transaction has to be open before the inner Save, because both GetMaxSrNo
                // and ExecTrans run inside it.
                objDB.BeginTrans();

                Result = Save(obj, ref mCmd1);

                // Only a positive row count commits, so an update that matched no row is rolled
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
            catch (Exception exc)
            {
                // Rollback is repeated here for exceptions thrown outside the inner Save, which
                // catches and logs its own.
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return -1;
            }
        }

        /// <summary>
        /// Transactional form of the row delete: commits when at least one row was removed,
        /// otherwise rolls back, and returns the row count or -1.
        /// </summary>
        public int Delete(RelationInOrg obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                int result = 0;

                // The inner Delete uses the command obtained just above and the transaction begun
                // on objDB.
                result = Delete(obj, ref mCmd1);

                if (result >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return result;
            }
            catch (Exception exc)
            {
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete employee relation in org.",
                                            exc, t, SpineExceptionType.UserDefine);
                return -1;
            }
        }

        private bool IsRecordExist(int mSrNo, int mEmp_Code, ref OleDbCommand mCmd1)
        {
            try
            {
                bool res = false;
                sb = new StringBuilder();

                sb.Append(" SELECT SrNo, emp_code FROM RelInOrg ");
                sb.Append(" WHERE SrNo= ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = mSrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        res = true;
                    }
                    dr.Close();
                }

                return res;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee Social Responsibility Details.",
                                            exc, t, SpineExceptionType.UserDefine);
                return true;
            }
            finally
            {
                if (dr != null)
                { if (dr.IsClosed == false) { dr.Close(); } }
            }
        }

        #endregion
    }
}
