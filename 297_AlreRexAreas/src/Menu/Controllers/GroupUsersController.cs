/*
 * Handles the assignment of users to user groups through list, add, edit and delete actions. The
 * constructor reads a DalriTra object from session, and every manager and log call in the class is
 * built with it. The Add and Edit GET actions put the model into TempData["GroupUsers"]. The POST
 * actions turn the posted UserId array into lstUserSpine and save it. On success, CompareData
 * reads the TempData snapshot, compares the old and new user names and writes one audit entry
 * through AddLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.Menu.Controllers
{
    public class GroupUsersController : Controller
    {
        /// <summary>
        /// Model built by the Add and Edit GET actions before it is rendered and copied into
        /// TempData.
        /// </summary>
        SoldaFen.BO.GroupUsers objGroupUsers = null;
        /// <summary>
        /// Recreated with objDalriTra just before each use rather than shared between methods.
        /// </summary>
        SoldaFen.BLL.GroupUsersManager objGroupUsersManager = null;
        /// <summary>
        /// Set only in the constructor when the session entry exists; otherwise it stays null and
        /// is still passed to every manager.
        /// </summary>
        SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Scratch fields that Delete and CompareData reassign before each use to build log text.
        /// </summary>
        List<SoldaFen.BO.PageField> lstPageField = null;
        System.Text.StringBuilder sb = null;

        public GroupUsersController()
        {
            // The session key is "DalriTra" followed by the current SessionID. Without that entry,
            // neither the title nor MODULENAME is set here.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = (SoldaFen.BO.DalriTra)(SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]));
                SoldaFen.BLL.UserPageManager objUserPageMan = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type name, so the value is shared by every
                // instance and is overwritten by each new controller.
                SoldaFen.BLL.GroupUsersManager.MODULENAME = (string)objUserPageMan.GetPageHeader("UA_GroupUsers");
                // Combines the module header with the route's action name. GetRequiredString
                // throws if the route has no "action" value.
                ViewBag.Title = General.SetTitle(SoldaFen.BLL.GroupUsersManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        #region Private Methods



        /// <summary>
        /// Loads the page-field metadata for "UA_GroupUsers". It supplies captions for log text and
        /// is also returned to the client by GethdnCtrls.
        /// </summary>
        private List<SoldaFen.BO.PageField> GethdnCtrlsList()
        {
            var objPageFieldMan = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            return objPageFieldMan.GetList("UA_GroupUsers", false, false);
        }

        /// <summary>
        /// Matches FieldName exactly and returns the first match's caption, or null. Appending that
        /// null to a StringBuilder adds nothing.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {

            var obj = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();

            return obj == null ? null : obj.FieldCaption;
        }

        #region AddData

        /// <summary>
        /// Edit GET dereferences objUserGroup on the result, so the loaded item must carry a
        /// UserGroup.
        /// </summary>
        private SoldaFen.BO.GroupUsers GetDetails(int id)
        {
            objGroupUsersManager = new SoldaFen.BLL.GroupUsersManager(objDalriTra);
            return objGroupUsersManager.GetEditItem(id);
        }

        /// <summary>
        /// Keeps the first row of each UserGroupId so the list shows one row per group. For
        /// example, rows for groups 1, 1 and 2 become two rows, with the first group-1 row kept.
        /// </summary>
        private IList<SoldaFen.BO.ListView.GroupUsersListView> GetList()
        {
            objGroupUsersManager = new SoldaFen.BLL.GroupUsersManager(objDalriTra);
            var results = objGroupUsersManager.GetListData();
            return results = results.GroupBy(x => x.UserGroupId).Select(y => y.First()).ToList();
        }
        /// <summary>
        /// An empty string from Save means success. Any other message, or a caught exception's
        /// message, becomes an error toast and the method returns false.
        /// </summary>
        private bool SaveData(SoldaFen.BO.GroupUsers obj)
        {
            try
            {
                string strMsg = string.Empty;
                objGroupUsersManager = new SoldaFen.BLL.GroupUsersManager(objDalriTra);
                strMsg = objGroupUsersManager.Save(obj);
                if (strMsg == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return  true;
                }
                else
                {
                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }              
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns the page-field list as JSON and allows GET requests.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Starts the model with one blank UserSpine entry and fills both dropdowns. If no group is
        /// offered, it shows an error toast and redirects to List instead of rendering.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, (int)SpineCommonLib.Menu.UserAccessManagement_GroupUsers)]
        public ActionResult Add()
        {
            objGroupUsers = new SoldaFen.BO.GroupUsers();
            objGroupUsers.objUserSpine = new SoldaFen.BO.UserSpine();
            objGroupUsers.lstUserSpine = new List<SoldaFen.BO.UserSpine>();
            objGroupUsers.objUserGroup = new SoldaFen.BO.UserGroup();

           SoldaFen.BO.UserSpine objUserSpine = new SoldaFen.BO.UserSpine();
            objGroupUsers.lstUserSpine.Add(objUserSpine); 
            GetDropDown(objGroupUsers);
            if (ViewBag.UserGroupId.Items.Count==0)
            {
                this.AddToastMessage("Error", "No new group available to assign", ToastType.Error);
                return RedirectToAction("List");
            }
            // This snapshot has UserGroupId 0, so CompareData will treat the later save as an
            // addition.
            TempData["GroupUsers"] = objGroupUsers;
            return View(objGroupUsers);
        }

        /// <summary>
        /// UserId holds the ids chosen in the multi-select. When it is null, lstUserSpine keeps
        /// whatever the model binder produced.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, (int)SpineCommonLib.Menu.UserAccessManagement_GroupUsers)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(SoldaFen.BO.GroupUsers obj, int[] UserId)
        {
            if (UserId != null)
            {
                obj.lstUserSpine = new List<SoldaFen.BO.UserSpine>();
                for (int i = 0; i < UserId.Length; i++)
                {
                    // After the loop, objUserSpine refers to the last entry added. Posted ids 3
                    // and 7 give two entries, with objUserSpine holding 7.
                    obj.objUserSpine = new SoldaFen.BO.UserSpine() ;
                    obj.objUserSpine.UserId = Convert.ToInt32(UserId[i]);
                    obj.lstUserSpine.Add(obj.objUserSpine);
                }

            }
            // The audit entry is written only after a successful save. CompareData then reads the
            // GET snapshot from TempData.
            if (SaveData(obj) == true)
            {
                CompareData(obj);
                return RedirectToAction("List");
            }
            else
            {
                // GetDropDown runs first, so the selections are computed from the posted group id.
                // The model's group id is reset to 0 only afterwards.
                GetDropDown(obj);
                obj.objUserGroup.UserGroupId = 0;
                objGroupUsersManager = new SoldaFen.BLL.GroupUsersManager(objDalriTra);
                return View(obj);
            }
        }

        #endregion

        #region EditData

        /// <summary>
        /// Loads the group's current members, replaces the loaded name with the UserGroupName from
        /// the request and reuses the Add view.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, (int)SpineCommonLib.Menu.UserAccessManagement_GroupUsers)]
        public ActionResult Edit(int UserGroupId, string UserGroupName)
        {
            objGroupUsers = GetDetails(UserGroupId);
            objGroupUsers.objUserGroup.UserGroupName = UserGroupName;
            GetDropDown(objGroupUsers);            
            // The snapshot keeps a nonzero UserGroupId, so CompareData logs a "changed to" entry
            // that compares old and new members.
            TempData["GroupUsers"] = objGroupUsers;
            return View("Add", objGroupUsers);
        }

        /// <summary>
        /// Rebuilds lstUserSpine from the posted ids the same way as Add POST, then saves through
        /// EditData.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, (int)SpineCommonLib.Menu.UserAccessManagement_GroupUsers)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(SoldaFen.BO.GroupUsers obj,int[] UserId)
        {
            if (UserId != null)
            {
                obj.lstUserSpine = new List<SoldaFen.BO.UserSpine>();
                for (int i = 0; i < UserId.Length; i++)
                {
                    obj.objUserSpine = new SoldaFen.BO.UserSpine();
                    obj.objUserSpine.UserId = Convert.ToInt32(UserId[i]);
                    obj.lstUserSpine.Add(obj.objUserSpine);
                }

            }
            if (EditData(obj) == true)
            {
                CompareData(obj);
                return RedirectToAction("List");
            }
            else
            {
                // On failure, the dropdowns are rebuilt around the posted selections and the Add
                // view is shown again.
                GetDropDown(obj);
                return View("Add", obj);
            }

        }

        /// <summary>
        /// Works like SaveData but calls the manager's Edit. An empty message means success and
        /// anything else becomes an error toast.
        /// </summary>
        private bool EditData(SoldaFen.BO.GroupUsers obj)
        {
            string strMsg = string.Empty;
            try
            {
                objGroupUsersManager = new SoldaFen.BLL.GroupUsersManager(objDalriTra);
                strMsg = objGroupUsersManager.Edit(obj);
                if (strMsg == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        #endregion

        #region DeleteData
        /// <summary>
        /// Deletes each posted group in turn. Every result goes through LogDeleteMsg, and
        /// ToastDeleteMsg then turns the collected reasons into toasts before the JSON response.
        /// </summary>
        [MenuWelvoVoter(UserAction.Delete, (int)SpineCommonLib.Menu.UserAccessManagement_GroupUsers)]
        public ActionResult Delete(List<SoldaFen.BO.GroupUsers> GroupUserList)
        {
            string strMsg = string.Empty;
            var lstReasons = new List<string>();
            objGroupUsersManager = new SoldaFen.BLL.GroupUsersManager(objDalriTra);
            foreach (SoldaFen.BO.GroupUsers userGrp in GroupUserList)
            {
                // A null result from Delete becomes an empty string, which counts as success.
                strMsg = Convert.ToString(objGroupUsersManager.Delete(userGrp) ?? "").Trim();
                if (strMsg == string.Empty)
                {
                    // Runs once per deleted group. The log text is caption, then name, then "
                    // deleted " with no space after the caption, so a caption "Group" and name
                    // "Admins" give "GroupAdmins deleted ".
                    lstPageField = GethdnCtrlsList();
                    sb = new System.Text.StringBuilder();

                    sb.Append(FieldCaption(lstPageField, "UserGroupName"));
                    sb.Append(userGrp.objUserGroup.UserGroupName);
                    sb.Append(" deleted ");
                    AddLog((byte)PageFlag.Delete, sb.ToString());
                }
                CommonController.LogDeleteMsg(strMsg, lstReasons);
            }
            AlreRex.Areas.GeneralUtility.Controllers.CommonController.ToastDeleteMsg(lstReasons, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        #endregion
        #endregion

        #region Public Methods


        #region List

        /// <summary>
        /// Renders the de-duplicated one-row-per-group list.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)SpineCommonLib.Menu.UserAccessManagement_GroupUsers)]
        public ActionResult List()
        {
            return View(GetList());
        }

        #endregion

        #region DropDown

        /// <summary>
        /// NonAction keeps this public method out of routing. Any exception returns null instead of
        /// a SelectList, and the chosen item is the one matching usergroupid.
        /// </summary>
        [NonAction]
        public SelectList FillUserGroupDropDown(int usergroupid)
        {
            try
            {
                objGroupUsersManager = new SoldaFen.BLL.GroupUsersManager(objDalriTra);
                var lstArea = objGroupUsersManager.GetGroupList();
                return new SelectList(lstArea, "UserGroupId", "UserGroupName", usergroupid);
            }
            catch (Exception)
            {
                return null;
            }
        }

      

        /// <summary>
        /// Puts the group SelectList and the user MultiSelectList into ViewBag. Users come from
        /// GetUserList_GroupAssign for the model's group, and the ids in lstUserSpine are
        /// preselected.
        /// </summary>
        private void GetDropDown(SoldaFen.BO.GroupUsers objgroupusers)
        {
            var objUserSpineMan = new SoldaFen.BLL.UserSpineManager(objDalriTra);
            ViewBag.UserGroupId = FillUserGroupDropDown(objgroupusers.objUserGroup.UserGroupId);

            List<int> lstint = new List<int>();
            if (objgroupusers.lstUserSpine != null)
            {
                if (objgroupusers.lstUserSpine.Count > 0)
                {
                    for (int i = 0; i < objgroupusers.lstUserSpine.Count; i++)
                    {
                        lstint.Add(objgroupusers.lstUserSpine[i].UserId);
                    }
                }
            }
            
            // The group id passed here decides which users are offered, so Add and Edit can show
            // different candidates.
            var rssults= objUserSpineMan.GetUserList_GroupAssign(objgroupusers.objUserGroup.UserGroupId);

            ViewBag.UserId = new MultiSelectList(rssults, "UserId", "UserName",lstint.ToArray());
        }

      

        /// <summary>
        /// Builds comma-joined user names for the TempData snapshot and the saved model, then
        /// writes one Edit or Add log entry.
        /// </summary>
        private void CompareData(SoldaFen.BO.GroupUsers obj)
        {
            SoldaFen.BO.GroupUsers objgrouusersOld = new SoldaFen.BO.GroupUsers();

            objgrouusersOld = (SoldaFen.BO.GroupUsers)(TempData["GroupUsers"]);

            lstPageField = GethdnCtrlsList();
            sb = new System.Text.StringBuilder();

            SoldaFen.BLL.UserSpineManager objUserSpineManager = new SoldaFen.BLL.UserSpineManager(objDalriTra);

            // The full user list serves as a lookup from UserId to UserName for both the old and
            // new strings.
            var results = objUserSpineManager.GetList();
            string strusernameold = string.Empty;
            string strusernamenew = string.Empty;

            if (objgrouusersOld.objUserGroup.UserGroupId != 0 && objgrouusersOld.lstUserSpine != null)
            {
                if(objgrouusersOld.lstUserSpine.Count > 0)
                {
                    foreach (var objUserSpine in objgrouusersOld.lstUserSpine)
                    {
                        // Each name is prefixed with ", ". Members Ann and Bob give ", Ann, Bob".
                        strusernameold = strusernameold + ", "+ results?.Where(x => x.UserId == objUserSpine.UserId).Select(x => x.UserName).FirstOrDefault().ToString();
                    }
                    // Substring(1) drops only the first character. ", Ann, Bob" becomes " Ann,
                    // Bob", keeping its leading space.
                    strusernameold = strusernameold.Substring(1, strusernameold.Length - 1);
                }
                
                
            }
            if (obj.lstUserSpine != null)
            {
                if (obj.lstUserSpine.Count > 0)
                {
                    foreach (var objUserSpine in obj.lstUserSpine)
                    {
                        strusernamenew = strusernamenew + ", "+ results?.Where(x => x.UserId == objUserSpine.UserId).Select(x => x.UserName).FirstOrDefault().ToString();
                    }
                    strusernamenew = strusernamenew.Substring(1, strusernamenew.Length - 1);
                }

                
            }
          
            // A nonzero snapshot id means the group already existed, so the entry reads caption,
            // old name, "having", old users, "changed to", new users. Otherwise it is logged as an
            // addition with the new users.
            if (objgrouusersOld.objUserGroup.UserGroupId != 0)
            {

                sb.Append(FieldCaption(lstPageField, "UserGroupName"));
                sb.Append(" ");
                sb.Append(objgrouusersOld.objUserGroup.UserGroupName);
                sb.Append(" having ");
                sb.Append(FieldCaption(lstPageField, "UserName"));
                sb.Append(" ");
                sb.Append(strusernameold);
                sb.Append(" changed to ");
                sb.Append(strusernamenew);
                AddLog((byte)PageFlag.Edit, sb.ToString());
            }
            else
            {
                sb.Append(FieldCaption(lstPageField, "UserGroupName"));
                sb.Append(" ");
                sb.Append(obj.objUserGroup.UserGroupName);
                sb.Append(" with ");
                sb.Append(FieldCaption(lstPageField, "UserName"));
                sb.Append(" ");
                sb.Append(strusernamenew);
                sb.Append(" added");
                AddLog((byte)PageFlag.Add, sb.ToString());
            }

        }

        /// <summary>
        /// Records the current user, local time, the page header as ModuleId and the action flag.
        /// Remarks are prefixed with ModuleId. Convert.ToByte throws OverflowException for user ids
        /// above 255.
        /// </summary>
        private bool AddLog(byte pAction, string remark)
        {
            var objPageMan = new SoldaFen.BLL.UserPageManager(objDalriTra);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = (string)objPageMan.GetPageHeader("UA_GroupUsers");
            objUserLog.ActionId = pAction;
            objUserLog.Remarks = string.Format("{0} {1}", objUserLog.ModuleId, remark);
            SoldaFen.BLL.UserLogManager objLogMan = new SoldaFen.BLL.UserLogManager(objDalriTra);
            string strMsg = (string)objLogMan.Save(objUserLog);
            // Returns true only for an empty message from Save. The callers in this class ignore
            // this result.
            if (strMsg == string.Empty)
                return true;
            else
                return false;
        }
        #endregion
        #endregion
    }
}
