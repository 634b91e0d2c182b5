/*
 * Reads and writes rows of the WF_ManagerType table, which holds an id, a name and a description,
 * through an IDatabase built from a named connection string. Save inserts a row when
 * Manager_TypeId is 0, using DBCommon.GetMaxID for the new key, and updates the row otherwise.
 * Delete, GetList and GetItem use the same shared command, reader and builder fields, which each
 * call resets. GetList and GetItem return null both when nothing is found and after a logged
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using DraroTro.BO.WorkFlow;
using System.Configuration;
using System.Data.OleDb;
using System.Data.Common;
using Microsoft.VisualBasic;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineCommonLib;
namespace DraroTro.DAL.WorkFlow
{
    public class WF_ManagerTypeDB : SpineCommonLib.Interface.IMaster<WF_ManagerType, int>
    {
        /// <summary>
        /// Passed through Type.GetType to SpineException.ExceptionLog as the type that reports each
        /// failure.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.WorkFlow.WF_ManagerTypeDB";
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        WF_ManagerType obj = null;
        List<WF_ManagerType> objList = null;
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;
        /// <summary>
        /// The connection string entry named mCompanyCode must exist, or the property access on a
        /// null entry throws. Its ProviderName picks the database type, and the string goes through
        /// EncodeData before the factory call. Unlike the field's value in WF_LogDB, here
        /// mCompanyCode keeps the key name.
        /// </summary>
        public WF_ManagerTypeDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        #region IMaster<WF_ManagerType,int> Members

        /// <summary>
        /// A Manager_TypeId of 0 produces an INSERT with an id from GetMaxID, written back to obj
        /// before execution. Any other id produces an UPDATE. Returns the ExecNonQuery result, or
        /// -1 after logging an exception.
        /// </summary>
        public int Save(WF_ManagerType obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (obj.Manager_TypeId == 0)
                {
                    sb.Append(" Insert into WF_ManagerType( ");
                    sb.Append(" Manager_TypeName, Manager_TypeDesc, Manager_TypeId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ?  ) ");
                    // The id column comes last in both statements, so the same three parameters
                    // fit the INSERT values and the UPDATE's WHERE clause.
                    obj.Manager_TypeId = SpineDBCommon.DBCommon.GetMaxID("WF_ManagerType", "Manager_TypeId", mProvider);
                }
                else
                {
                    sb.Append(" Update WF_ManagerType Set  ");
                    sb.Append(" Manager_TypeName = ?, Manager_TypeDesc = ? ");
                    sb.Append(" Where Manager_TypeId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // Placeholders are bound by position, so the Add order below must match name,
                // description, id.
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@Manager_TypeName", OleDbType.VarChar).Value = obj.Manager_TypeName;
                mCmd1.Parameters.Add("@Manager_TypeDesc", OleDbType.VarChar).Value = obj.Manager_TypeDesc;
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = obj.Manager_TypeId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_ManagerType.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
                return -1;
            }
        }

        /// <summary>
        /// Deletes by Manager_TypeId alone and returns the ExecNonQuery result, or -1 after a
        /// logged exception.
        /// </summary>
        public int Delete(WF_ManagerType obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  WF_ManagerType Where Manager_TypeId = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = obj.Manager_TypeId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_ManagerType.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
                return -1;
            }
        }

        /// <summary>
        /// Returns all rows with no ORDER BY. The list is created only when HasRows is true, so an
        /// empty table yields null, not an empty list. Callers must check for null in both the
        /// empty case and the error case.
        /// </summary>
        public List<WF_ManagerType> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                objList = null;
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" Manager_TypeId,Manager_TypeName,Manager_TypeDesc ");
                sb.Append(" FROM WF_ManagerType ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Creating the list inside the HasRows branch is what makes the
                        // empty-table result null.
                        objList = new List<WF_ManagerType>();
                        while (dr.Read())
                        {
                            obj = new WF_ManagerType();
                            obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"].ToString()));
                            obj.Manager_TypeName = Convert.ToString(dr["Manager_TypeName"]);
                            obj.Manager_TypeDesc = Convert.ToString(dr["Manager_TypeDesc"]);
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
                SpineException.ExceptionLog("Cannot fetch WF_ManagerType details.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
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

        /// <summary>
        /// Returns the matching row, or null when no row has this id or when an exception was
        /// logged. obj is reset to null first so that a value from an earlier call cannot leak
        /// through.
        /// </summary>
        public WF_ManagerType GetItem(int id)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                obj = null;
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" Manager_TypeId,Manager_TypeName,Manager_TypeDesc ");
                sb.Append(" FROM WF_ManagerType ");
                sb.Append(" WHERE Manager_TypeId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Manager_TypeId", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read. Manager_TypeId is matched with "=", and any
                        // further rows with the same id are ignored.
                        dr.Read();
                        obj = new WF_ManagerType();
                        obj.Manager_TypeId = Convert.ToInt32(Conversion.Val(dr["Manager_TypeId"].ToString()));
                        obj.Manager_TypeName = Convert.ToString(dr["Manager_TypeName"]);
                        obj.Manager_TypeDesc = Convert.ToString(dr["Manager_TypeDesc"]);
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_ManagerType details.", exc, t, SpineCommonLib.SpineException.SpineExceptionType.BOTH);
                return null;
            }
            finally
            {
                // Closes a reader left open when an exception skipped the normal Close inside the
                // try block.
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
