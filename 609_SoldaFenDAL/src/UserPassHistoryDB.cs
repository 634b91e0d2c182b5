/*
 * Stores and reads password-state rows in UA_UserPassHistory: for each UserId, the last password
 * date, a first-login flag and a password-expiry flag. Every method builds SQL with positional ?
 * placeholders, fills the shared OleDbCommand and runs it through the IDatabase built from the
 * provider string given to the constructor. The command, builder, reader and result fields are
 * instance state replaced on each call, so calls on one instance must not overlap. Exceptions are
 * logged and become -1 for writes and null for reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using SpineDBCommon.Factory;
using SpineDBCommon;
using SpineDBHelper;
using SoldaFen.BO;
using Microsoft.VisualBasic;

namespace SoldaFen.DAL
{
    /// <summary>
    /// IMaster implementation for UserPassHistory, keyed by UserId.
    /// </summary>
    public class UserPassHistoryDB : SpineCommonLib.Interface.IMaster<UserPassHistory, int>
    {
        private const string MYNAMESPACE = "SoldaFen.DAL.UserPassHistoryDB";
        private StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private UserPassHistory obj = null;
        private List<UserPassHistory> objList = null;
        private string mProvider = "";

        /// <summary>
        /// Uses the provider string exactly as passed, with no configuration lookup or EncodeData,
        /// and the one-argument CreateFactory overload. The same string is handed to GetMaxID when
        /// inserting.
        /// </summary>
        public UserPassHistoryDB(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// UserId decides the branch. A UserId of 0 inserts a row under a UserId from GetMaxID. Any
        /// other value runs an update, so a nonzero UserId with no history row yet matches no row
        /// and is not inserted.
        /// </summary>
        public int Save(UserPassHistory obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (obj.UserId == 0)
                {
                    sb.Append(" Insert into UA_UserPassHistory( ");
                    sb.Append(" LastPassDt, FirstLogFlag, PassExpFlag, UserId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ?  ) ");
                    // The generated UserId is stored back into obj before the insert runs, so it
                    // stays set even if the insert fails.
                    obj.UserId = DBCommon.GetMaxID("UA_UserPassHistory", "UserId", mProvider);
                }
                else
                {
                    sb.Append(" Update UA_UserPassHistory Set  ");
                    sb.Append(" LastPassDt = ?, FirstLogFlag = ?, PassExpFlag = ? ");
                    sb.Append(" Where UserId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // Parameters follow the ? order. That order is the same in both statements because
                // UserId comes last in each.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@LastPassDt", OleDbType.DBDate).Value = obj.LastPassDt;
                mCmd1.Parameters.Add("@FirstLogFlag", OleDbType.TinyInt).Value = obj.FirstLogFlag;
                mCmd1.Parameters.Add("@PassExpFlag", OleDbType.TinyInt).Value = obj.PassExpFlag;
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save User Pass History.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return -1;
            }
        }

        /// <summary>
        /// Removes the history rows for obj.UserId. Returns ExecNonQuery's result, or -1 after
        /// logging.
        /// </summary>
        public int Delete(UserPassHistory obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Delete from  UA_UserPassHistory Where UserId = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = obj.UserId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete User Pass History.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return -1;
            }
        }

        /// <summary>
        /// Returns all rows ordered by UserId. An empty table gives an empty list, and an exception
        /// gives null.
        /// </summary>
        public List<UserPassHistory> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<UserPassHistory>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" LastPassDt, FirstLogFlag, PassExpFlag, UserId ");
                sb.Append(" FROM UA_UserPassHistory ");
                sb.Append(" order by UserId ");
                
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new UserPassHistory();
                            // A NULL LastPassDt becomes a null object, which Convert.ToDateTime
                            // turns into DateTime.MinValue instead of throwing.
                            obj.LastPassDt = Convert.ToDateTime(dr["LastPassDt"]==System.DBNull.Value?null:dr["LastPassDt"]);
                            // Flags go through Val and then Convert.ToByte. NULL gives 0 and 1
                            // gives 1. A value above 255 makes Convert.ToByte throw, so the catch
                            // block returns null for the whole list.
                            obj.FirstLogFlag = Convert.ToByte(Conversion.Val("" + dr["FirstLogFlag"]));
                            obj.PassExpFlag = Convert.ToByte(Conversion.Val("" + dr["PassExpFlag"]));
                            obj.UserId = Convert.ToInt32(Conversion.Val("" + dr["UserId"]));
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
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch user pass history", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return null;
            }
            finally
            {
                // Closes a reader that an exception left open.
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Reads the history for one UserId. UserId is not selected, so the returned object's
        /// UserId is not taken from the row. A missing row returns a fresh object with default
        /// values, and an exception returns null.
        /// </summary>
        public UserPassHistory GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = new UserPassHistory();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" LastPassDt,FirstLogFlag,PassExpFlag ");
                sb.Append(" FROM UA_UserPassHistory ");
                sb.Append(" WHERE UserId = ? ");
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserId", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Same NULL handling as in GetList: a NULL LastPassDt becomes
                        // DateTime.MinValue.
                        obj.LastPassDt = Convert.ToDateTime(dr["LastPassDt"] == System.DBNull.Value ? null : dr["LastPassDt"]);
                        obj.FirstLogFlag = Convert.ToByte(Conversion.Val("" + dr["FirstLogFlag"]));
                        obj.PassExpFlag = Convert.ToByte(Conversion.Val("" + dr["PassExpFlag"]));
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch user pass history list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
    }
}
