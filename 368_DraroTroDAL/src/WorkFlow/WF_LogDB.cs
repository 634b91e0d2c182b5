/*
 * Reads and writes rows of the WF_Log table through an IDatabase built from a named connection
 * string. Save inserts a row when WF_logid is 0, taking the next id from DBCommon.GetMaxID, and
 * updates the row otherwise. GetItem, GetList and Delete select or delete rows by WF_logid. Every
 * method reuses the same command, builder, reader and result fields, and rebuilds them at the
 * start of each call. Failures are logged through SpineException, and the method then returns -1
 * or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using DraroTro.BO.WorkFlow;
using System.Configuration;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.OleDb;
using System.Data.Common;
using Microsoft.VisualBasic;
using SpineCommonLib;
namespace DraroTro.DAL.WorkFlow
{
    /// <summary>
    /// Fulfils IMaster for WF_Log with an int key, so callers pass a whole WF_Log to Save and
    /// Delete but only the id to GetItem.
    /// </summary>
    public class WF_LogDB : SpineCommonLib.Interface.IMaster<WF_Log, int>
    {
        /// <summary>
        /// This type name is resolved with Type.GetType and passed to SpineException.ExceptionLog
        /// as the source type for every logged failure in this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.WorkFlow.WF_RuleDB";
        private DalriTra objDalriTra;
        /// <summary>
        /// These working fields hold per-call state, not per-instance data: each method overwrites
        /// them, so one call's command text, reader or result object does not survive into the next
        /// call.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        WF_Log obj = null;
        List<WF_Log> objList = null;
        string mProvider = "";
        int mGDatabaseType = 0;
        string mCompanyCode = "";

        /// <summary>
        /// The constructor needs a connection string entry named mCompanyCode in the configuration
        /// file. ConnectionStrings returns null for a missing name, so that case throws here and is
        /// not caught. The entry's ProviderName chooses the database type. The connection string
        /// goes through EncodeData before the factory builds objDB. The mCompanyCode field keeps
        /// the connection string itself, not the key.
        /// </summary>
        public WF_LogDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }

        #region IMaster<WF_Log,int> Members

        /// <summary>
        /// Returns whatever ExecNonQuery reports for the INSERT or UPDATE, or -1 after logging any
        /// exception. For a new row it also writes the generated id back into the caller's object.
        /// </summary>
        public int Save(WF_Log obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // A WF_logid of 0 marks an unsaved row. Any other value is treated as an existing
                // key, and if no row has that key the UPDATE simply matches nothing.
                if (obj.WF_logid == 0)
                {
                    sb.Append(" INSERT INTO WF_Log( ");
                    sb.Append(" AppId, WFId, wStage, Request_emp_code, ");
                    sb.Append(" LogDate, ExpiryDate, Manager_TypeId, action_emp_code, ");
                    sb.Append(" ActionType, ActionDate, IsViewed, FirstViewedDate, ");
                    sb.Append(" Remark, IsWorkFlowTerminated, QSheetId, AppJson ");
                    // WF_logid is the last column in the INSERT, just as it is the WHERE value in
                    // the UPDATE, so one parameter list in the same order serves both statements.
                    sb.Append(" , WF_logid ) ");
                    sb.Append(" VALUES ( ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ? ");
                    sb.Append(" , ? ) ");
                    // The id is fetched and stored on obj before the statement runs. If the INSERT
                    // then fails, obj still carries the new id, and a later Save would try an
                    // UPDATE instead.
                    obj.WF_logid = SpineDBCommon.DBCommon.GetMaxID("WF_Log", "WF_logid", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE WF_Log SET  ");
                    sb.Append(" AppId = ?, WFId = ?, wStage = ?, Request_emp_code = ?, ");
                    sb.Append(" LogDate = ?, ExpiryDate = ?, Manager_TypeId = ?, action_emp_code = ?, ");
                    sb.Append(" ActionType = ?, ActionDate = ?, IsViewed = ?, FirstViewedDate = ?, ");
                    sb.Append(" Remark = ?, IsWorkFlowTerminated = ?, QSheetId = ?, AppJson = ? ");
                    sb.Append(" WHERE WF_logid = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // OleDb binds "?" placeholders by position, not by the "@" names, so these Add
                // calls must stay in the same order as the columns above. Seventeen placeholders
                // need seventeen parameters.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer).Value = obj.AppId;
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = obj.WFId;
                mCmd1.Parameters.Add("@wStage", OleDbType.Integer).Value = obj.wStage;
                mCmd1.Parameters.Add("@Request_emp_code", OleDbType.Integer).Value = obj.Request_emp_code;
                // The four date columns are sent as DBDate. A DateTime.MinValue read back by
                // GetItem for a null column would be written back as that date, not as null.
                mCmd1.Parameters.Add("@LogDate", OleDbType.DBDate).Value = obj.LogDate;
                mCmd1.Parameters.Add("@ExpiryDate", OleDbType.DBDate).Value = obj.ExpiryDate;
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = obj.Manager_TypeId;
                mCmd1.Parameters.Add("@action_emp_code", OleDbType.Integer).Value = obj.action_emp_code;
                mCmd1.Parameters.Add("@ActionType", OleDbType.TinyInt).Value = obj.ActionType;
                mCmd1.Parameters.Add("@ActionDate", OleDbType.DBDate).Value = obj.ActionDate;
                mCmd1.Parameters.Add("@IsViewed", OleDbType.TinyInt).Value = obj.IsViewed;
                mCmd1.Parameters.Add("@FirstViewedDate", OleDbType.DBDate).Value = obj.FirstViewedDate;
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = obj.Remark;
                mCmd1.Parameters.Add("@IsWorkFlowTerminated", OleDbType.TinyInt).Value = obj.IsWorkFlowTerminated;
                mCmd1.Parameters.Add("@QSheetId", OleDbType.Integer).Value = obj.QSheetId;
                mCmd1.Parameters.Add("@AppJson", OleDbType.VarChar).Value = obj.AppJson;
                mCmd1.Parameters.Add("@WF_logid", OleDbType.Integer).Value = obj.WF_logid;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_Log.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
                return -1;
            }
        }

        /// <summary>
        /// Looks up one row by key. It returns a filled WF_Log, a blank WF_Log with default field
        /// values when no row matches, or null after logging an exception.
        /// </summary>
        public WF_Log GetItem(int WF_logid)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                obj = new WF_Log();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" WF_logid, AppId, WFId, wStage, ");
                sb.Append(" Request_emp_code, LogDate, ExpiryDate, Manager_TypeId, ");
                sb.Append(" action_emp_code, ActionType, ActionDate, IsViewed, ");
                sb.Append(" FirstViewedDate, Remark, IsWorkFlowTerminated, QSheetId, ");
                sb.Append(" AppJson ");
                sb.Append(" FROM WF_Log ");
                sb.Append(" WHERE WF_logid = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WF_logid", OleDbType.Integer).Value = WF_logid;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Only the first row is read. When HasRows is false, obj stays the freshly
                    // constructed WF_Log, so callers cannot tell "not found" from a row of
                    // defaults except by checking WF_logid.
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Conversion.Val parses the leading number of the text. "42" gives 42.0
                        // and then 42. A DBNull turns into "", which gives 0. So a null integer
                        // column becomes 0 instead of raising an error.
                        obj.WF_logid = Convert.ToInt32(Conversion.Val(dr["WF_logid"].ToString()));
                        obj.AppId = Convert.ToInt32(Conversion.Val(dr["AppId"].ToString()));
                        obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"].ToString()));
                        obj.wStage = Convert.ToInt32(Conversion.Val(dr["wStage"].ToString()));
                        obj.Request_emp_code = Convert.ToInt32(Conversion.Val(dr["Request_emp_code"].ToString()));
                        // A DBNull date is replaced with null, and Convert.ToDateTime(null)
                        // returns DateTime.MinValue, so every null date column comes back as that
                        // value.
                        obj.LogDate = Convert.ToDateTime(dr["LogDate"] == DBNull.Value ? null : dr["LogDate"]);
                        obj.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"] == DBNull.Value ? null : dr["ExpiryDate"]);
                        obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"].ToString()));
                        obj.action_emp_code = Convert.ToInt32(Conversion.Val(dr["action_emp_code"].ToString()));
                        // Convert.ToByte throws for values outside 0 to 255. Such a value in
                        // ActionType, IsViewed or IsWorkFlowTerminated sends the call to the catch
                        // block, which returns null.
                        obj.ActionType = Convert.ToByte(Conversion.Val(dr["ActionType"].ToString()));
                        obj.ActionDate = Convert.ToDateTime(dr["ActionDate"] == DBNull.Value ? null : dr["ActionDate"]);
                        obj.IsViewed = Convert.ToByte(Conversion.Val(dr["IsViewed"].ToString()));
                        obj.FirstViewedDate = Convert.ToDateTime(dr["FirstViewedDate"] == DBNull.Value ? null : dr["FirstViewedDate"]);
                        obj.Remark = Convert.ToString(dr["Remark"]);
                        obj.IsWorkFlowTerminated = Convert.ToByte(Conversion.Val(dr["IsWorkFlowTerminated"].ToString()));
                        obj.QSheetId = Convert.ToInt32(Conversion.Val(dr["QSheetId"].ToString()));
                        obj.AppJson = Convert.ToString(dr["AppJson"]);
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch details WF_Log.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
                return null;
            }
            finally
            {
                // If mapping throws after the reader opened, the Close inside the try is skipped.
                // This check closes the reader in that case. It skips a reader already closed on
                // the normal path.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Reads every WF_Log row with no filter and no ORDER BY, so the row order is whatever the
        /// database returns. Returns an empty list when the table is empty and null after a logged
        /// exception.
        /// </summary>
        public List<WF_Log> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objList = new List<WF_Log>();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" WF_logid, AppId, WFId, wStage, ");
                sb.Append(" Request_emp_code, LogDate, ExpiryDate, Manager_TypeId, ");
                sb.Append(" action_emp_code, ActionType, ActionDate, IsViewed, ");
                sb.Append(" FirstViewedDate, Remark, IsWorkFlowTerminated, QSheetId, ");
                sb.Append(" AppJson ");
                sb.Append(" FROM WF_Log ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // A new WF_Log is made for each row. Reusing one instance would fill
                            // the list with the same object, which would hold the last row's
                            // values.
                            obj = new WF_Log();
                            obj.WF_logid = Convert.ToInt32(Conversion.Val(dr["WF_logid"].ToString()));
                            obj.AppId = Convert.ToInt32(Conversion.Val(dr["AppId"].ToString()));
                            obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"].ToString()));
                            obj.wStage = Convert.ToInt32(Conversion.Val(dr["wStage"].ToString()));
                            obj.Request_emp_code = Convert.ToInt32(Conversion.Val(dr["Request_emp_code"].ToString()));
                            obj.LogDate = Convert.ToDateTime(dr["LogDate"] == DBNull.Value ? null : dr["LogDate"]);
                            obj.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"] == DBNull.Value ? null : dr["ExpiryDate"]);
                            obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"].ToString()));
                            obj.action_emp_code = Convert.ToInt32(Conversion.Val(dr["action_emp_code"].ToString()));
                            obj.ActionType = Convert.ToByte(Conversion.Val(dr["ActionType"].ToString()));
                            obj.ActionDate = Convert.ToDateTime(dr["ActionDate"] == DBNull.Value ? null : dr["ActionDate"]);
                            obj.IsViewed = Convert.ToByte(Conversion.Val(dr["IsViewed"].ToString()));
                            obj.FirstViewedDate = Convert.ToDateTime(dr["FirstViewedDate"] == DBNull.Value ? null : dr["FirstViewedDate"]);
                            obj.Remark = Convert.ToString(dr["Remark"]);
                            obj.IsWorkFlowTerminated = Convert.ToByte(Conversion.Val(dr["IsWorkFlowTerminated"].ToString()));
                            obj.QSheetId = Convert.ToInt32(Conversion.Val(dr["QSheetId"].ToString()));
                            obj.AppJson = Convert.ToString(dr["AppJson"]);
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
                SpineException.ExceptionLog("Cannot list WF_Log.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Deletes by obj.WF_logid only, so the other fields of obj are ignored. Returns the
        /// ExecNonQuery result, which reports no rows when the id does not exist, or -1 after
        /// logging an exception.
        /// </summary>
        public int Delete(WF_Log obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM WF_Log WHERE WF_logid = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WF_logid", OleDbType.Integer).Value = obj.WF_logid;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_Log.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
                return -1;
            }
        }
        #endregion
    }
}
