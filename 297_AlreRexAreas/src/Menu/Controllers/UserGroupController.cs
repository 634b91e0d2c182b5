/*
 * Handles creating, editing, viewing, listing and deleting user groups, where each group carries a
 * list of assigned role ids. The constructor restores the per-session DalriTra object, and every
 * manager call in the class is built from it. The GET Add and Edit actions put a snapshot of the
 * group into TempData. After a successful POST save, CompareData reads that snapshot back and
 * builds an audit remark describing the old and new roles. AddLog then saves the remark as a
 * UserLog row, and Delete writes its own log rows for each removed group.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using SpineCommonLib;
using SpineCommonLib.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
namespace AlreRex.Areas.Menu.Controllers
{
    public class UserGroupController : Controller
    {
        UserGroup objUserGroup = null;
        UserGroupManager objUserGroupManager = null;
        DalriTra objDalriTra = null;
        StringBuilder sb = null;
        /// <summary>
        /// The group with id 1 and the name ADMIN_GROUP is protected. The Add POST, the Edit GET
        /// and Delete compare incoming values against these two fields.
        /// </summary>
        int UserGroupID = 1;
        string UserGroupName = "ADMIN_GROUP";
        List<PageField> lstPageField = null;

        /// <summary>
        /// The session key is "DalriTra" followed by the session id. If nothing is stored under
        /// that key, objDalriTra stays null and the title is not set.
        /// </summary>
        public UserGroupController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUPM = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type name, so the page header is written to a
                // shared static on each request rather than to this instance.
                UserGroupManager.MODULENAME = objUPM.GetPageHeader("UA_UserGroupMaster");
                ViewBag.Title = General.SetTitle(UserGroupManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        // GET: Group/Add
        [MenuWelvoVoter(UserAction.Add, 4)]
        public ActionResult Add()
        {
            // Starts the form with one empty role assignment so the view has a row to bind to.
            // GetDropDown then reads role id 0 from it as the selected value.
            objUserGroup = new UserGroup();
            objUserGroup.lstGroupAssignRole = new List<GroupAssignRole>();
            GroupAssignRole objGroupAssignRole = new GroupAssignRole();
            objGroupAssignRole.objRoleSpine = new RoleSpine();
            objUserGroup.lstGroupAssignRole.Add(objGroupAssignRole);
            GetDropDown(objUserGroup.lstGroupAssignRole);
            // This snapshot has UserGroupId 0, which CompareData treats as an add.
            TempData["UserGroup"] = objUserGroup;
            return View(objUserGroup);
        }

        // POST: Group/Add
        [MenuWelvoVoter(UserAction.Add, 4)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(UserGroup obj, int[] RoleId)
        {
            
                // The request is blocked only when either the id equals 1 or the name equals
                // ADMIN_GROUP. For example, id 0 with the name ADMIN_GROUP is refused.
                if (UserGroupID != obj.UserGroupId && UserGroupName != obj.UserGroupName)
                {
                    // The multi-select posts role ids separately from the model, so they are
                    // rebuilt into GroupAssignRole items. When no roles are posted, whatever list
                    // the binder produced is left as is.
                    if (RoleId != null)
                    {
                        obj.lstGroupAssignRole = new List<GroupAssignRole>();

                        for (int i = 0; i < RoleId.Length; i++)
                        {
                            GroupAssignRole objGroupAssignRole = new GroupAssignRole
                            {
                                objRoleSpine =
                                  new RoleSpine
                                  {
                                      RoleId = RoleId[i]
                                  },
                                objUserGroup = new UserGroup()
                            };
                            obj.lstGroupAssignRole.Add(objGroupAssignRole);
                        }
                    }
                    if (SaveData(obj))
                    {
                        // CompareData must run after a successful save, because it logs the posted
                        // values against the TempData snapshot.
                        CompareData(obj);
                        return RedirectToAction("List");
                    }
                    else
                    {
                        GetDropDown(obj.lstGroupAssignRole);
                        // The id is reset to 0 before the form is shown again after a failed save.
                        obj.UserGroupId = 0;
                        return View("Add", obj);
                    }
                }
                else
                {
                    this.AddToastMessage("Error", "Can not add ADMIN_GROUP", ToastType.Error);
                    GetDropDown(obj.lstGroupAssignRole);
                    return View("Add", obj);
                }
            

        }

        // GET: Group/Edit
        [MenuWelvoVoter(UserAction.Edit, 4)]
        public ActionResult Edit(int UserGroupId, string UserGroupName)
        {
            // Here UserGroupName is the action parameter, which hides the field of the same name.
            // The check therefore compares the requested name with the literal "ADMIN_GROUP", and
            // requires the id to be 1 as well.
            if (UserGroupID == UserGroupId && UserGroupName == "ADMIN_GROUP")
            {
                this.AddToastMessage("Error", "Can not change ADMIN_GROUP", ToastType.Error);
                return View("List", GetList());
            }
            objUserGroup = GetDetails(UserGroupId);
            GetDropDown(objUserGroup.lstGroupAssignRole);
            // The loaded group is stored so that the Edit POST can log which roles it had before
            // the change.
            TempData["UserGroup"] = objUserGroup;
            return View("Add", objUserGroup);
        }

        // POST: Group/Edit
        [MenuWelvoVoter(UserAction.Edit, 4)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(UserGroup obj, int[] RoleId)
        {
            // Posted role ids replace the bound assignment list, using the same steps as in Add.
            if (RoleId != null)
            {
                obj.lstGroupAssignRole = new List<GroupAssignRole>();
                for (int i = 0; i < RoleId.Length; i++)
                {
                    GroupAssignRole objGroupAssignRole = new GroupAssignRole
                    {
                        objRoleSpine =
                            new RoleSpine
                            {
                                RoleId = RoleId[i]
                            },
                        objUserGroup = new UserGroup()
                    };
                    obj.lstGroupAssignRole.Add(objGroupAssignRole);
                }
            }
            if (SaveData(obj))
            {
                // The posted object is passed on to CompareData, while TempData still holds the
                // pre-edit version.
                objUserGroup = obj;
                CompareData(objUserGroup);

                return RedirectToAction("List");
            }
            else
            {
                GetDropDown(obj.lstGroupAssignRole);
                obj.UserGroupId = 0;
                return View("Add", obj);
            }

        }

        //GET:Group/Details
        [MenuWelvoVoter(UserAction.View, 4)]
        public ActionResult Details(int UserGroupId)
        {
            objUserGroup = GetDetails(UserGroupId);
            GetDropDown(objUserGroup.lstGroupAssignRole);
            return View("Add", objUserGroup);
        }

        // GET: Group/Delete
        [MenuWelvoVoter(UserAction.Delete, 4)]
        public ActionResult Delete(List<UserGroup> ListUserGroup)
        {
            string errmsg = string.Empty;
          
            List<string> lstString = new List<string>();
            
                objUserGroupManager = new UserGroupManager(objDalriTra);
                // Each group is handled on its own, because errmsg is overwritten on every pass.
                // One failure does not stop the remaining deletions.
                foreach (var objUserGroup in ListUserGroup)
                {
                    if (UserGroupID == objUserGroup.UserGroupId && objUserGroup.UserGroupName == "ADMIN_GROUP")
                    {
                        errmsg = "Can not delete ADMIN_GROUP.";
                    }
                    else
                    {
                        // A null result from the manager becomes an empty string, which counts as
                        // success.
                        errmsg = Convert.ToString(objUserGroupManager.Delete(objUserGroup) ?? "").Trim();
                    }
                    if (errmsg == string.Empty)
                    {
                        // Only successful deletes are logged, under action 3, with the caption of
                        // the UserGroupName field from the page fields.
                        sb = new StringBuilder();
                        lstPageField = GethdnCtrlsList();
                        sb.Append(FieldCaption(lstPageField, "UserGroupName"));
                        sb.Append(" ");
                        sb.Append(objUserGroup.UserGroupName);
                        sb.Append(" deleted ");
                        AddLog(3, sb.ToString());
                    }
                    // Each pass hands its message, empty or not, to CommonController to collect.
                    // The toast is built from the collected list once the loop ends.
                    CommonController.LogDeleteMsg(errmsg, lstString);
                }
                CommonController.ToastDeleteMsg(lstString, this);
                return Json(null);
            
        }

        // GET: Group/List
        [MenuWelvoVoter(UserAction.View, 4)]
        public ActionResult List()
        {
            return View(GetList());
        }

        public JsonResult GethdnCtrls()
        {
            // Wraps the page-field list under data, with error set to true, and allows GET
            // requests.
            return Json(new { error = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #region PrivateExtraMethods
        /// <summary>
        /// Return UserGroup obj
        /// </summary>
        /// <param name="id">UserGroup Id</param>
        /// <returns>UserGroup oj</returns>
        private UserGroup GetDetails(int id)
        {
            objUserGroupManager = new UserGroupManager(objDalriTra);
            return objUserGroupManager.GetEditItem(id);
        }

        /// <summary>
        /// Return UserGroup List
        /// </summary>
        /// <returns>List of UserGroup</returns>
        private IList<UserGroupListView> GetList()
        {
            objUserGroupManager = new UserGroupManager(objDalriTra);
            return objUserGroupManager.GetListData();
        }


        /// <summary>
        /// Save
        /// </summary>
        /// <param name="obj">UserGroup obj</param>
        /// <returns>Return true or false</returns>
        private bool SaveData(UserGroup obj)
        {
            try
            {
                string errMsg = string.Empty;
                objUserGroupManager = new UserGroupManager(objDalriTra);
                // Save reports success by returning an empty string. Any other text is shown as
                // the error toast.
                errMsg = objUserGroupManager.Save(obj);
                if (errMsg == string.Empty)
                {
                    this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the save are turned into a toast and a false result, so the
                // actions only ever see a bool.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Fills ViewBag.RoleId with every role. The ids already assigned to the group become the
        /// selected values, so the posted RoleId array lines up with this list.
        /// </summary>
        private void GetDropDown(List<GroupAssignRole> lstGroupAssignRole)
        {
            RoleSpineManager objRoleSpineManager = new RoleSpineManager(objDalriTra);
            List<int> lstRoleId = new List<int>();
            // A null or empty assignment list yields no selected roles.
            if (lstGroupAssignRole != null)
            {
                if (lstGroupAssignRole.Count > 0)
                {
                    for (int i = 0; i < lstGroupAssignRole.Count; i++)
                    {
                        lstRoleId.Add(lstGroupAssignRole[i].objRoleSpine.RoleId);
                    }
                }
            }
            List<RoleSpine> objRoleSpine = objRoleSpineManager.GetList();
            ViewBag.RoleId = new MultiSelectList(objRoleSpine, "RoleId", "RoleName", lstRoleId.ToArray());
        }
        #endregion

        /// <summary>
        /// CompareData
        /// </summary>
        /// <param name="obj">Current Object</param>
        private void CompareData(UserGroup obj)
        {
            // Works out whether the call was an add or an edit from the TempData snapshot. A
            // UserGroupId of 0 means an add.
            sb = new StringBuilder();
            UserGroup prevObj = new UserGroup();
            // This relies on TempData["UserGroup"] having been set by the matching GET action
            // earlier in the same form flow.
            prevObj = (UserGroup)TempData["UserGroup"];
            lstPageField = GethdnCtrlsList();
            RoleSpineManager objRoleSpineManager = new RoleSpineManager(objDalriTra);
            List<RoleSpine> objRoleSpine = objRoleSpineManager.GetList();
            string previousRoles = string.Empty;
            string currentRoles = string.Empty;
            if (prevObj.UserGroupId != 0)
            {
                if (prevObj.lstGroupAssignRole != null && prevObj.lstGroupAssignRole.Count > 0)
                {
                    foreach (var objGroupAssignRole in prevObj.lstGroupAssignRole)
                    {
                        // Each assigned role id is looked up in the full role list to get its
                        // name. The name is appended after a ", " separator.
                        previousRoles = previousRoles + ", " + (objRoleSpine?.Where(x => x.RoleId == objGroupAssignRole.objRoleSpine.RoleId).Select(x => x.RoleName).FirstOrDefault().ToString());
                    }
                    // Dropping the first character removes only the leading comma. For example, ",
                    // A, B" becomes " A, B".
                    previousRoles = previousRoles.Substring(1, previousRoles.Length - 1);
                }
            }
            if (obj.lstGroupAssignRole != null && obj.lstGroupAssignRole.Count > 0)
            {
                foreach (var objGroupAssignRole in obj.lstGroupAssignRole)
                {
                    currentRoles = currentRoles + ", " + (objRoleSpine?.Where(x => x.RoleId == objGroupAssignRole.objRoleSpine.RoleId).Select(x => x.RoleName).FirstOrDefault().ToString());
                }
                currentRoles = currentRoles.Substring(1, currentRoles.Length - 1);
            }
            // An edit logs the previous and current role names under action 2. An add logs the new
            // roles under action 1.
            if (prevObj.UserGroupId != 0)
            {

                sb.Append(FieldCaption(lstPageField, "UserGroupName"));
                sb.Append(" ");
                sb.Append(prevObj.UserGroupName);
                sb.Append(" having ");
                sb.Append(FieldCaption(lstPageField, "RoleName"));
                sb.Append(" ");
                sb.Append(previousRoles);
                sb.Append(" changed to ");
                sb.Append(currentRoles);

                AddLog(2, sb.ToString());
            }
            else
            {
                sb.Append(FieldCaption(lstPageField, "UserGroupName"));
                sb.Append(" ");
                sb.Append(obj.UserGroupName);
                sb.Append(" with ");
                sb.Append(FieldCaption(lstPageField, "RoleName"));
                // currentRoles keeps the leading space left by the Substring call, so the caption
                // and the role names read apart.
                sb.Append(currentRoles);
                sb.Append(" added");

                AddLog(1, sb.ToString());
            }
        }


        /// <summary>
        /// Save User Log
        /// </summary>
        /// <param name="pAction">1-Add / 2-Edit /3-Delete</param>
        /// <param name="remark">Remark</param>
        /// <returns>Return true or false</returns>
        private bool AddLog(byte pAction, string remark)
        {
            UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
            UserLog objUserLog = new UserLog();
            // Convert.ToByte throws OverflowException when the user id is above 255.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            // The module id is looked up again from the page header rather than read from the
            // static MODULENAME.
            objUserLog.ModuleId = objUserPageManager.GetPageHeader("UA_UserGroupMaster");
            objUserLog.ActionId = pAction;
            // The remark is prefixed with the module id.
            objUserLog.Remarks = string.Format("{0} {1}", objUserLog.ModuleId, remark);
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

            // UserLogManager.Save signals success with an empty string. The bool result is not
            // read by any caller in this class.
            if (objUserLogManager.Save(objUserLog) ==
                string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Fetches the fields of the UA_UserGroupMaster page. The two false flags are passed
            // through unchanged.
            return objPageFieldManager.GetList("UA_UserGroupMaster", false, false);
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no field has the given name. StringBuilder.Append of a null string
            // adds nothing.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
    }

}
