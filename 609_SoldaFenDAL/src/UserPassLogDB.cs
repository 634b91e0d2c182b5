/*
 * Records and reads password entries in UA_UserPassLog, one row per SrNo holding a UserId, the
 * password value and the time of the update. Save and Delete come in pairs. The short form passes
 * a null transaction. The long form runs the statement through the given IDatabase's ExecTrans
 * when it is not null, and otherwise through the instance's own objDB. GetList filters by UserId
 * only when it is positive. The command, builder and reader fields are replaced by each call, and
 * errors are logged and returned as -1 or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using SoldaFen.BO;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Does not implement IMaster. Its longer overloads take an IDatabase on which the statement is
    /// executed.
    /// </summary>
    public class UserPassLogDB
    {
        private const string MYNAMESPACE = "SoldaFen.DAL.UserPassLogDB";
        private StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Reads the connection string and provider name named by mCompanyCode from configuration,
        /// sets the database type from the provider name, encodes the string with EncodeData and
        /// builds objDB from it. The encoded string stays in mProvider for GetMaxID.
        /// </summary>
        public UserPassLogDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        public int Save(UserPassLog objUserPassLog)
        {
            return Save(objUserPassLog, null);
        }

        /// <summary>
        /// An SrNo of 0 inserts a row with a number from GetMaxID; when a transaction object is
        /// given it is passed to GetMaxID too. Any other SrNo updates the row with that SrNo. The
        /// new SrNo is written into objUserPassLog before the statement runs.
        /// </summary>
        public int Save(UserPassLog objUserPassLog, SpineDBCommon.Interface.IDatabase objDBTrans)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (objUserPassLog.SrNo == 0)
                {
                    sb.Append(" Insert into UA_UserPassLog( ");
                    sb.Append(" UserId, UserPassword, UpdateDT, SrNo) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ?) ");

                    objUserPassLog.SrNo = objDBTrans == null?SpineDBCommon.DBCommon.GetMaxID("UA_UserPassLog", "SrNo", mProvider):SpineDBCommon.DBCommon.GetMaxID("UA_UserPassLog", "SrNo", mProvider,objDBTrans);
                }
                else
                {
                    sb.Append(" Update UA_UserPassLog Set  ");
                    sb.Append(" UserId = ?, UserPassword = ?, UpdateDT = ? ");
                    sb.Append(" Where SrNo = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // The parameter order UserId, UserPassword, UpdateDT, SrNo fits both statements
                // because SrNo is last in each.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = objUserPassLog.UserId;
                mCmd1.Parameters.Add("@UserPassword", OleDbType.VarChar).Value = objUserPassLog.UserPassword;
                // UpdateDT is always the current local time at save; the object's own UpdateDT is
                // not read.
                mCmd1.Parameters.Add("@UpdateDT", OleDbType.DBDate).Value = System.DateTime.Now;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = objUserPassLog.SrNo;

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
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save User Pass Log.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return -1;
            }
        }

        public int Delete(UserPassLog objUserPassLog)
        {
            return Delete(objUserPassLog,null);
        }

        /// <summary>
        /// Builds the filter from whichever of SrNo and UserId is positive. Example: SrNo 0 and
        /// UserId 7 removes every log row of user 7, and SrNo 15 with UserId 7 removes row 15 only
        /// if it belongs to user 7. When neither is positive, the statement has no condition and
        /// removes every row in the table.
        /// </summary>
        public int Delete(UserPassLog objUserPassLog,SpineDBCommon.Interface.IDatabase objDBTrans)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();

                sb.Append(" Delete from  UA_UserPassLog ");
                // 1=1 lets each optional condition start with and, whichever conditions come
                // before it.
                sb.Append(" where 1=1 ");
                
                if (objUserPassLog.SrNo > 0)
                {
                    sb.Append(" and SrNo = ? ");
                    // Each parameter is added together with its ? mark, keeping the positional
                    // order that binding needs.
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = objUserPassLog.SrNo;
                }

                if (objUserPassLog.UserId > 0)
                {
                    sb.Append(" and UserId = ? ");
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = objUserPassLog.UserId;
                }

                mCmd1.CommandText = sb.ToString();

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
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete User Pass Log.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return -1;
            }
        }

        /// <summary>
        /// Passes no transaction. A UserId of 0 or less returns the entries of all users.
        /// </summary>
        public List<UserPassLog> GetList(int UserId)
        {
            return GetList(UserId, null);
        }

        /// <summary>
        /// Returns the entries of every user.
        /// </summary>
        public List<UserPassLog> GetList()
        {
            return GetList(0, null);
        }

        /// <summary>
        /// Selects SrNo, UserId, the password and UpdateDT, filtered by UserId when it is positive.
        /// There is no ORDER BY, so rows come in whatever order the database returns. The list is
        /// created only when rows exist, so null means either no rows or a logged exception.
        /// </summary>
        public List<UserPassLog> GetList(int UserId, SpineDBCommon.Interface.IDatabase objDBTrans)
        {
            try
            {
                List<UserPassLog> lstUserPassLog = null;
                UserPassLog objUserPassLog = null;

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" select  ");
                sb.Append(" SrNo,UserId,UserPassword,UpdateDT ");
                sb.Append(" from UA_UserPassLog ");
                sb.Append(" where 1=1 ");
                if (UserId > 0)
                {
                    sb.Append(" And UserId= ? ");
                    mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = UserId;
                }

                mCmd1.CommandText = sb.ToString();

                if (objDBTrans != null)
                {
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                }

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstUserPassLog = new List<UserPassLog>();
                        while (dr.Read())
                        {
                            objUserPassLog = new UserPassLog();
                            objUserPassLog.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"]));
                            // Prefixing an empty string makes a NULL UserId parse as 0 through
                            // Val.
                            objUserPassLog.UserId = Convert.ToInt32(Conversion.Val("" + dr["UserId"]));
                            objUserPassLog.UserPassword = Convert.ToString("" + dr["UserPassword"]);
                            // A NULL UpdateDT becomes DateTime.MinValue through Convert.ToDateTime
                            // on a null object.
                            objUserPassLog.UpdateDT = Convert.ToDateTime(dr["UpdateDT"]==System.DBNull.Value?null:dr["UpdateDT"]);
                            lstUserPassLog.Add(objUserPassLog);
                        }
                    }
                    dr.Close();
                }
                return lstUserPassLog;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Fetch User Pass Log.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return null;
            }
        }
    }
}
