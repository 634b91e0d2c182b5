/*
 * Reads, inserts, updates and deletes rows of the WF_RuleMaster table. Each row holds a workflow
 * id, a name, a description and ten byte flags for email and SMS notices. The constructor looks up
 * a connection string by company code, picks a database type from its provider name, and builds an
 * IDatabase through the factory. Every method then sends its SQL text and OleDb parameters through
 * that object. The command, builder, reader and entity fields are shared by all calls, so
 * concurrent calls on one instance would overwrite each other. Failures are logged as critical and
 * returned as -1 or null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.Configuration;
using DraroTro.BO.WorkFlow;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBCommon.Interface;
using Microsoft.VisualBasic;

namespace DraroTro.DAL.WorkFlow
{
    /// <summary>
    /// Data access for workflow rules keyed by the integer WFId, exposed through the IMaster
    /// contract.
    /// </summary>
    public class WF_RuleMasterDB:IMaster<WF_RuleMaster,int>
    {
        /// <summary>
        /// Type.GetType resolves this full name to this class when the call runs in this assembly.
        /// The resulting Type is handed to the exception logger so the log names the failing class.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.WorkFlow.WF_RuleMasterDB";

        #region Variable Declaration

        /// <summary>
        /// Working fields reused by every method. Each call reassigns them before use rather than
        /// keeping per-call locals.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        WF_RuleMaster obj = null;
        List<WF_RuleMaster> objList = null;
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType;

        #endregion

        #region Constructor

        public WF_RuleMasterDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // ConnectionStrings returns null for an unknown company code, so reading
            // ConnectionString throws here. The constructor has no try block, so the exception
            // reaches the caller.
            this.mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string replaces the raw one and is used twice: to build the database
            // object, and again in Save when fetching the next id.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        #endregion

        #region IMaster<WF_RuleMaster, int> Members

        /// <summary>
        /// WFId 0 selects an INSERT and any other value an UPDATE. Returns what ExecNonQuery
        /// reports, or -1 if anything throws.
        /// </summary>
        public int Save(WF_RuleMaster obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                this.obj = obj;

                // New rows are detected only by a zero id. An object loaded through GetItem keeps
                // its stored id, so saving it again updates that row.
                if (this.obj.WFId == 0)
                {
                    sb.Append(" Insert into WF_RuleMaster( ");
                    sb.Append(" WF_Name, WF_Desc, NotifyHR_FinalAction_Email, NotifyHR_FinalAction_Sms" );
                    sb.Append(", NotifyBack_AllMgr_Email, NotifyBack_AllMgr_Sms, NotifyFor_AllMgr_Email, NotifyFor_AllMgr_Sms" );
                    // WFId is placed last in the column list to match the UPDATE, whose WHERE
                    // placeholder is also last. One parameter sequence can then serve both
                    // statements.
                    sb.Append(", NotifyBack_Emp_Email, NotifyBack_Emp_Sms, NotifyFor_Emp_Email, NotifyFor_Emp_Sms, WFId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?  ) ");

                    // The id is written onto the caller's own object, since this.obj refers to it.
                    // The caller therefore sees the new id even if the INSERT then fails.
                    this.obj.WFId = DBCommon.GetMaxID("WF_RuleMaster", "WFId", mProvider);
                }
                else
                {
                    sb.Append(" Update WF_RuleMaster Set  ");
                    sb.Append(" WF_Name = ?, WF_Desc = ?, NotifyHR_FinalAction_Email = ?, NotifyHR_FinalAction_Sms = ?" );
                    sb.Append(", NotifyBack_AllMgr_Email = ?, NotifyBack_AllMgr_Sms = ?, NotifyFor_AllMgr_Email = ?, NotifyFor_AllMgr_Sms = ?");
                    sb.Append(", NotifyBack_Emp_Email = ?, NotifyBack_Emp_Sms = ?, NotifyFor_Emp_Email = ?, NotifyFor_Emp_Sms = ? ");
                    sb.Append(" Where WFId = ?  ");

                }

                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by name. The parameters added below
                // must follow the placeholder order exactly, and clearing first keeps none from an
                // earlier statement attached.
                mCmd1.Parameters.Clear();

                // Order is name, description, the ten flags, then WFId, matching both SQL texts
                // above. The @ names are labels only.
                mCmd1.Parameters.Add("@WF_Name", OleDbType.VarChar).Value = this.obj.WF_Name;
                mCmd1.Parameters.Add("@WF_Desc", OleDbType.VarChar).Value = this.obj.WF_Desc;
                // Each flag goes as a TinyInt, taken from the byte properties that GetList and
                // GetItem fill.
                mCmd1.Parameters.Add("@NotifyHR_FinalAction_Email", OleDbType.TinyInt).Value = this.obj.NotifyHR_FinalAction_Email;
                mCmd1.Parameters.Add("@NotifyHR_FinalAction_Sms", OleDbType.TinyInt).Value = this.obj.NotifyHR_FinalAction_Sms;
                mCmd1.Parameters.Add("@NotifyBack_AllMgr_Email", OleDbType.TinyInt).Value = this.obj.NotifyBack_AllMgr_Email;
                mCmd1.Parameters.Add("@NotifyBack_AllMgr_Sms", OleDbType.TinyInt).Value = this.obj.NotifyBack_AllMgr_Sms;
                mCmd1.Parameters.Add("@NotifyFor_AllMgr_Email", OleDbType.TinyInt).Value = this.obj.NotifyFor_AllMgr_Email;
                mCmd1.Parameters.Add("@NotifyFor_AllMgr_Sms", OleDbType.TinyInt).Value = this.obj.NotifyFor_AllMgr_Sms;
                mCmd1.Parameters.Add("@NotifyBack_Emp_Email", OleDbType.TinyInt).Value = this.obj.NotifyBack_Emp_Email;
                mCmd1.Parameters.Add("@NotifyBack_Emp_Sms", OleDbType.TinyInt).Value = this.obj.NotifyBack_Emp_Sms;
                mCmd1.Parameters.Add("@NotifyFor_Emp_Email", OleDbType.TinyInt).Value = this.obj.NotifyFor_Emp_Email;
                mCmd1.Parameters.Add("@NotifyFor_Emp_Sms", OleDbType.TinyInt).Value = this.obj.NotifyFor_Emp_Sms;
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = this.obj.WFId;
                // Only the text and parameter collection are handed on; objDB opens its own
                // connection from the encoded provider string.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_RuleMaster.", ex, currType, SpineException.SpineExceptionType.Critical);
                // -1 separates a failure from a statement that simply touched zero rows.
                return -1;
            }
        }

        /// <summary>
        /// Uses only the WFId of the given object; every other property is ignored. An id with no
        /// row is not treated as an error.
        /// </summary>
        public int Delete(WF_RuleMaster obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                this.obj = obj;
                sb.Append(" Delete from  WF_RuleMaster Where WFId = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();


                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = this.obj.WFId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_RuleMaster.", ex, currType, SpineException.SpineExceptionType.Critical);
                return -1;
            }
        }

        /// <summary>
        /// Returns null both when the table is empty and when the query fails, never an empty list.
        /// Callers must check for null.
        /// </summary>
        public List<WF_RuleMaster> GetList()
        {
            try
            {
                // Reset so that an empty result does not return the list from an earlier call.
                objList = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" WFId,WF_Name,WF_Desc,NotifyHR_FinalAction_Email, ");
                sb.Append(" NotifyHR_FinalAction_Sms,NotifyBack_AllMgr_Email,NotifyBack_AllMgr_Sms,NotifyFor_AllMgr_Email, ");
                sb.Append(" NotifyFor_AllMgr_Sms,NotifyBack_Emp_Email,NotifyBack_Emp_Sms,NotifyFor_Emp_Email, ");
                sb.Append(" NotifyFor_Emp_Sms ");
                sb.Append(" FROM WF_RuleMaster ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<WF_RuleMaster>();
                        while (dr.Read())
                        {
                            obj = new WF_RuleMaster();
                            // Appending "" turns a DBNull into an empty string, which Val reads as
                            // 0. For example "7" gives 7.0 and then 7. A flag value above 255
                            // makes ToByte throw, and the whole list comes back null.
                            obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"] + ""));
                            // A null name or description becomes an empty string rather than null.
                            obj.WF_Name = Convert.ToString(dr["WF_Name"] + "");
                            obj.WF_Desc = Convert.ToString(dr["WF_Desc"] + "");
                            obj.NotifyHR_FinalAction_Email = Convert.ToByte(Conversion.Val(dr["NotifyHR_FinalAction_Email"] + ""));
                            obj.NotifyHR_FinalAction_Sms = Convert.ToByte(Conversion.Val(dr["NotifyHR_FinalAction_Sms"] + ""));
                            obj.NotifyBack_AllMgr_Email = Convert.ToByte(Conversion.Val(dr["NotifyBack_AllMgr_Email"] + ""));
                            obj.NotifyBack_AllMgr_Sms = Convert.ToByte(Conversion.Val(dr["NotifyBack_AllMgr_Sms"] + ""));
                            obj.NotifyFor_AllMgr_Email = Convert.ToByte(Conversion.Val(dr["NotifyFor_AllMgr_Email"] + ""));
                            obj.NotifyFor_AllMgr_Sms = Convert.ToByte(Conversion.Val(dr["NotifyFor_AllMgr_Sms"] + ""));
                            obj.NotifyBack_Emp_Email = Convert.ToByte(Conversion.Val(dr["NotifyBack_Emp_Email"] + ""));
                            obj.NotifyBack_Emp_Sms = Convert.ToByte(Conversion.Val(dr["NotifyBack_Emp_Sms"] + ""));
                            obj.NotifyFor_Emp_Email = Convert.ToByte(Conversion.Val(dr["NotifyFor_Emp_Email"] + ""));
                            obj.NotifyFor_Emp_Sms = Convert.ToByte(Conversion.Val(dr["NotifyFor_Emp_Sms"] + ""));
                            objList.Add(obj);
                        }
                    }
                    // Normal-path close. The finally block covers paths where an exception skips
                    // this line.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_RuleMaster details.", ex, currType, SpineException.SpineExceptionType.Critical);
                return null;
            }
            finally
            {
                // Closes the reader only if it is still open, so the reader is released on failure
                // without a second close.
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
        /// Returns the row whose WFId equals id, or null when there is no such row or the query
        /// fails.
        /// </summary>
        public WF_RuleMaster GetItem(int id)
        {
            try
            {
                // Cleared so a missing row yields null rather than the object left by a previous
                // call.
                obj = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" WFId,WF_Name,WF_Desc,NotifyHR_FinalAction_Email, ");
                sb.Append(" NotifyHR_FinalAction_Sms,NotifyBack_AllMgr_Email,NotifyBack_AllMgr_Sms,NotifyFor_AllMgr_Email, ");
                sb.Append(" NotifyFor_AllMgr_Sms,NotifyBack_Emp_Email,NotifyBack_Emp_Sms,NotifyFor_Emp_Email, ");
                sb.Append(" NotifyFor_Emp_Sms ");
                sb.Append(" FROM WF_RuleMaster ");
                sb.Append(" WHERE WFId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Reads only the first row. If several rows shared an id, the others would
                        // be ignored.
                        dr.Read();
                        obj = new WF_RuleMaster();
                        obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"] + ""));
                        obj.WF_Name = Convert.ToString(dr["WF_Name"] + "");
                        obj.WF_Desc = Convert.ToString(dr["WF_Desc"] + "");
                        obj.NotifyHR_FinalAction_Email = Convert.ToByte(Conversion.Val(dr["NotifyHR_FinalAction_Email"] + ""));
                        obj.NotifyHR_FinalAction_Sms = Convert.ToByte(Conversion.Val(dr["NotifyHR_FinalAction_Sms"] + ""));
                        obj.NotifyBack_AllMgr_Email = Convert.ToByte(Conversion.Val(dr["NotifyBack_AllMgr_Email"] + ""));
                        obj.NotifyBack_AllMgr_Sms = Convert.ToByte(Conversion.Val(dr["NotifyBack_AllMgr_Sms"] + ""));
                        obj.NotifyFor_AllMgr_Email = Convert.ToByte(Conversion.Val(dr["NotifyFor_AllMgr_Email"] + ""));
                        obj.NotifyFor_AllMgr_Sms = Convert.ToByte(Conversion.Val(dr["NotifyFor_AllMgr_Sms"] + ""));
                        obj.NotifyBack_Emp_Email = Convert.ToByte(Conversion.Val(dr["NotifyBack_Emp_Email"] + ""));
                        obj.NotifyBack_Emp_Sms = Convert.ToByte(Conversion.Val(dr["NotifyBack_Emp_Sms"] + ""));
                        obj.NotifyFor_Emp_Email = Convert.ToByte(Conversion.Val(dr["NotifyFor_Emp_Email"] + ""));
                        obj.NotifyFor_Emp_Sms = Convert.ToByte(Conversion.Val(dr["NotifyFor_Emp_Sms"] + ""));
                    }
                    // Closing here frees the reader before the object is returned. The finally
                    // block then sees it closed and does nothing.
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type currType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_RuleMaster details.", ex, currType, SpineException.SpineExceptionType.Critical);
                // Both a failed query and a missing row give null, so callers cannot tell them
                // apart from the return value.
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
    }
}
