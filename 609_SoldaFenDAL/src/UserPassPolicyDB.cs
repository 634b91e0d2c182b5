/*
 * Stores and reads per-user password policy rows in UA_UserPassPolicy, keyed by UserId: expiry
 * date, login attempt count, and lock and first-login flags. The constructor looks up a connection
 * string and provider name in application configuration by company code and builds the IDatabase
 * that the methods use. Save can run either on that connection or on an IDatabase the caller
 * supplies, which it then executes through ExecTrans. Lookups by user name join UA_UserMaster. All
 * methods log failures and return -1 or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBHelper;
using DraroTro.BO;
using System.Data.OleDb;
using System.Configuration;
using Microsoft.VisualBasic;

namespace SoldaFen.DAL
{
    public class UserPassPolicyDB
    {
        private const string MYNAMESPACE = "SoldaFen.DAL.UserPassPolicyDB";
        private System.Text.StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private SoldaFen.BO.UserPassPolicy obj = null;
        private List<SoldaFen.BO.UserPassPolicy> objList = null;
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// The company code must name a configured connection string. The collection indexer yields
        /// null for an unknown name, so reading ConnectionString then throws here, outside any
        /// handler.
        /// </summary>
        public UserPassPolicyDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name decides the database type handed to the factory, and the
            // connection string passes through GlobalFunctions.EncodeData before the factory
            // receives it.
            mGDatabaseType = GlobalFunctions.SetDatabaseType((ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName));
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Save
        /// </summary>
        public int Save(SoldaFen.BO.UserPassPolicy obj)
        {
            // Runs without a caller transaction and with no forced insert, so the UserId test in
            // the full overload alone decides insert or update.
            return Save(obj, null, false);
        }
        /// <summary>
        /// Used for Saving / Updating User Pass policy to database
        /// </summary>
        /// <param name="obj">User Pass policy</param>
        /// <param name="objDBTrans">Database Transaction</param>
        /// <param name="isInsert">Force Insert.</param>
        /// <returns>Returns the result of the execution, or -1 on error.</returns>
        public int Save(SoldaFen.BO.UserPassPolicy obj, SpineDBCommon.Interface.IDatabase objDBTrans, bool isInsert = false)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // && binds tighter than ||, so this reads UserId == 0 || (isInsert && UserId > 0).
                // UserId 0 always inserts; UserId 7 updates unless isInsert is true; a negative
                // UserId updates even when isInsert is set. No id is generated on either path; the
                // row is written with obj.UserId as given.
                if (obj.UserId == 0 || isInsert && obj.UserId > 0)
                {
                    sb.Append(" Insert into UA_UserPassPolicy( ");
                    sb.Append(" ExpDate, LoginAttempt, PassLock, FirstLogFlag, UserId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ?  ) ");

                }
                else
                {
                    sb.Append(" Update UA_UserPassPolicy Set  ");
                    sb.Append(" ExpDate = ?, LoginAttempt = ?, PassLock = ? , FirstLogFlag = ?");
                    sb.Append(" Where UserId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameters follow placeholder order with UserId last, which fits both the INSERT
                // column list and the UPDATE's trailing WHERE.
                mCmd1.Parameters.Add("@ExpDate", OleDbType.DBDate).Value = obj.ExpDate;
                mCmd1.Parameters.Add("@LoginAttempt", OleDbType.Integer).Value = obj.LoginAttempt;
                mCmd1.Parameters.Add("@PassLock", OleDbType.VarChar).Value = obj.PassLock;
                mCmd1.Parameters.Add("@FirstLogFlag", OleDbType.VarChar).Value = obj.FirstLogFlag;
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserId;
                // With a caller-supplied database the statement goes through that object's
                // ExecTrans instead of this instance's own objDB. The result of whichever call
                // runs is returned.
                if (objDBTrans != null)
                {
                    return objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save User Pass policy.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return -1;
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        public int Delete(SoldaFen.BO.UserPassPolicy obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Delete from  UA_UserPassPolicy Where UserId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete User Pass policy.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return -1;
            }
        }
        
        /// <summary>
        /// GetList
        /// </summary>
        public List<SoldaFen.BO.UserPassPolicy> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" UserId,ExpDate,LoginAttempt,PassLock,FirstLogFlag ");
                sb.Append(" FROM UA_UserPassPolicy ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only when the reader has rows. For an empty table
                        // the method returns the objList field as it stands: null on a new
                        // instance, or the list built by an earlier call on this instance.
                        objList = new List<SoldaFen.BO.UserPassPolicy>();
                        while (dr.Read())
                        {
                            obj = new SoldaFen.BO.UserPassPolicy();
                            obj.UserId = Convert.ToInt32(Conversion.Val(dr["UserId"] + ""));
                            // A NULL ExpDate becomes a null object, and Convert.ToDateTime(null)
                            // yields DateTime.MinValue, so a missing date reads as that value
                            // rather than throwing.
                            obj.ExpDate = Convert.ToDateTime(dr["ExpDate"] == DBNull.Value ? null : dr["ExpDate"]);
                            // Through Conversion.Val, a NULL or non-numeric LoginAttempt reads as
                            // 0, and a NULL UserId likewise reads as 0.
                            obj.LoginAttempt = Convert.ToInt32(Conversion.Val(dr["LoginAttempt"] + ""));
                            obj.PassLock =   Convert.ToString(dr["PassLock"] + "");
                            obj.FirstLogFlag = Convert.ToString(dr["FirstLogFlag"] + "");

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch user pass policy", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return null;
            }
            finally
            {

                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }

            }
        }

        /// <summary>
        /// Same as GetItem(0, userName);
        /// </summary>
        public SoldaFen.BO.UserPassPolicy GetItem(string userName)
        {
            // With id 0 the id clause is skipped, so the user name is the only filter.
            return GetItem(0, userName);
        }

        /// <summary>
        /// Same as GetItem(id, "");
        /// </summary>
        public SoldaFen.BO.UserPassPolicy GetItem(int id)
        {
            return GetItem(id, "");
        }

        /// <summary>
        /// Get user pass policy
        /// </summary>
        /// <param name="id">user id (if > 0)</param>
        /// <param name="userName">user name (if not empty)</param>
        private SoldaFen.BO.UserPassPolicy GetItem(int id, string userName)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = new SoldaFen.BO.UserPassPolicy();

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" UA_UserPassPolicy.UserId, ExpDate,LoginAttempt,PassLock,FirstLogFlag ");
                sb.Append(" FROM UA_UserPassPolicy ");
                sb.Append(" INNER JOIN UA_UserMaster on UA_UserPassPolicy.UserId = UA_UserMaster.UserId ");
                // WHERE 1=1 lets each optional filter be appended the same way as AND ...; with id
                // 0 and an empty name no filter is added, and the first row of the join comes
                // back.
                sb.Append(" WHERE 1=1 ");
                // Parameters are cleared before the filters, so the additions that follow (id
                // first, name second) match the order in which their placeholders are appended.
                mCmd1.Parameters.Clear();
                if (id > 0)
                {
                    sb.Append(" AND UA_UserPassPolicy.UserId = ?");
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = id;
                }
                // Only the exact empty string skips this filter; a null name still adds the clause
                // and binds null.
                if (userName != string.Empty)
                {
                    sb.Append(" AND UserName = ?");
                    mCmd1.Parameters.Add("@UserName", OleDbType.VarChar).Value = userName;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read. If several rows match, the one returned is
                        // whichever the database yields first, since the query has no ORDER BY.
                        dr.Read();

                        obj.UserId = Convert.ToInt32(Conversion.Val(dr["UserId"] + ""));
                        obj.ExpDate = Convert.ToDateTime(dr["ExpDate"] == DBNull.Value ? null : dr["ExpDate"]);
                        obj.LoginAttempt = Convert.ToInt32(Conversion.Val(dr["LoginAttempt"] + ""));
                        obj.PassLock = Convert.ToString(dr["PassLock"] + "");
                        obj.FirstLogFlag = Convert.ToString(dr["FirstLogFlag"] + "");
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch user pass policy.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }
    }
}
