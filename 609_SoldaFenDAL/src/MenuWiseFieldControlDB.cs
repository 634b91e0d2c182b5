/*
 * Stores links between a page field and a user page in UA_MenuWiseFieldControl, keyed by
 * ControlId, with save, delete, list and single-item reads. The methods share one command, reader,
 * builder and result object held in fields. They build SQL text with positional ? placeholders and
 * send the text and parameters to the objDB wrapper made in the constructor. Errors are logged and
 * mapped to -1 for writes and null for reads.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using SoldaFen.BO;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineCommonLib;
using Microsoft.VisualBasic;
using System.Configuration;
using System.Data.OleDb;
using SpineDBHelper;
using SpineDBCommon;
namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements the IMaster contract keyed by int; because query state lives in fields, each call
    /// replaces what the previous call left there.
    /// </summary>
    public class MenuWiseFieldControlDB : SpineCommonLib.Interface.IMaster<MenuWiseFieldControl, int>
    {

        private const string MYNAMESPACE = "SpineMktMaster.DAL.MenuWiseFieldControlDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private MenuWiseFieldControl obj = null;
        private List<MenuWiseFieldControl> objList = null;

        private string mCompanyCode = "";
        private int mGDatabaseType = 0;
        private string mProvider = "";

        public MenuWiseFieldControlDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // The company code names a connectionStrings entry; a missing entry makes the indexer
            // return null, and the constructor throws.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// ControlId 0 means insert, with a new key from GetMaxID written onto the object before
        /// binding; any other value updates the row with that ControlId.
        /// </summary>
        public int Save(MenuWiseFieldControl obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                if (obj.ControlId == 0)
                {
                    sb.Append(" INSERT  INTO  UA_MenuWiseFieldControl ");
                    sb.Append(" (FieldId, PageId, ControlId ) values ");
                    sb.Append(" ( ?, ?, ? ) ");

                    obj.ControlId = SpineDBCommon.DBCommon.GetMaxID("UA_MenuWiseFieldControl", "ControlId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE UA_MenuWiseFieldControl SET ");
                    sb.Append(" FieldId= ?, PageId= ? where ControlId= ? ");
                }
                mCmd1.CommandText = sb.ToString();
                // The three parameters serve both statements because their order, FieldId, PageId,
                // ControlId, matches the insert column list and the update, where ControlId is the
                // last placeholder.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FieldId", OleDbType.Integer);
                mCmd1.Parameters.Add("@PageId", OleDbType.Integer);
                mCmd1.Parameters.Add("@ControlId", OleDbType.Integer);

                // objPageField and objUserPage must both be set; a null one throws, which the
                // catch turns into -1.
                mCmd1.Parameters["@FieldId"].Value = obj.objPageField.FieldId;
                mCmd1.Parameters["@PageId"].Value = obj.objUserPage.PageId;
                mCmd1.Parameters["@ControlId"].Value = obj.ControlId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save MenuWiseFieldControl master.", ex, TP, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        /// <summary>
        /// Deletes by ControlId only, returning the ExecNonQuery result, or -1 after logging.
        /// </summary>
        public int Delete(MenuWiseFieldControl obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete From UA_MenuWiseFieldControl");
                sb.Append(" Where ControlId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@ControlId", OleDbType.Integer);
                mCmd1.Parameters["@ControlId"].Value = obj.ControlId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete MenuWiseFieldControl master.", ex, TP, SpineException.SpineExceptionType.Error);
                return -1;
            }

        }
        public List<MenuWiseFieldControl> GetList()
        {
            // Zero selects every row.
            return GetList(0);
        }

        /// <summary>
        /// Returns rows ordered by ControlId, all of them for 0 or only the matching one otherwise;
        /// an empty list means no match and null means a logged failure.
        /// </summary>
        public List<MenuWiseFieldControl> GetList(int ControlId)
        {
            try
            {
                objList = new List<MenuWiseFieldControl>();

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select");
                sb.Append(" UA_MenuWiseFieldControl.ControlId, UA_MenuWiseFieldControl.FieldId, UA_MenuWiseFieldControl.PageId ");


                sb.Append(" From UA_MenuWiseFieldControl");

                mCmd1.Parameters.Clear();
                if (ControlId != 0)
                {
                    sb.Append(" Where UA_MenuWiseFieldControl.ControlId = ? ");

                    mCmd1.Parameters.Add("@ControlId", OleDbType.Integer).Value = ControlId;

                }
                sb.Append(" Order By UA_MenuWiseFieldControl.ControlId ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MenuWiseFieldControl();
                            // Null columns read as 0 because DBNull plus an empty string gives an
                            // empty string, and Conversion.Val of that is 0.
                            obj.ControlId = Convert.ToInt32(Conversion.Val(dr["ControlId"] + ""));
                            // Only the ids are filled; the nested PageField and UserPage objects
                            // carry no other data from this query.
                            obj.objPageField = new PageField
                            {
                                FieldId = Convert.ToInt32(Conversion.Val(dr["FieldId"] + ""))
                            };
                            obj.objUserPage = new UserPage
                            {
                                PageId = Convert.ToInt32(Conversion.Val(dr["PageId"] + ""))
                            };
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch MenuWiseFieldControl list.", ex, TP, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }
        /// <summary>
        /// Returns a new object with default values when no row has that ControlId, and null after
        /// a logged exception.
        /// </summary>
        public MenuWiseFieldControl GetItem(int id)
        {
            try
            {
                obj = new MenuWiseFieldControl();

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select");
                sb.Append(" UA_MenuWiseFieldControl.ControlId, UA_MenuWiseFieldControl.FieldId, UA_MenuWiseFieldControl.PageId ");
                sb.Append(" From UA_MenuWiseFieldControl");
                sb.Append(" Where UA_MenuWiseFieldControl.ControlId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ControlId", OleDbType.Integer);
                mCmd1.Parameters["@ControlId"].Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // There is no HasRows check here; Read returns false on an empty result,
                    // leaving obj untouched.
                    while (dr.Read())
                    {
                        obj.ControlId = Convert.ToInt32(Conversion.Val(dr["ControlId"] + ""));
                        obj.objPageField = new PageField
                        {
                            FieldId = Convert.ToInt32(Conversion.Val(dr["FieldId"] + ""))
                        };
                        obj.objUserPage = new UserPage
                        {
                            PageId = Convert.ToInt32(Conversion.Val(dr["PageId"] + ""))
                        };
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch MenuWiseFieldControl details.", ex, TP, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }


    }
}
