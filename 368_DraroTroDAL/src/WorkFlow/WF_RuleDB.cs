/*
 * Stores workflow rules in the WF_Rule table and builds WF_Rule objects from it, each row
 * identified by the three-part key WFId, wStage and Manager_TypeId. The constructor turns a
 * connection string name into an encoded connection string and a database wrapper. Save, GetItem,
 * GetList and Delete then each build SQL with ? placeholders in the shared StringBuilder, fill the
 * shared mCmd1 parameters in placeholder order, and run them through objDB. Save inserts only when
 * all three key parts are 0. GetItem and GetList map NULL numbers to 0 and NULL dates to
 * DateTime.MinValue, and every method logs an exception and returns -1 or null rather than
 * throwing.
 */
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
    /// Declares no interface; its GetItem takes the three key parts as separate arguments.
    /// </summary>
    public class WF_RuleDB
    {
        private const string MYNAMESPACE = "DraroTro.DAL.WorkFlow.WF_RuleDB";
        private SoldaFen.BO.DalriTra objDalriTra;
        /// <summary>
        /// Fields shared by every method, so overlapping calls on one instance would overwrite each
        /// other's SQL, command and reader.
        /// </summary>
        StringBuilder sb = null; SpineDBCommon.Interface.IDatabase objDB = null; OleDbCommand mCmd1 = null;   DbDataReader dr = null;
        private WF_Rule obj = null;
        private List<WF_Rule> objList = null;

        private string mProvider = "";
        private int mGDatabaseType = 0;
        private string mCompanyCode = "";

        /// <summary>
        /// Set up as in WF_NotificationDB: the name must exist under connectionStrings, or the
        /// indexer returns null and this constructor throws.
        /// </summary>
        public WF_RuleDB(string mCompanyCode, DalriTra objDalriTra)
		{
			#region **CONSTRUCTOR**

            this.mCompanyCode = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded form is what the factory and GetMaxID receive.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
			#endregion
		}

		#region **SAVE**

        /// <summary>
        /// Returns what ExecNonQuery returns, or -1 after an exception has been logged.
        /// </summary>
        public int Save(WF_Rule obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Insert is chosen only when all three key parts are 0, and any nonzero part means
                // update; for example WFId 5 with wStage 0 and Manager_TypeId 0 updates only the
                // row keyed 5, 0, 0, and changes no row if none has that key.
                if (obj.WFId == 0 && obj.wStage == 0 && obj.Manager_TypeId == 0)
                {
                	sb.Append(" INSERT INTO WF_Rule( ");
                    sb.Append(" Accept_Manager_TypeId, Reject_Manager_TypeId, "); 
                    sb.Append(" Rework_Manager_TypeId, Lapse_Manager_TypeId, ExpiryTime, CreatedOn, "); 
                    sb.Append(" CreatedBy_emp_code, LastModifyOn, ModifyBy_emp_code "); 
                    sb.Append(" , WFId, wStage, Manager_TypeId ) ");
                    sb.Append(" VALUES ( ");
                    sb.Append(" ?, ?, ?, ?, ");
				    sb.Append(" ?, ?, ?, ?, ");
				    sb.Append(" ?, ?, ? ");
                    sb.Append(" , ? ) ");
                    // Each key part is filled by its own GetMaxID call on its own column,
                    // independent of the other two, and written into obj before the parameters are
                    // built.
                    obj.WFId = DBCommon.GetMaxID("WF_Rule", "WFId", mProvider);
                    obj.wStage = DBCommon.GetMaxID("WF_Rule", "wStage", mProvider);
                    obj.Manager_TypeId = DBCommon.GetMaxID("WF_Rule", "Manager_TypeId", mProvider);
                }
                else
                {                        
                    // The UPDATE also sets CreatedOn and CreatedBy_emp_code, so callers must pass
                    // the stored values back or those columns are replaced.
                    sb.Append(" UPDATE WF_Rule SET  ");
                    sb.Append(" Accept_Manager_TypeId = ?, Reject_Manager_TypeId = ?, ");
				    sb.Append(" Rework_Manager_TypeId = ?, Lapse_Manager_TypeId = ?, ExpiryTime = ?, CreatedOn = ?, ");
				    sb.Append(" CreatedBy_emp_code = ?, LastModifyOn = ?, ModifyBy_emp_code = ? ");
                    // The three key parts come last in both statements, matching the last three
                    // parameters added below.
                    sb.Append(" WHERE WFId = ? AND  wStage = ? AND  Manager_TypeId = ? ");
                }
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameters bind by position under OLE DB: nine data values first, then WFId,
                // wStage and Manager_TypeId, in the order of the ? marks in either SQL form.
                mCmd1.Parameters.Add("@Accept_Manager_TypeId", OleDbType.Integer).Value = obj.Accept_Manager_TypeId;
                mCmd1.Parameters.Add("@Reject_Manager_TypeId", OleDbType.Integer).Value = obj.Reject_Manager_TypeId;
                mCmd1.Parameters.Add("@Rework_Manager_TypeId", OleDbType.Integer).Value = obj.Rework_Manager_TypeId;
                mCmd1.Parameters.Add("@Lapse_Manager_TypeId", OleDbType.Integer).Value = obj.Lapse_Manager_TypeId;
                // ExpiryTime is sent as Decimal and comes back through Val as a double.
                mCmd1.Parameters.Add("@ExpiryTime", OleDbType.Decimal).Value = obj.ExpiryTime;
                // DBDate is the OLE DB date-only type, so the time of day in CreatedOn and
                // LastModifyOn is not part of what is sent.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate).Value = obj.CreatedOn;
                mCmd1.Parameters.Add("@CreatedBy_emp_code", OleDbType.Integer).Value = obj.CreatedBy_emp_code;
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate).Value = obj.LastModifyOn;
                mCmd1.Parameters.Add("@ModifyBy_emp_code", OleDbType.Integer).Value = obj.ModifyBy_emp_code;
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = obj.WFId;
                mCmd1.Parameters.Add("@wStage", OleDbType.Integer).Value = obj.wStage;
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = obj.Manager_TypeId;
                
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type CurrType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_Rule.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
                return -1;
            }
        }

        #endregion

        #region **GET ITEM**

        /// <summary>
        /// Finds the row matching all three key parts; with no match the returned WF_Rule keeps its
        /// defaults, and null means an exception was logged.
        /// </summary>
        public WF_Rule GetItem(int WFId, int wStage, int Manager_TypeId)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                obj = new WF_Rule();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" WFId, wStage, Manager_TypeId, Accept_Manager_TypeId, ");
                sb.Append(" Reject_Manager_TypeId, Rework_Manager_TypeId, Lapse_Manager_TypeId, ExpiryTime, ");
                sb.Append(" CreatedOn, CreatedBy_emp_code, LastModifyOn, ModifyBy_emp_code ");
                sb.Append(" FROM WF_Rule ");
                sb.Append(" WHERE WFId = ? AND wStage = ? AND Manager_TypeId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = WFId;
                mCmd1.Parameters.Add("@wStage", OleDbType.Integer).Value = wStage;
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = Manager_TypeId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is read.
                        dr.Read();
                        obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"] + ""));
                        obj.wStage = Convert.ToInt32(Conversion.Val(dr["wStage"] + ""));
                        obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"] + ""));
                        obj.Accept_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Accept_Manager_TypeId"] + ""));
                        obj.Reject_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Reject_Manager_TypeId"] + ""));
                        obj.Rework_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Rework_Manager_TypeId"] + ""));
                        obj.Lapse_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Lapse_Manager_TypeId"] + ""));
                        obj.ExpiryTime = Conversion.Val(dr["ExpiryTime"] + "");
                        // A NULL date becomes Convert.ToDateTime(null), which is
                        // DateTime.MinValue, so MinValue on the object means no date was stored.
                        obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"] == DBNull.Value ? null : dr["CreatedOn"]);
                        // Number columns take the + "" and Val route, turning NULL or text into 0;
                        // for example "7" becomes 7.0 and then 7.
                        obj.CreatedBy_emp_code = Convert.ToInt32(Conversion.Val(dr["CreatedBy_emp_code"] + ""));
                        obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"] == DBNull.Value ? null : dr["LastModifyOn"]);
                        obj.ModifyBy_emp_code = Convert.ToInt32(Conversion.Val(dr["ModifyBy_emp_code"] + ""));
                    }
                    // Closed here on the normal path; the finally block covers the path where a
                    // conversion threw first.
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type CurrType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch details WF_Rule.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        #endregion

        #region **LIST**

        /// <summary>
        /// Returns every WF_Rule row in database order; an empty table gives an empty list and an
        /// exception gives null.
        /// </summary>
        public List<WF_Rule> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objList = new List<WF_Rule>();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" WFId, wStage, Manager_TypeId, Accept_Manager_TypeId, ");
                sb.Append(" Reject_Manager_TypeId, Rework_Manager_TypeId, Lapse_Manager_TypeId, ExpiryTime, ");
                sb.Append(" CreatedOn, CreatedBy_emp_code, LastModifyOn, ModifyBy_emp_code ");
                sb.Append(" FROM WF_Rule ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // A new object per row keeps list entries from sharing one instance;
                            // obj ends up pointing at the last one.
                            obj = new WF_Rule();
                            obj.WFId = Convert.ToInt32(Conversion.Val(dr["WFId"] + ""));
                            obj.wStage = Convert.ToInt32(Conversion.Val(dr["wStage"] + ""));
                            obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"] + ""));
                            obj.Accept_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Accept_Manager_TypeId"] + ""));
                            obj.Reject_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Reject_Manager_TypeId"] + ""));
                            obj.Rework_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Rework_Manager_TypeId"] + ""));
                            obj.Lapse_Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Lapse_Manager_TypeId"] + ""));
                            obj.ExpiryTime = Conversion.Val(dr["ExpiryTime"] + "");
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"] == DBNull.Value ? null : dr["CreatedOn"]);
                            obj.CreatedBy_emp_code = Convert.ToInt32(Conversion.Val(dr["CreatedBy_emp_code"] + ""));
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"] == DBNull.Value ? null : dr["LastModifyOn"]);
                            obj.ModifyBy_emp_code = Convert.ToInt32(Conversion.Val(dr["ModifyBy_emp_code"] + ""));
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
                SpineException.ExceptionLog("Cannot list WF_Rule.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        #endregion

        #region **DELETE**

        /// <summary>
        /// Deletes the row whose three key parts equal those on obj, ignoring the other fields; -1
        /// means an exception was logged.
        /// </summary>
        public int Delete(WF_Rule obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM WF_Rule WHERE WFId = ? AND wStage = ? AND Manager_TypeId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Same positional order as the WHERE clause: WFId, wStage, then Manager_TypeId.
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = obj.WFId;
                mCmd1.Parameters.Add("@wStage", OleDbType.Integer).Value = obj.wStage;
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = obj.Manager_TypeId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type CurrType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_Rule.", ex, CurrType, SpineException.SpineExceptionType.DatabaseRelated);
                return -1;
            }
        }

        #endregion
	}
}
