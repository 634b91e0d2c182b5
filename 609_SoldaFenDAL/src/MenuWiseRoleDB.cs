/*
 * Reads and writes the links between menus and roles in the UA_MenuWiseRole table, and answers
 * which menus a role or user group may see. Each method fills the shared mCmd1 command with
 * positional "?" SQL and hands its text and parameters to objDB, which runs them as a plain
 * statement, inside a transaction, or as a reader. Save and Delete come in pairs: the ref
 * overloads run on a command the caller owns, and the one-argument overloads wrap them in their
 * own transaction. The Trans methods instead rely on the caller calling BeginTrans and CommitTrans
 * or RollBackTrans around them. Failures are logged and turned into -1, false or null rather than
 * thrown.
 */
using System;
using SpineCommonLib;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SoldaFen.BO;
using DraroTro.BO;
using SoldaFen.BO.ListView;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements the IMaster contract for MenuWiseRole keyed by int; instances keep per-call state
    /// in fields, so one instance should not serve overlapping calls.
    /// </summary>
    public class MenuWiseRoleDB : SpineCommonLib.Interface.IMaster<MenuWiseRole, int>
    {
        #region Variables

        private const string MYNAMESPACE = "SpineMktMaster.DAL.MenuWiseRoleDB";
        private StringBuilder sb = null;
        /// <summary>
        /// Either built here from the company's connection string or passed in by the caller, in
        /// which case this class shares that database object and any transaction open on it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Reused by every method; most methods reset it through DBCommon.GetCommand, but SaveTrans
        /// and GetItemTrans use it as it stands.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private MenuWiseRole obj = null;
        private List<SoldaFen.BO.MenuWiseRole> objList = null;
        private string mCompanyCode = "";
        private Int32 mGDatabaseType = 0;
        string mProvider = "";
        private int Result = 0;

        #endregion

        #region Constructors

        /// <summary>
        /// Looks up the connection string registered under the company code, derives the database
        /// type from its provider name, passes the string through EncodeData and asks the factory
        /// for a new database object.
        /// </summary>
        public MenuWiseRoleDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Same configuration lookup as the other constructor, but keeps the given database object
        /// instead of creating one, so these calls run on the caller's connection.
        /// </summary>
        public MenuWiseRoleDB(string mCompanyCode, SpineDBCommon.Interface.IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        #endregion

        #region Public Methods and Functions

        #region Save/Delete

        /// <summary>
        /// Inserts one menu-role pair through objDB.ExecTrans on the caller's command and returns
        /// its result, or -1 after logging an error; it neither begins nor ends a transaction.
        /// </summary>
        public int Save(MenuWiseRole obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Insert Into UA_MenuWiseRole(");
                sb.Append(" MenuId, RoleId)");
                sb.Append(" Values ( ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                // OleDb binds "?" placeholders by position, so parameters are added in the same
                // order as MenuId, RoleId in the column list.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer);
                mCmd1.Parameters.Add("@RoleId", OleDbType.Integer);
                mCmd1.Parameters["@MenuId"].Value = obj.objMenuInfo.MenuId;
                mCmd1.Parameters["@RoleId"].Value = obj.objRoleSpine.RoleId;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save MenuWiseRole master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Wraps the ref overload in a transaction of its own: a result of 1 or more commits, 0 or
        /// -1 rolls back, and an exception also rolls back and returns -1.
        /// </summary>
        public int Save(MenuWiseRole obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                objDB.BeginTrans();
                Result = Save(obj, ref mCmd1);
                if (Result >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save MenuWiseRole master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Removes every row for the object's MenuId, whatever its role, and returns the ExecTrans
        /// result or -1 on error.
        /// </summary>
        public int Delete(MenuWiseRole obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Delete From UA_MenuWiseRole");
                sb.Append(" Where MenuId= ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer);
                mCmd1.Parameters["@MenuId"].Value = obj.objMenuInfo.MenuId;
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete MenuWiseRole master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Commits only when at least one row was deleted; deleting a menu with no links returns 0
        /// and rolls back.
        /// </summary>
        public int Delete(MenuWiseRole obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                objDB.BeginTrans();
                Result = Delete(obj, ref mCmd1);
                if (Result >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete MenuWiseRole master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Runs outside any transaction, removing every menu link of one role, and returns the
        /// affected row count from ExecNonQuery or -1 on error.
        /// </summary>
        public int DeleteMenuWiseRole(Int32 pRoleId)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Delete From UA_MenuWiseRole");
                sb.Append(" Where RoleId = ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RoleId", OleDbType.Integer);
                mCmd1.Parameters["@RoleId"].Value = pRoleId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Menu Wise Role master for Role.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Replaces a role's menu set in one transaction: all existing links of pRoleId are
        /// deleted, then one row is inserted per list item. A null list or a role id of 0 or less
        /// returns -1 without touching the database; an empty list leaves the role with no menus
        /// and returns 1.
        /// </summary>
        public int SaveMulti(List<MenuWiseRole> lst, Int32 pRoleId)
        {
            try
            {
                if (lst != null && pRoleId > 0)
                {
                    DBCommon.GetCommand(ref mCmd1);

                    objDB.BeginTrans();

                    sb = new StringBuilder();
                    sb.Append(" Delete From UA_MenuWiseRole ");
                    sb.Append(" Where RoleId=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@RoleId", OleDbType.Integer).Value = pRoleId;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // The command keeps its object, so only the text and parameters are swapped
                    // for the insert step.
                    sb.Clear();
                    sb.Append(" Insert Into UA_MenuWiseRole(");
                    sb.Append(" MenuId, RoleId)");
                    sb.Append(" Values ( ?, ?) ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@MenuId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@RoleId", OleDbType.Integer);
                    // RoleId is fixed for the whole loop; only MenuId changes per item.
                    mCmd1.Parameters["@RoleId"].Value = pRoleId;

                    foreach (SoldaFen.BO.MenuWiseRole n in lst)
                    {
                        mCmd1.Parameters["@MenuId"].Value = n.objMenuInfo.MenuId;
                        // Return values of the single statements are not checked; only an
                        // exception stops the loop, which then rolls back the delete as well.
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    objDB.CommitTrans(true);
                    return 1;
                }
                return -1;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Role master multi.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        #endregion

        #region GetList

        /// <summary>
        /// With MenuId 0 and no role ids no filter is added, so every row of the table is returned.
        /// </summary>
        public List<SoldaFen.BO.MenuWiseRole> GetList()
        {
            return GetList(0, string.Empty);
        }

        public List<SoldaFen.BO.MenuWiseRole> GetList(Int32 pMenuId)
        {
            return GetList(pMenuId, string.Empty);
        }

        public List<SoldaFen.BO.MenuWiseRole> GetList(string pRoleIds)
        {
            return GetList(0, pRoleIds);
        }

        /// <summary>
        /// Builds the WHERE clause from optional filters: "WHERE 1=1" lets each filter start with
        /// AND. A MenuId of 0 or a blank role list adds no condition. Returns an empty list when
        /// nothing matches and null after an error.
        /// </summary>
        private List<SoldaFen.BO.MenuWiseRole> GetList(Int32 pMenuId, string pRoleIds)
        {
            try
            {
                objList = new List<SoldaFen.BO.MenuWiseRole>();
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_MenuWiseRole.RoleId, UA_MenuWiseRole.MenuId ");
                sb.Append(" From UA_MenuWiseRole ");
                sb.Append(" WHERE 1=1 ");
                if (pMenuId != 0)
                {
                    sb.Append(" AND UA_MenuWiseRole.MenuId = ? ");
                    mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = pMenuId;
                }
                if (Convert.ToString(pRoleIds ?? "").Trim() != string.Empty)
                {
                    sb.Append(" AND UA_MenuWiseRole.RoleId in (");
                    // Role ids are written into the SQL text rather than bound, so they first go
                    // through ToSafeIdList; for example "3, 5,x" becomes "3,5".
                    sb.Append(ToSafeIdList(pRoleIds));
                    sb.Append(") ");
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MenuWiseRole();
                            // Appending "" turns DBNull into an empty string, and Conversion.Val
                            // of that yields 0, so a null column reads as id 0.
                            obj.objRoleSpine = new RoleSpine() { RoleId = Convert.ToInt32(Conversion.Val(dr["RoleId"] + "")) };
                            obj.objMenuInfo = new MenuInfo() { MenuId = Convert.ToInt32(Conversion.Val(dr["MenuId"] + "")) };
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
                SpineException.ExceptionLog("Cannot fetch Menu Wise Role list.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Lists menu rows in Menu_Order for one role's editing screen. The left join keeps menus
        /// that have no row in UA_MenuWiseRole; for those RoleId is null and is read as 0. Returns
        /// null, not an empty list, when the query gives no rows or fails.
        /// </summary>
        public List<MenuWiseRoleListView> GetMenuWiseRoleList(Int32 pRoleId)
        {
            try
            {
                List<MenuWiseRoleListView> lst = null;
                MenuWiseRoleListView objLV = null;

                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" select ua_menuinfo.MenuId, ua_menuinfo.TopMenuId, ua_menuinfo.menu_title, ");
                sb.Append(" ua_menuinfo.Menu_Order ,UA_MenuWiseRole.MenuId, UA_MenuWiseRole.RoleId ");
                sb.Append(" from ua_menuinfo Left join UA_MenuWiseRole ");
                sb.Append(" on ua_menuinfo.menuid = UA_MenuWiseRole.MenuId ");
                sb.Append(" Where UA_MenuWiseRole.RoleId = ? OR UA_MenuWiseRole.RoleId IS NULL ");
                sb.Append(" order by menu_order ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@RoleId", OleDbType.Integer).Value = pRoleId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lst = new List<MenuWiseRoleListView>();

                        while (dr.Read())
                        {
                            objLV = new MenuWiseRoleListView();

                            // Unlike RoleId, these columns are converted directly, so a DBNull in
                            // MenuId, TopMenuId or Menu_Order raises an exception and the method
                            // returns null.
                            objLV.MenuId = Convert.ToInt32(dr["MenuId"]);
                            objLV.menu_title = Convert.ToString(dr["menu_title"] + "");
                            objLV.TopMenuId = Convert.ToInt32(dr["TopMenuId"]);
                            objLV.Menu_Order = Convert.ToInt32(dr["Menu_Order"]);
                            objLV.RoleId = Convert.ToInt32(Conversion.Val(dr["RoleId"] + ""));
                            lst.Add(objLV);
                        }
                    }
                    dr.Close();
                }
                return lst;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu Wise Role list.", ex, t, SpineException.SpineExceptionType.UI_Error);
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
        /// Returns the distinct MenuIds that belong to any of the given roles and that the user
        /// group is allowed to view (AllowView = 1), as a comma-separated string such as "4,7,9".
        /// No matching rows give an empty string; an error gives null.
        /// </summary>
        public string GetUserMenus(Int32 pUserGroupId, string pRoleIds)
        {
            try
            {
                List<MenuInfo> lst = null;
                string s = string.Empty;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT UA_MenuWiseRole.MenuId ");
                sb.Append(" FROM UA_MenuWiseRole INNER JOIN UA_GroupMenuRights ");
                sb.Append(" ON UA_MenuWiseRole.MenuId = UA_GroupMenuRights.MenuId ");
                sb.Append(" WHERE UA_GroupMenuRights.UserGroupId = ? AND UA_GroupMenuRights.AllowView = 1 ");
                sb.Append(" AND UA_MenuWiseRole.RoleId in (");
                // Role ids are inlined in the IN list after ToSafeIdList keeps only whole numbers.
                sb.Append(ToSafeIdList(pRoleIds));
                sb.Append(") ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = pUserGroupId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lst = new List<MenuInfo>();

                        while (dr.Read())
                        {
                            lst.Add(new MenuInfo() { MenuId = Convert.ToInt32(Conversion.Val(dr["MenuId"] + "")) });
                        }
                    }
                    dr.Close();
                }

                if (lst != null)
                {
                    s = string.Join(",", lst.Select(x => x.MenuId).ToList());
                }
                return s;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User Menu list.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Splits on commas, trims each piece and keeps only those Int32.TryParse accepts,
        /// rewritten from the parsed value; for example " 12,abc, 7 " gives "12,7" and null input
        /// gives an empty string.
        /// </summary>
        private string ToSafeIdList(string pIds)
        {
            List<string> ids = new List<string>();
            foreach (string s in (pIds ?? "").Split(','))
            {
                int n;
                if (Int32.TryParse(s.Trim(), out n))
                    ids.Add(n.ToString());
            }
            return string.Join(",", ids);
        }

        #endregion

        #region GetItem

        /// <summary>
        /// Looks up the link of a menu by MenuId. If several roles share the menu, each row
        /// overwrites the previous one, so the last row read wins. If none match, a new
        /// MenuWiseRole is returned whose objRoleSpine and objMenuInfo are not set here; on error
        /// the result is null.
        /// </summary>
        public MenuWiseRole GetItem(int id)
        {
            try
            {
                obj = new MenuWiseRole();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_MenuWiseRole.RoleId, UA_MenuWiseRole.MenuId ");
                sb.Append(" From UA_MenuWiseRole ");
                sb.Append(" Where UA_MenuWiseRole.MenuId= ?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer);
                mCmd1.Parameters["@MenuId"].Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj.objRoleSpine = new RoleSpine() { RoleId = Convert.ToInt32(Conversion.Val(dr["RoleId"] + "")) };
                            obj.objMenuInfo = new MenuInfo() { MenuId = Convert.ToInt32(Conversion.Val(dr["MenuId"] + "")) };
                        }
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch MenuWiseRole details.", ex, t, SpineException.SpineExceptionType.UI_Error);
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

        #region Transaction

        /// <summary>
        /// The transaction methods below let a caller group DeleteTrans, SaveTrans and
        /// GetItemTrans: call BeginTrans first, then end with CommitTrans or RollBackTrans.
        /// </summary>
        public void BeginTrans()
        {
            objDB.BeginTrans();
        }

        public void RollBackTrans()
        {
            objDB.RollbackTrans(true);
        }

        public void CommitTrans()
        {
            objDB.CommitTrans(true);
        }

        /// <summary>
        /// Returns true when the pair MenuId and RoleId already exists, reading through
        /// objDB.TransReader inside the open transaction. It uses mCmd1 as left by an earlier call,
        /// such as DeleteTrans, without resetting it, and answers false on error as well as on
        /// absence.
        /// </summary>
        public Boolean GetItemTrans(int MenuId, int RoleId)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_MenuWiseRole.RoleId, UA_MenuWiseRole.MenuId ");
                sb.Append(" From UA_MenuWiseRole ");
                sb.Append(" Where UA_MenuWiseRole.MenuId= ? ");
                sb.Append(" AND UA_MenuWiseRole.RoleId= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = MenuId;
                mCmd1.Parameters.Add("@RoleId", OleDbType.Integer).Value = RoleId;

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The reader is closed before returning so the next statement in the same
                        // transaction can run on the connection.
                        dr.Close();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch MenuWiseRole details.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return false;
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
        /// Has no WHERE clause: every row of UA_MenuWiseRole is deleted within the caller's
        /// transaction, and the ExecTrans result, or -1 on error, is returned. It also resets
        /// mCmd1, which the other Trans methods then reuse.
        /// </summary>
        public int DeleteTrans()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Delete From UA_MenuWiseRole");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete MenuWiseRole master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        /// <summary>
        /// Inserts one pair within the caller's transaction on the existing mCmd1, so DeleteTrans
        /// or another method that calls DBCommon.GetCommand must have run first on this instance.
        /// </summary>
        public int SaveTrans(MenuWiseRole obj)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Insert Into UA_MenuWiseRole(");
                sb.Append(" MenuId, RoleId)");
                sb.Append(" Values ( ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer);
                mCmd1.Parameters.Add("@RoleId", OleDbType.Integer);
                mCmd1.Parameters["@MenuId"].Value = obj.objMenuInfo.MenuId;
                mCmd1.Parameters["@RoleId"].Value = obj.objRoleSpine.RoleId;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save MenuWiseRole master.", ex, t, SpineException.SpineExceptionType.UI_Error);
                return -1;
            }
        }

        #endregion

        #endregion
    }
}
