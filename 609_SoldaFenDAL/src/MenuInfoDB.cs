/*
 * Reads and writes menu entries in UA_MenuInfo, together with each menu's optional page row in
 * UA_UserPageMaster, through an IDatabase built from the company's connection string. Save and
 * Delete open a transaction on objDB and run their own statement. They then hand the same objDB
 * and the shared mCmd1 to MenuWiseRoleDB, GroupMenuRightsDB and the private page helpers, and
 * commit only when every step reports a positive count. GetList and GetItem build SELECT text
 * whose id filters are reduced by ToIdList, and GetMenuOrder computes the menu_order for a new
 * top-level or child entry. The command, reader, string builder and result objects are instance
 * fields that every method and helper reuses, so one instance serves one call at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using System.Data.Common;
using System.Data.OleDb;
using SpineCommonLib;
using System.Configuration;
using SoldaFen.BO;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Maps MenuInfo objects to UA_MenuInfo rows keyed by the int MenuId. Save, Delete, GetList,
    /// GetItem and GetMenuOrder catch exceptions, log them through SpineException and return -1, 0
    /// or null instead of throwing.
    /// </summary>
    public class MenuInfoDB : SpineCommonLib.Interface.IMaster<MenuInfo, int>
    {
        #region Variable Declaration
        /// <summary>
        /// Resolved with Type.GetType in each catch block and passed to SpineException.ExceptionLog
        /// along with the exception.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.MenuInfoDB";
        /// <summary>
        /// Shared by all methods, and the helpers assign a new builder. That is why
        /// SaveUserPageDetails clears it again after IsUserPageExists has written its SELECT into
        /// it.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Created once in the constructor. It carries the transaction that Save and Delete begin,
        /// and it is handed to the role, rights and page helpers.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Refilled by DBCommon.GetCommand at the start of each public method and passed by ref to
        /// the helpers, which overwrite its text and parameters in turn.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Only one reader is open at a time, and each reading method's finally block closes it if
        /// it is still open.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Replaced on each GetItem call and on each row of GetList; the object returned to the
        /// caller is the one this field points to until the next call.
        /// </summary>
        private MenuInfo obj = null;
        private List<MenuInfo> objList = null;
        /// <summary>
        /// These helper objects and their request objects are created anew inside each Save or
        /// Delete call; the fields keep the last ones built.
        /// </summary>
        private MenuWiseRoleDB objMenuWiseRoleDB = null;
        private GroupMenuRightsDB objGroupMenuRightsDB = null;
        private MenuWiseRole objMenuWiseRole = null;
        private GroupMenuRights objGroupMenuRights = null;

        /// <summary>
        /// Key of the connection string entry, also passed to the role and rights helper classes.
        /// </summary>
        private string mCompanyCode = "";
        /// <summary>
        /// Database type derived from the provider name in the constructor and given to the
        /// factory.
        /// </summary>
        private int mGDatabaseType = 0;
        /// <summary>
        /// Holds the connection string after GlobalFunctions.EncodeData; DBCommon.GetMaxID receives
        /// this same value.
        /// </summary>
        private string mProvider = "";

        /// <summary>
        /// Its AvoidMenuList is a comma-separated id list that GetList and GetItem exclude whenever
        /// it is not empty.
        /// </summary>
        private DalriTra objDalriTra = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Looks up the connection string entry named by mCompanyCode. If no such entry exists, the
        /// indexer yields null and reading ConnectionString throws, so no instance is created for
        /// an unknown code.
        /// </summary>
        public MenuInfoDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;

            // The provider name selects the database type, which goes to the factory together with
            // the encoded connection string.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);

            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion

        #region SaveDelete
        /// <summary>
        /// A MenuId of 0 means insert, and any other value means an update of that id. The method
        /// returns 1 when the menu row and its page row are written, 0 or less when a step reports
        /// no rows or a helper fails (the transaction is rolled back), and -1 after an exception.
        /// On insert, the new MenuId, and possibly TopMenuId, are written back into the caller's
        /// object.
        /// </summary>
        public int Save(MenuInfo obj)
        {
            try
            {
                // Records the branch taken, because obj.MenuId is no longer 0 once GetMaxID has
                // filled it in.
                bool Insert = false;
                int x = 0;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // The single CommitTrans or RollbackTrans at the end of Save, or the rollback in
                // the catch block, closes this transaction.
                objDB.BeginTrans();

                if (obj.MenuId == 0)
                {
                    sb.Append(" Insert Into UA_MenuInfo (");
                    sb.Append(" TopMenuId, menu_id, menu_title, menu_short_msg, ");
                    sb.Append(" menu_ico, adminmenu_allow, menu_allow, Have_sub_Menu, ");
                    sb.Append(" menu_order, sub_menu_id, admin_menu, HeaderModuleId,  ");
                    sb.Append(" ModuleID, MenuLevel,menu_action,menu_contrl,  ");
                    sb.Append(" menu_area,menu_action_para, ");
                    sb.Append(" MenuId ) ");
                    // OLE DB binds ? placeholders by position, not by name, so the parameter list
                    // below must follow this column order. MenuId comes last here and also last in
                    // the UPDATE's WHERE clause, which lets both statements share one parameter
                    // list.
                    sb.Append(" Values ( ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ");
                    sb.Append(" ? ) ");

                    // The new id comes from DBCommon.GetMaxID on the MenuId column and is stored
                    // in obj, so it is available to the role, rights and page steps below.
                    obj.MenuId = DBCommon.GetMaxID("UA_MenuInfo", "MenuId", mProvider);

                    Insert = true;
                }
                else
                {
                    sb.Append(" Update UA_MenuInfo Set");
                    sb.Append(" TopMenuId= ?, menu_id= ?, menu_title= ?, menu_short_msg= ?, ");
                    sb.Append(" menu_ico= ?, adminmenu_allow= ?, menu_allow= ?, Have_sub_Menu= ?, ");
                    sb.Append(" menu_order= ?, sub_menu_id= ?, admin_menu= ?, HeaderModuleId= ?, ModuleID= ?, MenuLevel= ?, ");
                    sb.Append(" menu_action= ?,menu_contrl=?,menu_area=?, menu_action_para=? ");
                    sb.Append(" Where MenuId=? ");
                }

                // A top-level menu points at itself: with TopMenuId 0 and a new MenuId of 12,
                // TopMenuId becomes 12. GetMenuOrder's menuid=topmenuid query and Delete's child
                // check rely on this.
                if (obj.TopMenuId == 0) obj.TopMenuId = obj.MenuId;

                mCmd1.CommandText = sb.ToString();
                // Drops whatever parameters the previous call left on the shared command.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TopMenuId", OleDbType.VarChar).Value = obj.TopMenuId;
                mCmd1.Parameters.Add("@menu_id", OleDbType.VarChar);
                mCmd1.Parameters["@menu_id"].IsNullable = true;
                // Every nullable text field follows the same rule: null or empty becomes DBNull,
                // and anything else is trimmed. The test runs before Trim, so a value of three
                // spaces is not DBNull and is stored as an empty string.
                if (Convert.ToString(obj.menu_id == null ? "" : obj.menu_id ) == string.Empty)
                {
                    mCmd1.Parameters["@menu_id"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_id"].Value = Convert.ToString(obj.menu_id == null ? "" : obj.menu_id).Trim();
                }
                mCmd1.Parameters.Add("@menu_title", OleDbType.VarChar);
                mCmd1.Parameters["@menu_title"].IsNullable = true;
                if (Convert.ToString(obj.menu_title == null ? "" : obj.menu_title) == string.Empty)
                {
                    mCmd1.Parameters["@menu_title"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_title"].Value = Convert.ToString(obj.menu_title == null ? "" : obj.menu_title).Trim();
                }
                mCmd1.Parameters.Add("@menu_short_msg", OleDbType.VarChar);
                mCmd1.Parameters["@menu_short_msg"].IsNullable = true;
                if (Convert.ToString(obj.menu_short_msg == null ? "" : obj.menu_short_msg) == string.Empty)
                {
                    mCmd1.Parameters["@menu_short_msg"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_short_msg"].Value = Convert.ToString(obj.menu_short_msg == null ? "" : obj.menu_short_msg).Trim();
                }
                mCmd1.Parameters.Add("@menu_ico", OleDbType.VarChar);
                mCmd1.Parameters["@menu_ico"].IsNullable = true;
                if (Convert.ToString(obj.menu_ico == null ? "" : obj.menu_ico) == string.Empty)
                {
                    mCmd1.Parameters["@menu_ico"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_ico"].Value = Convert.ToString(obj.menu_ico == null ? "" : obj.menu_ico).Trim();
                }
                // The three flag columns are bound with size 1; GetList compares menu_allow with
                // 'Y'.
                mCmd1.Parameters.Add("@adminmenu_allow", OleDbType.VarChar, 1);
                mCmd1.Parameters["@adminmenu_allow"].IsNullable = true;
                if (Convert.ToString(obj.adminmenu_allow == null ? "" : obj.adminmenu_allow) == string.Empty)
                {
                    mCmd1.Parameters["@adminmenu_allow"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@adminmenu_allow"].Value = Convert.ToString(obj.adminmenu_allow == null ? "" : obj.adminmenu_allow).Trim();
                }
                mCmd1.Parameters.Add("@menu_allow", OleDbType.VarChar, 1);
                mCmd1.Parameters["@menu_allow"].IsNullable = true;
                if (Convert.ToString(obj.menu_allow == null ? "" : obj.menu_allow) == string.Empty)
                {
                    mCmd1.Parameters["@menu_allow"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_allow"].Value = Convert.ToString(obj.menu_allow == null ? "" : obj.menu_allow).Trim();
                }
                mCmd1.Parameters.Add("@Have_sub_Menu", OleDbType.VarChar, 1);
                mCmd1.Parameters["@Have_sub_Menu"].IsNullable = true;
                if (Convert.ToString(obj.Have_sub_Menu == null ? "" : obj.Have_sub_Menu) == string.Empty)
                {
                    mCmd1.Parameters["@Have_sub_Menu"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Have_sub_Menu"].Value = Convert.ToString(obj.Have_sub_Menu == null ? "" : obj.Have_sub_Menu).Trim();
                }
                mCmd1.Parameters.Add("@menu_order", OleDbType.Integer).Value = obj.menu_order;
                mCmd1.Parameters.Add("@sub_menu_id", OleDbType.VarChar);
                mCmd1.Parameters["@sub_menu_id"].IsNullable = true;
                if (Convert.ToString(obj.sub_menu_id == null ? "" : obj.sub_menu_id) == string.Empty)
                {
                    mCmd1.Parameters["@sub_menu_id"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@sub_menu_id"].Value = Convert.ToString(obj.sub_menu_id == null ? "" : obj.sub_menu_id).Trim();
                }
                mCmd1.Parameters.Add("@admin_menu", OleDbType.VarChar);
                mCmd1.Parameters["@admin_menu"].IsNullable = true;
                if (Convert.ToString(obj.admin_menu == null ? "" : obj.admin_menu) == string.Empty)
                {
                    mCmd1.Parameters["@admin_menu"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@admin_menu"].Value = Convert.ToString(obj.admin_menu == null ? "" : obj.admin_menu).Trim();
                }
                // objHeaderModule and objModuleSpine must be set. If either is null, this line
                // throws, which rolls back and returns -1.
                mCmd1.Parameters.Add("@HeaderModuleId", OleDbType.Integer).Value = obj.objHeaderModule.HeaderModuleId;
                mCmd1.Parameters.Add("@ModuleID", OleDbType.Integer).Value = obj.objModuleSpine.ModuleID;
                mCmd1.Parameters.Add("@MenuLevel", OleDbType.Integer).Value = obj.MenuLevel;
                mCmd1.Parameters.Add("@menu_action", OleDbType.VarChar);
                mCmd1.Parameters["@menu_action"].IsNullable = true;
                if (Convert.ToString(obj.menu_action == null ? "" : obj.menu_action) == string.Empty)
                {
                    mCmd1.Parameters["@menu_action"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_action"].Value = Convert.ToString(obj.menu_action).Trim();
                }

                mCmd1.Parameters.Add("@menu_contrl", OleDbType.VarChar);
                mCmd1.Parameters["@menu_contrl"].IsNullable = true;
                if (Convert.ToString(obj.menu_contrl == null ? "" : obj.menu_contrl) == string.Empty)
                {
                    mCmd1.Parameters["@menu_contrl"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_contrl"].Value = Convert.ToString(obj.menu_contrl).Trim();
                }

                mCmd1.Parameters.Add("@menu_area", OleDbType.VarChar);
                mCmd1.Parameters["@menu_area"].IsNullable = true;
                if (Convert.ToString(obj.menu_area == null ? "" : obj.menu_area) == string.Empty)
                {
                    mCmd1.Parameters["@menu_area"].Value = System.DBNull.Value;
                }
                else
                {
                    // menu_area is the one text value passed without Trim.
                    mCmd1.Parameters["@menu_area"].Value = Convert.ToString(obj.menu_area);
                }

                mCmd1.Parameters.Add("@menu_action_para", OleDbType.VarChar);
                mCmd1.Parameters["@menu_action_para"].IsNullable = true;
                if (Convert.ToString(obj.menu_action_para == null ? "" : obj.menu_action_para) == string.Empty)
                {
                    mCmd1.Parameters["@menu_action_para"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@menu_action_para"].Value = Convert.ToString(obj.menu_action_para).Trim();
                }

                // Last parameter, matching the final ? of both the INSERT and the UPDATE.
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = obj.MenuId;

                // x is the affected-row count. A result of 0 means an update matched no MenuId,
                // and the steps below then lead to a rollback.
                x = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                // A new menu gets a MenuWiseRole row for the role id in
                // SpinePayFilters.AdminRoleId. The helper receives this objDB and the shared
                // mCmd1, and its result replaces x.
                if (x > 0 & Insert)
                {
                    objMenuWiseRole = new MenuWiseRole();
                    objMenuWiseRole.objMenuInfo = new MenuInfo();
                    objMenuWiseRole.objRoleSpine = new RoleSpine();
                    objMenuWiseRole.objMenuInfo.MenuId = obj.MenuId;
                    objMenuWiseRole.objRoleSpine.RoleId = Convert.ToInt32(SpineDBHelper.SpinePayFilters.AdminRoleId);
                    objMenuWiseRoleDB = new MenuWiseRoleDB(mCompanyCode, objDB);
                    x = objMenuWiseRoleDB.Save(objMenuWiseRole, ref mCmd1);
                }
                // Runs only if the role row was saved. It grants the group in
                // SpinePayFilters.AdminGroupId all five rights (add, delete, edit, print and view)
                // on the new menu.
                if (x > 0 & Insert)
                {
                    GroupMenuRights gi = new GroupMenuRights();
                    gi.objMenuInfo = new MenuInfo();
                    gi.objUserGroup = new UserGroup();
                    gi.objMenuInfo.MenuId = obj.MenuId;
                    gi.objUserGroup.UserGroupId = Convert.ToInt32(SpineDBHelper.SpinePayFilters.AdminGroupId);
                    gi.AllowAdd = 1;
                    gi.AllowDel = 1;
                    gi.AllowEdit = 1;
                    gi.AllowPrint = 1;
                    gi.AllowView = 1;
                    objGroupMenuRightsDB = new GroupMenuRightsDB(mCompanyCode, objDB);
                    x = objGroupMenuRightsDB.Save(gi, ref mCmd1);
                }
                // Inserts and updates both end here, and the page helper's bool becomes the final
                // 1 or 0.
                if (x > 0)
                {
                    if (SaveUserPageDetails(obj,ref mCmd1))
                    {
                        x = 1;
                    }
                    else
                    {
                        x = 0;
                    }
                }

                // One decision closes the transaction for every step: any step that left x at 0 or
                // below rolls everything back.
                if (x > 0)
                    objDB.CommitTrans(true);
                else
                    objDB.RollbackTrans(true);
                return x;

            }
            catch (Exception ex)
            {
                // A failure after BeginTrans is rolled back here, and the caller receives -1
                // rather than an exception.
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Menu master.", ex, t, SpineException.SpineExceptionType.SQLException);
                objDB.RollbackTrans(true);
                return -1;
            }
        }
        /// <summary>
        /// Removes a menu and its role, rights and page rows in one transaction. A menu that is the
        /// TopMenuId of any other row is left in place, yet the method still commits and returns 1.
        /// Otherwise it returns 1 when every step succeeds, 0 or less when a step reports no rows
        /// (rolled back), and -1 on exception.
        /// </summary>
        public int Delete(MenuInfo obj)
        {
            try
            {
                int x = 0;
                bool topMenuIdExist = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                objDB.BeginTrans();

                sb.Append(" Select UA_MenuInfo.MenuId From UA_MenuInfo ");
                sb.Append(" where UA_MenuInfo.MenuId = ? ");
                // Looks for rows whose TopMenuId points at this menu, leaving out the menu itself,
                // since a top-level menu's TopMenuId is its own id. The two placeholders need two
                // parameters with the same value.
                sb.Append(" and UA_MenuInfo.MenuId in ( select  UA_MenuInfo.TopMenuId From UA_MenuInfo where  UA_MenuInfo.MenuId <> ? ) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = obj.MenuId;
                mCmd1.Parameters.Add("@MenuId1", OleDbType.Integer).Value = obj.MenuId;
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only HasRows is inspected; no column value is read.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Close();
                        topMenuIdExist = true;
                    }

                    dr.Close();
                }

                // Delete order is the menu row, then its MenuWiseRole rows, its GroupMenuRights
                // rows and its page row. Each step runs only if the previous one returned a
                // positive count.
                if (!topMenuIdExist)
                {
                    sb.Clear();
                    sb.Append(" Delete From UA_MenuInfo ");
                    sb.Append(" Where MenuId = ? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = obj.MenuId;

                    x = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    if (x > 0)
                    {

                        objMenuWiseRole = new MenuWiseRole();
                        objMenuWiseRole.objMenuInfo = new MenuInfo();
                        objMenuWiseRole.objMenuInfo.MenuId = obj.MenuId;
                        objMenuWiseRoleDB = new MenuWiseRoleDB(mCompanyCode, objDB);
                        x = objMenuWiseRoleDB.Delete(objMenuWiseRole, ref mCmd1);
                    }
                    if (x > 0)
                    {
                        objGroupMenuRights = new GroupMenuRights();
                        objGroupMenuRights.objMenuInfo = new MenuInfo();
                        objGroupMenuRights.objMenuInfo.MenuId = obj.MenuId;
                        objGroupMenuRightsDB = new GroupMenuRightsDB(mCompanyCode, objDB);
                        x = objGroupMenuRightsDB.Delete(objGroupMenuRights, ref mCmd1);
                    }
                    if (x > 0)
                    {
                        if (DeleteUserPage(obj,ref mCmd1))
                        {
                            x = 1;
                        }
                        else
                        {
                            x = 0;
                        }
                    }
                    if (x > 0)
                        objDB.CommitTrans(true);
                    else
                        objDB.RollbackTrans(true);
                    return x;
                }
                else
                {
                    // Nothing was written, so the commit ends an empty transaction, and 1 is
                    // returned while the menu remains.
                    objDB.CommitTrans(true);
                    return 1;
                }

            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Menu master.", ex, t, SpineException.SpineExceptionType.SQLException);
                objDB.RollbackTrans(true);
                return -1;
            }
            finally
            {
                // Closes the reader if an exception left it open.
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

        #region Load
        public List<MenuInfo> GetList()
        {
            return null;
        }
        /// <summary>
        /// Passing string.Empty skips the MenuId IN filter.
        /// </summary>
        public List<MenuInfo> GetList(bool pChkMenu_allow)
        {
            return GetList(string.Empty, pChkMenu_allow);
        }
        /// <summary>
        /// Returns menus ordered by menu_order, an empty list when none match, and null after an
        /// exception. pChkMenu_allow limits the rows to menu_allow = 'Y', pMenuIds keeps only the
        /// listed ids, and a non-empty objDalriTra.AvoidMenuList removes its ids.
        /// </summary>
        public List<MenuInfo> GetList(string pMenuIds, bool pChkMenu_allow)
        {
            try
            {
                objList = new List<MenuInfo>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Select ");
                sb.Append(" UA_MenuInfo.MenuId, UA_MenuInfo.TopMenuId, UA_MenuInfo.menu_id, UA_MenuInfo.menu_title, ");
                sb.Append(" UA_MenuInfo.menu_short_msg, UA_MenuInfo.menu_asp, UA_MenuInfo.menu_ico, UA_MenuInfo.adminmenu_allow, ");
                sb.Append(" UA_MenuInfo.menu_allow, UA_MenuInfo.Have_sub_Menu, UA_MenuInfo.menu_order, UA_MenuInfo.sub_menu_id, ");
                sb.Append(" UA_MenuInfo.admin_menu, UA_MenuInfo.HeaderModuleId, UA_MenuInfo.ModuleID, UA_MenuInfo.MenuLevel, ");
                sb.Append(" UA_Menuinfo.menu_action, UA_Menuinfo.menu_contrl, UA_Menuinfo.menu_area, UA_Menuinfo.menu_action_para ");
                sb.Append(" From UA_MenuInfo ");
                // The 1=1 condition lets each optional filter below start with AND, whichever
                // filters apply.
                sb.Append(" WHERE 1=1 ");

                if (pChkMenu_allow == true)
                {
                    sb.Append(" AND UA_MenuInfo.menu_allow = 'Y' ");
                }

                if (pMenuIds != string.Empty)
                {
                    sb.Append(" AND UA_MenuInfo.MenuId IN (");
                    // ToIdList reduces the list to integer literals before it is placed in the SQL
                    // text.
                    sb.Append(ToIdList(pMenuIds));
                    sb.Append(") ");
                }
                if (objDalriTra.AvoidMenuList != "")
                {
                    sb.Append(" AND UA_MenuInfo.MenuId NOT IN (");
                    sb.Append(ToIdList(objDalriTra.AvoidMenuList));
                    sb.Append(") ");
                }
                sb.Append(" Order By UA_MenuInfo.menu_order");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // No parameters are needed, because every filter value is already in the text.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new MenuInfo();
                            // Appending "" turns DBNull into an empty string, and Conversion.Val
                            // of that gives 0, so NULL numeric columns become 0. Val also reads a
                            // leading number, so "15x" gives 15.
                            obj.MenuId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MenuId"] + ""));
                            obj.TopMenuId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TopMenuId"] + ""));
                            obj.menu_id = Convert.ToString(dr["menu_id"] + "");
                            obj.menu_title = Convert.ToString(dr["menu_title"] + "");
                            obj.menu_short_msg = Convert.ToString(dr["menu_short_msg"] + "");
                            obj.menu_asp = Convert.ToString(dr["menu_asp"] + "");
                            obj.menu_ico = Convert.ToString(dr["menu_ico"] + "");
                            obj.adminmenu_allow = Convert.ToString(dr["adminmenu_allow"] + "");
                            obj.menu_allow = Convert.ToString(dr["menu_allow"] + "");
                            obj.Have_sub_Menu = Convert.ToString(dr["Have_sub_Menu"] + "");
                            obj.menu_order = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["menu_order"] + ""));
                            obj.sub_menu_id = Convert.ToString(dr["sub_menu_id"] + "");
                            obj.admin_menu = Convert.ToString(dr["admin_menu"] + "");
                            // The new HeaderModule and ModuleSpine objects carry only their ids.
                            obj.objHeaderModule=new HeaderModule();
                            obj.objHeaderModule.HeaderModuleId= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["HeaderModuleId"] + ""));
                            obj.objModuleSpine=new ModuleSpine();
                            obj.objModuleSpine.ModuleID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ModuleId"] + ""));
                            obj.MenuLevel = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MenuLevel"] + ""));
                            obj.menu_action= Convert.ToString(dr["menu_action"] + "");
                            obj.menu_contrl= Convert.ToString(dr["menu_contrl"] + "");
                            obj.menu_area= Convert.ToString(dr["menu_area"] + "");
                            obj.menu_action_para= Convert.ToString(dr["menu_action_para"] + "");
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
                SpineException.ExceptionLog("Cannot fetch Menu list.", ex, t, SpineException.SpineExceptionType.SQLException);
                // A null result, not an empty list, tells the caller that the query failed.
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
        /// Returns the menu with that id plus its page fields from a LEFT JOIN, and null after an
        /// exception. When no row matches, or the id is in AvoidMenuList, it returns a MenuInfo
        /// holding only its default values.
        /// </summary>
        public MenuInfo GetItem(int id)
        {
            try
            {
                obj = new MenuInfo();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Select ");
                sb.Append(" UA_MenuInfo.MenuId, UA_MenuInfo.TopMenuId, UA_MenuInfo.menu_id, UA_MenuInfo.menu_title, ");
                sb.Append(" UA_MenuInfo.menu_short_msg, UA_MenuInfo.menu_asp, UA_MenuInfo.menu_ico, UA_MenuInfo.adminmenu_allow, ");
                sb.Append(" UA_MenuInfo.menu_allow, UA_MenuInfo.Have_sub_Menu, UA_MenuInfo.menu_order, UA_MenuInfo.sub_menu_id, ");
                sb.Append(" UA_MenuInfo.admin_menu, UA_MenuInfo.HeaderModuleId, UA_MenuInfo.ModuleID, UA_MenuInfo.MenuLevel, ");
                sb.Append(" UA_MenuInfo.menu_action, UA_MenuInfo.menu_contrl, UA_MenuInfo.menu_area, UA_MenuInfo.menu_action_para, ");
                sb.Append(" UA_UserPageMaster.PageId,UA_UserPageMaster.PageName,UA_UserPageMaster.PageHeader ");
                sb.Append(" From UA_MenuInfo ");
                // The LEFT JOIN keeps the menu when it has no page row; PageId then reads as 0 and
                // the page names as empty strings.
                sb.Append(" Left Join UA_UserPageMaster ");
                sb.Append(" ON UA_MenuInfo.MenuId=UA_UserPageMaster.MenuId ");
                sb.Append(" Where UA_MenuInfo.MenuId=? AND 1=1 ");

                if (objDalriTra.AvoidMenuList != "")
                {
                    sb.Append(" AND UA_MenuInfo.MenuId NOT IN (");
                    sb.Append(ToIdList(objDalriTra.AvoidMenuList));
                    sb.Append(") ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer);
                mCmd1.Parameters["@MenuId"].Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Every row writes into the same obj, so if a menu had several page rows,
                        // the last one read wins.
                        while (dr.Read())
                        {
                            obj.MenuId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MenuId"] + ""));
                            obj.TopMenuId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TopMenuId"] + ""));
                            obj.menu_id = Convert.ToString(dr["menu_id"] + "");
                            obj.menu_title = Convert.ToString(dr["menu_title"] + "");
                            obj.menu_short_msg = Convert.ToString(dr["menu_short_msg"] + "");
                            obj.menu_asp = Convert.ToString(dr["menu_asp"] + "");
                            obj.menu_ico = Convert.ToString(dr["menu_ico"] + "");
                            obj.adminmenu_allow = Convert.ToString(dr["adminmenu_allow"] + "");
                            obj.menu_allow = Convert.ToString(dr["menu_allow"] + "");
                            obj.Have_sub_Menu = Convert.ToString(dr["Have_sub_Menu"] + "");
                            // Unlike the other numeric columns, this one skips Conversion.Val. A
                            // NULL menu_order becomes "", Convert.ToInt32 throws FormatException,
                            // and the method returns null.
                            obj.menu_order = Convert.ToInt32(dr["menu_order"] + "");
                            obj.sub_menu_id = Convert.ToString(dr["sub_menu_id"] + "");
                            obj.admin_menu = Convert.ToString(dr["admin_menu"] + "");
                            obj.objHeaderModule = new HeaderModule();
                            obj.objHeaderModule.HeaderModuleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["HeaderModuleId"] + ""));
                            obj.objModuleSpine = new ModuleSpine();
                            obj.objModuleSpine.ModuleID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["ModuleId"] + ""));
                            obj.MenuLevel = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MenuLevel"] + ""));
                            obj.menu_action = Convert.ToString(dr["menu_action"] + "");
                            obj.menu_contrl = Convert.ToString(dr["menu_contrl"] + "");
                            obj.menu_area = Convert.ToString(dr["menu_area"] + "");
                            obj.menu_action_para = Convert.ToString(dr["menu_action_para"] + "");
                            // objUserPage is not created here, so this relies on a new MenuInfo
                            // already holding one. If it is null, the exception is caught and null
                            // is returned.
                            obj.objUserPage.PageId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PageId"] + ""));
                            obj.objUserPage.PageName = Convert.ToString(dr["PageName"] + "");
                            obj.objUserPage.PageHeader = Convert.ToString(dr["PageHeader"] + "");
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu details.", ex, t, SpineException.SpineExceptionType.SQLException);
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
        /// Splits on commas, trims spaces and single quotes from each part, and keeps the parts
        /// that parse as int, joined with commas. For example, " 3,'7', x ,12" gives "3,7,12",
        /// while null or a list with no valid numbers gives an empty string.
        /// </summary>
        private static string ToIdList(string pIds)
        {
            List<string> ids = new List<string>();
            if (pIds != null)
            {
                foreach (string part in pIds.Split(','))
                {
                    int id;
                    if (int.TryParse(part.Trim(' ', '\''), out id))
                        ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids);
        }
        #endregion

        #region GetMax
        /// <summary>
        /// Returns the menu_order for a new entry, spaced by precisionValue, or 0 after an
        /// exception. With topMenuId 0 it looks only at top-level menus; otherwise it looks at the
        /// rows under that top menu.
        /// </summary>
        public int GetMenuOrder(int precisionValue, int topMenuId)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                int maxOrder = 0;

                if (topMenuId == 0)
                {
                    // MAX over no rows still returns one row holding NULL, which the read below
                    // maps to 0.
                    sb.Append(" select Max(menu_order) as menu_order from UA_MenuInfo where menuid=topmenuid ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // The empty-string test and Val both map a NULL maximum to 0.
                                maxOrder = Convert.ToString(dr["menu_order"] + "") == "" ? 0 : Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["menu_order"] + ""));
                            }
                        }
                        dr.Close();
                    }

                    // Example with precisionValue 10: no top-level menus gives 10, and a highest
                    // order of 300 gives 320, leaving twice the step after the last top-level
                    // entry.
                    if (maxOrder == 0)
                    {
                        maxOrder = precisionValue;
                    }
                    else
                    {
                        maxOrder = maxOrder + (precisionValue * 2);
                    }
                }
                else
                {
                    // A top-level parent has TopMenuId equal to its own MenuId, so its own row is
                    // included in this MAX along with its children.
                    sb.Append(" select Max(menu_order) as menu_order from UA_MenuInfo where topmenuid = ? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@topmenuid", OleDbType.Integer).Value = topMenuId;
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                maxOrder = Convert.ToString(dr["menu_order"] + "") == "" ? 0 : Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["menu_order"] + ""));
                            }
                        }
                        dr.Close();
                    }

                    // Reached when no row has this TopMenuId, or when their highest order is NULL
                    // or 0; the parent's own menu_order then becomes the base.
                    if (maxOrder == 0)
                    {
                        sb.Clear();
                        sb.Append(" select menu_order as menu_order from UA_MenuInfo where menuid = ? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@menuid", OleDbType.Integer).Value = topMenuId;
                        dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                        if (dr != null)
                        {
                            if (dr.HasRows)
                            {
                                while (dr.Read())
                                {
                                    maxOrder = Convert.ToString(dr["menu_order"] + "") == "" ? 0 : Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["menu_order"] + ""));
                                }
                            }
                            dr.Close();
                        }
                    }
                    // Example with precisionValue 10: a parent at 300 with children at 310 and 320
                    // gives 330, and a top-level parent at 300 with no children gives 310.
                    maxOrder = maxOrder + precisionValue;
                }
                return maxOrder;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu details.", ex, t, SpineException.SpineExceptionType.SQLException);
                return 0;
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
        #endregion

        #region AddEdit
        /// <summary>
        /// Keeps the menu's UA_UserPageMaster row in step with obj.objUserPage. A blank name and
        /// header remove the row; otherwise the row is inserted or updated by MenuId. The method
        /// returns false only when an exception was caught and logged, because the ExecTrans count
        /// is not checked.
        /// </summary>
        private bool SaveUserPageDetails(MenuInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();

                // When both values are blank after trimming, the page row is dropped through
                // DeleteUserPage.
                if (Convert.ToString(obj.objUserPage.PageName == null ? "" : obj.objUserPage.PageName).Trim() == string.Empty && Convert.ToString(obj.objUserPage.PageHeader == null ? "" : obj.objUserPage.PageHeader).Trim() == string.Empty)
                {
                    return DeleteUserPage(obj, ref mCmd1);
                }
                // A missing header takes the page name, so PageName "Sales" with no header stores
                // "Sales" for both.
                if (Convert.ToString(obj.objUserPage.PageHeader == null ? "" : obj.objUserPage.PageHeader) == string.Empty)
                {
                    obj.objUserPage.PageHeader = obj.objUserPage.PageName;
                }
                // IsUserPageExists replaces sb and writes its SELECT into mCmd1, so the builder is
                // cleared and the command rebuilt after it returns.
                if (IsUserPageExists(obj, ref mCmd1) == false)
                {
                    sb.Clear();
                    sb.Append(" Insert Into UA_UserPageMaster (");
                    sb.Append(" PageName, PageHeader, PageId, MenuId )");
                    sb.Append(" Values ( ?, ?, ?, ?) ");
                    // Only the insert branch assigns a PageId; the update writes back whatever
                    // PageId obj already holds.
                    obj.objUserPage.PageId = DBCommon.GetMaxID("UA_UserPageMaster", "PageId", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update UA_UserPageMaster Set ");
                    sb.Append(" PageName=?, PageHeader= ?, PageId=? ");
                    sb.Append(" Where MenuId=? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PageName", OleDbType.VarChar);
                mCmd1.Parameters["@PageName"].IsNullable = true;
                if (Convert.ToString(obj.objUserPage.PageName == null ? "" : obj.objUserPage.PageName) == string.Empty)
                {
                    mCmd1.Parameters["@PageName"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PageName"].Value = Convert.ToString(obj.objUserPage.PageName == null ? "" : obj.objUserPage.PageName).Trim();
                }
                mCmd1.Parameters.Add("@PageHeader", OleDbType.VarChar);
                mCmd1.Parameters["@PageHeader"].IsNullable = true;
                if (Convert.ToString(obj.objUserPage.PageHeader == null ? "" : obj.objUserPage.PageHeader) == string.Empty)
                {
                    mCmd1.Parameters["@PageHeader"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PageHeader"].Value = Convert.ToString(obj.objUserPage.PageHeader == null ? "" : obj.objUserPage.PageHeader).Trim();
                }
                // The order PageName, PageHeader, PageId, MenuId matches both the INSERT columns
                // and the UPDATE's SET list followed by its WHERE.
                mCmd1.Parameters.Add("@PageId", OleDbType.Integer).Value = obj.objUserPage.PageId;
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = obj.MenuId;

                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                return true;

            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save User Page master.", ex, t, SpineException.SpineExceptionType.SQLException);
                return false;
            }
        }
        /// <summary>
        /// Returns true when any page row has this MenuId. An exception is logged and gives false,
        /// which sends SaveUserPageDetails down the insert branch.
        /// </summary>
        private bool IsUserPageExists(MenuInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                bool isExists = false;
                sb = new StringBuilder();

                sb.Append(" Select  ");
                sb.Append(" UA_UserPageMaster.PageId from UA_UserPageMaster ");
                sb.Append(" Where UA_UserPageMaster.MenuId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = obj.MenuId;
                mCmd1.Parameters.Add("@MenuId1", OleDbType.Integer).Value = obj.MenuId;
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Close();
                        isExists = true;
                    }
                }

                return isExists;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get User Page master.", ex, t, SpineException.SpineExceptionType.SQLException);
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
        /// Removes every page row for the menu. It returns true whether or not a row was there, and
        /// false only after a logged exception. Delete uses it, and so does SaveUserPageDetails
        /// when the page fields are blank.
        /// </summary>
        private bool DeleteUserPage(MenuInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Delete From UA_UserPageMaster");
                sb.Append(" Where MenuId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = obj.MenuId;

                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete User Page master.", ex, t, SpineException.SpineExceptionType.SQLException);
                return false;
            }
        }
        #endregion
    }
}
