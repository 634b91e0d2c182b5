/*
 * Maps rows of the WF_Notification table to WF_Notification objects and back, using a database
 * wrapper that the constructor builds from a named connection string. Save picks INSERT or UPDATE
 * by whether WFId is zero. GetItem and GetList read rows and pass each column through VB Val, so
 * NULL or empty values become 0 or empty strings. Delete removes a row by WFId. Every method puts
 * its SQL and parameters on the shared mCmd1, runs them through objDB, and on an exception logs it
 * and returns -1 or null instead of throwing. The command, reader, builder and result fields are
 * instance members reused by every call, so one instance must serve one call at a time.
 */
using SpineCommonLib.Interface;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.Configuration;
using Microsoft.VisualBasic;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineCommonLib;
using SoldaFen.BO;
using DraroTro.BO.WorkFlow;

namespace DraroTro.DAL.WorkFlow
{
    /// <summary>
    /// Implements IMaster with an int key, which here is WFId, matching GetItem(int WFId).
    /// </summary>
    public class WF_NotificationDB : IMaster<WF_Notification,int>

    {
        /// <summary>
        /// Name handed to Type.GetType to pick the type recorded with each logged exception.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.WorkFlow";
        private SoldaFen.BO.DalriTra objDalriTra;
        /// <summary>
        /// Working state shared by all methods: sb holds the SQL being built, and objDB is the
        /// wrapper created once in the constructor that runs every command.
        /// </summary>
        private StringBuilder sb = null; private SpineDBCommon.Interface.IDatabase objDB = null; 
        /// <summary>
        /// Command reused by every call; each method refreshes it through GetCommand and clears its
        /// parameters before adding its own.
        /// </summary>
        private OleDbCommand mCmd1 = null;   
        /// <summary>
        /// Reader from the last query, kept as a field so the finally blocks can close it if a
        /// conversion throws part way through.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Result holders overwritten by GetItem and GetList; after GetList, obj refers to the last
        /// row read.
        /// </summary>
        private WF_Notification obj = null;
        private List<WF_Notification> objList = null;

        private string mProvider = "";
        private int mGDatabaseType = 0;
        private string mCompanyCode = "";
        /// <summary>
        /// mCompanyCode names an entry in the config connectionStrings section; for a name not
        /// present there the indexer returns null and the constructor throws a
        /// NullReferenceException.
        /// </summary>
        public WF_NotificationDB(string mCompanyCode, DalriTra objDalriTra)
		{
			#region **CONSTRUCTOR**

            // The field keeps the connection string itself, not the name that was passed in.
            this.mCompanyCode = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString; 
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name of the same entry picks the database type handed to the factory.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string is run through EncodeData, and that encoded form is what objDB
            // and GetMaxID receive.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
			#endregion
		}

		#region **SAVE**

        /// <summary>
        /// Inserts when obj.WFId is 0 and otherwise updates the row with that WFId; returns what
        /// ExecNonQuery returns, or -1 after logging an exception.
        /// </summary>
        public int Save(WF_Notification obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Zero marks a new record, so a row whose stored key is 0 cannot be updated
                // through this method.
                if (obj.WFId == 0)
                {
                	sb.Append(" INSERT INTO WF_Notification( ");
                    sb.Append(" Manager_TypeId, ManagerNotifyTo, Manager_JobIdList, ActionId, ");
                    sb.Append(" IsEmail, IsSMS, IsReminder, ReminderFreq, ");
                    sb.Append(" ReminderUnitDetail, EmailTemplate, SMSTemplate "); 
                    // WFId is placed last in the column list so that, as in the UPDATE, the key is
                    // the twelfth parameter.
                    sb.Append(" , WFId ) ");
                    sb.Append(" VALUES ( ");
                    sb.Append(" ?, ?, ?, ?, ");
				    sb.Append(" ?, ?, ?, ?, ");
				    sb.Append(" ?, ?, ? ");
                    sb.Append(" , ? ) ");
                    // The key comes from GetMaxID on WF_Notification.WFId and is written into obj
                    // before the parameters are built, so the INSERT sends that value and the
                    // caller's object carries it afterwards.
                    obj.WFId = DBCommon.GetMaxID("WF_Notification", "WFId", mProvider);
                }
                else
                {                        
                    sb.Append(" UPDATE WF_Notification SET  ");
                    sb.Append(" Manager_TypeId = ?, ManagerNotifyTo = ?, Manager_JobIdList = ?, ActionId = ?, ");
				    sb.Append(" IsEmail = ?, IsSMS = ?, IsReminder = ?, ReminderFreq = ?, ");
				    sb.Append(" ReminderUnitDetail = ?, EmailTemplate = ?, SMSTemplate = ? ");
                    sb.Append(" WHERE WFId = ?  ");
                }
                
                mCmd1.CommandText = sb.ToString();
                // OLE DB binds parameters by position, not by name, so the Add calls must follow
                // the order of the question marks; both SQL forms put the eleven data columns
                // first and WFId last, which lets one parameter list serve either statement.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = obj.Manager_TypeId;
                // The byte-sized values go as TinyInt; GetItem and GetList read them back with
                // Convert.ToByte.
                mCmd1.Parameters.Add("@ManagerNotifyTo", OleDbType.TinyInt).Value = obj.ManagerNotifyTo;
                mCmd1.Parameters.Add("@Manager_JobIdList", OleDbType.VarChar).Value = obj.Manager_JobIdList;
                mCmd1.Parameters.Add("@ActionId", OleDbType.Integer).Value = obj.ActionId;
                mCmd1.Parameters.Add("@IsEmail", OleDbType.TinyInt).Value = obj.IsEmail;
                mCmd1.Parameters.Add("@IsSMS", OleDbType.TinyInt).Value = obj.IsSMS;
                mCmd1.Parameters.Add("@IsReminder", OleDbType.TinyInt).Value = obj.IsReminder;
                mCmd1.Parameters.Add("@ReminderFreq", OleDbType.TinyInt).Value = obj.ReminderFreq;
                mCmd1.Parameters.Add("@ReminderUnitDetail", OleDbType.Decimal).Value = obj.ReminderUnitDetail;
                mCmd1.Parameters.Add("@EmailTemplate", OleDbType.VarChar).Value = obj.EmailTemplate;
                mCmd1.Parameters.Add("@SMSTemplate", OleDbType.VarChar).Value = obj.SMSTemplate;
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = obj.WFId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // The failure is logged as database related and swallowed, so callers must check
                // for -1.
                Type CurrType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_Notification.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
                return -1;
            }
        }

        #endregion

        #region **GET ITEM**

        /// <summary>
        /// Returns a new WF_Notification filled from the row with the given WFId; if no row
        /// matches, the object keeps its default values, and null comes back only when an exception
        /// was logged.
        /// </summary>
        public WF_Notification GetItem(int WFId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                obj = new WF_Notification();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" WFId, Manager_TypeId, ManagerNotifyTo, Manager_JobIdList, ");
                sb.Append(" ActionId, IsEmail, IsSMS, IsReminder, ");
                sb.Append(" ReminderFreq, ReminderUnitDetail, EmailTemplate, SMSTemplate ");
                sb.Append(" FROM WF_Notification ");
                sb.Append(" WHERE WFId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = WFId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A null reader is treated like an empty result, leaving obj at its defaults.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read; any further rows are ignored.
                        dr.Read();
                        // Appending an empty string turns DBNull into "", and VB Val yields 0 for
                        // that or for non-numeric text, so a NULL column becomes 0; for example
                        // "42" gives 42.0 and then 42.
                        obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"] + ""));
                        obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"] + ""));
                        // Convert.ToByte rounds the double and throws OverflowException outside 0
                        // to 255, which the catch turns into a null result.
                        obj.ManagerNotifyTo = Convert.ToByte(Conversion.Val(dr["ManagerNotifyTo"] + ""));
                        // Text columns become "" rather than null when the stored value is NULL.
                        obj.Manager_JobIdList = Convert.ToString(dr["Manager_JobIdList"] + "");
                        obj.ActionId = Convert.ToInt32(Conversion.Val(dr["ActionId"] + ""));
                        obj.IsEmail = Convert.ToByte(Conversion.Val(dr["IsEmail"] + ""));
                        obj.IsSMS = Convert.ToByte(Conversion.Val(dr["IsSMS"] + ""));
                        obj.IsReminder = Convert.ToByte(Conversion.Val(dr["IsReminder"] + ""));
                        obj.ReminderFreq = Convert.ToByte(Conversion.Val(dr["ReminderFreq"] + ""));
                        // Val already returns a double, so this column needs no further Convert.
                        obj.ReminderUnitDetail = Conversion.Val(dr["ReminderUnitDetail"] + "");
                        obj.EmailTemplate = Convert.ToString(dr["EmailTemplate"] + "");
                        obj.SMSTemplate = Convert.ToString(dr["SMSTemplate"] + "");
                    }
                    // Closed here on the normal path; the finally block closes it only if an
                    // exception skipped this line.
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type CurrType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch details WF_Notification.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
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

        #region **LIST**

        /// <summary>
        /// Reads every row of WF_Notification with no filter or ORDER BY, so row order is whatever
        /// the database returns; an empty table gives an empty list and an exception gives null.
        /// </summary>
        public List<WF_Notification> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                // A fresh list per call, so a list handed back earlier is not changed by a later
                // call.
                objList = new List<WF_Notification>();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" WFId, Manager_TypeId, ManagerNotifyTo, Manager_JobIdList, ");
                sb.Append(" ActionId, IsEmail, IsSMS, IsReminder, ");
                sb.Append(" ReminderFreq, ReminderUnitDetail, EmailTemplate, SMSTemplate ");
                sb.Append(" FROM WF_Notification ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Each row gets its own object, converted the same way as in GetItem.
                        while (dr.Read())
                        {
                            obj = new WF_Notification();
                            obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"] + ""));
                            obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"] + ""));
                            obj.ManagerNotifyTo = Convert.ToByte(Conversion.Val(dr["ManagerNotifyTo"] + ""));
                            obj.Manager_JobIdList = Convert.ToString(dr["Manager_JobIdList"] + "");
                            obj.ActionId = Convert.ToInt32(Conversion.Val(dr["ActionId"] + ""));
                            obj.IsEmail = Convert.ToByte(Conversion.Val(dr["IsEmail"] + ""));
                            obj.IsSMS = Convert.ToByte(Conversion.Val(dr["IsSMS"] + ""));
                            obj.IsReminder = Convert.ToByte(Conversion.Val(dr["IsReminder"] + ""));
                            obj.ReminderFreq = Convert.ToByte(Conversion.Val(dr["ReminderFreq"] + ""));
                            obj.ReminderUnitDetail = Conversion.Val(dr["ReminderUnitDetail"] + "");
                            obj.EmailTemplate = Convert.ToString(dr["EmailTemplate"] + "");
                            obj.SMSTemplate = Convert.ToString(dr["SMSTemplate"] + "");
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type CurrType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list WF_Notification.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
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

        #region **DELETE**

        /// <summary>
        /// Deletes by obj.WFId only, ignoring the other fields of obj; returns what ExecNonQuery
        /// returns, or -1 after logging an exception.
        /// </summary>
        public int Delete(WF_Notification obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM WF_Notification WHERE WFId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = obj.WFId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type CurrType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_Notification.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
                return -1;
            }
        }

        #endregion
	}
}
