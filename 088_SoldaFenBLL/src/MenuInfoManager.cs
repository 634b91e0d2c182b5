/*
 * Manages the menu master records. It validates MenuInfo items, then saves or deletes them through
 * MenuInfoDB, and writes a user-log entry after each save or delete that reports at least one
 * affected row. Every DAL object is built from the company code that the constructor decrypts once
 * from the DalriTra context, so all methods depend on that constructor step. Several list methods
 * load menus, header modules and modules separately, join them in memory, and name each menu's
 * parent with a further per-row lookup. GenerateMenu and GetMenuLevel turn menus into dropdown
 * HTML, where a root is a menu whose TopMenuId equals its own MenuId.
 */
using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldaFen.DAL;
using SoldaFen.BO;
using SoldaFen.BO.ListView;


namespace SoldaFen.BLL
{
    /// <summary>
    /// Implements the generic IManager contract keyed by int. Save and Delete return an empty
    /// string on success and a message otherwise, while the fetch methods log exceptions and return
    /// null.
    /// </summary>
    public class MenuInfoManager : SpineCommonLib.Interface.IManager<SoldaFen.BO.MenuInfo, int>
    {      
        /// <summary>
        /// Resolved with Type.GetType in every catch block so each logged exception is tagged with
        /// this class's type.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.MenuInfoManager";
        /// <summary>
        /// Created in the constructor and shared by every method, so all menu reads and writes go
        /// through one DAL instance per manager.
        /// </summary>
        private SoldaFen.DAL.MenuInfoDB objMenuInfoDB = null;
        public static string MODULENAME = "MenuInfo Master";
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Used as the out target of each Validate.InputString call, so after validation it holds
        /// the text from the last check that ran. Save returns it when the DAL reports no rows
        /// affected.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Holds the row count from the most recent DAL Save or Delete. A value of 1 or more counts
        /// as success in both methods.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Holds the decrypted company code. Every DAL object in this class is created from it.
        /// </summary>
        private String mCompanyCode = String.Empty;
        /// <summary>
        /// Assigned fresh by GetMenuForGroupMEnuRights and GetMenuListForTopMenuSelect before they
        /// read header modules.
        /// </summary>
        SoldaFen.DAL.HeaderModuleDB objHeaderModuleDB = null;
        SoldaFen.DAL.ModuleSpineDB objModuleSpineDB = null;

        public MenuInfoManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            // The context is kept for later use: the user id in AddLog, the user group in
            // GenerateMenu, and passing on to MenuInfoDB and UserLogManager.
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted in the context. It is decrypted here with a key
            // taken from GlobalFunctions.getHashKey before any DAL object is built.
            this.mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // Only MenuInfoDB gets the whole context. The other DAL objects in this class are
            // built with the company code alone.
            objMenuInfoDB = new SoldaFen.DAL.MenuInfoDB(this.mCompanyCode, this.objDalriTra);
        }

        #region Itemplementation of IManager Interface

        public String Save(SoldaFen.BO.MenuInfo obj)
        {
            try
            {
                int nAction = 0;
                if (ValidateData(obj))
                {
                    // The id is read before the DAL save, so the New/Edit choice below depends on
                    // the id as the caller passed it. A value of 0 means a new record.
                    nAction = obj.MenuId;
                    retVal = objMenuInfoDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    // The log entry is written only after the DAL reports at least one affected
                    // row. An id of 0 is logged as New, and any other id as Edit.
                    AddLog((nAction == 0 ? SoldaFen.BO.UserLog.UserLogMode.New : SoldaFen.BO.UserLog.UserLogMode.Edit), obj);
                    return "";
                }
                else
                {
                    // A validation message takes priority. When ErrorMsg is empty, the generic
                    // SaveError resource text is returned.
                    return (this.ErrorMsg == String.Empty ? SpineCommonLib.Properties.Resources.SaveError : this.ErrorMsg);
                }
            }

            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save MenuInfo Master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Delete(SoldaFen.BO.MenuInfo obj)
        {
            try
            {
                // The DAL reports the affected row count. A count of 0 is answered with the
                // DeleteRefError text, while a thrown exception is answered with DeleteError.
                retVal = objMenuInfoDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete MenuInfo Master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        public List<SoldaFen.BO.MenuInfo> GetList()
        {
            List<SoldaFen.BO.MenuInfo> obj = null;
            try
            {
                obj = new List<SoldaFen.BO.MenuInfo>();
                // Passes straight through to the DAL. Callers must handle a null result, because
                // the catch below returns null after logging.
                obj = objMenuInfoDB.GetList();
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuInfo list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                obj = null;
                return null;
            }
        }

        public List<SoldaFen.BO.MenuInfo> GetList(bool pChkMenu_allow)
        {
            List<SoldaFen.BO.MenuInfo> obj = null;
            try
            {
                obj = new List<SoldaFen.BO.MenuInfo>();
                // Same as the parameterless overload, but passes the flag to the DAL to choose
                // which menus are returned.
                obj = objMenuInfoDB.GetList(pChkMenu_allow);
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuInfo list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                obj = null;
                return null;
            }
        }

        public SoldaFen.BO.MenuInfo GetItem(int obj)
        {
            SoldaFen.BO.MenuInfo objMenuInfo = null;
            try
            {
                // May return whatever the DAL returns for an unknown id. Only exceptions are
                // turned into null here.
                objMenuInfo = objMenuInfoDB.GetItem(obj);
                return objMenuInfo;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuInfo record.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                objMenuInfo = null;
                return null;
            }
        }
        #endregion Itemplementation of IManager Interface

        #region Private Function
        /// <summary>
        /// Runs checks in a fixed order through an else-if chain, so only the first failing field
        /// is reported. Validate.InputString writes its message into ErrorMsg, and each failing
        /// branch prefixes that message with the field name. It returns true only when every check
        /// passes.
        /// </summary>
        private bool ValidateData(SoldaFen.BO.MenuInfo obj)
        {
            try
            {
                bool isAllOk = true;
                // menu_title is checked with a length limit of 50, and with a different first flag
                // from the optional-looking text fields that follow.
                if (!Validate.InputString(obj.menu_title, out ErrorMsg, true, true, true, 50, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "menu_title" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.menu_short_msg, out ErrorMsg, false, true, true, 50, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "menu_short_msg" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.menu_ico, out ErrorMsg, false, false, true, 100, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "menu_ico" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.adminmenu_allow.ToString(), out ErrorMsg, false, true, true, 3, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "adminmenu_allow" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.menu_allow.ToString(), out ErrorMsg, false, true, true, 3, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "menu_allow" + ErrorMsg;
                }
                else if (obj.objModuleSpine.ModuleID == 0)
                {
                    isAllOk = false;
                    ErrorMsg = "Module Name can not blank";
                }                
                else if (obj.objHeaderModule.HeaderModuleId == 0)
                {
                    isAllOk = false;
                    ErrorMsg = "Header Module Name can not blank";
                }
                else if (obj.menu_order == 0 || obj.menu_order < 0)
                {
                    isAllOk = false;
                    ErrorMsg = "Menu order can not blank and can not be 0 and less than 0";
                }
                else if (!Validate.InputString(obj.menu_contrl, out ErrorMsg, true, false, true, 100, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "Menu Controller" + ErrorMsg;
                }
                else if (!Validate.InputString(obj.objUserPage.PageName, out ErrorMsg, false, true, true, 100, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "PageName " + ErrorMsg;
                }
                else if (!Validate.InputString(obj.objUserPage.PageHeader, out ErrorMsg, false, true, true, 50, false, false, false))
                {
                    isAllOk = false;
                    ErrorMsg = "PageHeader " + ErrorMsg;
                }
                else if (Convert.ToString(obj.objUserPage.PageName ?? "") == string.Empty && Convert.ToString(obj.objUserPage.PageHeader ?? "") != string.Empty)
                {
                    isAllOk = false;
                    ErrorMsg = "Please provide both user page and page header" + ErrorMsg;
                }                
                return isAllOk;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for MenuInfo Master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                // Any exception during validation makes Save see a failure, and this fixed text
                // replaces the field message.
                this.ErrorMsg = " failed to validate!";
                return false;
            }
        }

        public List<MenuListView> GetMenuForUserPage()
        {
            // These locals hide the class fields of the same names, so the fields are left
            // untouched here.
            SoldaFen.DAL.HeaderModuleDB objHeaderModuleDB = new SoldaFen.DAL.HeaderModuleDB(this.mCompanyCode);
            SoldaFen.DAL.ModuleSpineDB objModuleSpineDB = new SoldaFen.DAL.ModuleSpineDB(this.mCompanyCode);
            // The three loads run before the try, so an exception from them reaches the caller
            // instead of the log.
            List<SoldaFen.BO.MenuInfo> lstMenu = objMenuInfoDB.GetList(false);

            List<SoldaFen.BO.HeaderModule> lstHeaderModule = objHeaderModuleDB.GetList();
            List<SoldaFen.BO.ModuleSpine> lstModuleSpine = objModuleSpineDB.GetList();

            List<MenuListView> lstMenuListView;

            try
            {
                // The joins are inner joins, so a menu whose header module or module id has no
                // matching row is left out. Rows are sorted by menu_order.
                var lst = (from col in lstMenu
                           join h in lstHeaderModule on col.objHeaderModule.HeaderModuleId equals h.HeaderModuleId
                           join m in lstModuleSpine on col.objModuleSpine.ModuleID equals m.ModuleID
                           orderby col.menu_order

                           select new MenuListView
                           {
                               MenuId = col.MenuId,
                               menu_title = col.menu_title,
                               TopMenuName = (col.TopMenuId == col.MenuId ? "" : objMenuInfoDB.GetItem(col.TopMenuId).menu_title),
                               HeaderModuleName = h.HeaderModuleName,
                               ModuleName = m.ModuleName,
                               TopMenu = col.TopMenuId,
                               MenuLevel = col.MenuLevel
                           }).ToList<MenuListView>();
                           

                lstMenuListView = lst;
            }

            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);


                lstMenuListView = null;
            }
            return lstMenuListView;
        }

        public List<MenuInfoForGroupMenuRightsListView> GetMenuForGroupMEnuRights()
        {
            this.objHeaderModuleDB = new HeaderModuleDB(this.mCompanyCode);
            this.objModuleSpineDB = new ModuleSpineDB(this.mCompanyCode);

            // Uses the unfiltered GetList, unlike GetMenuForUserPage, which passes false.
            List<MenuInfo> lstMenu = objMenuInfoDB.GetList();
            List<HeaderModule> lstHeaderModule = objHeaderModuleDB.GetList();
            List<ModuleSpine> lstModuleSpine = objModuleSpineDB.GetList();

            List<MenuInfoForGroupMenuRightsListView> lstMenuListView;
            try
            {
                // Rows are ordered by MenuId. The same inner-join rule drops menus without a
                // matching header module or module.
                var lst = (from col in lstMenu
                           join h in lstHeaderModule on col.objHeaderModule.HeaderModuleId equals h.HeaderModuleId
                           join m in lstModuleSpine on col.objModuleSpine.ModuleID equals m.ModuleID
                           orderby col.MenuId

                           select new MenuInfoForGroupMenuRightsListView
                           {
                               MenuId = col.MenuId,
                               menu_id = col.menu_id,
                               menu_title = col.menu_title,
                               HeaderModuleName = h.HeaderModuleName,
                               ModuleName = m.ModuleName,
                               AllowAdd = "<input type=\"checkbox\" class=\"chkAdd\" data-propname=\"AllowAdd\"/>",
                               AllowEdit = "<input type=\"checkbox\" class=\"chkEdit\" data-propname=\"AllowEdit\"/>",
                               AllowDel = "<input type=\"checkbox\" class=\"chkDel\" data-propname=\"AllowDel\"/>",
                               AllowView = "<input type=\"checkbox\" class=\"chkView\" data-propname=\"AllowView\"/>",
                               AllowPrint = "<input type=\"checkbox\" class=\"chkPrint\" data-propname=\"AllowPrint\"/>"
                           }).ToList<MenuInfoForGroupMenuRightsListView>();


                lstMenuListView = lst;
            }

            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);


                lstMenuListView = null;
            }
            return lstMenuListView;
        }

        /// <summary>
        /// Flattens one menu into an anonymous object for an edit form. The header module and
        /// module come out as plain ids, and the parent's title is included.
        /// </summary>
        public object GetEditItem(int obj)
        {
            // This fetch sits outside the try, so a DAL exception here reaches the caller. Inside
            // the try, a null record would lead to the catch and a null result.
            SoldaFen.BO.MenuInfo objMenuInfo = objMenuInfoDB.GetItem(obj);
            try
            {
                var lst = new
                {
                    MenuId = objMenuInfo.MenuId,
                    TopMenuId = objMenuInfo.TopMenuId,
                    menu_id = objMenuInfo.menu_id,
                    menu_title = objMenuInfo.menu_title,
                    menu_short_msg = objMenuInfo.menu_short_msg,
                    menu_asp = objMenuInfo.menu_asp,
                    menu_ico = objMenuInfo.menu_ico,
                    adminmenu_allow = objMenuInfo.adminmenu_allow,
                    menu_allow = objMenuInfo.menu_allow,
                    Have_sub_Menu = objMenuInfo.Have_sub_Menu,
                    menu_order = objMenuInfo.menu_order,
                    sub_menu_id = objMenuInfo.sub_menu_id,
                    admin_menu = objMenuInfo.admin_menu,
                    HeaderModuleId = objMenuInfo.objHeaderModule.HeaderModuleId,
                    ModuleID = objMenuInfo.objModuleSpine.ModuleID,
                    MenuLevel = objMenuInfo.MenuLevel,
                    TopMenuName = (objMenuInfo.TopMenuId == objMenuInfo.MenuId ? "" : objMenuInfoDB.GetItem(objMenuInfo.TopMenuId).menu_title)
                };
              
                return lst;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch MenuWiseFieldControl record.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                objMenuInfo = null;
                return null;
            }
        }
        /// <summary>
        /// Builds the choices for a parent-menu picker. The menu being edited (pMenuId) is left out
        /// so it cannot be picked as its own parent.
        /// </summary>
        public List<MenuListView> GetMenuListForTopMenuSelect(int pMenuId)
        {
            this.objHeaderModuleDB = new HeaderModuleDB(this.mCompanyCode);
            this.objModuleSpineDB = new ModuleSpineDB(this.mCompanyCode);

            List<MenuInfo> lstMenu = objMenuInfoDB.GetList(false);
            List<HeaderModule> lstHeaderModule = objHeaderModuleDB.GetList();
            List<ModuleSpine> lstModuleSpine = objModuleSpineDB.GetList();

            List<MenuListView> lstMenuListView;
            try
            {
                var lst = (from col in lstMenu
                           join h in lstHeaderModule on col.objHeaderModule.HeaderModuleId equals h.HeaderModuleId
                           join m in lstModuleSpine on col.objModuleSpine.ModuleID equals m.ModuleID
                           orderby col.MenuId
                           where col.MenuId != pMenuId
                           select new MenuListView
                           {
                               MenuId = col.MenuId,
                               menu_title = col.menu_title,
                               TopMenuName = (col.TopMenuId == col.MenuId ? "" : objMenuInfoDB.GetItem(col.TopMenuId).menu_title),
                               MenuLevel = col.MenuLevel,
                               HeaderModuleName=h.HeaderModuleName,
                               ModuleName=m.ModuleName
                           }).ToList<MenuListView>();


                // Re-sorts by title. OrderBy is a stable sort, so two menus with the same title
                // keep their MenuId order from the query above.
                lstMenuListView = lst.OrderBy(x => x.menu_title).ToList<MenuListView>();
            }

            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);


                lstMenuListView = null;
            }
            return lstMenuListView;
        }

        /// <summary>
        /// Builds a power of ten from the two levels and passes it with the parent id to the DAL,
        /// which works out the order value. A level of 0 is treated as level 1.
        /// </summary>
        public int GetMenuOrder(int MaxMenuLevel, int MenuLevel, int topMenuId)
        {
            int retVal = 1;
            try
            {
                if (MenuLevel == 0)
                    MenuLevel = 1;

                // When the level equals the maximum, the factor is 10. Otherwise the loop runs
                // MaxMenuLevel - MenuLevel + 2 times. With max 3, level 1 runs 4 times and gives
                // 10000, and level 2 runs 3 times and gives 1000. If the level exceeds the maximum
                // by 2 or more, the bound is negative and the factor stays 1.
                if (MaxMenuLevel == MenuLevel)
                    retVal = 10;

                else
                {
                    for (int i = 0; i <= (MaxMenuLevel - (MenuLevel - 1)); i++)
                        retVal = retVal * 10;
                }

                return objMenuInfoDB.GetMenuOrder(retVal, topMenuId);
            }

            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Data from proc GetMenuOrder().", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.AppExpt);
                // A DAL failure is logged and reported as 0, so callers cannot tell it apart from
                // an order value of 0.
                return 0;
            }
        }

        public List<SoldaFen.BO.MenuInfo> GetMenu()
        {
            SoldaFen.DAL.GroupMenuRightsDB objGroupMenuRightsDB = new SoldaFen.DAL.GroupMenuRightsDB(this.mCompanyCode);
            // Returns the full menu list from the DAL.
            return objMenuInfoDB.GetList();
        }


        public List<SoldaFen.BO.MenuInfo> GetMenu(string pMenuIds, bool pChkMenu_allow)
        {
            SoldaFen.DAL.GroupMenuRightsDB objGroupMenuRightsDB = new SoldaFen.DAL.GroupMenuRightsDB(this.mCompanyCode);
            // Passes the menu-id string and the flag straight to the DAL overload. How the string
            // is parsed is decided there.
            return objMenuInfoDB.GetList(pMenuIds, pChkMenu_allow);
        }

        /// <summary>
        /// Builds the navigation bar as one HTML string. There is one top-level dropdown per root
        /// menu, and each holds the output of GetMenuLevel for that root. Any exception yields an
        /// empty string without logging.
        /// </summary>
        public string GenerateMenu()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                SoldaFen.DAL.GroupMenuRightsDB objGroupMenuRightsDB = new SoldaFen.DAL.GroupMenuRightsDB(this.mCompanyCode);


                List<GroupMenuRights> lstGroupMenuRights = new List<GroupMenuRights>();

                // Group rights are fetched only for a non-zero user group. A group of 0 leaves the
                // list empty.
                if (objDalriTra.UserGroup != 0)
                {
                    lstGroupMenuRights = objGroupMenuRightsDB.GetList(objDalriTra.UserGroup, "");
                }

                var lstMenu = objMenuInfoDB.GetList();

                sb.Append("<DIV id='divMasterMenus' class='collapse navbar-collapse'>");
                sb.Append("<UL class='nav navbar-nav'>");

                // A root is a menu that points to itself through TopMenuId. The query is deferred
                // and runs over lstMenu when the foreach starts.
                var lst = from v1 in lstMenu where v1.TopMenuId == v1.MenuId select v1;
                var vlstMenu = lstMenu;

                foreach (var oMenu in lst)
                {
                    sb.Append("<LI class='dropdown'>");

                    sb.Append("<A class='dropdown-toggle' href='#' data-toggle='dropdown' data-close-others='false' data-delay='0' data-hover='dropdown' aria-haspopup='true' aria-expanded='false' role='button' >");
                    // The title is appended as-is, without HTML encoding.
                    sb.Append(oMenu.menu_title);
                    sb.Append(" <I class='fa fa-angle-down'> </I> ");
                    sb.Append("</A>");

                    // Because roots point to themselves, oMenu.TopMenuId equals the root's MenuId,
                    // so this passes the root's own id as the parent to look up.
                    sb.Append(GetMenuLevel(vlstMenu, oMenu.TopMenuId));

                    sb.Append("</LI>");
                }
                sb.Append("</UL>");
                sb.Append("</DIV>");

                return sb.ToString();
            }

            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the dropdown list for the direct children of topMenuId. The root itself is
        /// excluded by the TopMenuId != MenuId test, and an id with no children yields an empty
        /// string because the UL wrapper is added only when there are children.
        /// </summary>
        private String GetMenuLevel(List<MenuInfo> menuList, int topMenuId)
        {

            StringBuilder sbCl = new StringBuilder();
            StringBuilder sbUrl = new StringBuilder();

            // The & operator evaluates both comparisons on every item. The result is the same as
            // with &&, because both sides are plain int comparisons.
            var lstChld = from v2 in menuList where v2.TopMenuId == topMenuId & v2.TopMenuId != v2.MenuId select v2;

            // ToList runs the deferred query here, and the foreach below runs it again over the
            // same list.
            bool hasChildren = lstChld.ToList<MenuInfo>().Count > 0;
            if (hasChildren)
            {
                sbCl.Append("<UL class='dropdown-menu'>");
            }

            foreach (MenuInfo oMenu in lstChld)
            {

                sbCl.Append("<LI class='dropdown'>");


                // A menu with an empty title becomes a toggle anchor pointing at '#', with no link
                // built.
                if (oMenu.menu_title == "")
                {
                    sbCl.Append("<A class='dropdown-toggle' href='#' data-toggle='dropdown' data-close-others='false' data-delay='0' >");
                }
                else
                {
                    // Cleared for every child so that one item's URL text never carries over into
                    // the next item's href.
                    sbUrl.Clear();
                    // Appending " " and trimming turns a null field into an empty string. For
                    // example, a null action becomes " " and then "". A link is built if any one
                    // of action, controller or area is non-empty.
                    if (Convert.ToString(oMenu.menu_action + " ").Trim() != string.Empty || Convert.ToString(oMenu.menu_contrl + " ").Trim() != string.Empty || Convert.ToString(oMenu.menu_area + " ").Trim() != string.Empty)
                    {
                        // Writes Razor-style @Url.Action text with the action, controller and area
                        // in that order. This is emitted as text in the HTML string and is not
                        // resolved to a URL here.
                        sbUrl.Append("@Url.Action(\"");
                        sbUrl.Append(Convert.ToString(oMenu.menu_action + " ").Trim());
                        sbUrl.Append("\", \"");
                        sbUrl.Append(Convert.ToString(oMenu.menu_contrl + " ").Trim());
                        sbUrl.Append("\", new { area = \"");
                        sbUrl.Append(Convert.ToString(oMenu.menu_area + " ").Trim());
                        sbUrl.Append("\" })");
                    }                    
                    // When all three route parts are empty, sbUrl stays cleared and the href wraps
                    // an empty HtmlDecode call.
                    sbCl.Append("<A href='@HttpUtility.HtmlDecode(" + sbUrl.ToString() + ")'>");
                }
                sbCl.Append(oMenu.menu_title);
                sbCl.Append("</A>");


                GetMenuLevel(menuList, oMenu.MenuId);

                sbCl.Append("</LI>");
            }

            if (hasChildren)
            {
                sbCl.Append("</UL>");
            }

            String x = sbCl.ToString();
            return x;
        }
        #endregion Private Function

        #region Audit Log

        /// <summary>
        /// Builds a user-log record for one menu action and saves it through UserLogManager. It
        /// returns true only when that save returns an empty string, which follows the same
        /// empty-means-success convention as this class's Save.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, SoldaFen.BO.MenuInfo obj)
        {
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // The user id from the context is converted to a byte to fit the log record's UserId.
            objUserLog.UserId = Convert.ToByte(this.objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            // This fixed module name starts every remark below. It is a different string from the
            // public MODULENAME field.
            objUserLog.ModuleId = "Menu Info Master";
            // The enum value is stored as its byte code, so the log keeps the mode number rather
            // than its name.
            objUserLog.ActionId = (byte)pAction;

            if (pAction == SoldaFen.BO.UserLog.UserLogMode.New)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + obj.menu_title;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + obj.menu_title;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                // Delete remarks leave out the menu title, unlike the New, Edit and View remarks.
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + obj.menu_title;
            }

            // A new UserLogManager is created for each entry, using the same context this manager
            // was built with.
            SoldaFen.BLL.UserLogManager objManager = new SoldaFen.BLL.UserLogManager(this.objDalriTra);

            if (objManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion Audit Log
     }
}
