/*
 * Reads and writes per-user-group menu quick links stored in UA_MenuQuickLink, joined with
 * UA_MenuInfo and UA_UserGroupMaster for titles and group names. Each method rebuilds its SQL in
 * the shared StringBuilder and loads positional OLE DB parameters onto the shared command mCmd1.
 * It then hands only the command text and parameter collection to the objDB wrapper created in the
 * constructor. Readers sit in the dr field and are closed in the body and again in finally if
 * still open. Failures are logged through SpineException and become sentinel results (-1 for
 * writes, null for reads, true for the existence check), so callers must test for these instead of
 * catching.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SoldaFen.BO;
using System.Configuration;
using SpineCommonLib;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using SpineDBHelper;
using System.Data.Common;
namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements the IMaster contract keyed by int; one instance keeps all query state in fields,
    /// so every call overwrites the command, reader, builder and result fields left by the previous
    /// one.
    /// </summary>
    public class MenuQuickLinkDB : SpineCommonLib.Interface.IMaster<MenuQuickLink, int>
    {
        /// <summary>
        /// Every catch block passes this string to Type.GetType and hands whatever that returns to
        /// the exception logger along with the message.
        /// </summary>
        private const string MYNAMESPACE = "SpineMktMaster.DAL.MenuQuickLinkDB";
        private StringBuilder sb = null;
        /// <summary>
        /// Built once in the constructor; every query and command in the class runs through this
        /// wrapper.
        /// </summary>
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private MenuQuickLink objMenuQuickLink = null;
        private List<MenuQuickLink> lstMenuQuickLink = null;
        /// <summary>
        /// Holds the connection string after GlobalFunctions.EncodeData; this same value feeds both
        /// the database factory and DBCommon.GetMaxID.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Result flag of CheckRecordExists, reset to false at the start of every check.
        /// </summary>
        private bool IsExists = false;

        private string mCompanyCode = "";
        private int mGDatabaseType = 0;
        /// <summary>
        /// Supplies MenuList and AvoidMenuList, which only GetMenuByUserGroup reads, turning them
        /// into extra IN and NOT IN filters.
        /// </summary>
        DalriTra objDalriTra = null;
        //============================================================
        // Constructor For Initializing DB
        //============================================================
        public MenuQuickLinkDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            // The company code is the name of a connectionStrings entry; if no entry has that name
            // the indexer returns null and the constructor throws, since nothing here catches.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The entry's ProviderName selects the database type number that the factory uses
            // together with the connection string.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Inserts when SrNo is 0 and updates otherwise, returning what ExecNonQuery returns, or -1
        /// after logging any exception.
        /// </summary>
        public int Save(MenuQuickLink objMenuQuickLink)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (objMenuQuickLink.SrNo == 0)
                {
                    sb.Append(" Insert into UA_MenuQuickLink( ");
                    sb.Append(" MenuId, UserGroupId, Caption, SrNo ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ?, ?, ?, ? ) ");
                    // The new key comes from GetMaxID over SrNo and is written back onto the
                    // passed object before binding, so the caller's instance carries the key that
                    // was inserted.
                    objMenuQuickLink.SrNo = DBCommon.GetMaxID("UA_MenuQuickLink", "SrNo", mProvider);
                }
                else
                {
                    sb.Append(" Update UA_MenuQuickLink Set  ");
                    sb.Append(" MenuId = ?, UserGroupId = ?, Caption = ? Where SrNo = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // OLE DB binds ? placeholders by position, not by name: the order MenuId,
                // UserGroupId, Caption, SrNo matches both the insert column list and the update,
                // where SrNo lands in the Where clause, so reordering these Add calls silently
                // swaps values.
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = objMenuQuickLink.MenuId;
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = objMenuQuickLink.UserGroupId;
                mCmd1.Parameters.Add("@Caption", OleDbType.VarChar).Value = objMenuQuickLink.Caption;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = objMenuQuickLink.SrNo;

                // Only the text and the parameter collection are passed on; mCmd1 serves as a
                // holder for them.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Menu Quick Link master.", ex, TP, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }

        /// <summary>
        /// Removes the row whose SrNo matches the object's; only SrNo is read from the argument,
        /// and the ExecNonQuery result, or -1 after a logged error, is returned.
        /// </summary>
        public int Delete(MenuQuickLink objMenuQuickLink)
        {
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  UA_MenuQuickLink Where SrNo = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = objMenuQuickLink.SrNo;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Menu Quick Link master.", ex, TP, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }
        public List<MenuQuickLink> GetList()
        {
            // Zero is the value the overload treats as no filter.
            return GetList(0);
        }

        public List<MenuQuickLink> GetList(int UserGroupId)
        {
            // Returns quick links with their group name and menu title, an empty list when nothing
            // matches, or null after a logged error; rows whose MenuId or UserGroupId has no
            // partner in UA_MenuInfo or UA_UserGroupMaster drop out because both joins are inner.
            try
            {
                lstMenuQuickLink = new List<MenuQuickLink>();

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" select  ");
                sb.Append(" UA_MenuQuickLink.SrNo,UA_MenuQuickLink.UserGroupId,UA_MenuQuickLink.MenuId, ");
                sb.Append(" UA_MenuQuickLink.Caption,UA_UserGroupMaster.UserGroupName,UA_MenuInfo.menu_title ");
                sb.Append(" FROM UA_MenuQuickLink ");
                sb.Append(" inner join UA_UserGroupMaster on UA_MenuQuickLink.UserGroupId=UA_UserGroupMaster.UserGroupId ");
                sb.Append(" inner join UA_MenuInfo on UA_MenuQuickLink.MenuId=UA_MenuInfo.MenuId ");
                // WHERE 1 = 1 lets the optional condition below be appended with a leading AND.
                sb.Append(" WHERE 1 = 1 ");

                // A non-zero argument adds one condition and its single parameter; zero leaves the
                // command with no parameters, since they were cleared above.
                if (UserGroupId != 0)
                {
                    sb.Append(" AND UA_MenuQuickLink.SrNo = ? ");
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = UserGroupId;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {

                            objMenuQuickLink = new MenuQuickLink();
                            // Appending an empty string turns DBNull into an empty string, which
                            // Conversion.Val reads as 0, so a null numeric column becomes 0; a
                            // stored 7 becomes "7", then 7.0, then 7.
                            objMenuQuickLink.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            objMenuQuickLink.MenuId = Convert.ToInt32(Conversion.Val(dr["MenuId"] + ""));
                            objMenuQuickLink.UserGroupId = Convert.ToInt32(Conversion.Val(dr["UserGroupId"] + ""));
                            objMenuQuickLink.Caption = Convert.ToString(dr["Caption"] + "");
                            objMenuQuickLink.UserGroupName = Convert.ToString(dr["UserGroupName"] + "");
                            objMenuQuickLink.menu_title = Convert.ToString(dr["menu_title"] + "");
                            lstMenuQuickLink.Add(objMenuQuickLink);
                        }
                    }
                    // Closing here lets the finally block skip the reader; finally still closes it
                    // when an exception leaves it open.
                    dr.Close();
                }
                return lstMenuQuickLink;
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu Quick Link list.", ex, TP, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        //************************************************************
        // Description    : Get Method For Menu
        //*************************************************************

        public List<MenuQuickLink> GetMenuByUserGroup(int MenuId, int UserGroupId)
        {
            // Lists menus the given user group holds rights to, that are marked allowed and that
            // have no quick link for that group yet, ordered by menu_order; null comes back after
            // a logged error.
            try
            {
                lstMenuQuickLink = new List<MenuQuickLink>();

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select  ");
                sb.Append(" ua_menuinfo.MenuId,ua_menuinfo.menu_title,ua_menuinfo.TopMenuId, ");
                sb.Append(" ua_menuinfo.MenuLevel,ua_menuinfo.menu_order,ua_menuinfo.menu_action ");
                sb.Append(" from ua_menuinfo ");
                sb.Append(" inner join UA_GroupMenuRights on ua_menuinfo.MenuId=UA_GroupMenuRights.MenuId ");
                sb.Append(" WHERE 1 = 1 ");
                sb.Append(" AND UA_GroupMenuRights.UserGroupId = ? ");
                // These TopMenuId values are fixed in the text rather than bound, so menus under
                // them never appear in the result.
                sb.Append(" AND ua_menuinfo.TopMenuId Not In(1,2,3,13,20) ");
                sb.Append(" AND UA_MenuInfo.menu_allow = 'Y' ");

                sb.Append(" AND ua_menuinfo.MenuId Not IN(");
                sb.Append(" select MenuId from UA_MenuQuickLink ");
                sb.Append(" where UA_MenuQuickLink.UserGroupId = ?) ");
                // A positive MenuId also removes that one menu from the result; its placeholder
                // comes last, so its parameter must be added after both group parameters.
                if (MenuId > 0)
                {
                    sb.Append(" AND ua_menuinfo.MenuId != ? ");

                }
                // MenuList and AvoidMenuList are spliced into the SQL text, not bound; ToIdList
                // first reduces each to comma-separated integers, so only numbers and commas reach
                // the statement.
                if (Convert.ToString(objDalriTra.MenuList) != string.Empty)
                {
                    sb.Append(" AND UA_MenuInfo.MenuId IN (");
                    sb.Append(ToIdList(Convert.ToString(objDalriTra.MenuList)));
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

                // Parameter order mirrors placeholder order: the group for the rights filter, the
                // group again for the subquery, then the optional MenuId.
                mCmd1.Parameters.Add("@UserGroupId1", OleDbType.Integer).Value = UserGroupId;
                mCmd1.Parameters.Add("@UserGroupId2", OleDbType.Integer).Value = UserGroupId;
                if (MenuId > 0)
                {
                    mCmd1.Parameters.Add("@MenuId", OleDbType.Integer).Value = MenuId;
                    
                }

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            objMenuQuickLink = new MenuQuickLink();
                            // Only the six menu columns are mapped; SrNo, UserGroupId and Caption
                            // keep their defaults on these objects.
                            objMenuQuickLink.MenuId = Convert.ToInt32(Conversion.Val(dr["MenuId"] + ""));
                            objMenuQuickLink.TopMenuId = Convert.ToInt32(Conversion.Val(dr["TopMenuId"] + ""));
                            objMenuQuickLink.MenuLevel = Convert.ToInt32(Conversion.Val(dr["MenuLevel"] + ""));
                            objMenuQuickLink.menu_title = Convert.ToString(dr["menu_title"] + "");
                            objMenuQuickLink.menu_order = Convert.ToInt32(Conversion.Val(dr["menu_order"] + ""));
                            objMenuQuickLink.menu_action = Convert.ToString(dr["menu_action"] + "");
                            lstMenuQuickLink.Add(objMenuQuickLink);
                        }
                    }
                    dr.Close();
                }
                return lstMenuQuickLink;
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu list.", ex, TP, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Splits on commas, trims each piece and keeps only those that parse as a long under the
        /// invariant culture, re-emitting them in invariant form; " 4, x,+12 " yields "4,12", and
        /// null or empty input yields an empty string.
        /// </summary>
        private static string ToIdList(string list)
        {
            List<string> ids = new List<string>();
            if (!string.IsNullOrEmpty(list))
            {
                foreach (string part in list.Split(','))
                {
                    long id;
                    if (long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                        ids.Add(id.ToString(CultureInfo.InvariantCulture));
                }
            }
            return string.Join(",", ids);
        }
        //************************************************************
        // Description    : Get Menu List for Quick Link
        //*************************************************************

        public List<MenuQuickLink> GetQuickLinkMenu(int UserGroupId)
        {
            // Returns one user group's quick links with the routing fields of their menus, or null
            // after a logged error; of the wide select list only menu_action, menu_contrl,
            // menu_area, menu_action_para and Caption are copied onto each object.
            try
            {
                lstMenuQuickLink = new List<MenuQuickLink>();

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" UA_MenuInfo.MenuId, UA_MenuInfo.TopMenuId, UA_MenuInfo.menu_id, UA_MenuInfo.menu_title, ");
                sb.Append(" UA_MenuInfo.menu_short_msg, UA_MenuInfo.menu_asp, UA_MenuInfo.menu_ico, UA_MenuInfo.adminmenu_allow, ");
                sb.Append(" UA_MenuInfo.menu_allow, UA_MenuInfo.Have_sub_Menu, UA_MenuInfo.menu_order, UA_MenuInfo.sub_menu_id, ");
                sb.Append(" UA_MenuInfo.admin_menu, UA_MenuInfo.HeaderModuleId, UA_MenuInfo.ModuleID, UA_MenuInfo.MenuLevel, ");
                sb.Append(" UA_Menuinfo.menu_action, UA_Menuinfo.menu_contrl, UA_Menuinfo.menu_area, UA_Menuinfo.menu_action_para,UA_MenuQuickLink.Caption ");
                sb.Append(" From UA_MenuQuickLink ");
                sb.Append(" inner join UA_MenuInfo on UA_MenuQuickLink.MenuId = UA_MenuInfo.MenuId ");
                sb.Append(" WHERE UA_MenuQuickLink.UserGroupId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = UserGroupId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            objMenuQuickLink = new MenuQuickLink();
                            objMenuQuickLink.menu_action = Convert.ToString(dr["menu_action"] + "");
                            objMenuQuickLink.menu_contrl = Convert.ToString(dr["menu_contrl"] + "");
                            objMenuQuickLink.menu_area = Convert.ToString(dr["menu_area"] + "");
                            objMenuQuickLink.menu_action_para = Convert.ToString(dr["menu_action_para"] + "");
                            objMenuQuickLink.Caption = Convert.ToString(dr["Caption"] + "");
                            
                            lstMenuQuickLink.Add(objMenuQuickLink);
                        }
                    }
                    dr.Close();
                }
                return lstMenuQuickLink;
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu list.", ex, TP, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
        //************************************************************
        // Description    : Get Method For Particular Id
        //*************************************************************

        public MenuQuickLink GetItem(int id)
        {
            // Looks up one quick link by SrNo; when no row matches, the fresh object created first
            // comes back with default values, and null is returned only after a logged exception.
            try
            {
                objMenuQuickLink = new MenuQuickLink();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" UA_MenuQuickLink.SrNo,UA_MenuQuickLink.MenuId,UA_MenuQuickLink.UserGroupId, ");
                sb.Append(" UA_MenuQuickLink.Caption,UA_MenuInfo.menu_title ");
                sb.Append(" FROM UA_MenuQuickLink ");
                sb.Append(" inner join UA_MenuInfo on UA_MenuQuickLink.MenuId = UA_MenuInfo.MenuId ");
                sb.Append(" WHERE UA_MenuQuickLink.SrNo = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Each row overwrites the same object, so if several rows came back the
                        // last one would be returned.
                        while (dr.Read())
                        {
                            objMenuQuickLink.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            objMenuQuickLink.MenuId = Convert.ToInt32(Conversion.Val(dr["MenuId"] + ""));
                            objMenuQuickLink.UserGroupId = Convert.ToInt32(Conversion.Val(dr["UserGroupId"] + ""));
                            objMenuQuickLink.Caption = Convert.ToString(dr["Caption"] + "");
                            objMenuQuickLink.menu_title = Convert.ToString(dr["menu_title"] + "");

                        }
                    }
                    dr.Close();
                }
                return objMenuQuickLink;
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu Quick Link details.", ex, TP, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
        //************************************************************
        // Description    : Method for Check If Record Already Exists
        //*************************************************************
        public bool CheckRecordExists(int SrNo, int UserGroupId, int MenuId, string Caption)
        {
            // Reports whether a row other than the given SrNo exists in the same group with the
            // given MenuId and Caption; MenuId 0 or less and a null or empty Caption each drop
            // their condition. For SrNo 0, group 3, menu 12 and caption "Sales", any stored group
            // 3 row for menu 12 captioned Sales counts, while passing an existing SrNo leaves that
            // row out of the comparison.
            try
            {
                IsExists = false;
                sb = new StringBuilder();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" Select 1 ");
                sb.Append(" From UA_MenuQuickLink ");
                // SrNo and UserGroupId are always bound first, and each optional condition is
                // appended in the same order as its parameter, keeping positional binding aligned.
                sb.Append(" Where SrNo != ? and UserGroupId = ? ");

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = SrNo;
                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);
                mCmd1.Parameters["@UserGroupId"].Value = UserGroupId;
                if (MenuId > 0)
                {
                    sb.Append(" and MenuId = ? ");
                    mCmd1.Parameters.Add("@MenuId", OleDbType.Integer);
                    mCmd1.Parameters["@MenuId"].Value = MenuId;
                }
                if (!string.IsNullOrEmpty(Caption))
                {
                    sb.Append(" and Caption = ? ");
                    mCmd1.Parameters.Add("@Caption", OleDbType.VarChar);
                    mCmd1.Parameters["@Caption"].Value = Caption;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Any returned row sets the flag; further rows do not change it.
                        while (dr.Read())
                        {
                            IsExists = true;
                        }
                    }
                    dr.Close();
                }
                return IsExists;
            }
            catch (Exception ex)
            {
                Type TP = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Menu details.", ex, TP, SpineException.SpineExceptionType.Error);
                // On error the method answers true, so a caller that refuses duplicates also
                // refuses to save when the check itself fails.
                return true;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }
    }
}
