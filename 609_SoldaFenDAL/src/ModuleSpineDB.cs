/*
 * Keeps the UA_ModuleMaster table of modules in step with the ModuleSpine objects. Save inserts or
 * updates depending on whether the object already has an id, and takes a new id from
 * DBCommon.GetMaxID for inserts. Delete refuses while any UA_MenuInfo row still refers to the
 * module. The read methods fill objects through a data reader that the finally blocks always
 * close. Errors are logged and returned as -1 or null.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SoldaFen.BO;


namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements the IMaster contract for ModuleSpine keyed by int, sharing the command, reader
    /// and result fields between calls.
    /// </summary>
    public class ModuleSpineDB : SpineCommonLib.Interface.IMaster<ModuleSpine, int>
    {
        private const string MYNAMESPACE = "SpineMktMaster.DAL.ModuleSpineDB";
        private StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private ModuleSpine obj = null;
        private List<ModuleSpine> objList = null;
        string mCompanyCode = "";
        string mProvider = "";
        Int32 mGDatabaseType = 0;

        /// <summary>
        /// Reads the connection string and provider name registered under the company code, passes
        /// the string through EncodeData and creates the database object; mProvider is kept for the
        /// DBCommon helper calls.
        /// </summary>
        public ModuleSpineDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// An id of 0 means a new module: it is inserted under an id from DBCommon.GetMaxID, which
        /// is also written back to obj so the caller sees it. Any other id updates that module's
        /// name. Returns the ExecNonQuery result or -1 on error.
        /// </summary>
        public int Save(ModuleSpine obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (obj.ModuleID == 0)
                {
                    sb.Append(" Insert Into UA_ModuleMaster (");
                    sb.Append(" ModuleName, ModuleID )");
                    sb.Append(" Values ( ?, ?) ");
                    // Must run before the parameters are filled, because the ModuleID parameter
                    // reads obj.ModuleID.
                    obj.ModuleID = DBCommon.GetMaxID("UA_ModuleMaster", "ModuleID", mProvider);
                }
                else
                {
                    sb.Append(" Update UA_ModuleMaster Set");
                    sb.Append(" ModuleName=?");
                    sb.Append(" Where ModuleID=?");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // One parameter order fits both statements, since the insert lists ModuleName
                // before ModuleID and the update sets ModuleName before filtering on ModuleID; the
                // name is trimmed and null becomes empty.
                mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = Convert.ToString(obj.ModuleName ?? "").Trim();
                mCmd1.Parameters.Add("@ModuleID", OleDbType.Integer).Value = obj.ModuleID;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Module master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Deletes only modules that no UA_MenuInfo row refers to; a module still in use returns
        /// -1, the same value as an error, so callers cannot tell the two apart from the result.
        /// </summary>
        public int Delete(ModuleSpine obj)
        {
            try
            {
                if (!DBCommon.IsRecordExist("UA_MenuInfo", "ModuleID", mProvider, obj.ModuleID, OleDbType.Integer))
                {
                    DBCommon.GetCommand(ref mCmd1);

                    sb = new StringBuilder();
                    sb.Append(" Delete From UA_ModuleMaster");
                    sb.Append(" Where ModuleID=?");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@ModuleID", OleDbType.Integer).Value = obj.ModuleID;
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Module master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Returns all modules sorted by name, an empty list when the table is empty, and null
        /// after an error.
        /// </summary>
        public List<ModuleSpine> GetList()
        {
            try
            {
                objList = new List<ModuleSpine>();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_ModuleMaster.ModuleID, UA_ModuleMaster.ModuleName ");
                sb.Append(" From UA_ModuleMaster ");
                sb.Append(" Order By UA_ModuleMaster.ModuleName");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new ModuleSpine();
                            // A null ModuleID becomes the empty string and Conversion.Val turns
                            // that into 0.
                            obj.ModuleID = Convert.ToInt32(Conversion.Val(dr["ModuleID"] + ""));
                            obj.ModuleName = Convert.ToString(dr["ModuleName"] + "");
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Module list.", ex, t, SpineException.SpineExceptionType.UI_Error);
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
        /// Returns a new ModuleSpine with its default values when no row matches the id, and null
        /// after an error; if several rows match, the last one read wins.
        /// </summary>
        public ModuleSpine GetItem(int id)
        {
            try
            {
                obj = new ModuleSpine();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_ModuleMaster.ModuleID, UA_ModuleMaster.ModuleName ");
                sb.Append(" From UA_ModuleMaster ");
                sb.Append(" Where UA_ModuleMaster.ModuleID=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ModuleID", OleDbType.Integer);
                mCmd1.Parameters["@ModuleID"].Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj.ModuleID = Convert.ToInt32(Conversion.Val(dr["ModuleID"] + ""));
                            obj.ModuleName = Convert.ToString(dr["ModuleName"] + "");
                        }
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Module details.", ex, t, SpineException.SpineExceptionType.UI_Error);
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
    }
}
