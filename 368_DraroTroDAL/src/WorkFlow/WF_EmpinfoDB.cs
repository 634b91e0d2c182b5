/*
 * Reads and writes rows of WF_Empinfo, each tying an Emp_Code_JobId key to a manager job id, a
 * manager type id and a primary flag, in the database chosen by a company code. It uses the same
 * pattern as the criteria class: the constructor resolves connection details from configuration
 * and builds an IDatabase. Each method then fills a shared OleDbCommand with positional parameters
 * and passes its text and parameters to that database. Save picks insert or update from the key,
 * Delete removes by key, and GetList and GetItem map reader rows back to objects, with errors
 * logged and returned as -1 or null.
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
    public class WF_EmpinfoDB : IMaster<WF_Empinfo, int>
    {
        #region Variables
        /// <summary>
        /// Fully qualified class name, resolved with Type.GetType in each catch block for the
        /// exception log.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.WorkFlow.WF_EmpinfoDB";
        StringBuilder sb = null;
        IDatabase objDB = null;
        /// <summary>
        /// Shared command whose text and parameters are replaced by every method call.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Latest reader, kept as a field so the finally blocks can close it after a failed read.
        /// </summary>
        DbDataReader dr = null;
        WF_Empinfo obj = null;
        List<WF_Empinfo> objList = null;
        String mCompanyCode = "";
        String mProvider = "";
        Int32 mGDatabaseType = 0;
        #endregion

        /// <summary>
        /// Fails if the company code has no connectionStrings entry, because the indexer then
        /// yields null. Otherwise the provider name sets the database type and the encoded
        /// connection string is handed to the factory.
        /// </summary>
        public WF_EmpinfoDB(String mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
 
        #region IMaster<WF_Empinfo,Int32> Members
         
        /// <summary>
        /// Inserts when Emp_Code_JobId is 0 and updates otherwise; returns the ExecNonQuery result,
        /// or -1 after logging on any exception.
        /// </summary>
        public Int32 Save(DraroTro.BO.WorkFlow.WF_Empinfo obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region QueryBuilding
                if (obj.Emp_Code_JobId == 0)
                    {
                        sb.Append(" Insert into WF_Empinfo( ");
                        // The key column is placed last so its placeholder matches the Where
                        // placeholder of the update, and both statements take the same four
                        // parameters in the same order.
                        sb.Append(" Manager_JobId, Manager_TypeId, IsPrimary, Emp_Code_JobId ) ");
                        sb.Append(" values ( ");
                        sb.Append(" ? , ? , ? , ?  ) ");

                        // The generated key is assigned before binding, so it fills the last
                        // placeholder and is left on the caller's object.
                        obj.Emp_Code_JobId = SpineDBCommon.DBCommon.GetMaxID("WF_Empinfo", "Emp_Code_JobId", mProvider);
                    }
                    else
                    {
                        sb.Append(" Update WF_Empinfo Set  ");
                        sb.Append(" Manager_JobId = ?, Manager_TypeId = ?, IsPrimary = ? ");
                        sb.Append(" Where Emp_Code_JobId = ?  ");
                    }
                #endregion
                #region ParameterAssigning
                mCmd1.CommandText = sb.ToString();
                // Placeholders are matched by position, so the Add order must follow the ? order
                // in both statements; Clear removes parameters left over from a previous call on
                // the shared command.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Manager_JobId", OleDbType.Integer).Value = obj.Manager_JobId;
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = obj.Manager_TypeId;
                // IsPrimary is bound as a one-byte integer, matching the Convert.ToByte used when
                // reading it back.
                mCmd1.Parameters.Add("@IsPrimary", OleDbType.TinyInt).Value = obj.IsPrimary;
                mCmd1.Parameters.Add("@Emp_Code_JobId", OleDbType.Integer).Value = obj.Emp_Code_JobId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save WF_Empinfo.", ex, MyType);
                // The exception is logged, and the caller sees -1.
                return -1;
            }
        }

        /// <summary>
        /// Deletes by the object's Emp_Code_JobId only; other properties are ignored.
        /// </summary>
        public Int32 Delete(DraroTro.BO.WorkFlow.WF_Empinfo obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region QueryBuilding
                    sb.Append(" Delete from  WF_Empinfo Where Emp_Code_JobId = ?  ");
                #endregion
                #region ParameterAssigning
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code_JobId", OleDbType.Integer).Value = obj.Emp_Code_JobId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                #endregion
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete WF_Empinfo.", ex, MyType);
                return -1;
            }
        }

        /// <summary>
        /// Reads all WF_Empinfo rows; the list is created only when the reader reports rows.
        /// </summary>
        public List<WF_Empinfo> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                #region QueryBuilding
                sb.Append(" SELECT  ");
                sb.Append(" Emp_Code_JobId,Manager_JobId,Manager_TypeId,IsPrimary ");
                sb.Append(" FROM WF_Empinfo ");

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
                        objList = new List<WF_Empinfo>();
                        #region Reading
                        while (dr.Read())
                        {
                            obj = new WF_Empinfo();
                            // Appending an empty string turns DBNull into an empty string and Val
                            // turns that into 0, so a null id column maps to 0; Val reads only the
                            // leading digits, so 7x becomes 7.
                            obj.Emp_Code_JobId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Emp_Code_JobId"] + ""));
                            obj.Manager_JobId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Manager_JobId"] + ""));
                            obj.Manager_TypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Manager_TypeId"] + ""));
                            // Convert.ToByte throws for values outside 0 to 255, which lands in
                            // the catch block and makes the whole list call return null.
                            obj.IsPrimary = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsPrimary"] + ""));
                            objList.Add(obj);
                        }
                        #endregion
                    }
                    // Normal-path close; the finally block covers the case where an exception
                    // skipped this line.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch WF_Empinfo details.", ex, MyType);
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
        /// Fetches the WF_Empinfo row with the given Emp_Code_JobId and maps its columns as GetList
        /// does.
        /// </summary>
        public WF_Empinfo GetItem(Int32 id)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                #region QueryBuilding
                sb.Append(" SELECT  ");
                sb.Append(" Emp_Code_JobId,Manager_JobId,Manager_TypeId,IsPrimary ");
                sb.Append(" FROM WF_Empinfo ");
                sb.Append(" WHERE Emp_Code_JobId = ? ");
                #endregion
                #region ParameterAssigning
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code_JobId", OleDbType.Integer).Value = id;
                #endregion
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read, with Emp_Code_JobId acting as the row key.
                        dr.Read();
                        #region Reading
                            obj = new WF_Empinfo();
                            obj.Emp_Code_JobId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Emp_Code_JobId"] + ""));
                            obj.Manager_JobId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Manager_JobId"] + ""));
                            obj.Manager_TypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Manager_TypeId"] + ""));
                            // A null IsPrimary column maps to 0, through the same
                            // DBNull-to-empty-string and Val step.
                            obj.IsPrimary = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsPrimary"] + ""));
                        #endregion
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch WF_Empinfo details.", ex, MyType);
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
