/*
 * Stores and reads header module records in UA_HeadModuleMaster, each holding an id, a name and an
 * order number. The constructor finds the company's connection entry. Save, Delete, GetList and
 * GetItem each build SQL in a StringBuilder, bind positional OleDb parameters on a shared command
 * and run it through IDatabase. Save chooses INSERT or UPDATE by whether the id is 0, and Delete
 * first checks UA_MenuInfo so a module still referenced by menus is kept. Failures are logged
 * through SpineException and returned as -1 or null.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BO;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Configuration;
using Microsoft.VisualBasic;

#endregion

namespace SoldaFen.DAL
{
    public class HeaderModuleDB : IMaster<HeaderModule, int>
    {
        #region Fields
        private const string MYNAMESPACE = "SpineMktMaster.DAL.HeaderModuleDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private HeaderModule obj = null;
        private List<HeaderModule> objList = null;
        private string mCompanyCode = "";
        /// <summary>
        /// Encoded connection string. Besides creating objDB, it is passed to DBCommon.GetMaxID and
        /// DBCommon.IsRecordExist.
        /// </summary>
        string mProvider = "";
        private int mGDatabaseType = 0;
        #endregion

        #region Constructor
        public HeaderModuleDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // An unknown company code yields a null ConnectionStrings entry, so construction fails
            // here with a NullReferenceException.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion

        #region Save
        /// <summary>
        /// Inserts when HeaderModuleId is 0 and updates otherwise. It returns the ExecNonQuery
        /// result, or -1 after logging.
        /// </summary>
        public int Save(HeaderModule obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (obj.HeaderModuleId == 0)
                {
                    sb.Append(" INSERT  INTO  UA_HeadModuleMaster ");
                    // HeaderModuleId is listed last in the INSERT so the three parameters below,
                    // added in one order, line up with the ? markers of both statements. The
                    // UPDATE also ends with the id in its WHERE.
                    sb.Append(" (HeaderModuleName, OrderNo, HeaderModuleId ) values ");
                    sb.Append(" ( ?, ?, ? ) ");
                    // The new id from GetMaxID is written back onto the caller's object. After a
                    // successful insert, the caller holds the id the row was stored under.
                    obj.HeaderModuleId = DBCommon.GetMaxID("UA_HeadModuleMaster", "HeaderModuleId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE UA_HeadModuleMaster SET ");
                    sb.Append(" HeaderModuleName= ?, OrderNo= ? where HeaderModuleId= ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@HeaderModuleName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@OrderNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@HeaderModuleId", OleDbType.Integer);
                // A null name is stored as an empty string, and surrounding spaces are trimmed, so
                // "  Sales " becomes "Sales".
                mCmd1.Parameters["@HeaderModuleName"].Value = Convert.ToString(obj.HeaderModuleName ?? "").Trim();
                mCmd1.Parameters["@OrderNo"].Value = obj.OrderNo;
                mCmd1.Parameters["@HeaderModuleId"].Value = obj.HeaderModuleId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save HeaderModule master.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return -1;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the module only when no UA_MenuInfo row carries its HeaderModuleId. A referenced
        /// module returns -1, the same value as a failure, so callers cannot tell the two apart.
        /// </summary>
        public int Delete(HeaderModule obj)
        {
            try
            {
                if (!DBCommon.IsRecordExist("UA_MenuInfo", "HeaderModuleId", mProvider, obj.HeaderModuleId, OleDbType.Integer))
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" Delete From UA_HeadModuleMaster");
                    sb.Append(" Where HeaderModuleId=?");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@HeaderModuleId", OleDbType.Integer);
                    mCmd1.Parameters["@HeaderModuleId"].Value = obj.HeaderModuleId;
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete HeaderModule master.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
                return -1;
            }
        }
        #endregion

        #region Get List by Id
        /// <summary>
        /// Returns all modules ordered by name. It returns an empty list when the table is empty,
        /// and null after logging an exception.
        /// </summary>
        public List<HeaderModule> GetList()
        {
            try
            {
                
                    objList = new List<HeaderModule>();

                    DBCommon.GetCommand(ref mCmd1);

                    sb = new StringBuilder();
                    sb.Append(" Select");
                    sb.Append(" UA_HeadModuleMaster.HeaderModuleId, UA_HeadModuleMaster.HeaderModuleName, UA_HeadModuleMaster.OrderNo ");
                    sb.Append(" From UA_HeadModuleMaster");
                    sb.Append(" Order By HeaderModuleName");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                obj = new HeaderModule();
                                // Conversion.Val turns an empty string into 0, so blank ids or
                                // order numbers load as 0 instead of throwing.
                                obj.HeaderModuleId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["HeaderModuleId"])));
                                obj.HeaderModuleName = Convert.ToString(dr["HeaderModuleName"]);
                                obj.OrderNo = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["OrderNo"])));
                                objList.Add(obj);
                            }
                        }
                        dr.Close();
                    }
                return objList;
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch HeaderModule list.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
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

        #region Get item by Id
        /// <summary>
        /// Returns the module with this id, or null when no row matches or the query throws.
        /// </summary>
        public HeaderModule GetItem(int id)
        {
            try
            {
                // Reset because obj is a field. Without it, a missing id would return whatever the
                // previous call left there.
                obj = null;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select");
                sb.Append(" UA_HeadModuleMaster.HeaderModuleId, UA_HeadModuleMaster.HeaderModuleName, UA_HeadModuleMaster.OrderNo ");
                sb.Append(" From UA_HeadModuleMaster");
                sb.Append(" Where UA_HeadModuleMaster.HeaderModuleId=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@HeaderModuleId", OleDbType.Integer);
                mCmd1.Parameters["@HeaderModuleId"].Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new SoldaFen.BO.HeaderModule();
                            obj.HeaderModuleId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["HeaderModuleId"])));
                            obj.HeaderModuleName = Convert.ToString(dr["HeaderModuleName"]);
                            obj.OrderNo = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["OrderNo"])));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception exp)
            {
                Type mGetType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch HeaderModule details.", exp, mGetType, SpineException.SpineExceptionType.SpineApplicationException);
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
