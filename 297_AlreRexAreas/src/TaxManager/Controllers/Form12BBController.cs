/*
 * Serves the Form 12BB screen: it builds the page's dropdowns and rights, lists employees for an
 * April-to-March span with links to any PDF already generated for them, returns report data, and
 * renders HTML into PDFs. The constructor restores the session object that every manager class is
 * built from and takes the database name from it. That name prefixes every PDF file name, so
 * `GenratePDFFile` and `SetDownloadLink` must agree on the pattern `{db}_{emp_T_code}_Form12BB`.
 * Template names sent by the client are resolved and checked against the template folder before
 * use.
 */
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class Form12BBController : Controller
    {
        /// <summary>
        /// Built only when the session object is found, and used to read the database name.
        /// </summary>
        UserSpineManager objUserSpineManager;
        /// <summary>
        /// Rebuilt on each data request rather than in the constructor.
        /// </summary>
        private SpineSalary.BLL.Tax.ExpenseManager objExpenseManager = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Stays empty if the session has no object, which leaves file names starting with "_".
        /// </summary>
        string mDbName = string.Empty;
        string Form12BBGenratePath = CommonController.Form12BBGeneratePath;
        string Form12BBTemplatePath = CommonController.form12BBTemplatePath;
        /// <summary>
        /// The session key joins "DalriTra" with the session ID. When that entry is missing,
        /// `objDalriTra` stays null and every manager below is built with null.
        /// </summary>
        public Form12BBController()
        {
            if (System.Web.HttpContext.Current.Session[("DalriTra" + System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[("DalriTra" + System.Web.HttpContext.Current.Session.SessionID)]);
                objUserSpineManager = new UserSpineManager(objDalriTra);
                mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();
                ViewBag.Title = "Form12BB";
            }
        }

        [MenuWelvoVoter(UserAction.View, MenuItems.Form12BB)]
        public ActionResult Index()
        {
            // Fills `ViewBag` with the templates, investment types, email template and password
            // flag that the view reads.
            FillDropDowns();
            GetAccessRights();
            StandardFilters objStandardFilters = new StandardFilters();
            return View(objStandardFilters);
        }

        [MenuWelvoVoter(UserAction.View, MenuItems.Form12BB)]
        public JsonResult GetForm12BBEmployeeList(StandardFilters objStandardFilters, int FromPeriod, int ToPeriod)
        {
            // FromPeriod and ToPeriod are years. FromPeriod = N starts the span on April 1 of N,
            // and ToPeriod = N+1 ends it on March 31 of N+1. A year outside 1 to 9999 makes
            // `DateTime` throw.
            DateTime dtFrmPeriod = new DateTime(FromPeriod, 4, 1);
            DateTime dtToPeriod = new DateTime(ToPeriod, 3, 31);

            objExpenseManager = new ExpenseManager(objDalriTra);

            List<PaySlipFilter> lstPaySlipFilter = objExpenseManager.GetEmployeeList(objStandardFilters, dtFrmPeriod, dtToPeriod);


            if (lstPaySlipFilter != null)
            {
                // Each row gets a fresh uploader object. `SetDownloadLink` then fills it with the
                // saved PDF's name, or with empty strings if no file exists yet.
                foreach (PaySlipFilter item in lstPaySlipFilter)
                {
                    item.objFileUploader = new FileUploder();
                    SetDownloadLink(item.EmpTCode, item.objFileUploader);
                }
            }


            // Status is false only when the manager returns null. An empty list still reports
            // true, and the `NoDetails` message is sent either way.
            var rsltData = new { Status = (lstPaySlipFilter == null ? false : true), Data = lstPaySlipFilter, Message = Resources.NoDetails };

            var obj = Json(rsltData, JsonRequestBehavior.AllowGet);
            // Raises the serializer limit so large employee lists are not rejected for length.
            obj.MaxJsonLength = int.MaxValue;
            return obj;
        }

        [MenuWelvoVoter(UserAction.View, MenuItems.Form12BB)]
        [HttpPost]
        public JsonResult GetForm12BBData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, string place, string IntMadeOrDec, int FromPeriod, int ToPeriod)
        {
            DateTime dtFrmPeriod = new DateTime(FromPeriod, 4, 1);
            DateTime dtToPeriod = new DateTime(ToPeriod, 3, 31);
            // `EmployeeID` from the filters is taken as the user ID passed to the report query.
            int UserId = Convert.ToInt32(objStandardFilters.EmployeeID);

            objExpenseManager = new ExpenseManager(objDalriTra);

            List<MacroTemplate> lstGetDataOfForm12BBReport = objExpenseManager.GetForm12BBData(UserId, dtFrmPeriod, dtToPeriod, place, IntMadeOrDec, lstMacroName, FromPeriod, ToPeriod);


            var rsltData = new { Status = (lstGetDataOfForm12BBReport == null ? false : true), Data = lstGetDataOfForm12BBReport, Message = Resources.NoDetails };

            var obj = Json(rsltData, JsonRequestBehavior.AllowGet);
            obj.MaxJsonLength = int.MaxValue;
            return obj;
        }

        [MenuWelvoVoter(UserAction.View, MenuItems.Form12BB)]
        public ActionResult DownloadForm12BB(string htmlData, string templateName, string emp_T_code, int empcode, bool addPass)
        {
            string fileName = string.Empty, empPassword = string.Empty, defaultPwd = string.Empty;

            // This name is replaced by a fixed one when `addPass` is false, so a batch download
            // gets one shared name.
            fileName = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, "Form12BB");
            // Every "../" is removed before the name is resolved to a full path. The path must
            // then pass the template-folder check, or the request gets a 404.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            if (!IsInTemplateFolder(templateName))
            {
                return HttpNotFound();
            }
            if (addPass == false)
            {
                fileName = "Multiple Form12BB";
            }

            // The PDF is returned straight to the browser, not saved to the generate folder.
            return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, defaultPwd, null);
        }

        [MenuWelvoVoter(UserAction.View, MenuItems.Form12BB)]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, string emptcode)
        {
            try
            {
                string fileName = string.Empty, empPassword = string.Empty, defaultPwd = string.Empty;

                // Uses the same naming pattern that `SetDownloadLink` looks for, so a file written
                // here later shows up as a download link.
                fileName = string.Format("{0}_{1}_{2}", mDbName, emptcode, "Form12BB");
                Form12BBGenratePath =  string.Format("{0}", Form12BBGenratePath);
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
                // A path outside the template folder gives Status false with no message.
                if (!IsInTemplateFolder(templateName))
                {
                    return Json(new { Status = false }, JsonRequestBehavior.AllowGet);
                }
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                // The PDF password comes from the employee's password pattern for the Form12BB
                // module.
                defaultPwd = objEmployeeManager.GetEmpPasswordFromPasswordPattern(empcode, string.Empty, true, TemplateModules.Form12BB);
                // Writes the PDF under the mapped generate folder and reports success through the
                // returned flag.
                bool IsSuccess = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, fileName, CommonController.GetServerMapPath(Form12BBGenratePath), defaultPwd, "", null);

                if (IsSuccess)
                {
                    return Json(new { Status = true }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { Status = false }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any exception is turned into Status false, and its message goes to the client.
                return Json(new { Status = false, Msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        public JsonResult GethdnCtrls()
        {
            // Returns the page field list for "user_info" for the client's hidden controls.
            return Json(new { Status = true, Data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        private bool IsInTemplateFolder(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
            {
                return false;
            }
            // The base folder is resolved, stripped of trailing separators and given exactly one.
            // This way a sibling folder whose name only begins with the template folder's name
            // fails the prefix test.
            string baseDir = Path.GetFullPath(CommonController.GetServerMapPath(Form12BBTemplatePath))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The comparison ignores case. A null or empty path was already rejected above.
            return Path.GetFullPath(fullPath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }




        private void FillDropDowns()
        {

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // The template master record decides which HTML template is preselected and whether an
            // email template and password flag apply.
            TemplateMaster objTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(TemplateModules.Form12BB, "");
            string emailTemplate = "";
            bool IsPassReq = false;

            List<System.Web.Mvc.SelectListItem> htmlTemplate = new List<System.Web.Mvc.SelectListItem>();
            if (Directory.Exists(CommonController.GetServerMapPath(Form12BBTemplatePath)))
            {
                // Only files ending in .html in the template folder are offered. If the folder is
                // missing, the list stays empty.
                string[] Files = Directory.GetFiles(CommonController.GetServerMapPath(Form12BBTemplatePath), "*.html");
                bool IsSelected = false;
                if (Files != null)
                {
                    foreach (string fileName in Files)
                    {
                        FileInfo objFileInfo = new FileInfo(fileName);
                        IsSelected = false;
                        // A file is preselected when its name, extension included, exactly matches
                        // the trimmed `DataTemplateName`, case-sensitively.
                        if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                        {
                            if (objFileInfo.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                            {
                                IsSelected = true;
                            }
                        }
                        htmlTemplate.Add(new SelectListItem
                        {

                            Text = Path.GetFileNameWithoutExtension(objFileInfo.Name),
                            Value = CommonController.EncodePath(Form12BBTemplatePath.Replace("~/", "../") + objFileInfo.Name),
                            Selected = IsSelected
                        });
                    }
                }
            }
            ViewBag.htmlTemplate = htmlTemplate;






            List<System.Web.Mvc.SelectListItem> InvestmentType = new List<System.Web.Mvc.SelectListItem>();
            // "Declared" maps to "decamt" and "Made" to "amt".
            InvestmentType.Add(new SelectListItem
            {

                Text = "Declared",
                Value = "decamt",
            });
            InvestmentType.Add(new SelectListItem
            {

                Text = "Made",
                Value = "amt",
            });

            ViewBag.InvestmentType = InvestmentType;

            // `IsPassReq` is copied only when a non-empty email template exists. Otherwise it
            // stays false, whatever the record holds.
            if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim() != string.Empty)
            {
                emailTemplate = Convert.ToString(objTemplateMaster.EmailTemplate ?? "").Trim();
                IsPassReq = objTemplateMaster.IsPassReq;
            }
            ViewBag.emailTemplate = emailTemplate;
            ViewBag.IsPassReq = IsPassReq;

        }

        public void SetDownloadLink(string emp_T_code, FileUploder objFileUploader)
        {
            string path = string.Empty;
            string TemplatePath = Form12BBTemplatePath;
            // The generate folder replaces the template path assigned just above, so links point
            // at saved PDFs.
            TemplatePath = string.Format("{0}", Form12BBGenratePath);

            path = CommonController.GetServerMapPath(TemplatePath + mDbName + "_"+emp_T_code + "_" + "Form12BB" + ".pdf");
            // If the file exists, the uploader gets the file name and folder. If not, all three
            // fields are set to empty strings, so the client can tell no PDF has been generated.
            if (System.IO.File.Exists(path))
            {
                objFileUploader.userFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Form12BB");
                objFileUploader.savedFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "Form12BB");
                objFileUploader.uploadPath = TemplatePath;
            }
            else
            {
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        private void GetAccessRights()
        {

            GroupMenuRights objMenuRights = new GroupMenuRights();

            // Button rights are looked up by the "Form12BB" menu name and stored for the view.
            objMenuRights = EmployeeManager.GetUserCRUDButtonRights("Form12BB", true);

            ViewBag.MenuRights = objMenuRights;
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);

        }
    }
}
