/*
 * Manages which fields a user group may edit or see: it stores, removes and reads group field
 * rights through GroupFieldRightsDB and shapes them for screens. The constructor decrypts the
 * company code from the DalriTra context, and every DB object built here uses that code. Save,
 * Delete and ValidateData share the instance fields retVal and ErrorMsg, so their results are
 * passed through object state rather than return values. Read methods log any exception and return
 * null. Some reads join in-memory lists of pages, page fields, menu controls, rights and group
 * users to resolve rights for a user, a group or a menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib;
using SpineCommonLib.Interface;
using static SpineCommonLib.SpineException;
using SoldaFen.BO.ListView;


namespace SoldaFen.BLL
{
    public class GroupFieldRightsManager : IManager<GroupFieldRights, int>
    {
        /// <summary>
        /// Resolved with Type.GetType to give the exception log a calling type.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.GroupFieldRightsManager";
        #region Properties
        DalriTra objDalriTra = null;
        GroupFieldRightsDB objGroupFieldRightsDB = null;
        /// <summary>
        /// Decrypted company code, fixed for this instance's lifetime and passed to every DB object
        /// the class creates.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Set only by ValidateData and never cleared, so a message from one call can still be
        /// returned by a later Save on the same instance.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count from the most recent DB Save or Delete, kept between calls.
        /// </summary>
        private int retVal = 0;

        #endregion


        public GroupFieldRightsManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code is encrypted, so it is decrypted with the shared hash key
            // before any database access.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objGroupFieldRightsDB = new GroupFieldRightsDB(mCompanyCode);
        }


        /// <summary>
        /// Replaces a group's rights with the rows in obj.lstGroupFieldRights; returns an empty
        /// string on success or an error message.
        /// </summary>
        public string Save(GroupFieldRights obj)
        {
            try
            {
                // Delete runs before ValidateData, so stored rows are removed even when validation
                // then fails and nothing new is written.
                objGroupFieldRightsDB.Delete(obj);
                if (ValidateData(obj))
                {

                    foreach (GroupFieldRights lstGroupFieldRight in obj.lstGroupFieldRights)
                    {
                        // Each row is rebuilt as a fresh object carrying only FieldId,
                        // UserGroupId, PageId and the two restrict flags, with an empty child
                        // list.
                        GroupFieldRights objGroupFieldRight = new GroupFieldRights();
                        objGroupFieldRight.objUserGroup = new UserGroup();
                        objGroupFieldRight.objControl = new MenuWiseFieldControl();
                        objGroupFieldRight.objControl.objPageField = new PageField();
                        objGroupFieldRight.objUserGroup = new UserGroup();
                        objGroupFieldRight.objControl.objUserPage = new UserPage();
                        objGroupFieldRight.lstGroupFieldRights = new List<GroupFieldRights>();
                        objGroupFieldRight.objControl.objPageField.FieldId = lstGroupFieldRight.objControl.objPageField.FieldId;
                        objGroupFieldRight.objUserGroup.UserGroupId = lstGroupFieldRight.objUserGroup.UserGroupId;
                        objGroupFieldRight.objControl.objUserPage.PageId = lstGroupFieldRight.objControl.objUserPage.PageId;
                        objGroupFieldRight.RestrictEdit = lstGroupFieldRight.RestrictEdit;
                        objGroupFieldRight.RestrictVisible = lstGroupFieldRight.RestrictVisible;
                        // Overwritten on each pass, so only the result of the last row's save
                        // decides what Save returns.
                        retVal = objGroupFieldRightsDB.Save(objGroupFieldRight);
                    }

                }

                // Any count of 1 or more counts as success; for example, a last save returning 0
                // gives the validation message if one was set, else SaveError.
                if (retVal >= 1)
                    return "";
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception Ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save GroupFieldRights Master.", Ex, callingClass, SpineExceptionType.CustomException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Delete(GroupFieldRights obj)
        {
            try
            {
                // Success means at least one row was affected; zero rows returns DeleteRefError,
                // while an exception returns DeleteError.
                retVal = objGroupFieldRightsDB.Delete(obj);
                if (retVal >= 1)
                    return "";
                else
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
            }
            catch (Exception Ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete GroupFieldRights Master.", Ex, callingClass, SpineExceptionType.CustomException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns all rights from the DB layer, or null after logging if the read throws.
        /// </summary>
        public List<GroupFieldRights> GetList()
        {
            List<GroupFieldRights> lstGroupFieldRights = null;
            try
            {
                lstGroupFieldRights = new List<GroupFieldRights>();
                lstGroupFieldRights = objGroupFieldRightsDB.GetList();
                return lstGroupFieldRights;
            }
            catch (Exception Ex)
            {
                Type CallingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupFieldRights list.", Ex, CallingClass, SpineExceptionType.CustomException);
                lstGroupFieldRights = null;
                return null;
            }
        }

        /// <summary>
        /// Looks up one rights record by its integer key, returning null after logging on failure.
        /// </summary>
        public GroupFieldRights GetItem(int obj)
        {
            GroupFieldRights objGroupFieldRights = null;

            try
            {
                objGroupFieldRights = objGroupFieldRightsDB.GetItem(obj);
                return objGroupFieldRights;
            }
            catch (Exception Ex)
            {
                Type CallingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupFieldRights record.", Ex, CallingClass, SpineExceptionType.CustomException);
                objGroupFieldRights = null;
                return null;
            }
        }

        /// <summary>
        /// Only a UserGroupId of 0 fails validation; if objUserGroup is null, the resulting
        /// exception is logged and also gives false.
        /// </summary>
        private bool ValidateData(GroupFieldRights obj)
        {
            try
            {
                bool IsValid = true;

                if (obj.objUserGroup.UserGroupId == 0)
                {
                    IsValid = false;
                    ErrorMsg = "User Group Not Selected";
                }

                return IsValid;

            }
            catch (Exception Ex)
            {
                Type CallingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for GroupFieldRights Master.", Ex, CallingClass, SpineExceptionType.CustomException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }


        /// <summary>
        /// Converts DB list rows into grid rows whose restrict columns hold ready-made HTML
        /// checkbox markup.
        /// </summary>
        public List<GroupFieldRightsListView> GetListData(GroupFieldRights objGroupField)
        {
            List<GroupFieldRightsListView> lstFinalGroupFieldRights = null;
            try
            {
                lstFinalGroupFieldRights = new List<GroupFieldRightsListView>();
                List<GroupFieldRightsListView> lstGroupFieldRights = objGroupFieldRightsDB.GetListData(objGroupField);

                // ToList iterates over a copy of the returned list.
                foreach (GroupFieldRightsListView gListView in lstGroupFieldRights.ToList())
                {
                    GroupFieldRightsListView objNewListView = new GroupFieldRightsListView();
                    objNewListView.PageId = gListView.PageId;
                    objNewListView.UserGroupId = gListView.UserGroupId;
                    objNewListView.FieldId = gListView.FieldId;
                    objNewListView.FieldName = gListView.FieldName;
                    objNewListView.FieldCaption = gListView.FieldCaption;
                    // A flag of exactly "1" renders checked with data-val="1"; any other value
                    // renders unchecked with data-val="0". For FieldId 12 and "1", the input id is
                    // Edit_12 with class chkRestrictEdit.
                    objNewListView.RestrictEdit = "<div class='checkbox checkbox-info'><input type='checkbox' id='Edit_" + gListView.FieldId + "' class='chkRestrictEdit' " + (gListView.RestrictEdit == "1" ? " checked=\"checked\" data-val=\"1\"" : "data-val=\"0\"") + " /><label for='Edit_" + gListView.FieldId + "'></label></div>";
                    // Same markup for visibility, with ids such as Visible_12 and class
                    // chkRestrictVisible, so edit and visible boxes for one field never share an
                    // id.
                    objNewListView.RestrictVisible = "<div class='checkbox checkbox-info'><input type='checkbox' id='Visible_" + gListView.FieldId + "' class='chkRestrictVisible' " + (gListView.RestrictVisible == "1" ? " checked=\"checked\" data-val=\"1\"" : "data-val=\"0\"") + " /><label for='Visible_" + gListView.FieldId + "'></label></div>";
                    lstFinalGroupFieldRights.Add(objNewListView);

                }
                return lstFinalGroupFieldRights;
            }
            catch (Exception Ex)
            {
                Type CallingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupFieldRights list.", Ex, CallingClass, SpineExceptionType.CustomException);
                lstFinalGroupFieldRights = null;
                return null;
            }
        }



        /// <summary>
        /// This function is used to get the field names that have rights for the passed user group
        /// </summary>
        private string getControlFields(int UserGroupId)
        {
            // These loads run before the try, so their exceptions reach the caller instead of
            // producing null.
            GroupFieldRightsDB objGrpFieldRtsDB = new GroupFieldRightsDB(mCompanyCode);
            MenuWiseFieldControlDB mnuFieldCtrlDB = new MenuWiseFieldControlDB(mCompanyCode);
            PageFieldDB objPageFieldDB = new PageFieldDB(mCompanyCode);

            List<GroupFieldRights> lstGroupFieldRights = objGrpFieldRtsDB.GetList(UserGroupId);
            List<MenuWiseFieldControl> lstmnuFieldCtrl = mnuFieldCtrlDB.GetList();
            List<PageField> lstPageFields = objPageFieldDB.GetList();

            try
            {

                // Follows each right's ControlId to its menu control, then that control's FieldId
                // to the page field. It sorts the names and joins them with commas, so rights on
                // controls for Amount and Code give "Amount,Code". Rights without a matching
                // control or field are dropped.
                string ControlFields = string.Join(",",
                    (from col in lstGroupFieldRights
                     join c in lstmnuFieldCtrl on col.objControl.ControlId equals c.ControlId
                     join o in lstPageFields on c.objPageField.FieldId equals o.FieldId
                     orderby o.FieldName
                     select o.FieldName).ToList());

                return ControlFields;

            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// This function is used to get the control ids that have rights for the passed user group
        /// </summary>
        private string getFieldIds(int UserGroupId)
        {
            GroupFieldRightsDB objGrpFieldRtsDB = new GroupFieldRightsDB(mCompanyCode);
            // Loaded outside the try, so a failing read propagates to the caller.
            List<GroupFieldRights> lstGroupFieldRights = objGrpFieldRtsDB.GetList(UserGroupId);

            try
            {

                // Joins the group's ControlIds in the order the DB returned them, for example 3, 7
                // and 9 become "3,7,9"; no group rows give an empty string.
                string ControlFields = string.Join(",",
                    (from col in lstGroupFieldRights
                     select col.objControl.ControlId).ToList());

                return ControlFields;

            }
            catch (Exception)
            {
                return null;
            }
        }


        #region IManager<GroupFieldRights,int> Members

        /// <summary>
        /// Builds an edit-form object from one rights record, adding the comma lists of all control
        /// ids and field names held by the same group.
        /// </summary>
        public object GetEditItem(int obj)
        {
            GroupFieldRightsDB objGrpFieldRtsDB = new GroupFieldRightsDB(mCompanyCode);
            MenuWiseFieldControlDB mnuFieldCtrlDB = new MenuWiseFieldControlDB(mCompanyCode);

            // Both lookups run before the try, so an exception or a null record here is not logged
            // by this method.
            GroupFieldRights lstGroupFieldRights = objGrpFieldRtsDB.GetItem(obj);
            MenuWiseFieldControl lstmnuFieldCtrl = mnuFieldCtrlDB.GetItem(lstGroupFieldRights.objControl.ControlId);

            try
            {
                // UserGroupId and iGroupId carry the same value under two property names;
                // ControlId and ControlName hold comma-separated lists from getFieldIds and
                // getControlFields.
                var Result = new
                {
                    UserGroupId = lstGroupFieldRights.objUserGroup.UserGroupId,
                    ControlId = getFieldIds(lstGroupFieldRights.objUserGroup.UserGroupId),
                    iGroupId = lstGroupFieldRights.objUserGroup.UserGroupId,
                    ControlName = getControlFields(lstGroupFieldRights.objUserGroup.UserGroupId),
                    RestrictEdit = lstGroupFieldRights.RestrictEdit,
                    RestrictVisible = lstGroupFieldRights.RestrictVisible
                };
                return Result;
            }
            catch (Exception Ex)
            {
                Type CallingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GroupFieldRights record.", Ex, CallingClass, SpineExceptionType.CustomException);
                lstGroupFieldRights = null;
                return null;
            }
        }

        #endregion

        /// <summary>
        /// This function is used to get page field rights for specified user
        /// </summary>
        /// <param name="pUserId"></param>
        /// <param name="pMenuId"></param> 
        /// <returns>list</returns>
        public List<FieldRightsListView> GetGroupFieldRights(int pUserId, int pMenuId)
        {
            // Each of these lists is loaded in full and joined in memory, so the cost grows with
            // the whole table sizes, not with one user's rights.
            List<PageField> lstPageFields = new PageFieldDB(mCompanyCode).GetList();
            List<MenuWiseFieldControl> lstmnuFieldCtrl = new MenuWiseFieldControlDB(mCompanyCode).GetList();
            List<GroupFieldRights> lstGroupFieldRights = new GroupFieldRightsDB(mCompanyCode).GetList();
            List<GroupUsers> lstGroupUsers = new GroupUsersDB(mCompanyCode).GetList();
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            try
            {
                // Links page to page field, field to menu control, control to group right, and
                // right to group membership, then keeps rows for the given user and menu. A user
                // in two groups that both hold rights on a field gets one row per group for it.
                var Result = (from up in objUserPageDB.GetList()
                              join pfield in lstPageFields on up.PageId equals pfield.objUserPage.PageId
                              join mnuFieldCtrl in lstmnuFieldCtrl on pfield.FieldId equals mnuFieldCtrl.objPageField.FieldId
                              join grpFieldRight in lstGroupFieldRights on mnuFieldCtrl.ControlId equals grpFieldRight.objControl.ControlId
                              join grpUsers in lstGroupUsers on grpFieldRight.objUserGroup.UserGroupId equals grpUsers.objUserGroup.UserGroupId
                              where grpUsers.objUserSpine.UserId == pUserId && up.objMenuInfo.MenuId == pMenuId
                              select new FieldRightsListView
                              {
                                  // ControlName comes from the page field, so callers can match
                                  // rights to the field's control name.
                                  FieldId = pfield.FieldId,
                                  ControlName = pfield.ControlName,
                                  RestrictEdit = grpFieldRight.RestrictEdit,
                                  RestrictVisible = grpFieldRight.RestrictVisible
                              }).ToList();
                return Result;
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch data from GetGroupFieldRights().", ex, callingClass, SpineExceptionType.CustomException);
                return null;
            }

        }


        /// <summary>
        /// This function is used to get field rights of the current user's group for the specified tabs
        /// </summary>
        /// <param name="plstTabNames"></param>
        /// <returns>list</returns>
        public List<GroupFieldRightsListView> GetGroupFieldRights(List<string> plstTabNames)
        {
            try
            {
                // Uses the group of the user in the DalriTra context, not a group passed by the
                // caller, to fetch rights for the named tabs.
                return objGroupFieldRightsDB.GetGroupFieldRights(objDalriTra.UserGroup, plstTabNames);
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group Field Rights list for user access.", ex, callingClass, SpineExceptionType.CustomException);
                return null;
            }

        }
        /// <summary>
        /// Public static label naming this module; since it is not readonly, any code can reassign
        /// it.
        /// </summary>
        public static string MODULENAME = "Group Field Rights Manager";

    }
}
