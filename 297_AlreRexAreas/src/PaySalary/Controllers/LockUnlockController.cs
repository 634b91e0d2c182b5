/*
 * Serves a page that lists salary months and lets the user lock or unlock the ticked ones, with
 * the mode taken from the LockMonth query value. The constructor reads an encrypted session object
 * and builds the page title from it, and every manager created later is given that same object.
 * GET Index shows the month list with month names filled in. POST Index keeps only the ticked
 * rows, saves them, and then either reloads the list or shows the posted rows again, reporting
 * each outcome as a toast message.
 */
using SpineCommonLib;
using SpineSalary.BLL;
using AlreRex.Models;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BO.Salary;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using System.Linq;

namespace AlreRex.Areas.PaySalary.Controllers
{
    [OnActionFilter(ValidateRequestType = true, RequestPara1 = "LockMonth", RequestPara1Values = new string[] { "Y|125|3", "N|126|3" })]
    [SkipDecryptActionParam]
    public class LockUnlockController : Controller
    {
        // Stays null when the session holds no entry, and each manager below is then built with
        // null.
        DalriTra objDalriTra = null;
        SalaryMonthManager objSalaryMonthManager = null;
        PageFieldManager objPageFieldManager = null;

        List<SalaryMonth> lstSalaryMonth = null;

        public LockUnlockController()
        {
            // The session key is "DalriTra" plus the session ID, so session ID abc gives the key
            // "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                string PageHeader = string.Empty;
                // A LockMonth value other than Y or N leaves PageHeader empty, and that empty
                // header still goes to SetTitle.
                if (System.Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["LockMonth"] ?? "") == "Y")
                {
                    PageHeader = objUserPageManager.GetPageHeader("LockMnth");
                }
                else if (System.Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["LockMonth"] ?? "") == "N")
                {
                    PageHeader = objUserPageManager.GetPageHeader("UnlockMnth");
                }
                ViewBag.Title = General.SetTitle(PageHeader, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        /// <summary>
        /// To Get hdn control
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { IsSuccess = true, Data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult Index()
        {
            // Any value other than Y, including a missing one, puts the page in unlock mode.
            if (System.Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["LockMonth"] ?? "") == "Y")
            {
                ViewBag.IsLockMonth = true;
            }
            else
                ViewBag.IsLockMonth = false;
            return View(GetList());
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(List<SalaryMonth> obj)
        {
            List<SalaryMonth> listLockMonth = null;
            // A row counts as selected only when its status is 1.
            listLockMonth = obj.Where(y => y.status == 1).ToList();
            string SaveModuleName = string.Empty;

            // The warning does not stop the action; with nothing selected, the save at the end is
            // skipped and the posted rows are shown again.
            if (listLockMonth.Count == 0)
            {
                this.AddToastMessage("Warning", SpineCommonLib.Properties.Resources.SelectError, ToastType.Warning);
            }
            if (System.Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["LockMonth"] ?? "") == "Y")
            {
                ViewBag.IsLockMonth = true;
                SaveModuleName = "LockMnth";
            }
            else
            {
                ViewBag.IsLockMonth = false;

                // Only unlock mode rewrites lock_st on each selected row; lock mode saves the rows
                // as posted. If the list is empty, the module name stays empty, but the save is
                // skipped anyway.
                foreach (SalaryMonth tempRow in listLockMonth)
                {
                    tempRow.lock_st = "N";
                    SaveModuleName = "UnlockMnth";
                }
            }
            // Because of short-circuiting, SaveData runs only when at least one row is selected.
            if (listLockMonth != null && (listLockMonth.Count > 0 && SaveData(listLockMonth, SaveModuleName)))
            {
                return View(GetList());
            }
            else
            {
                // Showing the posted list again keeps the user's ticks after a failure or an empty
                // selection.
                return View(obj);
            }
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Fetches the page fields for the "month" page, which GethdnCtrls returns as JSON.
            return objPageFieldManager.GetList("month", false, false);
        }

        private bool SaveData(List<SalaryMonth> lstSalaryMonth, string moduleName)
        {
            try
            {
                string returnValue = string.Empty;
                objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
                returnValue = objSalaryMonthManager.SaveLockUnlockMonth(lstSalaryMonth, moduleName);
                // An empty string from the manager means success; any other text is shown to the
                // user as the error.
                if (returnValue == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", returnValue, ToastType.Error);
                    return false;
                }
            }
            // Trap error if we have one
            catch (System.Exception ex)
            {
                // Any exception is turned into an error toast and a false result, so Index falls
                // back to the posted rows.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private List<SalaryMonth> GetList()
        {
            objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            lstSalaryMonth = objSalaryMonthManager.GetList();
            if (lstSalaryMonth != null)
            {
                foreach (SalaryMonth obj in lstSalaryMonth)
                {
                    // Fills the display name from the month number using the "MMMM" pattern.
                    obj.mnth_year_name = SpineStdFunctions.GetMonthName((int)(obj.mnth), "MMMM");
                }
            }
            return lstSalaryMonth;

        }
    }
}
