/*
 * Serves the ESIC declaration page: it renders the template-selection view, returns declaration
 * macro data and employee lists as JSON, and turns HTML sent by the client into PDF, either as a
 * download or as a file saved on the server. The constructor restores a decrypted session object
 * that the managers are built from, and reads the database name that prefixes generated PDF names.
 * GenratePDFFile saves files named from that database name and the employee code, and
 * SetDownloadLink looks for those names so GetEmployeeList can attach links to PDFs that already
 * exist. Preview reloads a saved filter from TempData or from a text file, and FillDropDown fills
 * the view's template, field and operator lists.
 */
using SpineCommonLib;
using SpineDBHelper;
using SpineSalary.BLL.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    [SkipDecryptActionParam]
    public class ESIC_DeclarationController : Controller
    {
        /// <summary>
        /// Session-derived object handed to every manager constructor below; it stays null when the
        /// session holds no entry, and so do the managers built in the constructor.
        /// </summary>
        DalriTra objDalriTra = null;
        CompanyManager objCompanyManager = null;
        EmployeeManager objEmployeeManager = null;
        UserSpineManager objUserSpineManager = null;
        MacroMasterManager objMacroMasterManager = null;
        ESICManager objESICManager = null;
        PageFieldManager objPageFieldManager = null;

        EmployeeReportWriterManager objEmployeeReportWriterManager = null;
        /// <summary>
        /// Both folder paths are copied from CommonController when the controller is constructed.
        /// The generate path is extended with a trailing slash by GenratePDFFile, but only for this
        /// instance.
        /// </summary>
        string ESIC_DeclarationGenratePath = CommonController.ESICDeclarationGenratePath;
        string ESIC_DeclarationTemplatePath = CommonController.ESICDeclarationTemplatePath;
        /// <summary>
        /// Database name from the connection string; it is the first part of every generated PDF
        /// name, so a missing session leaves it empty and changes those names.
        /// </summary>
        string mDbName = string.Empty;
        string mReportType = string.Empty;
        string mReportWritterSavedTemplatePath = string.Empty;


        public ESIC_DeclarationController()
        {
            // The session key is "DalriTra" followed by the session id, so each session reads only
            // its own entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra =
                    Validate.Decrypt_Deserialize_Object<DalriTra>(
                        System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                objUserSpineManager = new UserSpineManager(objDalriTra);
                this.mDbName = objUserSpineManager.GetDataBaseNameFromConnectionString();

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // The page title comes from the stored header for the "esic_declaration" page
                // rather than a fixed string.
                string Header = objUserPageManager.GetPageHeader("esic_declaration");
                ViewBag.Title = Header;



            }
        }


        [MenuWelvoVoter(UserAction.View,182)]
        public ActionResult Index()
        {
            FilterAndFields filterAndFields = new FilterAndFields();

            // FillDropDown fills the template list and field lists, and GetAccessRights sets
            // MenuRights; the view reads both from ViewBag.
            FillDropDown(filterAndFields);
            GetAccessRights();

            return View(filterAndFields);
        }

        [MenuWelvoVoter(UserAction.View, 182)]
        [HttpPost]
        public JsonResult GetESICDeclarationData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName)
        {
            string Message = string.Empty;

            objESICManager = new ESICManager(objDalriTra);
            // The manager returns a dictionary whose keys are string lists and whose values are
            // the macro lists for the given filters and requested macros.
            Dictionary<List<string>, List<MacroTemplate>> objMacro = objESICManager.GetESICDeclarationData(objStandardFilters, lstMacroName);

            if (objMacro != null && objMacro.Count > 0)
            {
                Dictionary<string, List<MacroTemplate>> MacroDictionary = new Dictionary<string, List<MacroTemplate>>();

                // Only the macro lists are sent to the client; the List<string> keys are not
                // included in the response.
                foreach (var kvp in objMacro)
                {
                    MacroDictionary.Add("", kvp.Value);
                }
                return Json(new { success = true, Macro = MacroDictionary }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                bool ingnoreReinitializePreview = false;
                // Message is never assigned before this point, so the failure reply always carries
                // "No details available." with ingnoreReinitializePreview set to true.
                if (Convert.ToString(Message ?? "").Trim() == string.Empty)
                {
                    Message = "No details available.";
                    ingnoreReinitializePreview = true;
                }

                return Json(new { success = false, response = Message, ingnoreReinitializePreview = ingnoreReinitializePreview }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 182)]
        [HttpPost]
        public JsonResult GetEmployeeList(StandardFilters objStandardFilters)
        {
            string Message = string.Empty;
            objESICManager = new ESICManager(objDalriTra);
            // Employees matching the standard filters. An empty or null list produces success
            // false together with the "No employee found" message.
            List<PaySlipFilter> objpayslipFilterList = objESICManager.GetEmployeeList(objStandardFilters);

            if (objpayslipFilterList == null || objpayslipFilterList.Count == 0)
            {
                Message = "No employee found";
            }
            else
            {
                if (objpayslipFilterList != null)
                {
                    foreach (var item in objpayslipFilterList)
                    {
                        // Every employee gets a fresh FileUploder, which SetDownloadLink fills or
                        // clears depending on whether that employee's PDF is already on disk.
                        item.objFileUploader = new FileUploder();
                        SetDownloadLink(item.EmpTCode, item.objFileUploader);
                    }
                }
            }
            return Json(new { success = objpayslipFilterList != null && objpayslipFilterList.Count != 0 ? true : false, response = Message, employeeList = objpayslipFilterList }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 182)]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult DownloadESICDeclaration(string htmlData, string templateName, string emp_T_code, int empcode, bool addPass, bool downloadSingle)
        {
            string Message = string.Empty;
            string ReportName = string.Empty;
            string Password = string.Empty;

            // The name follows the same pattern that GenratePDFFile saves under, for example
            // "Payroll_E01_ESIC_Declaration" for database "Payroll" and code "E01".
            ReportName = string.Format("{0}_{1}_{2}", mDbName, emp_T_code, "ESIC_Declaration");
            // The client sends template paths prefixed with "../", as FillDropDown builds them;
            // the prefix is removed before resolving the full path.
            templateName = CommonController.GetFullPath(templateName.Replace("../", ""));
            // Password stays empty throughout, so addPass only affects the file name. When it is
            // false, the name becomes the shared "Multiple ESIC_Declaration".
            if (!addPass)
            {
                ReportName = "Multiple ESIC_Declaration";
            }

            if (downloadSingle)
            {

                // A single download gets fit-to-page settings with 20-unit side margins and a
                // 4-unit top margin. The multiple case passes null, leaving the layout to
                // PDFCreator.
                PDFSetting pdfSetting = new PDFSetting();
                pdfSetting.FitPageHeight = true;
                pdfSetting.FitPageWidth = true;
                pdfSetting.ResizePageWidth = true;
                pdfSetting.ForceFitPageWidth = true;
                pdfSetting.SetMargin = true;
                pdfSetting.LeftMargin = 20;
                pdfSetting.RightMargin = 20;
                pdfSetting.TopMargin = 4;

                return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, ReportName, Password, pdfSetting);
            }
            else
            {
                return PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName, ReportName, Password, null);
            }
        }

        [MenuWelvoVoter(UserAction.View, 182)]
        [HttpPost]
        public JsonResult GenratePDFFile(string htmlData, string templateName, int empcode, string emptcode)
        {
            try
            {
                string ReportName = string.Empty;
                string Password = string.Empty;
                string Message = string.Empty;

                ReportName = string.Format("{0}_{1}_{2}", mDbName, emptcode, "ESIC_Declaration");

                // Appends a separator to the instance field so the PDF is written inside the
                // folder. Each call on the same instance would add another slash.
                ESIC_DeclarationGenratePath = string.Format("{0}/", ESIC_DeclarationGenratePath);
                templateName = CommonController.GetFullPath(templateName.Replace("../", ""));


                PDFSetting pdfSetting = new PDFSetting();
                pdfSetting.FitPageHeight = true;
                pdfSetting.FitPageWidth = true;
                pdfSetting.ResizePageWidth = true;
                pdfSetting.ForceFitPageWidth = true;
                pdfSetting.SetMargin = true;
                pdfSetting.LeftMargin = 20;
                pdfSetting.RightMargin = 20;
                pdfSetting.TopMargin = 4;

                // This overload writes to the mapped server folder and returns a bool instead of a
                // file response. The name matches the one SetDownloadLink checks for.
                bool result = PDFCreator.ConvertHtmlToPdf(this, htmlData, templateName,
                    ReportName, CommonController.GetServerMapPath(ESIC_DeclarationGenratePath), Password, "", pdfSetting);

                if (result)
                {
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Failures are reported in the JSON result rather than thrown, so the caller
                // always receives a success flag.
                return Json(new { success = false, result = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the "user_info" page-field list, which the client uses for its hidden
            // controls.
            return Json(new { success = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);

        }

        public ActionResult GetMacroList()
        {
            try
            {
                objMacroMasterManager = new MacroMasterManager(this.objDalriTra);
                string Header = "ESIC_Declaration";
                List<MacroMaster> lstObject = objMacroMasterManager.GetMacroMaster(Header, false);
                // A null macro list is sent as an empty list, so the client always receives an
                // array.
                var result = Json(new { success = true, viewModel = lstObject == null ? new List<MacroMaster>() : lstObject, response = "" });
                // Macro definitions can be large, so the JSON length limit is raised to its
                // maximum. This result does not allow GET, so it only answers POST.
                result.MaxJsonLength = Int32.MaxValue;
                return result;
            }

            catch (Exception ex)
            {
                return Json(new { success = false, result = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        public ActionResult NewTemplate()
        {
            FilterAndFields filterAndFields = new FilterAndFields();

            FillDropDown(filterAndFields);
            GetAccessRights();

            // Builds the same model as Index and renders the Index view explicitly, because this
            // action's own name does not match a view.
            return View("Index", filterAndFields);
        }


        public ViewResult Preview(string template)
        {
            // TempData holds the table and filter stored by GetDataForPreview. A saved template is
            // loaded only when no table is present.
            DataTable dt = (DataTable)TempData["query"];
            FilterAndFields objFilter = (FilterAndFields)TempData["filterAndFields"];

            if (template != null && template != "" && dt == null)
            {
                mReportWritterSavedTemplatePath = CommonController.statutoryDeclarationPath;
                string SavedTemplate = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // The name arrives URL-encoded. Any literal "%20" left after decoding is also
                // turned into a space before ".txt" is appended.
                template = HttpUtility.UrlDecode(template);
                string templateFilePath = SavedTemplate + template.Replace("%20", " ") + ".txt";
                // Rejects names that resolve outside the saved-template folder, for example
                // "..\x", and responds with 404 instead of reading the file.
                if (!IsWithinFolder(SavedTemplate, templateFilePath))
                {
                    throw new HttpException(404, "Template not found.");
                }
                string Data = System.IO.File.ReadAllText(templateFilePath);
                // An empty file leaves objFilter as it came from TempData; otherwise it is
                // replaced by the JSON-deserialized filter.
                if (Data != "")
                    objFilter = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(Data);

                dt = GetDataForPreview(objFilter);
            }
            // Keeps every TempData entry for the next request, so later previews can still read
            // the table and filter.
            TempData.Keep();
            FillDropDown(objFilter);
            ViewBag.NoOfRecords = 0;
            ViewBag.TempFileName = (template ?? "").Replace("%20", " ");

            return View("Index", objFilter);
        }

        public DataTable GetDataForPreview(FilterAndFields filterAndFields)
        {
            FillDropDown(filterAndFields);

            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);



            // Runs the report query for the filter. Both the table and the filter are stored in
            // TempData so Preview can reuse them without loading the file again.
            DataTable dt = objEmployeeReportWriterManager.GetDataForReport(filterAndFields);

            TempData["query"] = dt;

            TempData["filterAndFields"] = filterAndFields;



            return dt;

        }
        private void FillDropDown(FilterAndFields filterAndFields)
        {
            if (filterAndFields == null)
            {
                filterAndFields = new FilterAndFields();
            }

            List<SelectListItem> items = new List<SelectListItem>();

            // Apart from htmlTemplate, every ViewBag value is set only when the template folder
            // exists; otherwise the view receives an empty template list.
            if (Directory.Exists(CommonController.GetServerMapPath(ESIC_DeclarationTemplatePath)))
            {
                // Each ".html" file becomes one option: the text is the file name without its
                // extension, and the value is the encoded path with "~/" replaced by "../".
                string[] templatesFiles = Directory.GetFiles(CommonController.GetServerMapPath(ESIC_DeclarationTemplatePath), "*.html");

                if (templatesFiles != null)
                {
                    foreach (var tFile in templatesFiles)
                    {
                        var fileInfo = new FileInfo(tFile);

                        items.Add(new SelectListItem()
                        {
                            Text = Path.GetFileNameWithoutExtension(fileInfo.Name),
                            Value = CommonController.EncodePath(ESIC_DeclarationTemplatePath.Replace("~/", "../") + fileInfo.Name),
                            Selected = true
                        });

                    }
                }

                objPageFieldManager = new PageFieldManager(objDalriTra);
                // Index 0 holds the list shown as field names and index 1 the actual field names;
                // both are turned into Value/Text select lists.
                List<List<dynamic>> lstStandardAndCalculatedFields = objPageFieldManager.GetReportWriterCalculatedFields(mReportType, "");

                if (lstStandardAndCalculatedFields != null)
                {

                    ViewBag.lstFieldName = new SelectList(
                        (IEnumerable)lstStandardAndCalculatedFields[0],
                        "Value",
                        "Text"
                    );

                    ViewBag.lstActualFieldName = new SelectList(
                        (IEnumerable)lstStandardAndCalculatedFields[1],
                        "Value",
                        "Text"
                    );
                }


                // The operators and parentheses offered when building calculated-field formulas.
                List<SelectListItem> lstCalcOperator = new List<SelectListItem>();
                lstCalcOperator.Add(new SelectListItem { Text = "+", Value = "+" });
                lstCalcOperator.Add(new SelectListItem { Text = "-", Value = "-" });
                lstCalcOperator.Add(new SelectListItem { Text = "/", Value = "/" });
                lstCalcOperator.Add(new SelectListItem { Text = "*", Value = "*" });
                lstCalcOperator.Add(new SelectListItem { Text = "(", Value = "(" });
                lstCalcOperator.Add(new SelectListItem { Text = ")", Value = ")" });
                ViewBag.lstCalcOperator = lstCalcOperator;


                GroupMenuRights objMenu = new GroupMenuRights();
                objMenu = EmployeeManager.GetUserCRUDButtonRights("esic_declaration", true);
                ViewBag.MenuRights = objMenu;
            }


            ViewBag.htmlTemplate = items;
        }

        public void SetDownloadLink(string emp_T_code, FileUploder objFileUploader)
        {

            string Message = string.Empty;
            // Combines the path directly with the file name, for example
            // "<path>Payroll_E01_ESIC_Declaration.pdf". When the file is missing, all three
            // uploader fields are set to empty, so the client can tell no link exists.
            string SavedFilePath = ESIC_DeclarationGenratePath;
            SavedFilePath = string.Format("{0}", SavedFilePath);

            if (System.IO.File.Exists(CommonController.GetServerMapPath(string.Format("{0}{1}_{2}_{3}.pdf", SavedFilePath, mDbName, emp_T_code, "ESIC_Declaration"))))
            {
                objFileUploader.userFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "ESIC_Declaration");
                objFileUploader.savedFileName = string.Format("{0}_{1}_{2}.pdf", mDbName, emp_T_code, "ESIC_Declaration");
                objFileUploader.uploadPath = SavedFilePath;
            }
            else
            {
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }

        }

        /// <summary>
        /// Compares absolute paths case-insensitively by prefix. For base "C:\t\" and file
        /// "C:\t\..\w.txt", the full path is "C:\w.txt", which does not start with "C:\t\", so the
        /// result is false. An empty base falls back to the working directory.
        /// </summary>
        private static bool IsWithinFolder(string baseFolder, string filePath)
        {
            string root = string.IsNullOrEmpty(baseFolder)
                ? Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar
                : Path.GetFullPath(baseFolder);
            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void GetAccessRights()
        {
            // Sets MenuRights even when FillDropDown skipped it because the template folder was
            // missing.
            GroupMenuRights objMenu = new GroupMenuRights();
            objMenu = EmployeeManager.GetUserCRUDButtonRights("esic_declaration", true);
            ViewBag.MenuRights = objMenu;
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }
    }
}
