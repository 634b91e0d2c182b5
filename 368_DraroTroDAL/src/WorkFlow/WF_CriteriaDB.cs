/*
 * Reads and writes rows of the WF_Criteria table in the database picked by a company code, and
 * maps each row to a WF_Criteria object through the IMaster contract. The constructor looks up the
 * connection string and provider name in the application configuration and builds an IDatabase
 * once. Each method then builds SQL with positional ? placeholders, binds values onto the shared
 * OleDbCommand field in placeholder order, and passes the text and parameters to that IDatabase.
 * The command, reader, current object and list are instance fields, so each call overwrites what
 * the previous call left, and one instance should not serve overlapping calls. Failures are logged
 * and returned as -1 for writes or null for reads instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.Common;
using DraroTro.BO.WorkFlow;
using SpineCommonLib.Interface;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro.DAL.WorkFlow
{
    public class WF_CriteriaDB : IMaster<WF_Criteria, int>
    {
        #region Variables
        /// <summary>
        /// Fully qualified name of this class, turned back into a Type in each catch block so the
        /// logger is told which class failed.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.WorkFlow.WF_CriteriaDB";
        StringBuilder sb = null;
        IDatabase objDB = null;
        /// <summary>
        /// Shared command; every method clears and refills its text and parameters, so it only ever
        /// holds the latest call's statement.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader from the latest query, kept in a field so the finally blocks of GetList and
        /// GetItem can close it if reading stopped partway.
        /// </summary>
        DbDataReader dr = null;
        WF_Criteria obj = null;
        List<WF_Criteria> objList = null;
        String mCompanyCode = "";
        String mProvider = "";
        Int32 mGDatabaseType = 0;
        #endregion

        /// <summary>
        /// The company code must name an entry under connectionStrings; otherwise the indexer
        /// yields null and reading its properties throws, so construction fails. The provider name
        /// decides the database type, and the connection string goes through EncodeData before the
        /// factory builds the IDatabase.
        /// </summary>
        public WF_CriteriaDB(String mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
 
        #region IMaster<WF_Criteria,Int32> Members
         
        /// <summary>
        /// Inserts when CriteriaId is 0 and updates otherwise; returns the ExecNonQuery result, or
        /// -1 after logging if any step throws.
        /// </summary>
        public Int32 Save(DraroTro.BO.WorkFlow.WF_Criteria obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region QueryBuilding
                if (obj.CriteriaId == 0)
                    {
                        sb.Append(" Insert into WF_Criteria( ");
                        sb.Append(" WorkModule_Id, Wf_Title, CriteriaCondition, CriteriaDesc");
                        // CriteriaId comes last in the insert column list so it sits in the same
                        // position as the Where placeholder of the update, letting one
                        // six-parameter sequence serve both statements.
                        sb.Append(", WFId, CriteriaId ) ");
                        sb.Append(" values ( ");
                        sb.Append(" ? , ? , ? , ? ");
                        sb.Append(", ? , ?  ) ");

                        // The new key is fetched before parameters are bound, so the CriteriaId
                        // parameter below carries it; it is also written onto the caller's object,
                        // which then holds the assigned id.
                        obj.CriteriaId = SpineDBCommon.DBCommon.GetMaxID("WF_Criteria", "CriteriaId", mProvider);
                    }
                    else
                    {
                        sb.Append(" Update WF_Criteria Set  ");
                        sb.Append(" WorkModule_Id = ?, Wf_Title = ?, CriteriaCondition = ?, CriteriaDesc = ?");
                        sb.Append(", WFId = ? " );
                        sb.Append(" Where CriteriaId = ?  ");
                    }
                #endregion
                #region ParameterAssigning
                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? placeholders by position, not by the @ names, so these Add calls
                // must stay in placeholder order; Clear drops any parameters the shared command
                // kept from an earlier call.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_Id", OleDbType.Integer).Value = obj.WorkModule_Id;
                mCmd1.Parameters.Add("@Wf_Title", OleDbType.VarChar).Value = obj.Wf_Title;
                mCmd1.Parameters.Add("@CriteriaCondition", OleDbType.VarChar).Value = obj.CriteriaCondition;
                mCmd1.Parameters.Add("@CriteriaDesc", OleDbType.VarChar).Value = obj.CriteriaDesc;
                mCmd1.Parameters.Add("@WFId", OleDbType.Integer).Value = obj.WFId;
                mCmd1.Parameters.Add("@CriteriaId", OleDbType.Integer).Value = obj.CriteriaId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save WF_Criteria.", ex, MyType);
                // The exception is only logged; the caller sees -1.
                return -1;
            }
        }

        /// <summary>
        /// Removes the row matching the object's CriteriaId; no other property of the object is
        /// read.
        /// </summary>
        public Int32 Delete(DraroTro.BO.WorkFlow.WF_Criteria obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region QueryBuilding
                    sb.Append(" Delete from  WF_Criteria Where CriteriaId = ?  ");
                #endregion
                #region ParameterAssigning
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CriteriaId", OleDbType.Integer).Value = obj.CriteriaId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete WF_Criteria.", ex, MyType);
                return -1;
            }
        }

        /// <summary>
        /// Reads every WF_Criteria row; the list is built only when the reader reports rows.
        /// </summary>
        public List<WF_Criteria> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region QueryBuilding
                sb.Append(" SELECT  ");
                sb.Append(" CriteriaId, WorkModule_Id, Wf_Title, CriteriaCondition, ");
                sb.Append(" CriteriaDesc, WFId ");
                sb.Append(" FROM WF_Criteria ");
                #endregion

                #region ParameterAssigning
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                #endregion

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<WF_Criteria>();
                        #region Reading
                        while (dr.Read())
                        {
                            obj = new WF_Criteria();
                            // Appending an empty string turns DBNull into an empty string, and Val
                            // of that is 0, so a null numeric column becomes 0; Val also takes
                            // only the leading number, so 12abc yields 12.
                            obj.CriteriaId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CriteriaId"] + ""));
                            obj.WorkModule_Id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["WorkModule_Id"] + ""));
                            // The same concatenation makes a null text column an empty string
                            // instead of null.
                            obj.Wf_Title = Convert.ToString(dr["Wf_Title"] + "");
                            obj.CriteriaCondition = Convert.ToString(dr["CriteriaCondition"] + "");
                            obj.CriteriaDesc = Convert.ToString(dr["CriteriaDesc"] + "");
                            obj.WFId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["WFId"] + ""));
                            objList.Add(obj);
                        }
                        #endregion
                    }
                    // Closed here on the normal path; the finally block only closes it if an
                    // exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch WF_Criteria details.", ex, MyType);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Looks up one criteria row by CriteriaId and maps it the same way as GetList.
        /// </summary>
        public WF_Criteria GetItem(Int32 id)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region QueryBuilding
                sb.Append(" SELECT  ");
                sb.Append(" CriteriaId, WorkModule_Id, Wf_Title, CriteriaCondition, ");
                sb.Append(" CriteriaDesc, WFId ");
                sb.Append(" FROM WF_Criteria ");
                sb.Append(" WHERE CriteriaId = ? ");
                #endregion
                #region ParameterAssigning
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CriteriaId", OleDbType.Integer).Value = id;
                #endregion
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read, since CriteriaId is used as the row key.
                        dr.Read();
                        #region Reading
                            obj = new WF_Criteria();
                            obj.CriteriaId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CriteriaId"] + ""));
                            obj.WorkModule_Id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["WorkModule_Id"] + ""));
                            obj.Wf_Title = Convert.ToString(dr["Wf_Title"] + "");
                            obj.CriteriaCondition = Convert.ToString(dr["CriteriaCondition"] + "");
                            obj.CriteriaDesc = Convert.ToString(dr["CriteriaDesc"] + "");
                            obj.WFId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["WFId"] + ""));
                        #endregion
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch WF_Criteria details.", ex, MyType);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        #endregion
    }
}
