/*
 * Serves the user log report page: the constructor restores a DalriTra object from session, Index
 * fills the view's user, module and action drop-downs plus menu rights, and GetLogReport returns
 * the filtered log rows as JSON. Every manager built in these methods is constructed with that
 * restored object, so the session entry has to be in place before any action runs.
 */
using DocumentFormat.OpenXml.Math;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SpineCommonLib;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlreRex.Areas.PayMaster.Controllers;
using System.Web;
using System.Web.Caching;
using System.Reflection.Emit;
using DraroTro.BLL;
using DraroTro.BO;

namespace AlreRex.Areas.AppSettings.Controllers
{
    public class UserLogReportController : Controller
    {
        #region properties

        DalriTra objDalriTra = null;
        UserLog objUserLog = null;
        UserLogManager objUserLogManager = null;
        #endregion
        public UserLogReportController()
        {
            // The session key is "DalriTra" followed by the session ID; when the entry is missing,
            // objDalriTra stays null and that null is what every later manager receives.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = "User Log Report";
            }
        }

        #region ActionResults

        #region  index
        [MenuWelvoVoter(UserAction.View, 21)]
        public ActionResult Index()
        {
            FillDropDown();
            GetAccessRights();
            return View();
        }
        #endregion index

        #region  GetLogReport
        [MenuWelvoVoter(UserAction.View, 21)]
        public ActionResult GetLogReport(string fromDate, string toDate, int user, string module, int actionName,string remark)
        {
            
            objUserLogManager = new UserLogManager(objDalriTra);
            // Convert.ToDateTime parses the text with the current culture and throws a
            // FormatException on a date it cannot read, so both dates must be valid.
            List<UserLogListView> oList = objUserLogManager.GetList(Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), user , module , actionName , remark);
            if (oList != null)
            {
                var jsonResult = Json(new { success = true, Model = oList, Message = "" });
                // This raises the serializer's length limit to its maximum so a wide date range
                // still serializes; this branch keeps the default that refuses GET, so rows come
                // back only to a POST.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            else
            {
                // A null list still reports success, sending the no-details message and an empty
                // object in place of rows, and only this branch allows GET.
                return Json(new { success = true, Message = SpineCommonLib.Properties.Resources.NoDetails, Model = new object() }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion GetLogReport

       
        #endregion ActionResults


        private void FillDropDown()
        {
            UserSpineManager objUserManager = new UserSpineManager(objDalriTra);
            List<UserSpine> oUserSpineList = objUserManager.GetList();
            ViewBag.drpUsers = new SelectList(oUserSpineList, "UserId", "UserName");

            objUserLogManager = new UserLogManager(objDalriTra);
            List<UserLog> UserLogModuleList = objUserLogManager.GetDistinctModules();
            if (UserLogModuleList != null)
            {
                // Module ids serve as both the value and the text of each option.
                ViewBag.drpModules = new SelectList(UserLogModuleList, "ModuleId", "ModuleId");
            }
            else
            {
                // The empty fallback means the view always finds drpModules, even when
                // GetDistinctModules returns null.
                ViewBag.drpModules = new SelectList(string.Empty, "ModuleId", "ModuleId");
            }

           
            List<SelectListItem> actionTypes = new List<SelectListItem>();
            foreach (UserLog.UserLogMode transaction in Enum.GetValues(typeof(UserLog.UserLogMode)))
            {
                // Login and Logout are left out; every other mode becomes an option whose value is
                // its number as text, so a mode numbered 3 gives Value "3" with its name as Text.
                if (transaction != UserLog.UserLogMode.Login && transaction!= UserLog.UserLogMode.Logout)
                {
                    actionTypes.Add(new SelectListItem() { Value = Convert.ToString((int)transaction), Text = transaction.ToString() });
                }
            }
            ViewBag.drpAction = new SelectList(actionTypes, "Value", "Text");


        }

        #region GetAccessRights
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();

            // The rights fetched for the "UserLog" key replace the instance built just above, and
            // the view reads them from MenuRights.
            objGroupMenuRights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("UserLog", true);

            ViewBag.MenuRights = objGroupMenuRights;

        }
        #endregion
    }
}
