/*
 * Manages menu quick link records for a user group: saving, deleting, listing and fetching them
 * through a MenuQuickLinkDB built from the decrypted company code, and writing a user log entry
 * after each successful save or delete. Save runs ValidateData first, which fills the shared
 * ErrorMsg field that Save returns when nothing was written. GetMenuByUserGroup turns a flat menu
 * list into rows that name each action menu together with its level 0 and level 1 ancestors. Each
 * public method other than the constructor catches exceptions, logs them, and returns an error
 * string or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using SoldaFen.DAL;
using SoldaFen.BO;
using SpineCommonLib;
using SpineCommonLib.Interface;

namespace SoldaFen.BLL
{
    public class MenuQuickLinkManager : IManager<MenuQuickLink, Int32>
    {
        // For exception logging
        private const string MYNAMESPACE = "SoldaFen.BLL.MenuQuickLinkManager";

        private MenuQuickLinkDB objMenuQuickLinkDB = null;
        private DalriTra objDalriTra = null;

        private string mCompanyCode = string.Empty;

        /// <summary>
        /// Holds the latest validation message; ValidateData writes it through the out arguments of
        /// the Validate calls, and Save returns it when nothing was saved.
        /// </summary>
        private string ErrorMsg = "";

        // For Return value
        int retVal = 0;

        /// <summary>
        /// Module Name
        /// </summary>
        public static string MODULENAME = "Menu Quick Link";

        #region Constructor
        public MenuQuickLinkManager(DalriTra DalriTra)
        {
            objDalriTra = DalriTra;
            // The plain company code is decrypted once here and used for both the data access
            // object and the UserPageDB created in AddLog.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);

            objMenuQuickLinkDB = new MenuQuickLinkDB(mCompanyCode, objDalriTra);
        }
        #endregion

        #region Functions

        #region Save
        public string Save(MenuQuickLink objMenuQuickLink)
        {
            try
            {
                //Log Entry
                Int32 iSrNo = 0;
                // retVal is a field, so it is reset on each call; without this, a failed
                // validation that skips the database save would reuse the count from an earlier
                // call.
                retVal = 0;
                // Validate the data
                if (ValidateData(objMenuQuickLink))
                {
                    // SrNo is read before saving so the log mode reflects the incoming record: 0
                    // logs Add, and any other value logs Edit.
                    iSrNo = objMenuQuickLink.SrNo;

                    // The database save returns a count, and 1 or more is treated as success.
                    retVal = objMenuQuickLinkDB.Save(objMenuQuickLink);
                }
                // On successfull data creation
                if (retVal >= 1)
                {
                    AddLog((iSrNo== 0) ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit, objMenuQuickLink);

                    return "";
                }
                else
                {
                    // An empty ErrorMsg falls back to the generic save error resource, so the
                    // caller always receives a non-empty message on failure.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // The type is resolved from the namespace string for the exception log; the
                // exception is not rethrown, so the caller sees only the generic error text.
                Type myClass = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot Save Menu Quick Link Master.", ex, myClass, SpineException.SpineExceptionType.ExceptionWithoutForwarding);

                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        #endregion

        #region Delete
        public string Delete(MenuQuickLink objMenuQuickLink)
        {
            try
            {
                // Delete runs no validation and logs a Delete entry only when at least one row was
                // affected.
                retVal = objMenuQuickLinkDB.Delete(objMenuQuickLink);

                if (retVal >= 1)
                {
                    //Log Entry
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, objMenuQuickLink);

                    // An empty string signals success, the same convention Save uses.
                    return "";
                }
                else
                    return SpineCommonLib.Properties.Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type myClass = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot Delete Menu Quick Link Master.", ex, myClass, SpineException.SpineExceptionType.ExceptionWithoutForwarding);

                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        #endregion

        #region GetList

        /// <summary>
        /// Get Menu Quick Link list
        /// </summary>
        /// <returns></returns>
        public List<MenuQuickLink> GetList()
        {
            List<MenuQuickLink> lstGrid = null;
            try
            {
                lstGrid = new List<MenuQuickLink>();

                // The result comes straight from the database layer; null is returned only from
                // the catch block, which separates a failure from an empty list.
                lstGrid = objMenuQuickLinkDB.GetList();

                return lstGrid;
            }
            catch (Exception ex)
            {
                Type myClass = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch Menu Quick Link list.", ex, myClass, SpineException.SpineExceptionType.ExceptionWithoutForwarding);

                return null;
            }
        }

        public List<dynamic> GetMenuByUserGroup(Int32 MenuId,Int32 UserGroupId)
        {
            List<MenuQuickLink> lstGrid = null;
            try
            {
                List<dynamic> lstData = new List<dynamic>();
                lstGrid = new List<MenuQuickLink>();

                lstGrid = objMenuQuickLinkDB.GetMenuByUserGroup(MenuId, UserGroupId);

                if (lstGrid != null && lstGrid.Count > 0)
                {
                    // Level 0 rows are top menus and level 1 rows are second-level menus; both
                    // lists serve only as lookups for the ancestors of action menus.
                    List<MenuQuickLink> lstFirstLevel = lstGrid.Where(x => x.MenuLevel == 0).ToList();
                    List<MenuQuickLink> lstSecondLevel = lstGrid.Where(x => x.MenuLevel == 1).ToList();

                    // Action menus are rows of any level whose menu_action is not an empty string,
                    // ordered by menu_order; a null menu_action also passes this test.
                    List<MenuQuickLink> lstActionMenu = lstGrid?.Where(x => x.menu_action != "")?.OrderBy(x => x.menu_order).ToList();

                    lstGrid = new List<MenuQuickLink>();

                    foreach (MenuQuickLink objMenuQuickLink in lstActionMenu)
                    {
                        String FirstMenu = string.Empty;
                        String SecondMenu = string.Empty;

                        // Finds the level 1 row whose MenuId equals the action's TopMenuId, then
                        // the level 0 row named by that row's TopMenuId. Example: action 30 has
                        // TopMenuId 20, level 1 row 20 has TopMenuId 10, and the title of level 0
                        // row 10 becomes FirstMenu.
                        FirstMenu = Convert.ToString(lstFirstLevel?.Where(x => x.MenuId == lstSecondLevel?.Where(y => y.MenuId == objMenuQuickLink.TopMenuId)?.FirstOrDefault()?.TopMenuId)?.FirstOrDefault()?.menu_title ?? "");

                        if (string.IsNullOrEmpty(FirstMenu))
                        {
                            // Covers an action menu that is itself a level 1 row: with MenuId 20
                            // and TopMenuId 10, the first lookup finds no level 1 row 10, so its
                            // own row 20 is used and leads to level 0 row 10.
                            FirstMenu = Convert.ToString(lstFirstLevel?.Where(x => x.MenuId == lstSecondLevel?.Where(y => y.MenuId == objMenuQuickLink.MenuId)?.FirstOrDefault()?.TopMenuId)?.FirstOrDefault()?.menu_title ?? "");
                        }

                        // SecondMenu is the title of the direct parent only when that parent is a
                        // level 1 row; otherwise it stays empty.
                        SecondMenu = Convert.ToString(lstSecondLevel?.Where(x => x.MenuId == objMenuQuickLink.TopMenuId)?.FirstOrDefault()?.menu_title ?? "");

                        // Rows with neither ancestor found are dropped, for example a level 0
                        // action menu or one whose parent is missing from the list.
                        if (FirstMenu != "" || SecondMenu != "")
                        {
                            // Callers read these anonymous objects by name through dynamic;
                            // SubMenu carries the level 0 title and ParentMenu the level 1 title.
                            lstData.Add(new
                            {
                                Id = objMenuQuickLink.MenuId,
                                Menu = objMenuQuickLink.menu_title,
                                SubMenu = FirstMenu,
                                ParentMenu = SecondMenu
                            });
                        }
                    }
                }

                // An empty list is returned when the database gives null or no rows; null comes
                // only from the catch block.
                return lstData;
            }
            catch (Exception ex)
            {
                Type myClass = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch Menu list.", ex, myClass, SpineException.SpineExceptionType.ExceptionWithoutForwarding);

                return null;
            }
        }

        public List<MenuQuickLink> GetQuickLinkMenu(Int32 UserGroupId)
        {
            List<MenuQuickLink> lstGrid = null;
            try
            {
                lstGrid = new List<MenuQuickLink>();

                // Passes the user group straight to the database layer with no filtering here.
                lstGrid = objMenuQuickLinkDB.GetQuickLinkMenu(UserGroupId);               

                return lstGrid;
            }
            catch (Exception ex)
            {
                Type myClass = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch Menu list.", ex, myClass, SpineException.SpineExceptionType.ExceptionWithoutForwarding);

                return null;
            }
        }
        #endregion

        #region GetItem
        /// <summary>
        /// Get Menu Quick Link item based of ID
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public MenuQuickLink GetItem(Int32 Id)
        {
            MenuQuickLink objMenuQuickLink = null;

            try
            {
                // A failure while fetching is logged and turned into null below.
                objMenuQuickLink = objMenuQuickLinkDB.GetItem(Id);

                return objMenuQuickLink;
            }
            catch (Exception ex)
            {
                Type myClass = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch Menu Quick Link record.", ex, myClass, SpineException.SpineExceptionType.ExceptionWithoutForwarding);

                return null;
            }
        }
        #endregion

        #region ValidateData
        /// <summary>
        /// Validate all required fields
        /// </summary>
        /// <param name="obj">Menu quick link to validate</param>
        /// <returns>any error</returns>
        private bool ValidateData(MenuQuickLink obj)
        {
            bool IsNoError = true;

            try
            {
                #region Get necessary data from page
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);

                // Page field metadata for this page supplies the captions used in messages and the
                // mandatory flags checked later.
                List<PageField> lstPageField = objPageFieldManager.GetList("UA_MenuQuickLink", false, false);
                #endregion

                #region Data validation
                if (!Validate.InputInteger((Int32?)obj.UserGroupId, out ErrorMsg, true, false))
                {
                    IsNoError = false;
                    // The checks form an else-if chain and stop at the first failure; a zero id
                    // gives "can not be blank", and any other failure appends the Validate message
                    // after the caption.
                    ErrorMsg = FieldCaption(lstPageField,"UserGroupId") + (obj.UserGroupId == 0 ? " can not be blank" : ErrorMsg);
                }
                else if (!Validate.InputInteger((Int32?)obj.MenuId, out ErrorMsg, true, false))
                {
                    IsNoError = false;
                    ErrorMsg = FieldCaption(lstPageField, "MenuId") + (obj.MenuId == 0 ? " can not be blank" : ErrorMsg);
                }
                else if (!Validate.InputString((obj.Caption ?? "").ToString().Trim(), out ErrorMsg, true,true,true,100))
                {
                    IsNoError = false;
                    // The caption is trimmed, with null treated as empty, before it is checked,
                    // and 100 is passed as the length argument.
                    ErrorMsg = FieldCaption(lstPageField, "Caption") + ErrorMsg;
                }
                else if (objMenuQuickLinkDB.CheckRecordExists(obj.SrNo,obj.UserGroupId,obj.MenuId,""))
                {
                    // The first existence check passes the menu id with an empty caption. The
                    // second passes 0 for the menu with the caption, and each reports a duplicate
                    // within the user group.
                    IsNoError = false;
                    ErrorMsg = FieldCaption(lstPageField, "MenuId") + " already exists for selected " + FieldCaption(lstPageField, "UserGroupId");
                }
                else if (objMenuQuickLinkDB.CheckRecordExists(obj.SrNo, obj.UserGroupId, 0, obj.Caption))
                {
                    IsNoError = false;
                    ErrorMsg = FieldCaption(lstPageField, "Caption") + " already exists for selected " + FieldCaption(lstPageField, "UserGroupId");
                }

                if (IsNoError == true)
                {
                    /*Already checked*/
                    List<string> lstAlreadyValidated = new List<string>() {   "UserGroupName", "menu_title" };

                    // Mandatory page fields are checked here except UserGroupName and menu_title,
                    // which the comparisons use to exclude them from this loop.
                    var lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && lstAlreadyValidated.Exists(delegate (string b) { return b.Equals(a.FieldName); }) == false).ToList();

                    if (lstMandatoryFields != null)
                    {
                        foreach (PageField objPageField in lstMandatoryFields)
                        {
                            // Reflection looks for a property named exactly like the field, and
                            // fields with no matching property are skipped silently.
                            var getPropertyType = obj.GetType().GetProperty(objPageField.FieldName)?.PropertyType;

                            if (getPropertyType != null)
                            {
                                var getPropertyValue = obj.GetType().GetProperty(objPageField.FieldName).GetValue(obj);

                                IsNoError = Validate.UserDefinedMandatory(objPageField.FieldCaption, getPropertyType, getPropertyValue, out ErrorMsg);

                                // The loop stops at the first mandatory field that fails, leaving
                                // its message in ErrorMsg.
                                if (IsNoError == false)
                                    break;
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Type myClass = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Validation failed for Menu Quick Link Master.", ex, myClass, SpineException.SpineExceptionType.ExceptionWithoutForwarding);

                // Save returns this text when validation throws, because ValidateData returns
                // false and ErrorMsg is then not empty.
                ErrorMsg = " failed to validate!";

                return false;
            }

            return IsNoError;
        }


        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field matches; string concatenation treats null as empty,
            // so the message then starts with its suffix text.
            string str = lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;

            return str;
        }
        #endregion

        #region Add Log
        /// <summary>
        /// Add user activities in user log table
        /// </summary>
        /// <param name="pAction">User Action</param>
        /// <param name="objMenuQuickLink">Class Object</param>
        /// <returns>boolean value</returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, MenuQuickLink objMenuQuickLink)
        {
            //UserLog
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            // The page header for this page becomes the log ModuleId and the prefix of the
            // remarks.
            String PageCode = objUserPageDB.GetPageHeader("UA_MenuQuickLink");

            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();

            // The user id must fit in a byte (0 to 255) or Convert.ToByte throws; that exception
            // reaches the catch block of Save or Delete after the record was already written.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = PageCode;
            objUserLog.ActionId = (byte)pAction;

            // Clone is logged like Add, and any mode not listed here leaves Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Clone)
                objUserLog.Remarks = objUserLog.ModuleId + " new record added";
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
                objUserLog.Remarks = objUserLog.ModuleId + " record edited";
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted";
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.ViewDetails)
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed";

            // The user log manager follows the same convention, so an empty string from its Save
            // means the entry was stored.
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

            //Save UserLog
            if (objUserLogManager.Save(objUserLog) == string.Empty)
                return true;
            else
                return false;
        }
        #endregion
        #endregion
    }
}
