/*
 * Controls the application's database upgrade flow. Each request rebuilds a user context from
 * session, and the managers are created with that context. The GET Index and ContactAdmin actions
 * send users to the Dashboard area when the data is already at the upgraded version; otherwise
 * they show a page. The POST Index runs the upgrade behind a shared in-progress flag that GET
 * Index checks.
 */
using SpineCommonLib;
using SpineDBHelper;
using SpineEssData;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.Home.Controllers
{
    public class UpgradeController : Controller
    {
        /// <summary>
        /// Stays null when the session holds no entry under the key built in the constructor.
        /// </summary>
        private DalriTra objDalriTra = null;
        public UpgradeController()
        {
            // The session key joins "DalriTra" with the current session ID, so each session reads
            // only its own stored entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            }
        }

        // GET: Home/Upgrade
        public ActionResult Index()
        {
            bool result = false;
            var objDataUpgradeManager = new DataUpgradeManager(objDalriTra);
            // A true result means the data already matches the upgraded version, which leads to
            // the toast and redirect branch.
            result = objDataUpgradeManager.ValidateUpgradeNo(objDalriTra);
            if (!result)
            {
                // The flag is set by the POST action while an upgrade runs, so another request
                // arriving meanwhile gets the InProgress view instead of the start page.
                if (SpineStdFunctions.IsUpgradeStarted)
                {
                    return View("InProgress");
                }
                else
                    return View();
            }
            else
            {
                this.AddToastMessage("Success", string.Format("Application already upgraded to version {0}", SpinePayFilters.UpgradedNo), ToastType.Success);
                return RedirectToAction("Index", "Dashboard", new { Area = "Dashboard" });
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(int? id)
        {
            // Valid in the JSON reply only says whether the upgrade was permitted; the outcome of
            // UpgradeDatabase reaches the client only through the message filled by reference.
            bool result = true;
            bool isSuccessful = false;
            string errorMessage = string.Empty;
            if (!CommonController.AllowUpgrade())
            {
                errorMessage = SpineCommonLib.Properties.Resources.AllowUpgradeMsg;
                result = false;
            }
            else
            {
                result = true;
                // The flag is raised before the upgrade and cleared after it, which is the window
                // in which GET Index shows InProgress.
                SpineStdFunctions.IsUpgradeStarted = true;
                var objEssData = CommonController.ReturnEssData();
                var objDataUpgradeManager = new DataUpgradeManager(objDalriTra);
                isSuccessful = objDataUpgradeManager.UpgradeDatabase(System.Web.HttpContext.Current.User.Identity.Name, objEssData, ref errorMessage);
                SpineStdFunctions.IsUpgradeStarted = false;
            }
            return Json(new { Valid = result, Message = errorMessage }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ContactAdmin()
        {
            bool result = false;
            var objCompanyManager = new CompanyManager(objDalriTra);
            List<Company> companies = objCompanyManager.GetCompanyAllDataList();
            // The null-conditional skips the filter when the list is null; the default company is
            // the first one with IsDefault equal to 1.
            Company objCompany = companies?.Where(x => x.IsDefault == 1).FirstOrDefault();
            if (objCompany != null)
            {
                if (objCompany.PayNxNo == SpinePayFilters.UpgradedNo)
                {
                    result = true;
                }
            }
            if (!result)
            {
                // Lets the view decide whether to offer the upgrade or only tell the user to
                // contact an administrator.
                ViewBag.IsAllowUpgrade = CommonController.AllowUpgrade();
                return View();
            }
            else
            {
                this.AddToastMessage("Success", string.Format("Application already upgraded to version {0}", SpinePayFilters.UpgradedNo), ToastType.Success);
                return RedirectToAction("Index", "Dashboard", new { Area = "Dashboard" });
            }

        }
        private bool AllowUpgrade()
        {
            bool result = false;
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            if (objEssData.ValidateWebPay(objDalriTra.UserKey))
            {
                // ExpDate is read as day/month/year: with three parts, part 2 is the year, part 1
                // the month and part 0 the day.
                string[] arr = objEssData.ExpDate.Split('/');
                if (arr.Length == 3)
                {
                    // Non-numeric parts make Convert.ToInt32 throw, and an impossible date makes
                    // the DateTime constructor throw.
                    DateTime verifyDate = new DateTime(Convert.ToInt32(arr[2]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[0]));
                    // Allows a seven-day grace period: an expiry on day D still permits upgrading
                    // through day D+7 and refuses from D+8.
                    if ((verifyDate.AddDays(7) < System.DateTime.Now.Date))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
    }
}
