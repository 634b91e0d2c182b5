/*
 * MVC controller for menu quick link records, serving list, add, edit, details and delete pages
 * plus JSON endpoints for page fields and menus by user group. The constructor restores a session
 * object keyed by "DalriTra" plus the session ID, and every manager created later receives it. Add
 * and Edit posts both go through SaveData, which shows a toast and reports success only when Save
 * returns an empty string. On failure the form is shown again with its user group dropdown
 * rebuilt. Edit and Details reuse the "Add" view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using AlreRex.Models;
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.Web.UI.WebControls;


namespace AlreRex.Areas.Menu.Controllers
{
    public class MenuQuickLinkController : Controller
    {
        MenuQuickLink objMenuQuickLink = null;
        MenuQuickLinkManager objMenuQuickLinkManager = null;
        /// <summary>
        /// Set only in the constructor; if the session holds no value it stays null, and the
        /// managers are then built with null.
        /// </summary>
        DalriTra objDalriTra = null;

        public MenuQuickLinkController()
        {
            // The session key includes the session ID, so each session reads only its own stored
            // value.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type name, not an instance, so every request
                // that builds this controller overwrites the same member.
                GroupUsersManager.MODULENAME = objUserPageManager.GetPageHeader("UA_MenuQuickLink");
                // The title combines the module header with the current action name from route
                // data, so Add, Edit and List pages each get their own title.
                ViewBag.Title = General.SetTitle(GroupUsersManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { IsSuccess = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 183)]
        public ActionResult Add()
        {
            objMenuQuickLink = new MenuQuickLink();
            GetDropDown(objMenuQuickLink);
            return View(objMenuQuickLink);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 183)]
        public ActionResult Add(MenuQuickLink objMenuQuickLink)
        {
            if (SaveData(objMenuQuickLink))
                return RedirectToAction("List");
            else
            {
                GetDropDown(objMenuQuickLink);
                // On a failed add the form comes back with SrNo forced to 0, so a retry still
                // posts as a new record whatever value was bound.
                objMenuQuickLink.SrNo = 0;
                return View(objMenuQuickLink);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 183)]
        public ActionResult Edit(int SrNo)
        {
            this.objMenuQuickLink = GetDetails(SrNo);
            GetDropDown(objMenuQuickLink);
            // Edit and Details render the "Add" view, and the loaded record's values fill the
            // shared form.
            return View("Add", objMenuQuickLink);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, 183)]
        public ActionResult Edit(MenuQuickLink objMenuQuickLink)
        {
            if (SaveData(objMenuQuickLink))
                return RedirectToAction("List");
            else
            {
                GetDropDown(objMenuQuickLink);
                return View("Add", objMenuQuickLink);
            }
        }

        [MenuWelvoVoter(UserAction.View, 183)]
        public ActionResult Details(int SrNo)
        {
            this.objMenuQuickLink = GetDetails(SrNo);
            GetDropDown(objMenuQuickLink);
            return View("Add", objMenuQuickLink);
        }

        [MenuWelvoVoter(UserAction.Delete, 183)]
        public ActionResult Delete(List<MenuQuickLink> lstMenuQuickLink)
        {
            string strValidateDelete = string.Empty;
            List<string> lstString = new List<string>();
            objMenuQuickLinkManager = new MenuQuickLinkManager(objDalriTra);

            foreach (MenuQuickLink item in lstMenuQuickLink)
            {
                // Each item is deleted on its own, and a null result becomes an empty string
                // before trimming. Every message is collected in lstString and shown together in
                // one toast call after the loop.
                strValidateDelete = Convert.ToString(objMenuQuickLinkManager.Delete(item) ?? "").Trim();
                CommonController.LogDeleteMsg(strValidateDelete, lstString);
            }
            CommonController.ToastDeleteMsg(lstString, this);

            return Json(JsonRequestBehavior.AllowGet);
        }



        [MenuWelvoVoter(UserAction.View, 183)]
        public ActionResult List()
        {
            return View(this.GetList());
        }

        [HttpPost]
        public JsonResult GetMenuByUserGroup(int MenuId, int UserGroupId = 0)
        {
            objMenuQuickLinkManager = new MenuQuickLinkManager(objDalriTra);
            List<object> lstOject = objMenuQuickLinkManager.GetMenuByUserGroup(MenuId, UserGroupId);

            // A null list signals failure. An empty list still returns IsSuccess true.
            if (lstOject == null)
                return Json(new { IsSuccess = false }, JsonRequestBehavior.AllowGet);

            return Json(new { IsSuccess = true, MenuGridList = lstOject }, JsonRequestBehavior.AllowGet);
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("UA_MenuQuickLink", false, false);
        }

        private MenuQuickLink GetDetails(int id)
        {
            objMenuQuickLinkManager = new MenuQuickLinkManager(objDalriTra);
            return objMenuQuickLinkManager.GetItem(id);
        }

        private List<MenuQuickLink> GetList()
        {
            objMenuQuickLinkManager = new MenuQuickLinkManager(objDalriTra);
            return objMenuQuickLinkManager.GetList();
        }

        private bool SaveData(MenuQuickLink objMenuQuickLink)
        {
            try
            {
                string strValidate = string.Empty;
                objMenuQuickLinkManager = new MenuQuickLinkManager(objDalriTra);

                strValidate = objMenuQuickLinkManager.Save(objMenuQuickLink);
                // Only an exact empty string counts as success. A null result does not equal
                // string.Empty, so it takes the error branch.
                if (strValidate == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strValidate, ToastType.Error);
                    return false;
                }
            }
            catch (Exception e)
            {
                // An exception becomes an error toast with its message and a false result, so the
                // calling action shows the form again instead of throwing.
                this.AddToastMessage("Error", e.Message, ToastType.Error);
                return false;
            }
        }

        private void GetDropDown(MenuQuickLink objMenuQuickLink)
        {
            UserGroupManager objUserGroup = new UserGroupManager(objDalriTra);
            List<UserGroup> lstUserGroup = objUserGroup.GetList();
            // The model's UserGroupId is passed as the selected value, so a loaded or resubmitted
            // record keeps its group chosen in the dropdown.
            ViewBag.UserGroupId = new SelectList(lstUserGroup, "UserGroupId", "UserGroupName", objMenuQuickLink.UserGroupId);
        }


    }
}
