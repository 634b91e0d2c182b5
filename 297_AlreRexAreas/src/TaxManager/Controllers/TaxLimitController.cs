/*
 * An MVC controller for two screens: tax section limits per financial year, and per-company
 * receipt settings made of four quarterly Form16 entries and four CIT address fields. The
 * constructor restores the user identity from session and sets the page title from the action
 * name. Each action then builds fresh managers with that identity. GET actions load a list and
 * POST actions save and then re-render. Receipt settings are stored as setup records whose key
 * joins the company code, two two-digit year suffixes and a field tag. GetTaxReceiptList reads
 * records with that key shape, and the receipt POST writes them back with the same shape, logging
 * each value that changed.
 */
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SpineSalary.BLL.Tax;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class TaxLimitController : Controller
    {
        #region Variable Declaration
        /// <summary>
        /// User identity passed to every manager this controller creates. It stays null when the
        /// session entry is absent.
        /// </summary>
        private DalriTra objDalriTra = null;
        private TaxSectionManager objTaxSectionManager = null;
        private SoldaFen.BLL.UserSetupManager objUserSetupManager = null;
        private CompanyManager objCompanyManager = null;

        /// <summary>
        /// Module name that SaveLog writes into each audit entry for receipt setting changes.
        /// </summary>
        private const string ReceiptEntrySettings = "Receipt Entry Settings";

        #endregion

        #region Constructor
        public TaxLimitController()
        {
            // The user identity is kept in session under a key that ends with the session id. When
            // that entry is missing, objDalriTra stays null and the managers below
            // receive null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    string pageName = "";
                    // GetRequiredString throws when the route has no "action" value.
                    string actionName = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    // Only these two actions get a real title. Any other action, such as
                    // GethdnCtrls, gets an empty title.
                    if (actionName == "GetTaxLimit") { pageName = objUserPageManager.GetPageHeader("TaxSectionMaster"); }
                    else if (actionName == "GetTaxReceipt") { pageName = objUserPageManager.GetPageHeader("TaxReceiptEntry"); }
                    ViewBag.Title = pageName;
                }
            }
        }
        #endregion

        #region Action Methods
        [MenuWelvoVoter(UserAction.View, 91)]
        public ActionResult GetTaxLimit(string FromFy)
        {
            List<TaxSection> lsTaxSection = GetTaxLimitList(FromFy);
            // A null list puts the view into its empty mode (List = false).
            if (lsTaxSection != null)
            {
                ViewBag.List = true;
                ViewBag.FromFy = FromFy;
                return View(lsTaxSection);
            }
            else
            {
                ViewBag.List = false;
                if (!string.IsNullOrEmpty(FromFy))
                {
                    this.AddToastMessage(string.Empty, Resources.NoDetails, ToastType.Info);
                    ViewBag.FromFy = FromFy;
                }
                else
                { ViewBag.FromFy = DateTime.Now.Year; }
                return View(lsTaxSection);
            }

        }

        [MenuWelvoVoter(UserAction.Add, 91)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GetTaxLimit(List<TaxSection> lstTaxSection, string FromFy)
        {
            try
            {
                string resp = string.Empty;
                objTaxSectionManager = new TaxSectionManager(objDalriTra);
                // An empty response means success. Any other text is the error message and is
                // shown to the user as is.
                resp = objTaxSectionManager.Save(lstTaxSection, FromFy);
                if (resp == string.Empty)
                { this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success); }
                else
                { this.AddToastMessage("Error", resp, ToastType.Error); }
                ViewBag.List = true;
                ViewBag.FromFy = FromFy;
                // Re-renders the submitted list rather than reloading it, so the view shows what
                // was posted even if the save failed.
                return View("GetTaxLimit", lstTaxSection);
            }
            catch (Exception)
            {
                this.AddToastMessage("Error", Resources.SaveError, ToastType.Error);
                // Renders the current action's view, which is also GetTaxLimit, but sets no
                // ViewBag values.
                return View(lstTaxSection);
            }
        }

        [MenuWelvoVoter(UserAction.View, 119)]
        public ActionResult GetTaxReceipt(string comp_code, string FromFy, string ToFy)
        {
            try
            {
                List<UserSetup> lstUserSetup = null;
                // Both the year and the company are needed to load settings. ToFy is not checked
                // here, and GetTaxReceiptList calls Substring(2) on it, so a null or one-character
                // ToFy throws and the catch returns a bare view.
                if (!string.IsNullOrEmpty(FromFy) && !string.IsNullOrEmpty(comp_code))
                {
                    lstUserSetup = GetTaxReceiptList(comp_code, FromFy, ToFy);
                    ViewBag.fromfy = FromFy;
                    ViewBag.company_code = comp_code;
                    FillDropDown();
                    return View(lstUserSetup);
                }
                else
                {
                    FillDropDown();
                    return View(lstUserSetup);
                }

            }
            catch (Exception) { return View(); }
        }

        [MenuWelvoVoter(UserAction.Add, 119)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GetTaxReceipt(List<UserSetup> lstUserSetup, string comp_code, string FromFy, string ToFy)
        {
            try
            {
                string resp = string.Empty;
                objUserSetupManager = new SoldaFen.BLL.UserSetupManager(objDalriTra);
                string fromfy = FromFy.Substring(2);
                string toFy = ToFy.Substring(2);
                foreach (var setup in lstUserSetup)
                {
                    // Replaces the display label in SetupType with the storage key, so the log
                    // remarks carry the full key.
                    setup.SetupType = string.Format("{0}{1}{2}{3}", comp_code, fromfy, toFy, setup.DisplayValue);
                    // Rows are saved one at a time. The loop stops at the first failure, and rows
                    // saved before it stay saved.
                    resp = objUserSetupManager.Save(setup);
                    if (resp == string.Empty)
                    {
                        // Nulls are normalised to empty strings so Equals cannot throw, and null
                        // versus empty counts as unchanged.
                        if (string.IsNullOrEmpty(setup.OldSetupValue))
                        { setup.OldSetupValue = ""; }
                        if (string.IsNullOrEmpty(setup.SetupValue))
                        { setup.SetupValue = ""; }
                        if (!setup.OldSetupValue.Equals(setup.SetupValue))
                        {
                            if (setup.OldSetupValue != null && setup.SetupValue != null)
                            {
                                SaveLog(setup, ReceiptEntrySettings);
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // resp holds the result of the last save attempted, so on failure the message
                // comes from the row that stopped the loop.
                if (resp == string.Empty)
                { this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success); }
                else
                { this.AddToastMessage("Error", resp, ToastType.Error); }
                // Reloads from the store so the view shows persisted values under their quarter
                // labels instead of the storage keys left in the posted list.
                lstUserSetup = GetTaxReceiptList(comp_code, FromFy, ToFy);
                ViewBag.fromfy = FromFy;
                ViewBag.company_code = comp_code;
                FillDropDown();
                return View("GetTaxReceipt", lstUserSetup);
            }
            catch (Exception)
            {
                // Returns the view with no model and no company dropdown.
                return View();
            }
        }


        /// <summary>
        /// Returns the page field list as JSON, and plain GET requests are allowed.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                success = true,
                List = GethdnCtrlsList()
            },
           JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Private Methods
        private void FillDropDown()
        {
            objCompanyManager = new CompanyManager(objDalriTra);
            List<Company> lstCompany = objCompanyManager.GetList();
            if (lstCompany != null)
            {
                // Preselects the first company with IsDefault == 1. If there is none,
                // FirstOrDefault gives the default value of CompCode's type, and nothing is
                // selected.
                ViewBag.comp_code = new SelectList(lstCompany, "CompCode", "com_name",
             lstCompany.Where(x => x.IsDefault == 1).Select(x => x.CompCode).FirstOrDefault());
            }
            else
            {
                // A string is a sequence of chars, so an empty string gives a dropdown with no
                // items.
                ViewBag.comp_code = new SelectList(string.Empty, "CompCode", "com_name");
            }
        }

        private List<TaxSection> GetTaxLimitList(string FromFy)
        {
            objTaxSectionManager = new TaxSectionManager(objDalriTra);
            return objTaxSectionManager.GetList(FromFy);
        }

        private List<UserSetup> GetTaxReceiptList(string comp_code, string FromFy, string ToFy)
        {
            // Each year must have at least two characters, or Substring throws
            // ArgumentOutOfRangeException.
            string Fromfy = FromFy.Substring(2);
            string toFy = ToFy.Substring(2);
            objUserSetupManager = new SoldaFen.BLL.UserSetupManager(objDalriTra);

            // All eight keys are fetched in one call. getSetupValue below picks each one out of
            // the result.
            List<string> inclause = new List<string>();
            inclause.Add(string.Format("{0}{1}{2}Form16-1", comp_code, Fromfy, toFy));
            inclause.Add(string.Format("{0}{1}{2}Form16-2", comp_code, Fromfy, toFy));
            inclause.Add(string.Format("{0}{1}{2}Form16-3", comp_code, Fromfy, toFy));
            inclause.Add(string.Format("{0}{1}{2}Form16-4", comp_code, Fromfy, toFy));
            inclause.Add(string.Format("{0}{1}{2}Form16-CIT-ADD1", comp_code, Fromfy, toFy));
            inclause.Add(string.Format("{0}{1}{2}Form16-CIT-ADD2", comp_code, Fromfy, toFy));
            inclause.Add(string.Format("{0}{1}{2}Form16-CIT-CITY", comp_code, Fromfy, toFy));
            inclause.Add(string.Format("{0}{1}{2}Form16-CIT-PIN", comp_code, Fromfy, toFy));
            List<UserSetup> lstUserSetup_temp = objUserSetupManager.GetList(null, inclause, null, null);

            List<UserSetup> lstUserSetup = new List<UserSetup>();
            // Each row shows a label in SetupType and keeps the key suffix in DisplayValue, which
            // the POST uses to rebuild the storage key. The order is always the four quarters
            // followed by the four address fields.
            lstUserSetup.Add(new UserSetup { SetupType = "Quarter-I", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-1", comp_code, Fromfy, toFy)), DisplayValue = "Form16-1" });
            lstUserSetup.Add(new UserSetup { SetupType = "Quarter-II", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-2", comp_code, Fromfy, toFy)), DisplayValue = "Form16-2" });
            lstUserSetup.Add(new UserSetup { SetupType = "Quarter-III", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-3", comp_code, Fromfy, toFy)), DisplayValue = "Form16-3" });
            lstUserSetup.Add(new UserSetup { SetupType = "Quarter-IV", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-4", comp_code, Fromfy, toFy)), DisplayValue = "Form16-4" });

            lstUserSetup.Add(new UserSetup { SetupType = "CIT-ADD1", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-CIT-ADD1", comp_code, Fromfy, toFy)), DisplayValue = "Form16-CIT-ADD1" });
            lstUserSetup.Add(new UserSetup { SetupType = "CIT-ADD2", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-CIT-ADD2", comp_code, Fromfy, toFy)), DisplayValue = "Form16-CIT-ADD2" });
            lstUserSetup.Add(new UserSetup { SetupType = "CIT-CITY", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-CIT-CITY", comp_code, Fromfy, toFy)), DisplayValue = "Form16-CIT-CITY" });
            lstUserSetup.Add(new UserSetup { SetupType = "CIT-PIN", SetupValue = getSetupValue(lstUserSetup_temp, string.Format("{0}{1}{2}Form16-CIT-PIN", comp_code, Fromfy, toFy)), DisplayValue = "Form16-CIT-PIN" });

            return lstUserSetup;
        }

        /// <summary>
        /// Returns the value of the first record whose SetupType equals the key exactly. It returns
        /// an empty string when the list is null or empty, and null when the list has records but
        /// none match.
        /// </summary>
        private string getSetupValue(List<UserSetup> lstUserSetup_temp, string setupType)
        {
            string setupValue = string.Empty;
            if (lstUserSetup_temp != null && lstUserSetup_temp.Count > 0)
            {
                setupValue = lstUserSetup_temp.Where(x => x.SetupType == setupType)
                                                .Select(x => x.SetupValue)
                                                .FirstOrDefault();
            }
            return setupValue;
        }

        private void SaveLog(UserSetup objUserSetup_Log, string forModule)
        {
            if (objUserSetup_Log != null)
            {
                UserLog objUserLog = null;
                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                objUserLog = new UserLog();
                // The user id must fit in a byte (0–255), or Convert.ToByte throws.
                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objUserLog.EntryTime = DateTime.Now;
                objUserLog.ModuleId = forModule;
                objUserLog.ActionId = (Byte)SpineDBHelper.SpinePayFilters.UserAction.Update;
                // Blank values become the word "blank" on the caller's object itself. Example: old
                // "" and new "ABC" give the remark "For Receipt Entry Settings C12324Form16-1 has
                // been changed from blank to ABC".
                objUserSetup_Log.SetupValue = Convert.ToString(objUserSetup_Log.SetupValue ?? "").Trim() != string.Empty ? objUserSetup_Log.SetupValue : "blank";
                objUserSetup_Log.OldSetupValue = Convert.ToString(objUserSetup_Log.OldSetupValue ?? "").Trim() != string.Empty ? objUserSetup_Log.OldSetupValue : "blank";
                objUserLog.Remarks = string.Format("For {0} {1} has been changed from {2} to {3}", objUserLog.ModuleId, objUserSetup_Log.SetupType, objUserSetup_Log.OldSetupValue, objUserSetup_Log.SetupValue);
                objUserLogManager.Save(objUserLog);
            }
        }

        private List<SoldaFen.BO.PageField> GethdnCtrlsList()
        {
            SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            // Reads the page fields for "user_info" with both flags false, using the session
            // identity.
            return objPageFieldManager.GetList("user_info", false, false);
        }
        #endregion
    }
}
