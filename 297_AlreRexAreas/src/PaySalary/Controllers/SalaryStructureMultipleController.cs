/*
 * Serves a multi-employee salary structure page: it loads filtered employees into a spreadsheet
 * grid, saves, submits, approves or rejects the edited rows, and imports structures from an
 * uploaded text or CSV file. The constructor reads the session-held DalriTra object and the query
 * string to set the pay type, the maker-checker mode, the budget-override flag and the page title,
 * and each action then builds a SalaryStructureManager from those values. Between requests, the
 * chosen filters, warnings and the last button pressed travel through TempData. The save-family
 * actions redirect to the GET LoadForm, which rebuilds the grid from the stored filters.
 * GetImportColumns runs before most renders, preparing the upload control and rewriting the sample
 * import file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineSalary.BLL;
using DraroTro.BO;
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.IO;
using FarPoint.Web.Spread;
using AlreRex.Models;
using FarPoint.Mvc.Spread;
using static DraroTro.BO.Salary.SalaryStructure;
using AlreRex.Areas.PaySalary.Models;
using FpSpread = FarPoint.Mvc.Spread.FpSpread;

namespace AlreRex.Areas.PaySalary.Controllers
{
    [SkipDecryptActionParam]
    public class SalaryStructureMultipleController : Controller
    {
        /// <summary>
        /// Set only when the query string "type" is "p" (Proposed) or "s" (Salary); for any other
        /// value it keeps the enum's default.
        /// </summary>
        DraroTro.BO.Salary.SalaryStructure.SalaryPayType SalaryPayType;
        /// <summary>
        /// Stays null when the session has no entry under the "DalriTra" plus session-id key,
        /// because the constructor assigns it only in that case.
        /// </summary>
        DalriTra objDalriTra = null;
        SpineSalary.BLL.SalaryStructureManager objSalaryStructureManager = null;
        /// <summary>
        /// Maker-checker mode from the query string: "M", "C" or empty. It is passed to the manager
        /// on load and save, and the load actions copy it into the filters' ExtraFilterCond.
        /// </summary>
        string makerCheckerType = "";
        /// <summary>
        /// Only the exact text "True" turns on the budget-override flag in SaveSalaryStucture.
        /// </summary>
        string saveIfBudgetExceed = "";
        /// <summary>
        /// Unlike makerCheckerType, this is found by a substring search of the raw query string and
        /// is used only by Import.
        /// </summary>
        string makerCheckerImport = "";
        string checkerAction = "";
        /// <summary>
        /// Folder prefix for uploaded import files; Import and the upload control both combine it
        /// with a bare file name.
        /// </summary>
        string sImportFileUploadPath = CommonController.SalaryStructurePath;
        /// <summary>
        /// Folder prefix for the generated sample import file, used by GetImportColumns and
        /// DownloadSample.
        /// </summary>
        string sSampleFileUploadPath = CommonController.ImportSampleFilePath;

        /// <summary>
        /// Runs once for each request because MVC creates a new controller per request, so every
        /// field here describes only the current request's session and query string.
        /// </summary>
        public SalaryStructureMultipleController()
            : base()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session value is decrypted and deserialized into the user context that every
                // manager in this controller is built with.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // Route data can be missing, so the action name and query-string reading are
                // skipped in that case, which leaves the defaults set above.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    String sAction = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "");
                    saveIfBudgetExceed = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["saveIfBudgetExceed"] ?? "");

                    // The M test comes before the C test, so if the raw query string holds both
                    // texts, "M" wins.
                    if (System.Web.HttpContext.Current.Request.QueryString.ToString().Contains("makerCheckerType=M"))
                    {
                        makerCheckerImport = "M";
                    }
                    else if (System.Web.HttpContext.Current.Request.QueryString.ToString().Contains("makerCheckerType=C"))
                    {
                        makerCheckerImport = "C";
                    }
                    // For type "p", a checker ("C") sees the approval page header and anyone else
                    // sees the proposed-structure header. Both cases work on Proposed pay.
                    if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? "") == "p")
                    {
                        UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                        if (makerCheckerType == "C")
                        {
                            ViewBag.Title = objUserPageManager.GetPageHeader("sal_struct_approve");
                        }
                        else
                        {
                            ViewBag.Title = objUserPageManager.GetPageHeader("prop_struct_multiple");
                        }
                        SalaryPayType = DraroTro.BO.Salary.SalaryStructure.SalaryPayType.Proposed;
                    }
                    else if (Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? "") == "s")
                    {
                        UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                        ViewBag.Title = objUserPageManager.GetPageHeader("sal_struct_multiple");
                        SalaryPayType = DraroTro.BO.Salary.SalaryStructure.SalaryPayType.Salary;
                    }
                    // Any action other than Index or Home gets " Entry" added to the title. For
                    // example, LoadForm under type "s" shows the sal_struct_multiple header
                    // followed by " Entry".
                    if (sAction != "Index" && sAction != "Home")
                    {
                        ViewBag.Title = ViewBag.Title + " Entry";
                    }
                }
            }
        }

        /// <summary>
        /// The filter admits only the listed combinations of "type" and "makerCheckerType". The
        /// same attribute on the other actions lists its own allowed sets.
        /// </summary>
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|149|3", "p|133|3", "s|64|3" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" })]
        public ActionResult Index()
        {
            // Fills ViewBag with the upload settings and import columns, and regenerates the
            // sample file, before the view renders.
            GetImportColumns();
            ViewBag.MakerCheckerType = makerCheckerType;
            // The view expects ShowWarning to be set, so it defaults to false unless a redirect
            // left a budget warning there.
            if (TempData["ShowWarning"] == null)
            {
                TempData["ShowWarning"] = false;
            }

            PaySalaryBO objPaySalaryBO = new PaySalaryBO();
            // The filter form starts out limited to current employees.
            objPaySalaryBO.objStandardFilters.EmployeeStatus = "Current";
            return View(objPaySalaryBO);
        }

        /// <summary>
        /// GET target of the redirects from Save, Submit, Approve and Reject. It rebuilds the grid
        /// from filters that an earlier POST LoadForm left in TempData, and shows Index instead
        /// when those filters are missing.
        /// </summary>
        [HttpGet]
        [ActionName("LoadForm")]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|149|0", "p|133|0", "s|64|0" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" })]
        public ActionResult LoadFormGetMethod([MvcSpread] FpSpread FpSpreadAllEmployees)
        {
            PaySalaryBO objPaySalaryBO = new PaySalaryBO();
            // Resets the checker-action dropdown to "N" (Pending) on each reload.
            SetCheckerAction("N");
            // Reading a TempData entry marks it for removal at the end of the request, so the
            // filters are stored again further down to survive the next redirect.
            StandardFilters objStandardFilters = (StandardFilters)TempData["SalaryStructureMultipleStandardFilters"];
            if (objStandardFilters != null)
            {
                objStandardFilters.RangeLeft = true;
            }
            objPaySalaryBO.objStandardFilters = objStandardFilters;
            ViewBag.MakerCheckerType = makerCheckerType;

            if (objStandardFilters != null)
            {
                // Passes the maker-checker mode to the manager through the filters, in the same
                // way as the POST load.
                objStandardFilters.ExtraFilterCond = makerCheckerType;
                objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
                bool isSallStructNotExists = false;
                // The manager fills the posted grid, returns the row count, and sets the ref flag
                // when some employees are locked because their structure is not approved.
                objPaySalaryBO.NoOfEmployees = objSalaryStructureManager.FillSpreadMultipleSalary(FpSpreadAllEmployees, objStandardFilters, ref isSallStructNotExists, makerCheckerType, false);
                if (objPaySalaryBO.NoOfEmployees > 0)
                {
                    // A checker with no error is told that the reload fetched only the records
                    // still pending.
                    if (objSalaryStructureManager.ErrorMsg == string.Empty && makerCheckerType == "C")
                    {
                        this.AddToastMessage("Information", "It is Fetching Remaining Records Which Are Pending.", ToastType.Info);
                    }
                    if (objSalaryStructureManager.ErrorMsg != string.Empty)
                    {
                        this.AddToastMessage("Error", objSalaryStructureManager.ErrorMsg, ToastType.Error);
                    }
                    if (isSallStructNotExists)
                    {
                        this.AddToastMessage("", "Some of selected employees are locked because salary structure is not approved.", ToastType.Info);
                    }
                }
                else
                {
                    // With no rows, the manager's error takes priority over the generic
                    // no-employee message, and the user is returned to Index.
                    if (objSalaryStructureManager.ErrorMsg != string.Empty)
                    {
                        this.AddToastMessage("Error", objSalaryStructureManager.ErrorMsg, ToastType.Error);
                    }
                    else
                    {
                        this.AddToastMessage("", SpineCommonLib.Properties.Resources.NoEmployeeFound, ToastType.Info);
                    }
                    GetImportColumns();
                    return View("Index", objPaySalaryBO);
                }
                // Stored again only after a successful load, so the next save redirect or Home
                // visit can find the same filters.
                TempData["SalaryStructureMultipleStandardFilters"] = objStandardFilters;
                GetImportColumns();
                return View(objPaySalaryBO);
            }
            else
            {
                GetImportColumns();
                return View("Index", new PaySalaryBO());
            }
        }

        /// <summary>
        /// Handles the filter form: it stores the filters for later GET reloads and Home, marks
        /// them with the maker-checker mode and RangeLeft, and fills the grid from them.
        /// </summary>
        [HttpPost]
        [ActionName("LoadForm")]
        [ValidateAntiForgeryToken]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|149|0", "p|133|0", "s|64|0" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" })]
        public ActionResult LoadFormPostMethod([MvcSpread] FpSpread FpSpreadAllEmployees, StandardFilters objStandardFilters)
        {
            PaySalaryBO objPaySalaryBO = new PaySalaryBO();
            // Saved before any rows are known, so Home can restore the filters even when no
            // employee matches.
            TempData["SalaryStructureMultipleStandardFilters"] = objStandardFilters;
            objStandardFilters.ExtraFilterCond = makerCheckerType;
            objStandardFilters.RangeLeft = true;
            objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
            bool b = false;
            // The same call as in the GET version, but with the final argument set to true.
            objPaySalaryBO.NoOfEmployees = objSalaryStructureManager.FillSpreadMultipleSalary(FpSpreadAllEmployees, objStandardFilters, ref b, makerCheckerType, true);
            // The mode also goes into TempData under MakerCheckerTemp, while the view reads it
            // from ViewBag on this render.
            TempData["MakerCheckerTemp"] = objStandardFilters.ExtraFilterCond;
            ViewBag.MakerCheckerType = objStandardFilters.ExtraFilterCond;
            SetCheckerAction("N");
            if (objPaySalaryBO.NoOfEmployees > 0)
            {
                if (objSalaryStructureManager.ErrorMsg != string.Empty)
                {
                    this.AddToastMessage("Error", objSalaryStructureManager.ErrorMsg, ToastType.Error);
                }
                if (b)
                {
                    this.AddToastMessage("", "Some of selected employees are locked because salary structure is not approved.", ToastType.Info);
                }
                // The filters go back to the view so the form keeps what the user entered.
                objPaySalaryBO.objStandardFilters = objStandardFilters;
                return View(objPaySalaryBO);
            }
            else
            {
                if (objSalaryStructureManager.ErrorMsg != string.Empty)
                {
                    this.AddToastMessage("Error", objSalaryStructureManager.ErrorMsg, ToastType.Error);
                }
                else
                {
                    this.AddToastMessage("", SpineCommonLib.Properties.Resources.NoEmployeeFound, ToastType.Info);
                }

                // Runs after the toasts because it replaces objSalaryStructureManager, so ErrorMsg
                // must be read before this call.
                GetImportColumns();
                objPaySalaryBO.objStandardFilters = objStandardFilters;
                return View("Index", objPaySalaryBO);
            }
        }

        /// <summary>
        /// Return from the entry grid to Index, with the filter form prefilled from TempData when
        /// it is still present.
        /// </summary>
        [ActionName("Home")]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|149|3", "p|133|3", "s|64|3" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" })]
        public ActionResult BackToIndex()
        {
            PaySalaryBO objPaySalaryBO = new PaySalaryBO();
            if (TempData["SalaryStructureMultipleStandardFilters"] != null)
            {
                objPaySalaryBO.objStandardFilters = (StandardFilters)TempData["SalaryStructureMultipleStandardFilters"];
            }

            GetImportColumns();
            if (TempData["ShowWarning"] == null)
            {
                TempData["ShowWarning"] = false;
            }
            ViewBag.MakerCheckerType = makerCheckerType;
            return View("Index", objPaySalaryBO);
        }

        /// <summary>
        /// Spread event handler bound to the UpdateCommand event of the FpSpreadAllEmployees grid.
        /// It ensures ShowWarning is set and returns the LoadForm view.
        /// </summary>
        [MvcSpreadEvent("UpdateCommand", "FpSpreadAllEmployees")]
        private ActionResult UpdateCommand(object sender, SpreadCommandEventArgs e)
        {
            FpSpread spread = (FpSpread)sender;

            // The command argument carries the index of the row being updated.
            int Row = (int)e.CommandArgument;
            ArrayList arrValues = new ArrayList();
            arrValues = e.EditValues;

            if (TempData["ShowWarning"] == null)
            {
                TempData["ShowWarning"] = false;
            }

            return View("LoadForm");
        }

        /// <summary>
        /// Saves with an empty save type. A success message that mentions "Budget limit" becomes a
        /// warning shown after the redirect, and any other result becomes a toast. In every case
        /// the user is redirected back to LoadForm.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|133|0", "p|149|0", "s|64|0" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" }, RequestPara3 = "saveIfBudgetExceed", RequestPara3Values = new string[] { "True", "False" })]

        public ActionResult Save([MvcSpread] FpSpread FpSpreadAllEmployees, [MvcSpread] FpSpread FpSpreadSingleEmployee)
        {
            int intResult = 0; string strSaveErrMsg = "";
            intResult = SaveSalaryStucture(FpSpreadAllEmployees, FpSpreadSingleEmployee, "", ref strSaveErrMsg);
            // The message is tested only when the save counted at least one row, so a failed save
            // that mentions the budget still shows as an error toast.
            if (intResult > 0 && strSaveErrMsg.Contains("Budget limit"))
            {
                TempData["ShowWarning"] = strSaveErrMsg;
            }
            else if (intResult > 0)
            {
                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
            }
            else
            {
                this.AddToastMessage("Error", strSaveErrMsg, ToastType.Error);
            }

            // Left alone when a budget warning string was just stored, so false appears only when
            // there is no warning.
            if (TempData["ShowWarning"] == null)
            {
                TempData["ShowWarning"] = false;
            }
            TempData["ButtonType"] = "Save";

            // Only "type" and "makerCheckerType" are carried into the redirect, so the next
            // request reads saveIfBudgetExceed as empty.
            return RedirectToAction("LoadForm", new { type = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? ""), makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "") });
        }

        /// <summary>
        /// Submits with save type "S". Unlike Save and Approve, a normal result redirects to Index
        /// instead of reloading the grid, while a budget warning still returns to LoadForm.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|133|0", "s|64|0" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" }, RequestPara3 = "saveIfBudgetExceed", RequestPara3Values = new string[] { "True", "False" })]
        public ActionResult Submit([MvcSpread] FpSpread FpSpreadAllEmployees, [MvcSpread] FpSpread FpSpreadSingleEmployee)
        {
            int intResult = 0; string strSaveErrMsg = "";
            TempData["ButtonType"] = "Submit";
            // Sets ButtonType before saving so the redirected page knows which button started the
            // request.
            intResult = SaveSalaryStucture(FpSpreadAllEmployees, FpSpreadSingleEmployee, "S", ref strSaveErrMsg);
            if (intResult > 0 && strSaveErrMsg.Contains("Budget limit"))
            {
                TempData["ShowWarning"] = strSaveErrMsg;
                return RedirectToAction("LoadForm", new { type = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? ""), makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "") });
            }
            else
            {
                if (intResult > 0)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                }
                else
                {
                    this.AddToastMessage("Error", strSaveErrMsg, ToastType.Error);
                }

                if (TempData["ShowWarning"] == null)
                {
                    TempData["ShowWarning"] = false;
                }
                return RedirectToAction("Index", new { type = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? ""), makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "") });
            }
        }

        /// <summary>
        /// Approves with save type "A". A budget warning and a normal result both redirect to
        /// LoadForm; only the toast or warning differs.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|149|0", "s|64|0" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" }, RequestPara3 = "saveIfBudgetExceed", RequestPara3Values = new string[] { "True", "False" })]
        public ActionResult Approve([MvcSpread] FpSpread FpSpreadAllEmployees, [MvcSpread] FpSpread FpSpreadSingleEmployee)
        {
            int intResult = 0; string strSaveErrMsg = "";
            TempData["ButtonType"] = "Approve";
            // The manager receives "A" with the current maker-checker mode and the budget-override
            // flag.
            intResult = SaveSalaryStucture(FpSpreadAllEmployees, FpSpreadSingleEmployee, "A", ref strSaveErrMsg);
            if (intResult > 0 && strSaveErrMsg.Contains("Budget limit"))
            {
                TempData["ShowWarning"] = strSaveErrMsg;
                return RedirectToAction("LoadForm", new { type = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? ""), makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "") });
            }
            else
            {
                if (intResult > 0)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                }
                else
                {
                    this.AddToastMessage("Error", strSaveErrMsg, ToastType.Error);
                }

                if (TempData["ShowWarning"] == null)
                {
                    TempData["ShowWarning"] = false;
                }
                return RedirectToAction("LoadForm", new { type = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? ""), makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "") });
            }
        }

        /// <summary>
        /// Imports a previously uploaded file into the posted grid and reports the result as JSON
        /// with a Status of Success, Alert (budget), Info (no employees) or Error.
        /// </summary>
        [HttpPost]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|149|0", "p|133|0", "s|64|0" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" })]
        public ActionResult Import([MvcSpread()]FpSpread FpSpread1, FileUploder objFileUploder)
        {
            string sMsg = "";
            if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
            {
                objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
                // Path.GetFileName drops any directory part of the posted name, so only a bare
                // file name is combined with the import folder.
                string sFilePath = CommonController.GetServerMapPath(sImportFileUploadPath + Path.GetFileName(objFileUploder.savedFileName));
                // An empty return string means success, and any other text is the message shown to
                // the user.
                sMsg = objSalaryStructureManager.ImportSalaryStructure(FpSpread1, sFilePath, makerCheckerImport);

                if (sMsg == "")
                {
                    return Json(new { Status = "Success", Msg = string.Format("Salary structure {0}", SpineCommonLib.Properties.Resources.ImportSuccess) }, JsonRequestBehavior.AllowGet);
                }
                else if (sMsg.Contains("Budget limit"))
                {
                    return Json(new { Status = "Alert", Msg = sMsg }, JsonRequestBehavior.AllowGet);
                }
                else if (sMsg == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                {
                    return Json(new { Status = "Info", Msg = "No employee(s) found to import data." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = "Error", Msg = sMsg }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // Uses a different JSON shape (ExceptionMsg and ExceptionMessage rather than
                // Status and Msg), which the calling script must handle separately.
                return Json(new { ExceptionMsg = false, ExceptionMessage = "Please upload the file" }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the sample import file as text/plain. The name is reduced to its last path
        /// segment before it is joined to the sample folder.
        /// </summary>
        [SkipDecryptActionParam]
        public ActionResult DownloadSample(string FileName)
        {
            try
            {
                string filePath = sSampleFileUploadPath + Path.GetFileName(FileName);
                return File(filePath, "text/plain", FileName);
            }
            catch (Exception)
            {
                string sMsg = string.Format("Error: In downloading file : {0}", FileName);
                return Json(sMsg, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns JSON with Status true and a message that is empty only when both authorization
        /// prerequisites are met. Status false means an exception occurred.
        /// </summary>
        public ActionResult CheckUserAuth()
        {
            try
            {
                string sMsg = "";
                AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                AppSetUp objAppSetUp = objAppSetUpManager.GetItem("Masters", "SalaryMakerChecker");
                // A missing setup record gives a null SetupValue through ?., and that is treated
                // the same as any value other than "1".
                if (objAppSetUp?.SetupValue != "1")
                {
                    sMsg = " Please select option for salary structure to implement authorization rule for payroll users";
                }
                // Checked only when the first test passed, so at most one message is returned and
                // the setup message takes priority.
                if (!(objDalriTra.UserMapId > 0) && sMsg == "")
                {
                    sMsg = "Please map the employee with payroll users to implement authorization rule";
                }
                return Json(new { Status = true, Msg = sMsg }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { Status = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Rejects with save type "R". It follows Approve's pattern, redirecting to LoadForm
        /// whether the result is a warning, a success or an error.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "p|149|0", "s|64|0" }, RequestPara2 = "makerCheckerType", RequestPara2Values = new string[] { "M", "C", "" }, RequestPara3 = "saveIfBudgetExceed", RequestPara3Values = new string[] { "True", "False" })]
        public ActionResult Reject([MvcSpread] FpSpread FpSpreadAllEmployees, [MvcSpread] FpSpread FpSpreadSingleEmployee)
        {
            int intResult = 0; string strSaveErrMsg = "";
            TempData["ButtonType"] = "Reject";
            // The rows are written through the same save path as Save, Submit and Approve; only
            // the save type letter differs.
            intResult = SaveSalaryStucture(FpSpreadAllEmployees, FpSpreadSingleEmployee, "R", ref strSaveErrMsg);
            if (intResult > 0 && strSaveErrMsg.Contains("Budget limit"))
            {
                TempData["ShowWarning"] = strSaveErrMsg;
                return RedirectToAction("LoadForm", new { type = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? ""), makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "") });
            }
            else
            {
                if (intResult > 0)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                }
                else
                {
                    this.AddToastMessage("Error", strSaveErrMsg, ToastType.Error);
                }

                if (TempData["ShowWarning"] == null)
                {
                    TempData["ShowWarning"] = false;
                }
                return RedirectToAction("LoadForm", new { type = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? ""), makerCheckerType = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["makerCheckerType"] ?? "") });
            }
        }
        #region "User defined methods"
        /// <summary>
        /// Shared by Save (""), Submit ("S"), Approve ("A") and Reject ("R"). It returns the
        /// manager's count of saved rows, with the error or budget text passed back in ErrMsg.
        /// </summary>
        private int SaveSalaryStucture(FpSpread FpSpreadAllEmployees, FpSpread FpSpreadSingleEmployee, string saveType, ref string ErrMsg)
        {
            if (makerCheckerType != "")
            {
                List<AppSetUp> lstAppSetup = new List<AppSetUp>();
                AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                lstAppSetup = objAppSetUpManager.GetList("Masters", false);
            }
            bool bExceedBudgetLimitFlag = false;
            // Any value other than the exact text "True", including "true" or empty, leaves the
            // override off.
            if (saveIfBudgetExceed == "True")
            {
                bExceedBudgetLimitFlag = true;
            }
            // A new manager is built with the pay type set in the constructor, so a request whose
            // "type" was neither "p" nor "s" saves with the enum's default pay type.
            objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
            return objSalaryStructureManager.SaveMultipleSalaryStructure(FpSpreadAllEmployees, FpSpreadSingleEmployee, makerCheckerType, saveType, ref ErrMsg, bExceedBudgetLimitFlag);
        }

        /// <summary>
        /// Prepares the import side of the page: it sets the upload folder and the accepted .txt
        /// and .csv extensions, puts the import columns in ViewBag, and rebuilds the sample file
        /// from those columns.
        /// </summary>
        private void GetImportColumns()
        {
            FileUploder objFileUploder = new FileUploder();
            objFileUploder.uploadPath = sImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;

            // Replaces the shared manager field, so any ErrorMsg from an earlier manager is no
            // longer reachable after this call.
            objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
            ViewBag.lstColumnCodes = objSalaryStructureManager.GetMultipleStructImportCol();


            List<PageField> colNameList = new List<PageField>();
            List<DraroTro.BO.Salary.SalaryColumn> lstColumnCodes = objSalaryStructureManager.GetMultipleStructImportCol();
            // A null or empty column list still produces a sample file, but with no captions.
            if (lstColumnCodes != null && lstColumnCodes.Count > 0)
            {
                foreach (var item in lstColumnCodes)
                {
                    // Each import column becomes a PageField whose caption is the column name, and
                    // these captions form the sample file's layout.
                    colNameList.Add(new PageField
                    {
                        FieldCaption = item.col_name
                    });
                }
            }
            ImportManager objImportManager = new ImportManager(objDalriTra);
            string sFilePath = CommonController.GetServerMapPath(sSampleFileUploadPath);
            string sFileName = "Sample_SalaryStructure.txt";
            ViewBag.sampleFileName = sFileName;

            // The old sample is deleted first so that the file written below reflects the current
            // column list.
            if (System.IO.File.Exists(sFilePath + sFileName))
            {
                System.IO.File.Delete(sFilePath + sFileName);
            }
            objImportManager.CreateSample(sFilePath, sFileName, colNameList, null);
        }
        #endregion
        /// <summary>
        /// Posted when the checker-action dropdown changes. The manager applies the chosen action
        /// to the grid rows, and the grid is shown again with that choice still selected.
        /// </summary>
        [HttpPost]
        [ActionName("fpSpreadDropdownChange")]
        public ActionResult fpSpreadDropdownChange([MvcSpread] FpSpread FpSpreadAllEmployees, string CheckerActionDropdown)
        {
            PaySalaryBO objPaySalaryBO = new PaySalaryBO();
            // The count comes from the posted grid rows, not from a fresh database load.
            objPaySalaryBO.NoOfEmployees = FpSpreadAllEmployees.Rows.Count;
            objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
            bool b = objSalaryStructureManager.fillActionDropdownSpread(FpSpreadAllEmployees, CheckerActionDropdown);
            // Keeps the dropdown showing the action just applied.
            SetCheckerAction(CheckerActionDropdown);
            return View("LoadForm", objPaySalaryBO);

        }
        /// <summary>
        /// Builds the checker-action dropdown with the given key selected. Keys map as "N" to
        /// Pending, "Y" to Approve and "" to Reject; for example "Y" preselects Approve.
        /// </summary>
        private void SetCheckerAction(string CheckerActionDropdown)
        {
            Dictionary<String, String> checkerActionList = new Dictionary<String, String>()
            {
                { "N", "Pending" },
                { "Y", "Approve" },
                { "", "Reject" }
            };

            ViewBag.CheckerActionDropdown = new SelectList(
                                 checkerActionList,
                                 "Key",
                                 "Value",
                                 CheckerActionDropdown
                                  );
        }
    }

}
