/*
 * Loads and saves the standard column code settings through an MVC controller. The constructor
 * restores the user context from encrypted session data, and every manager created later receives
 * that context. The GET action fills the code dropdowns and shows the current setup. The POST
 * action rejects duplicate non-blank codes, saves the rows, and logs each row whose code changed.
 * Both paths redisplay the view: with fresh data after a successful save, or with the submitted
 * rows on failure.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.AppSettings.Controllers
{
    public class StdColumnController : Controller
    {
        /// <summary>
        /// Stays null when the session has no entry under the key built from the session id.
        /// </summary>
        private DalriTra objDalriTra = null;
        private ColumnSetupManager objColumnSetupManager = null;
        string stdColSettings = "Std. Column Settings";
        public StdColumnController()
        {
            // The key is "DalriTra" followed by the session id, so session id "abc" gives
            // "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}",
                                                          System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                //converted the Session object to DalriTra object.
                objDalriTra = Validate
                                      .Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = objUserPageManager.GetPageHeader("column_setup");
            }
        }
        [MenuWelvoVoter(UserAction.View, 59)]
        public ActionResult Index()
        {
            if (HttpContext.Request.QueryString.Count > 0)
            {
                // The flag is set only when config is exactly "Y", because the string comparison
                // is case-sensitive.
                if (HttpContext.Request.QueryString["config"] == "Y")
                {
                    ViewBag.BackToConfig = true;
                }
            }

            FillDropDown();
            objColumnSetupManager = new ColumnSetupManager(objDalriTra);
            // Passes null, as after a successful save, while the failure paths pass the submitted
            // rows back instead.
            return View(objColumnSetupManager.GetColumnSetupList(null));
        }

        [HttpPost]
        [SkipDecryptActionParam]
        [MenuWelvoVoter(UserAction.Add, 59)]
        public ActionResult Index(List<ColumnSetup> lstColumnSetup)
        {
            // Called first so both dropdown lists are in ViewBag for every view returned below,
            // including the error views.
            FillDropDown();
            string errMsg = string.Empty;
            if (lstColumnSetup != null)
            {

                objColumnSetupManager = new ColumnSetupManager(objDalriTra);
                // Blank or whitespace-only codes are left out, so several empty columns never
                // count as duplicates. For example, codes "A", " ", "A" give one group "A" of two,
                // which is a duplicate.
                var lstValidColumns = lstColumnSetup.Where(x => Convert.ToString(x.col_code ?? "").Trim() != string.Empty).ToList();
                var hasDuplicate = lstValidColumns.GroupBy(x => x.col_code).Any(x => x.Count() > 1);
                if (hasDuplicate == true)
                {
                    // With the codes above, the message lists "A"; with two repeated codes it
                    // lists both, joined by ", ".
                    var duplicateValues = lstValidColumns.GroupBy(x => x.col_code).Where(x => x.Count() > 1).Select(x => x.Key).ToList();
                    this.AddToastMessage("Error", $"Cannot save data as data in two columns are having same values. duplicate value(s) are {String.Join(", ", duplicateValues)}", ToastType.Error);
                    return View(objColumnSetupManager.GetColumnSetupList(lstColumnSetup));
                }
                else
                {
                    // Only null codes are dropped before saving, so whitespace-only codes still
                    // reach Save.
                    lstColumnSetup = lstColumnSetup.Where(x => x.col_code != null).ToList();
                    errMsg = objColumnSetupManager.Save(lstColumnSetup);
                }
                // Save reports success by returning an empty string. Any other text is shown to
                // the user as the error.
                if (errMsg == string.Empty)
                {
                    // A row is logged only when its code differs from its old code. Null against a
                    // value counts as a change.
                    var lstColumnSetup_Log = lstColumnSetup.Where(x => x.col_code != x.Oldcol_code)
                   .ToList();
                    SaveLog(lstColumnSetup_Log, stdColSettings);
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.AppSettingsSave, ToastType.Success);
                    return View(objColumnSetupManager.GetColumnSetupList(null));
                }
                else
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    return View(objColumnSetupManager.GetColumnSetupList(lstColumnSetup));
                }
            }
            else
            {
                objColumnSetupManager = new ColumnSetupManager(objDalriTra);
                this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.AppSettingsNotFound, ToastType.Error);
                return View(objColumnSetupManager.GetColumnSetupList(lstColumnSetup));
            }
        }
        private void FillDropDown()
        {
            SpineSalary.BLL.SalaryColumnManager objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            // The false list feeds lstColCodes and the true list feeds lstVariables_ColCodes.
            List<string> lststring = objSalaryColumnManager.GetColumnSetupColCodes(false);
            ViewBag.lstColCodes = lststring.Select(x => new SelectListItem { Value = x, Text = x }).ToList();

            List<string> lsts = objSalaryColumnManager.GetColumnSetupColCodes(true);
            ViewBag.lstVariables_ColCodes = lsts.Select(x => new SelectListItem { Value = x, Text = x }).ToList();
        }

        private void SaveLog(List<ColumnSetup> lstColumnSetup_Log, string forModule)
        {
            if (lstColumnSetup_Log != null)
            {
                UserLog objUserLog = null;
                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

                foreach (ColumnSetup objCol in lstColumnSetup_Log)
                {
                    objUserLog = new UserLog();
                    // UserId must convert to a value from 0 to 255, or Convert.ToByte throws.
                    objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                    objUserLog.EntryTime = System.DateTime.Now;
                    objUserLog.ModuleId = forModule;
                    objUserLog.ActionId = (byte)2;
                    // A null old code prints as " blank". For example, setup "Basic" moving from A
                    // to B reads "For Std. Column Settings Basic has been changed from A to B".
                    objUserLog.Remarks = $"For {objUserLog.ModuleId} {objCol.SetupName} has been changed from {(objCol.Oldcol_code == null ? " blank" : objCol.Oldcol_code)} to {objCol.col_code}";

                    objUserLogManager.Save(objUserLog);
                }
            }
        }
    }
}
