/*
 * Manages role records through MVC actions for list, view, add, edit and bulk delete. Each action
 * builds a RoleSpineManager from the DalriTra context that the constructor reads from session. GET
 * actions load data through GetDetails or GetList. POST actions go through SaveData, which turns
 * the manager's returned error string into a toast and a true/false result. Role id 1 named
 * ADMIN_ROLE is checked before an add, before opening an edit and before a delete, and a match
 * gets a toast instead of a call to the manager.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
namespace AlreRex.Areas.Menu.Controllers
{
    public class UserRoleController : Controller
    {
        RoleSpine objRoleSpine = null;
        RoleSpineManager objRoleSpineManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Identity of the protected administrator role: Add rejects a match on either value, while
        /// Edit and Delete act only when both match.
        /// </summary>
        int Role_Id = 1;
        string Role_Name = "ADMIN_ROLE";
        public UserRoleController()
        {
            // The context is stored under "DalriTra" plus the session id; when it is absent,
            // objDalriTra stays null and every manager below is constructed with null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                var objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type, so the header is shared by all users of
                // RoleSpineManager; the page title joins it with the current route's action name.
                RoleSpineManager.MODULENAME = objUserPageManager.GetPageHeader("UA_RoleMaster");
                ViewBag.Title = General.SetTitle(RoleSpineManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));

            }
        }
        public JsonResult GethdnCtrls()
        {

            return Json(new { success = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        [MenuWelvoVoter(UserAction.Add, 5)]
        public ActionResult Add()
        {
            objRoleSpine = new RoleSpine();
            return View(objRoleSpine);
        }

        [MenuWelvoVoter(UserAction.Add, 5)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(RoleSpine obj)
        {
            // Saving proceeds only when both the id and the name differ from the admin role; for
            // example, RoleId 1 with name "Clerk" still falls to the error branch.
            if (Role_Id != obj.RoleId && Role_Name != obj.RoleName)
            {
                if (SaveData(obj))
                {
                    return RedirectToAction("List");
                }
                else
                {
                    obj.RoleId = 0;
                    return View("Add", obj);
                }
            }
            else
            {
                this.AddToastMessage("Error", "Can not add ADMIN_ROLE", ToastType.Error);
                return View("Add", obj);
            }
        }
        [MenuWelvoVoter(UserAction.Edit, 5)]
        public ActionResult Edit(int RoleId, string RoleName)
        {
            // Both the id and the name must match, so id 1 under another name opens for editing
            // like any other role.
            if (Role_Id == RoleId && Role_Name == RoleName)
            {
                this.AddToastMessage("Error", "Can not change ADMIN_ROLE", ToastType.Error);
                return View("List", GetList());
            }
            else
            {
                objRoleSpine = GetDetails(RoleId);
                return View("Add", objRoleSpine);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 5)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(RoleSpine obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 5)]
        public ActionResult Details(int RoleId)
        {
            objRoleSpine = GetDetails(RoleId);
            return View("Add", objRoleSpine);
        }

        [MenuWelvoVoter(UserAction.Delete, 5)]
        public ActionResult Delete(List<RoleSpine> RoleList)
        {
            string errMsg = string.Empty;
            List<string> lstErrMsg = new List<string>();
            objRoleSpineManager = new RoleSpineManager(objDalriTra);
            // Each role is handled on its own: the admin role gets a fixed message and the others
            // go to the manager, whose null result becomes an empty string; every message, empty
            // or not, passes through LogDeleteMsg into one list that ToastDeleteMsg shows after
            // the loop.
            foreach (var item in RoleList)
            {
                if (Role_Id == item.RoleId && Role_Name == item.RoleName)
                {
                    errMsg = "Can not delete ADMIN_ROLE ";
                }
                else
                {
                    errMsg = Convert.ToString(objRoleSpineManager.Delete(item) ?? "").Trim();
                }

                CommonController.LogDeleteMsg(errMsg, lstErrMsg);
            }

            CommonController.ToastDeleteMsg(lstErrMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }
        #region private
        [MenuWelvoVoter(UserAction.View, 5)]
        public ActionResult List()
        {
            return View(GetList());
        }
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("UA_RoleMaster", false, false);
        }

        private RoleSpine GetDetails(int id)
        {
            objRoleSpineManager = new RoleSpineManager(objDalriTra);
            return objRoleSpineManager.GetItem(id);
        }
        private IList<RoleSpine> GetList()
        {
            objRoleSpineManager = new RoleSpineManager(objDalriTra);
            return objRoleSpineManager.GetList();

        }

        /// <summary>
        /// Success means Save returned exactly an empty string; any other text is shown as an error
        /// toast, and an exception's message is toasted the same way, so callers only see the
        /// boolean.
        /// </summary>
        private bool SaveData(RoleSpine obj)
        {
            try
            {

                string errMsg = string.Empty;
                objRoleSpineManager = new RoleSpineManager(objDalriTra);
                errMsg = objRoleSpineManager.Save(obj);
                if (errMsg == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);

                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception se)
            {
                this.AddToastMessage("Error", se.Message, ToastType.Error);
                return false;
            }

        }
        #endregion

    }
}
