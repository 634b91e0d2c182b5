/*
 * Lists menu-wise role rows and saves a posted batch of them. The constructor restores a DalriTra
 * object from session, and both actions hand it to a fresh MenuWiseRoleManager. Save always
 * re-renders Index with the list reloaded from the manager, not with the posted rows, so saved
 * changes show at once.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;

namespace AlreRex.Areas.Menu.Controllers
{
    public class MenuWiseRoleMultipleController : Controller
    {
        private MenuWiseRoleManager objMenuWiseRoleManager = null;
        private DalriTra objDalriTra = null;
        private static string result = "";

        public MenuWiseRoleMultipleController()
        {
            // The session key is "DalriTra" plus the session ID; if that entry is absent,
            // objDalriTra stays null and the title is not set.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(
                    System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                ViewBag.Title = "Menu Wise Role (Multiple)";
            }
        }

        public ActionResult Index()
        {
            return View(GetMenuWiseRoleList());
        }

        [HttpPost]
        public ActionResult Save(List<MenuWiseRole> lstMenuWiseRole)
        {
            objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
            result = objMenuWiseRoleManager.Save(lstMenuWiseRole);
            // An empty string means success; any other text is shown as the error under the ErrMsg
            // key.
            if (result != string.Empty)
            {
                ModelState.AddModelError("ErrMsg", result);
            }
            return View("Index", GetMenuWiseRoleList());
        }

        private List<MenuWiseRole> GetMenuWiseRoleList()
        {
            objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
            return objMenuWiseRoleManager.GetMenuWiseRoleList();
        }
    }
}
