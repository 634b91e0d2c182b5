/*
 * Serves the admin screens that add, edit, list and delete menu entries. Each action builds a
 * MenuInfoManager from the DalriTra object that the constructor restores from session, then calls
 * it. Add and Edit share the "Add" view. GetDropdown fills the ViewBag select lists that view
 * needs, both on first display and when a save fails. Save and delete results reach the user as
 * toast messages rather than as returned data.
 */
using SpineCommonLib;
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
    public class MenuInfoController : Controller
    {
        #region Fill DropDown

        /// <summary>
        /// Builds the module select list from every ModuleSpine row, with moduleid preselected; if
        /// loading fails, it returns null instead of throwing.
        /// </summary>
        [NonAction]
        public SelectList FillModuleDropDown(int moduleid)
        {
            try
            {
                ModuleSpineManager objspbl = new ModuleSpineManager(objDalriTra);
                var objListModule = objspbl.GetList();
                return new SelectList(objListModule, "ModuleID", "ModuleName", moduleid);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Works like FillModuleDropDown but over header modules, preselecting headermoduleid and
        /// returning null on any exception.
        /// </summary>
        [NonAction]
        public SelectList FillHeaderModuleDropDown(int headermoduleid)
        {
            try
            {
                HeaderModuleManager objmodule = new HeaderModuleManager(objDalriTra);
                var objListHeaderModule = objmodule.GetList();
                return new SelectList(objListHeaderModule, "HeaderModuleId", "HeaderModuleName", headermoduleid);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The manager is always queried with 0; topmenuid only chooses which entry is preselected.
        /// </summary>
        [NonAction]
        public SelectList FillMenuListForTopMenu(int topmenuid)
        {
            objMenuInfoManager = new MenuInfoManager(objDalriTra);
            var objListMenu = objMenuInfoManager.GetMenuListForTopMenuSelect(0);
            return new SelectList(objListMenu, "MenuId", "menu_title", topmenuid);
        }

        /// <summary>
        /// Uses MenuLevel as the visible text and MenuId as the value, with nothing preselected.
        /// </summary>
        [NonAction]
        public SelectList FillTopMenu()
        {
            objMenuInfoManager = new MenuInfoManager(objDalriTra);
            var objListMenu = objMenuInfoManager.GetList(false);
            return new SelectList(objListMenu, "MenuId", "MenuLevel");
        }
        #endregion

        #region Variable Declaration

        /// <summary>
        /// Passed to every GetMenuOrder call as the deepest allowed menu level.
        /// </summary>
        int MaxMenuLevel = 3;
        MenuInfo objMenuInfo = null;
        MenuInfoManager objMenuInfoManager = null;
        /// <summary>
        /// Restored once per controller instance by the constructor and handed to every manager
        /// this controller creates.
        /// </summary>
        private DalriTra objDalriTra = null;
        #endregion

        #region Constructor
        public MenuInfoController()
        {
            // The session key is "DalriTra" followed by the session id. If no such entry exists,
            // objDalriTra stays null and every manager below is constructed with null.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager userPageManager = new UserPageManager(objDalriTra);

                // MODULENAME is static, so this page header is shared by all requests, not just
                // this one.
                SoldaFen.BLL.MenuInfoManager.MODULENAME = userPageManager.GetPageHeader("UA_MenuInfo");

                // Combines the module header with the current route's action name, so Add, Edit
                // and List get different titles.
                ViewBag.Title = AlreRex.Models.General.SetTitle(SoldaFen.BLL.MenuInfoManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        #endregion

        /// <summary>
        /// Returns, as JSON, the order value the manager computes for a new item at Menulevel under
        /// topmenuid.
        /// </summary>
        public JsonResult GetMenuOrder(int Menulevel, int topmenuid)
        {
            objMenuInfoManager = new MenuInfoManager(objDalriTra);
            objMenuInfo = new MenuInfo();
            objMenuInfo.menu_order = objMenuInfoManager.GetMenuOrder(MaxMenuLevel, Menulevel, topmenuid);
            return Json(objMenuInfo.menu_order);
        }

        #region Actions
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 10)]
        public ActionResult Add()
        {
            // Creates the nested module objects up front, because GetDropdown reads their ids and
            // would fail on nulls.
            objMenuInfo = new MenuInfo { objModuleSpine = new ModuleSpine(), objHeaderModule = new HeaderModule() };
            objMenuInfoManager = new MenuInfoManager(objDalriTra);
            // Level 0 and top menu 0 give the default order for a fresh entry.
            objMenuInfo.menu_order = objMenuInfoManager.GetMenuOrder(MaxMenuLevel, 0, 0);
            GetDropdown(objMenuInfo);
            return View(objMenuInfo);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 10)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(MenuInfo objMenuInfo)
        {
            if (SaveData(objMenuInfo))
                return RedirectToAction("List");
            else
            {
                // After a failed add, MenuId is reset to 0 before the same form is shown again.
                objMenuInfo.MenuId = 0;
                GetDropdown(objMenuInfo);
                return View("Add", objMenuInfo);
            }
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 10)]
        public ActionResult Edit(int MenuId)
        {
            // GetDropdown reads objModuleSpine and objHeaderModule, so the item returned here must
            // have both set.
            objMenuInfo = GetDetails(MenuId);
            GetDropdown(objMenuInfo);
            return View("Add", objMenuInfo);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 10)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(MenuInfo objMenuInfo)
        {
            if (SaveData(objMenuInfo))
                return RedirectToAction("List");
            else
            {
                GetDropdown(objMenuInfo);
                return View("Add", objMenuInfo);
            }
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 10)]
        public ActionResult Delete(string Menuids)
        {
            string msg = string.Empty;

            if (Convert.ToString(Menuids ?? "").Trim() != string.Empty)
            {
                objMenuInfoManager = new MenuInfoManager(objDalriTra);
                // Menuids is a comma-separated list, for example "3,7,9". Convert.ToInt32 throws
                // on a piece that is not a number, and nothing here catches it.
                string[] strids = Menuids.Split(',');
                foreach (string s in strids)
                {
                    this.objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(s) };
                    msg = Convert.ToString(this.objMenuInfoManager.Delete(this.objMenuInfo) ?? "").Trim();

                    // Stops at the first non-empty message. In the example, if deleting 7 returns
                    // a message, 3 is already deleted and 9 is never tried.
                    if (msg != string.Empty)
                        break;
                }
            }
            else
            {
                msg = SpineCommonLib.Properties.Resources.SelectError;
            }

            if (msg == string.Empty)
            {
                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.DeleteSuccess, ToastType.Success);
                return Json(JsonRequestBehavior.AllowGet);
            }
            else
            {
                // A missing selection is shown as a warning, and any manager message as an error.
                if (msg == SpineCommonLib.Properties.Resources.SelectError)
                    this.AddToastMessage("Warning", msg, ToastType.Warning);
                else
                    this.AddToastMessage("Error", msg, ToastType.Error);

                // Both branches return the same JSON, so the client learns the outcome only from
                // the toast.
                return Json(JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 10)]
        public ActionResult List()
        {
            return View(GetList());
        }

        #endregion

        #region Public & Private Functions

        /// <summary>
        /// The manager signals success with an empty message. Any other message, or any exception,
        /// becomes an error toast, and the method returns false so the caller shows the form again.
        /// </summary>
        private bool SaveData(MenuInfo obj)
        {
            try
            {
                string msg = String.Empty;
                objMenuInfoManager = new MenuInfoManager(objDalriTra);
                msg = objMenuInfoManager.Save(obj);
                if (msg == String.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", msg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private MenuInfo GetDetails(int id)
        {
            objMenuInfoManager = new MenuInfoManager(objDalriTra);
            return objMenuInfoManager.GetItem(id);
        }

        private System.Collections.Generic.IList<SoldaFen.BO.ListView.MenuListView> GetList()
        {
            objMenuInfoManager = new SoldaFen.BLL.MenuInfoManager(objDalriTra);
            return objMenuInfoManager.GetMenuForUserPage();
        }

        /// <summary>
        /// Every list the "Add" view binds to is set here. Without this call on the failure paths,
        /// the redisplayed form would have no select data.
        /// </summary>
        private void GetDropdown(MenuInfo objmenuinfo)
        {
            objMenuInfoManager = new MenuInfoManager(objDalriTra);
            ViewBag.ModuleID = FillModuleDropDown(objmenuinfo.objModuleSpine.ModuleID);
            ViewBag.HeaderModuleId = FillHeaderModuleDropDown(objmenuinfo.objHeaderModule.HeaderModuleId);
            // These three lists come from constant master values for UA_MenuInfo, keyed by field
            // name and preselected with the model's current value.
            ViewBag.adminmenu_allow = CommonController.FillConstMasterDropDown("UA_MenuInfo", "adminmenu_allow", objmenuinfo.adminmenu_allow);
            ViewBag.menu_allow = CommonController.FillConstMasterDropDown("UA_MenuInfo", "menu_allow", objmenuinfo.menu_allow);
            ViewBag.Have_sub_Menu = CommonController.FillConstMasterDropDown("UA_MenuInfo", "Have_sub_Menu", objmenuinfo.Have_sub_Menu);
            ViewBag.TopMenuId = FillMenuListForTopMenu(objmenuinfo.TopMenuId);
            ViewBag.GetTopMenu = FillTopMenu();
        }
        #endregion
    }
}
