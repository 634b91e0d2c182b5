/*
 * Business-layer wrapper around GroupMenuRightsDB and related DB classes for a user group's
 * per-menu Add, Edit, Delete, View and Print rights. Public methods call the data layer inside
 * try/catch. Failures are logged through SpineException and turned into a status string (empty on
 * success, a message otherwise) or a null result. The constructor decrypts the company code once,
 * and every DB object used here is built from that value. Save first clears the group's rows
 * through Delete and then writes each child row. The two list builders merge menus that already
 * have rights with the group's menu list and sort the result by menu order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BLL;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using SoldaFen.BO.ListView;
namespace SoldaFen.BLL
{
    /// <summary>
    /// Holds one decrypted company code and one GroupMenuRightsDB per instance. The status fields
    /// retVal and ErrorMsg are instance state written by one method and read by another, so a
    /// single instance carries results from call to call.
    /// </summary>
    public class GroupMenuRightsManager
    {
        /// <summary>
        /// Full type name handed to Type.GetType in every catch block so the logger receives this
        /// class's Type. Type.GetType returns null rather than throwing when the name no longer
        /// matches the class's namespace and name, so keep this string in step with any rename or
        /// move.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.GroupMenuRightsManager";
        /// <summary>
        /// Created once in the constructor with the decrypted company code and shared by Save,
        /// Delete, the list readers, the access check and SaveMulti. GetMenuForGroupMEnuRights
        /// builds its own instance instead.
        /// </summary>
        private GroupMenuRightsDB objGroupMenuRightsDB = null;
        /// <summary>
        /// Holds the decrypted company code, not the value carried by objDalriTra. Every DB object
        /// in this class is constructed with it.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Written only by ValidateData and read only by Save when its last write reports no rows.
        /// Nothing resets it between calls, so a value set during one Save can still be present in
        /// a later one.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count from the most recent data-layer call made by Save, Delete or
        /// DeleteGroupMenuRights. Each of those overwrites it, and Save reads the value left by its
        /// last write.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Kept so GetMenuForGroupMEnuRights can pass it to the MenuInfoDB constructor. The other
        /// DB objects here take only the company code.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// objDalriTra must not be null, because its CompanyCode is read before anything else runs.
        /// The constructor has no try/catch, so a failure here propagates to the caller.
        /// </summary>
        public GroupMenuRightsManager(DalriTra objDalriTra)
        {
            // The encrypted CompanyCode is decrypted with the key from GlobalFunctions.getHashKey.
            // The plain result is stored for all later DB object construction.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objGroupMenuRightsDB = new GroupMenuRightsDB(mCompanyCode);
            this.objDalriTra = objDalriTra;
        }
        /// <summary>
        /// Replaces all rights of obj's user group with the rows in obj.lstGroupMenuRights. It
        /// returns an empty string on success, "UserGroup Not Selected" when validation fails, and
        /// otherwise ErrorMsg or the SaveError resource.
        /// </summary>
        public string Save(GroupMenuRights obj)
        {
            try
            {
                // Only a non-zero UserGroupId passes. Any validation failure, including an
                // exception inside ValidateData, lands on the fixed "UserGroup Not Selected" text
                // below rather than on ErrorMsg.
                if (ValidateData(obj))
                {
                    #region (Delete Old Entries on save)
                        // Old rows are removed before the new ones are written, so unticked menus
                        // disappear. The string Delete returns is not checked, and saving
                        // continues even when nothing was deleted. Delete also sets retVal.
                        Delete(obj);
                    #endregion

                    #region (Save new entries on selected action checkbox)
                        // obj.lstGroupMenuRights must be non-null here. A null list throws, is
                        // caught below, and yields SaveError, after Delete has already run.
                        foreach (var item in obj.lstGroupMenuRights)
                        {
                            // A fresh object per row, so only the group id, menu id and the five
                            // Allow flags reach the data layer. Any other property on the incoming
                            // item is not passed on.
                            GroupMenuRights objGRants = new GroupMenuRights();

                            // The group id always comes from the parent obj, not from the item, so
                            // every row is written under the group that was validated and deleted
                            // above.
                            objGRants.objUserGroup = new UserGroup { UserGroupId = obj.objUserGroup.UserGroupId };
                            objGRants.objMenuInfo = new MenuInfo { MenuId = item.objMenuInfo.MenuId };
                           
                            objGRants.AllowAdd = item.AllowAdd;
                            objGRants.AllowEdit = item.AllowEdit;
                            objGRants.AllowDel = item.AllowDel;
                            objGRants.AllowView = item.AllowView;
                            objGRants.AllowPrint = item.AllowPrint;
                      
                            // retVal is overwritten on each pass, so only the last row's result
                            // decides the outcome. For example, writes returning 1, 1, 0 leave
                            // retVal at 0 and Save reports an error, although two rows were
                            // stored.
                            retVal = objGroupMenuRightsDB.Save(objGRants);
                        }
                    #endregion



                    #region (Process Status)
                        // With an empty lstGroupMenuRights the loop never runs, so this test sees
                        // the count left by Delete. An empty list therefore succeeds only if some
                        // old rows were removed.
                        if (retVal >= 1)
                        {
                            return "";
                        }
                        else
                        {
                            // ErrorMsg is normally still empty here, because validation already
                            // passed. The SaveError resource is then returned unless an earlier
                            // call left text in the field.
                            if (ErrorMsg == string.Empty)
                            { return SpineCommonLib.Properties.Resources.SaveError; }
                            else
                            { return ErrorMsg; }
                        }
                    #endregion
                }
                else
                { return "UserGroup Not Selected"; }
            }
            catch (Exception ex)
            {
                // Every catch in this class follows the same pattern: resolve the Type, log the
                // message and exception, then return a failure value instead of rethrowing.
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save GroupMenuRights Master.", ex, MyType, SpineException.SpineExceptionType.exception);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }   
            
        /// <summary>
        /// Deletes rights using the whole obj as the key data for GroupMenuRightsDB.Delete. It
        /// returns an empty string when at least one row went, and the DeleteRefError resource when
        /// none did.
        /// </summary>
        public string Delete(GroupMenuRights obj)
        {
            try
            {
                // Also updates the shared retVal, which Save relies on when it has no child rows
                // to write.
                retVal = objGroupMenuRightsDB.Delete(obj);

                #region (Process Status)
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    // Zero affected rows gives DeleteRefError, while an exception gives
                    // DeleteError. Callers can tell the two outcomes apart by the resource text.
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
                #endregion
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete GroupMenuRights Master.", ex, MyType, SpineException.SpineExceptionType.exception);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Removes the rights of one group by id alone, without building a GroupMenuRights object.
        /// </summary>
        public string DeleteGroupMenuRights(int userGroupId)
        {
            try
            {
                // Any count of 1 or more counts as success, so callers learn only whether at least
                // one row was removed, not how many.
                retVal = objGroupMenuRightsDB.DeleteGroupMenuRights(userGroupId);

                #region (Process Status)
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    // Unlike Delete, zero rows here returns DeleteError, the same text used for an
                    // exception.
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }
                #endregion
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Group Menu Rights for User Group.", ex, MyType, SpineException.SpineExceptionType.exception);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns the stored rights of one group as the data layer produces them, or null after an
        /// exception.
        /// </summary>
        public List<GroupMenuRights> GetList(int UserGroupId)
        {
            List<GroupMenuRights> objList = null;

            try
            {
                // The freshly allocated list is replaced on the next line, so the caller receives
                // exactly the reference GroupMenuRightsDB.GetList returns.
                objList = new List<GroupMenuRights>();
                // The second argument is always an empty string from this method.
                objList = objGroupMenuRightsDB.GetList(UserGroupId, "");
                return objList;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupMenuRights list.", ex, MyType, SpineException.SpineExceptionType.exception);
                // Null, not an empty list, signals failure. Callers must check for null before
                // iterating.
                objList = null;
                return objList;
            }
        }

        /// <summary>
        /// The int parameter is passed unchanged as the lookup key to GroupMenuRightsDB.GetItem.
        /// The result is that record, or null after an exception.
        /// </summary>
        public GroupMenuRights GetItem(int obj)
        {
            GroupMenuRights objItem = null;

            try
            {
                objItem = objGroupMenuRightsDB.GetItem(obj);
                return objItem;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupMenuRights record.", ex, MyType, SpineException.SpineExceptionType.exception);
                objItem = null;
                return objItem;
            }
        }

        /// <summary>
        /// Passes the group id and tab name straight to the data layer and returns its
        /// GroupMenuRights, or null when the call throws.
        /// </summary>
        public GroupMenuRights GetUserCRUDButtonRights(int pUserGroupId, string pTabName)
        {
            try
            {
                return objGroupMenuRightsDB.GetUserCRUDButtonRights(pUserGroupId, pTabName);
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch User CRUD Button Rights details.", ex, MyType, SpineException.SpineExceptionType.exception);

                return null;
            }
        }

        /// <summary>
        /// Returns an empty string when the data layer allows the requested access. It returns a
        /// permission message when access is denied, and a failure message when the check throws. A
        /// non-empty result therefore always means the action should not proceed.
        /// </summary>
        public string ValidateGroupUserAccess(string mGroupList, int mMenuId, int mAllowAccessFor)
        {
            try
            {
                // Stays empty unless the check fails and mAllowAccessFor matches one of the five
                // rights types tested below.
                string retMsg = string.Empty;

                // mGroupList is passed through as given, so its format is whatever
                // ValidateGroupAccess expects. This method never parses it.
                if (!objGroupMenuRightsDB.ValidateGroupAccess(mGroupList, mMenuId, mAllowAccessFor))
                {
                    // mAllowAccessFor is compared with the int values of UserGroupRightsType. The
                    // chain tests Add, Edit, Delete, View and Print in that order, and only one
                    // message can be chosen.
                    if (mAllowAccessFor == (int)GlobalFunctions.EnumUserGroupRights.UserGroupRightsType.Add)
                    { retMsg = "You do not have Add record(s) permission"; }
                    else if (mAllowAccessFor == (int)GlobalFunctions.EnumUserGroupRights.UserGroupRightsType.Edit)
                    { retMsg = "You do not have Edit record(s) permission"; }
                    else if (mAllowAccessFor == (int)GlobalFunctions.EnumUserGroupRights.UserGroupRightsType.Delete)
                    { retMsg = "You do not have Delete record(s) permission"; }
                    else if (mAllowAccessFor == (int)GlobalFunctions.EnumUserGroupRights.UserGroupRightsType.View)
                    { retMsg = "You do not have View record(s) permission"; }
                    else if (mAllowAccessFor == (int)GlobalFunctions.EnumUserGroupRights.UserGroupRightsType.Print)
                    { retMsg = "You do not have Print record(s) permission"; }
                }

                // The value of retMsg is returned as set above. It stays empty when access is
                // allowed.
                return retMsg;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to validate Group User Access.", ex, MyType, SpineException.SpineExceptionType.exception);

                // An exception also produces non-empty text, so a caller that treats any message
                // as "denied" blocks the action when the check cannot run.
                return "Failed to validate Group User Access.";
            }
        }

        /// <summary>
        /// Returns true only when obj carries a user group with a non-zero id. It records a reason
        /// in ErrorMsg when it returns false.
        /// </summary>
        private bool ValidateData(GroupMenuRights obj)
        {
            try
            {
                bool bRet = true;

                #region (UserGroup)
                    // UserGroupId 0 means no group was chosen. A null obj or objUserGroup throws
                    // instead and is handled by the catch below.
                    if (obj.objUserGroup.UserGroupId == 0)
                    {
                        bRet = false;
                        // Save does not return this text. On a false result it returns its own
                        // fixed "UserGroup Not Selected" string.
                        ErrorMsg = "User group Not Selected";
                    }
                #endregion

                return bRet;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for GroupMenuRights Master.", ex, MyType, SpineException.SpineExceptionType.exception);
                // Validation errors are reported as "not valid" (false) rather than rethrown, so
                // Save never reaches Delete for such input.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #region (Button CRUD permission Management)

        /// <summary>
        /// Builds the checkbox grid for one group. Menus that already have stored rights show boxes
        /// ticked from their flags. Rows from GetMenuList(UserGroupId) show empty boxes. The
        /// combined list is sorted by MenuOrder, and null is returned if building the list throws.
        /// </summary>
        public List<MenuInfoForGroupMenuRightsListView> GetMenuForGroupMEnuRights(int UserGroupId)
        {
            // These loads run before the try block, so an exception while constructing the DB
            // objects or fetching the lists propagates to the caller instead of being logged and
            // turned into null.
            GroupMenuRightsDB objGrpMenuDB = new GroupMenuRightsDB(mCompanyCode);
            MenuInfoDB objMenuDB = new MenuInfoDB(mCompanyCode, objDalriTra);
            HeaderModuleDB objHeaderModuleDb = new HeaderModuleDB(mCompanyCode);
            ModuleSpineDB objModuleSpineDb = new ModuleSpineDB(mCompanyCode);
            // GetList() with no arguments returns rights for all groups. The lst3 query below
            // narrows it to UserGroupId.
            List<GroupMenuRights> lst = objGrpMenuDB.GetList();
            // These menus become the unchecked rows of the grid (lst2). The menu entity is read
            // here directly, not through a GroupMenuRights wrapper.
            List<MenuInfo> lstdm = objGrpMenuDB.GetMenuList(UserGroupId);
            // Header modules and modules are loaded only to supply HeaderModuleName and ModuleName
            // through the joins below.
            List<HeaderModule> lstHeaderModule = objHeaderModuleDb.GetList();
            List<ModuleSpine> lstModule = objModuleSpineDb.GetList();
            List<MenuInfoForGroupMenuRightsListView> lst2, lst3, final, final5;
            try
            {
               // Both joins are inner joins, so a menu whose header module id or module id has no
               // match in the lookup lists is left out of the grid. Each checkbox id is the right
               // name plus the MenuId. For menu 12, for example, the ids are Add_12, Edit_12,
               // Del_12, View_12 and Print_12, and each label's for attribute repeats its id so
               // clicking the label toggles the box.
               lst2 = (
                            from col in lstdm
                            join h in lstHeaderModule on col.objHeaderModule.HeaderModuleId equals h.HeaderModuleId
                            join m in lstModule on col.objModuleSpine.ModuleID equals m.ModuleID
                            orderby col.menu_order ascending
                            select new
                            {
                                // The anonymous object keeps the menu and its two matched lookup
                                // rows together for the projection that follows.
                                col,
                                h,
                                m
                            }
                      ).Select(a => new MenuInfoForGroupMenuRightsListView()
                            {
                                MenuId = a.col.MenuId,
                                menu_id = a.col.menu_id,
                                menu_title = a.col.menu_title,
                                menu_asp = a.col.menu_asp,
                                HeaderModuleName = a.h.HeaderModuleName,
                                ModuleName = a.m.ModuleName,
                                MenuAction = a.col.menu_action,
                                MenuControl = a.col.menu_contrl,
                                MenuArea = a.col.menu_area,
                                MenuLevel = a.col.MenuLevel,
                                MenuOrder = a.col.menu_order,
                                AllowAdd = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkAdd \" id='Add_" + a.col.MenuId + "' data-propname=\"AllowAdd\" /><label for='Add_" + a.col.MenuId + "'></label></div>",
                                AllowEdit = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkEdit\" id='Edit_" + a.col.MenuId + "' data-propname=\"AllowEdit\"/><label for='Edit_" + a.col.MenuId + "'></label></div>",
                                AllowDel = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkDel\" id='Del_" + a.col.MenuId + "' data-propname=\"AllowDel\"/><label for='Del_" + a.col.MenuId + "'></label></div>",
                                AllowView = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkView\" id='View_" + a.col.MenuId + "' data-propname=\"AllowView\" onclick='IsAllowDeselectView(" + a.col.MenuId + ")'/><label for='View_" + a.col.MenuId + "'></label></div>",
                                AllowPrint = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkPrint\" id='Print_" + a.col.MenuId + "' data-propname=\"AllowPrint\"/><label for='Print_" + a.col.MenuId + "'></label></div>",
                            }).ToList();
                // Same joins as lst2, but over stored rights filtered to this UserGroupId. A box
                // gets checked="checked" whenever its flag is anything other than
                // SpineStatusType.IsNo. For example, AllowEdit equal to IsNo renders an empty Edit
                // box, and any other stored value renders it ticked.
                lst3 = (
                            from Gmr in lst
                            join h in lstHeaderModule on Gmr.objMenuInfo.objHeaderModule.HeaderModuleId equals h.HeaderModuleId
                            join m in lstModule on Gmr.objMenuInfo.objModuleSpine.ModuleID equals m.ModuleID
                            where Gmr.objUserGroup.UserGroupId == UserGroupId
                            orderby Gmr.objMenuInfo.menu_order ascending
                            select new
                            {
                                // Keeps the rights row and its lookups together, so the projection
                                // reads menu fields through Gmr.objMenuInfo.
                                Gmr,
                                h,
                                m
                            }
                       ).Select(a => new MenuInfoForGroupMenuRightsListView()
                            {
                                MenuId = a.Gmr.objMenuInfo.MenuId,
                                menu_id = a.Gmr.objMenuInfo.menu_id,
                                menu_title = a.Gmr.objMenuInfo.menu_title,
                                menu_asp = a.Gmr.objMenuInfo.menu_asp,
                                HeaderModuleName = a.h.HeaderModuleName,
                                ModuleName = a.m.ModuleName,
                                MenuAction = a.Gmr.objMenuInfo.menu_action,
                                MenuControl = a.Gmr.objMenuInfo.menu_contrl,
                                MenuArea = a.Gmr.objMenuInfo.menu_area,
                                MenuLevel = a.Gmr.objMenuInfo.MenuLevel,
                                MenuOrder = a.Gmr.objMenuInfo.menu_order,
                                AllowAdd = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkAdd\" id='Add_" + a.Gmr.objMenuInfo.MenuId + "' data-propname=\"AllowAdd\" " + (a.Gmr.AllowAdd == (int)SpineStatusType.IsNo ? "" : "checked=\"checked\"") + "t /><label for='Add_" + a.Gmr.objMenuInfo.MenuId + "'></label></div>",
                                AllowEdit = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkEdit\" id='Edit_" + a.Gmr.objMenuInfo.MenuId + "' data-propname=\"AllowEdit\" " + (a.Gmr.AllowEdit == (int)SpineStatusType.IsNo ? "" : "checked=\"checked\"") + " /><label for='Edit_" + a.Gmr.objMenuInfo.MenuId + "'></label></div>",
                                AllowDel = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkDel\" id='Del_" + a.Gmr.objMenuInfo.MenuId + "' data-propname=\"AllowDel\" " + (a.Gmr.AllowDel == (int)SpineStatusType.IsNo ? "" : "checked=\"checked\"") + " /><label for='Del_" + a.Gmr.objMenuInfo.MenuId + "'></label></div>",
                                AllowView = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkView\" id='View_" + a.Gmr.objMenuInfo.MenuId + "' data-propname=\"AllowView\" " + (a.Gmr.AllowView == (int)SpineStatusType.IsNo ? "" : "checked=\"checked\"") + " onclick=\"ValidateView('View_" + a.Gmr.objMenuInfo.MenuId + "')\" /><label for='View_" + a.Gmr.objMenuInfo.MenuId + "'></label></div>",
                                AllowPrint = "<div class='checkbox checkbox-info'><input type=\"checkbox\" class=\"chkPrint\" id='Print_" + a.Gmr.objMenuInfo.MenuId + "' data-propname=\"AllowPrint\" " + (a.Gmr.AllowPrint == (int)SpineStatusType.IsNo ? "" : "checked=\"checked\"") + "/><label for='Print_" + a.Gmr.objMenuInfo.MenuId + "'></label></div>",
                            }).ToList();
                // Checked rows go in first and unchecked rows second. Enumerable ordering is
                // stable, so when two rows share a MenuOrder, the row from lst3 stays ahead of the
                // one from lst2.
                final5 = new List<MenuInfoForGroupMenuRightsListView>();
                final5.AddRange(lst3);
                final5.AddRange(lst2);
                // Sorting on MenuOrder interleaves the two groups into a single menu sequence.
                // Items with equal MenuOrder keep the order set by the AddRange calls.
                final = (
                        from x in final5
                        orderby x.MenuOrder ascending
                        select x
                        ).ToList();
                
                // The returned list is a new list built by ToList, separate from lst2, lst3 and
                // final5.
                return final;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Data from proc GetListData().", ex, MyType, SpineException.SpineExceptionType.exception);
                // A failure inside the try yields null, so callers must handle null as well as an
                // empty grid.
                final = null;
                return final;
            }
        }

        /// <summary>
        /// Returns the group's rights as plain string flags, limited to menus linked to the roles
        /// assigned to the group. Stored flags are converted with Convert.ToString, and menus from
        /// GetMenuList get "0" for every right. The list is sorted by menu_order, and null is
        /// returned on any exception.
        /// </summary>
        public List<MenuInfoForGroupMenuRightsListView> GetGroupMenuRightsList(int pUserGroupId)
        {
            
            try
            {
                // Looks up which roles are assigned to the group. Those roles decide which menus
                // survive the final filter.
                GroupAssignRoleDB GroupAssignRoleDB = new GroupAssignRoleDB(mCompanyCode);
                List<GroupAssignRole> lstGroupAssignRole = GroupAssignRoleDB.GetList(pUserGroupId);
                List<MenuWiseRole> lstMenuWiseRole = null;
                string roleids = string.Empty;
                string menuids = string.Empty;
                // When the data layer returns null for the group's roles, roleids stays empty and
                // MenuWiseRoleDB is never queried.
                if(lstGroupAssignRole!=null)
                {
                    // Distinct role ids joined with commas. For example, assigned roles 3, 5, 3
                    // give "3,5".
                    roleids = string.Join(",",lstGroupAssignRole.Select(x=>x.objRoleSpine.RoleId).Distinct().ToList());
                    // An empty list of assigned roles joins to an empty string, so the menu lookup
                    // is skipped in that case as well.
                    if (roleids !=String.Empty)
                    {
                        MenuWiseRoleDB objMenu = new MenuWiseRoleDB(mCompanyCode);
                        // roleids is sent as one comma-separated string, and the result lists the
                        // menus linked to those roles.
                        lstMenuWiseRole = objMenu.GetList(roleids);
                        if (lstMenuWiseRole != null)
                        {
                            menuids = CsharpHelper.ConvertToCommaSeperatedString(lstMenuWiseRole.Select(x => x.objMenuInfo.MenuId).Distinct().ToList());
                        }
                    }
                   
                }
                // The group's stored rights become rows carrying their actual flag values, turned
                // into strings for the view model.
                var dblist = objGroupMenuRightsDB.GetList(pUserGroupId, "");
                // Menus from GetMenuList for the group become rows with every right set to "0".
                var lst3 = objGroupMenuRightsDB.GetMenuList(pUserGroupId);

                // Each row records pUserGroupId, TopMenuId and MenuLevel, so the caller can
                // rebuild the menu tree and know which group it belongs to.
                var dt = (from x in dblist
                          select new MenuInfoForGroupMenuRightsListView
                          {
                              MenuId = x.objMenuInfo.MenuId,
                              menu_title = x.objMenuInfo.menu_title,
                              TopMenuId = x.objMenuInfo.TopMenuId,
                              menu_order = x.objMenuInfo.menu_order,
                              MenuLevel = x.objMenuInfo.MenuLevel,
                              UserGroupId = pUserGroupId,
                              AllowAdd = Convert.ToString(x.AllowAdd),
                              AllowEdit = Convert.ToString(x.AllowEdit),
                              AllowDel = Convert.ToString(x.AllowDel),
                              AllowView = Convert.ToString(x.AllowView),
                              AllowPrint = Convert.ToString(x.AllowPrint)
                          }).ToList();
                // Same shape as dt, but the five rights are the literal "0" instead of stored
                // values.
                var dt1 = (from x in lst3
                           select new MenuInfoForGroupMenuRightsListView
                           {
                               MenuId = x.MenuId,
                               menu_title = x.menu_title,
                               TopMenuId = x.TopMenuId,
                               menu_order = x.menu_order,
                               MenuLevel = x.MenuLevel,
                               UserGroupId = pUserGroupId,
                               AllowAdd = "0",
                               AllowEdit = "0",
                               AllowDel = "0",
                               AllowView = "0",
                               AllowPrint = "0"
                           }).ToList();

                // Stored-rights rows are added before the zero-filled ones, so with equal
                // menu_order a stored row comes first after the stable sort.
                var final = new List<MenuInfoForGroupMenuRightsListView>();

                final.AddRange(dt);
                final.AddRange(dt1);
                // A row is kept only when its MenuId appears in the role-linked menus. For
                // example, role menus 4 and 9 with merged rows 4, 7 and 9 leave rows 4 and 9. The
                // sort key here is menu_order, not the MenuOrder used by
                // GetMenuForGroupMEnuRights.
                final = (
                        from x in final
                        where lstMenuWiseRole.Any(y => y.objMenuInfo.MenuId == x.MenuId)
                        orderby x.menu_order ascending
                        select x
                        ).ToList();
               
                return final;
            }
            catch (Exception ex)
            { 
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group Menu Rights list.", ex, MyType, SpineException.SpineExceptionType.exception);
                // Every failure, including one in the role or menu lookups, yields null rather
                // than a partial list.
                return null ;
            }
            
        }

        /// <summary>
        /// Hands the whole list and group id to the data layer in one call. A positive return gives
        /// an empty string, and zero, a negative value or an exception gives the SaveError
        /// resource.
        /// </summary>
        public string SaveMulti(List<MenuInfoForGroupMenuRightsListView> lst, int pUserGroupId)
        {
            try
            {
                if (objGroupMenuRightsDB.SaveMulti(lst, pUserGroupId) > 0)
                { return string.Empty; }
                else
                { return SpineCommonLib.Properties.Resources.SaveError; }
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Group Menu Rights multi.", ex, MyType, SpineException.SpineExceptionType.exception);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Returns a fixed table of per-menu rights built in code, not read from the database.
        /// Entries marked IsMultiGroup true set only some of the flags. The entries marked false
        /// set all five flags explicitly, which makes their Print value visible. Convert.ToInt32
        /// applied to a digit string or to an int literal yields the same int as writing the number
        /// directly.
        /// </summary>
        public List<GroupMenuRights> GetMultiActionMenus()
        {
            try
            {
                List<GroupMenuRights> lstGRights = new List<GroupMenuRights>();

                // Each entry has a new MenuInfo holding only MenuId. No title or order is loaded,
                // so callers can match on MenuId alone.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 1 }, AllowAdd = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 5 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 4 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 6 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 14 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 15 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 17 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 18 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                // Sets no Allow flag, so this entry carries only the defaults of GroupMenuRights
                // plus IsMultiGroup.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 21 }, IsMultiGroup = true });

                // A single flag set to IsYes, with the others left at their defaults, is the
                // common shape of the IsMultiGroup true entries that follow.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 43 }, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 47 }, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 48 }, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 49 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });


                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 52 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 53 }, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 54 }, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 144 }, AllowAdd = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 145 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 59 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                // The string "63" is parsed at run time into the int 63, the same value the
                // literal would give.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("63") }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("64") }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 69 }, AllowAdd = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 70 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("73") }, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("75") }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("76") }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("164") }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("125") }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("126") }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 94 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });                

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 95 }, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });
                
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 194 }, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 101 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 102 }, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 106 },  IsMultiGroup = true });
                
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 99 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 87 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 91 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 119 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 85 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 109 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 152 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 153 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 127 }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("133") }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("149") }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("196") }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, IsMultiGroup = true });


                // From here on, Convert.ToInt32 receives an int and returns it unchanged.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(180) }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(179) }, AllowAdd = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                // The only IsMultiGroup true entry that sets AllowPrint.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(176) }, AllowPrint = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                // First of the IsMultiGroup false entries. Most set View, Add, Edit and Delete to
                // IsYes and Print to IsNo.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(25) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(26) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(27) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(28) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(29) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(30) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(31) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(32) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(33) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(34) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(35) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(36) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(37) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(38) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(39) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(165) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(23) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(41) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(42) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(103) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(110) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(111) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(112) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(113) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(60) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(61) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(66) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(67) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("71") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("72") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(168) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("169") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("170") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("120") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("154") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(161) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(140) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(82) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(84) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(87) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(141) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(96) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(92) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(181) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(142) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(150) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(127) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(128) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(129) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(136) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(173) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("138") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32("139") }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                // Differs from its neighbours: AllowDel is IsNo and AllowPrint is IsYes.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(184) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsNo, AllowPrint = (int)SpineStatusType.IsYes, IsMultiGroup = false });

                // AllowEdit and AllowDel are both IsNo here, leaving View, Add and Print as IsYes.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(185) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsNo, AllowDel = (int)SpineStatusType.IsNo, AllowPrint = (int)SpineStatusType.IsYes, IsMultiGroup = false });

                // An IsMultiGroup true entry placed among the false ones. Its flags follow the
                // partial pattern of the earlier true entries.
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = 189 }, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, IsMultiGroup = true });

                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(188) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });

                 
                lstGRights.Add(new GroupMenuRights { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(190) }, AllowView = (int)SpineStatusType.IsYes, AllowAdd = (int)SpineStatusType.IsYes, AllowEdit = (int)SpineStatusType.IsYes, AllowDel = (int)SpineStatusType.IsYes, AllowPrint = (int)SpineStatusType.IsNo, IsMultiGroup = false });
                // A new list is built on every call, so a caller may modify the result without
                // affecting later calls.
                return lstGRights;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Error in fetching access rights.", ex, MyType, SpineException.SpineExceptionType.exception);
                // Any exception while building the table is logged and turned into null.
                return null;
            }
        }

        #endregion
        #region(Properties)
        /// <summary>
        /// Public static and not readonly, so any code can reassign this display name at run time
        /// for every instance.
        /// </summary>
        public static string MODULENAME = "Group Menu Rights";
        #endregion
    }
}
