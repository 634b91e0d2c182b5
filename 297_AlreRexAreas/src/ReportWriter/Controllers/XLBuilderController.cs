/*
 * Serves a report-builder page and its AJAX calls. It fills the page's dropdowns from the template
 * folder and the salary months, and returns macro lists, HTML template text and report rows as
 * JSON. It also writes XLS, CSV and PDF output into a shared output folder. Every action relies on
 * the `DalriTra` object that the constructor decrypts from session; when that entry is absent the
 * field stays null and each manager is built with null. Paths arrive encoded from the browser and
 * are decoded and mapped to server paths. The XLS output name is derived from the template name,
 * which lets `GetLastGeneratedFile` find a file that an earlier `GenerateFile` call wrote.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.IO;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using System.Web;
using System.Data;
using HiQPdf;
using SoldaFen.BLL;
using SpineCommonLib;
using SpineSalary.BLL;
using SpineSalary.BLL.ReportWriter;
using System.IO.Compression;

namespace AlreRex.Areas.ReportWriter.Controllers
{
    [SkipDecryptActionParam]
    public class XLBuilderController : Controller
    {
        // GET: /XLBuilder/

        DalriTra objDalriTra = null;
        /// <summary>
        /// Built in the constructor only when the session entry exists, so it is null otherwise.
        /// </summary>
        UserSpineManager objUserSpineManager = null;

        PageFieldManager objPageFieldManager = null;


        /// <summary>
        /// Virtual folder holding the selectable templates; it is captured once per controller
        /// instance.
        /// </summary>
        string XLBuilderTemplatePath = CommonController.XLBuilderTemplatePath;
        string EmpPhotoUploadPath = CommonController.EmployeePhotoUploadPath;
        string mDbName = string.Empty;
        string mReportType = string.Empty;



        /// <summary>
        /// Set in `Preview` before a saved template file is read; it holds a virtual path, not a
        /// mapped one.
        /// </summary>
        string mReportWritterSavedTemplatePath = string.Empty;


        /// <summary>
        /// MVC builds a new controller for each request, so this reads the session every time and
        /// leaves every field at null when nothing is stored.
        /// </summary>
        public XLBuilderController()
        {
            // The session key combines the type name and the session ID, e.g. "DalriTra" followed
            // by the ID, so each session reads only its own entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                objUserSpineManager = new UserSpineManager(objDalriTra);

                ViewBag.Title = "XL Builder";


                // This writes to a static field, so the same `CommonController` value is
                // reassigned for all instances on each construction.
                XLBuilderOutputPath = CommonController.XLBuilderOutputPath;

                xlbuilderCoverLetterPath = CommonController.EncodePath(CommonController.XLBuilderTemplatePath + "WPSCoverLetter.html");

            }
        }

        [MenuWelvoVoter(UserAction.View, (int)Page.XLBuilder)]
        public ActionResult Index()
        {

            // `ViewBag` must be filled before `View` is returned, or the view's dropdowns have no
            // data.
            FillDropDown();
            FilterAndFields objFilterAndFields = new FilterAndFields();

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            List<string> lstSelectSetUpType = new List<string>() { "Masters", "Reports" };
            // Loads setup rows for both setup groups at once; the three flags below pick single
            // rows out of this list.
            List<AppSetUp> lstAppSetUp = objAppSetUpManager.GetList(lstSelectSetUpType, false);
            if (lstAppSetUp != null)
            {
                // A flag is true only when a matching row exists and its value is exactly "1"; a
                // missing row yields null from `FirstOrDefault`, so the flag becomes false.
                objFilterAndFields.Filters.BasedOnMasterActual = lstAppSetUp.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                objFilterAndFields.ReportFilters.ArrearsPaidIn = lstAppSetUp.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                objFilterAndFields.ReportFilters.Supplementary = lstAppSetUp.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
            }

            return View(objFilterAndFields);
        }

        /// <summary>
        /// Builds the XLS file from the encoded template path and reports the file name, size,
        /// download path, sponsor and count that the manager fills through `ref` arguments.
        /// </summary>
        public ActionResult GenerateFile(XLBuilder objXLBuilder)
        {
            try
            {
                bool success;
                XLBuilderManager objXLBuilderManager = new XLBuilderManager(objDalriTra);
                string savedFileName = CommonController.DecodePath(objXLBuilder.tempPath);
                string savedTempFileName = Path.GetFileNameWithoutExtension(savedFileName);
                string xlFileName = "";
                // Default output name: for a decoded template "~/X/Salary.html" this gives
                // "XLBuilder_Salary.xls". The manager may overwrite it through `ref`.
                string outputXLFileName = string.Format("XLBuilder_{0}.xls", savedTempFileName);

                double selectedFileSize = 0;
                string fileDownloadPath = "";
                DraroTro.BO.Sponsor objSponsor = new DraroTro.BO.Sponsor();
                int infoCount1 = 0;
                // `isNewReport` picks between two manager methods that take identical arguments.
                if (objXLBuilder.isNewReport)
                {
                    success = objXLBuilderManager.GenerateFile(objXLBuilder, CommonController.GetServerMapPath(CommonController.DecodePath(objXLBuilder.tempPath)), CommonController.GetServerMapPath(XLBuilderOutputPath), ref xlFileName, ref outputXLFileName, ref selectedFileSize, ref fileDownloadPath, ref objSponsor,ref infoCount1);
                }
                else
                {
                    success = objXLBuilderManager.GenerateFileOld(objXLBuilder, CommonController.GetServerMapPath(CommonController.DecodePath(objXLBuilder.tempPath)), CommonController.GetServerMapPath(XLBuilderOutputPath), ref xlFileName, ref outputXLFileName, ref selectedFileSize, ref fileDownloadPath, ref objSponsor,ref infoCount1);
                }
                // `status` true means only that no exception was thrown; whether a file was
                // written is reported separately in `isFileCreated`.
                return Json(new { status = true, isFileCreated = success, filename = xlFileName, path = XLBuilderOutputPath, outputFileName = outputXLFileName, selectedFileSize = selectedFileSize, fileDownloadPath = fileDownloadPath, Sponsor = objSponsor, InfoCount1 = infoCount1, Dic = objXLBuilder.dic }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception xe)
            {
                // Any exception collapses to `status` false with no message, unlike
                // `GetMacroList`, which returns the exception text.
                return Json(new { status = false }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GetMacroList()
        {
            try
            {
                XLBuilderManager objXLBuilderManager = new XLBuilderManager(objDalriTra);
                List<MacroMaster> lstMacroMaster = new List<MacroMaster>();

                //to avoid duplicate("@@emp_code") column headers in xlb export
                //it is not allowed to save emp_code with @ macro.

                lstMacroMaster = objXLBuilderManager.GetMacroList();
                // The manager may return null, so the filter runs only on a real list.
                if (lstMacroMaster != null)
                {
                    // Drops `emp_code` case-insensitively; a null `FieldName` is compared as ""
                    // and is kept.
                    lstMacroMaster = lstMacroMaster.Where(x => Convert.ToString(x.FieldName ?? "").ToLower() != "emp_code").ToList();
                }

                // The `JsonResult` has no `AllowGet`, so MVC serves this success response only to
                // non-GET requests.
                var j = Json(new { list = lstMacroMaster == null ? new List<MacroMaster>() : lstMacroMaster, result = "" });
                // Lifts the serializer's default length limit so a long macro list can still be
                // returned.
                j.MaxJsonLength = int.MaxValue;
                return j;
            }
            catch (Exception xe)
            {
                return Json(new { status = false, message = xe.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { status = true, list = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns the raw template text and throws when the mapped path lies outside the template
        /// folder.
        /// </summary>
        public string GetHtmlTemplate(string tempPath)
        {
            tempPath = CommonController.DecodePath(tempPath);
            XLBuilderManager objXLBuilderManager = new XLBuilderManager(objDalriTra);
            string templateFile = CommonController.GetServerMapPath(tempPath);
            // A path that leaves the template folder is refused with the same exception as a
            // missing file, e.g. a decoded path containing "../".
            if (!IsInsideFolder(templateFile, CommonController.GetServerMapPath(XLBuilderTemplatePath)))
            {
                throw new FileNotFoundException("File not found.");
            }
            return System.IO.File.ReadAllText(templateFile);
        }

        /// <summary>
        /// Checks containment by comparing normalized full paths as string prefixes.
        /// </summary>
        private static bool IsInsideFolder(string filePath, string baseFolder)
        {
            // An empty or null base folder falls back to the current directory.
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                // The trailing separator stops "C:\T" from matching "C:\Templates\a.html", because
                // the prefix "C:\T\" must then match in full.
                fullBase += Path.DirectorySeparatorChar;
            }
            // The comparison ignores case, matching how Windows file systems treat names.
            return Path.GetFullPath(filePath).StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Fetches report rows as dictionaries and turns each row's photo value into a URL before
        /// returning them.
        /// </summary>
        public ActionResult GetHtmlData(XLBuilder objXLBuilder)
        {
            try
            {
                XLBuilderManager objXLBuilderManager = new XLBuilderManager(objDalriTra);
                DataTable dtEmployeeStdData = new DataTable();
                List<DraroTro.BO.Salary.ConstantMaster> lstConstantMasterDeductionCategories = new List<DraroTro.BO.Salary.ConstantMaster>();
                DraroTro.BO.Company objCompany = new DraroTro.BO.Company();

                string unSavedTemplateEmpStdData = string.Empty;

                // The manager reports template-related information through the `ref` string, which
                // is passed back to the client as `message`.
                List<Dictionary<string, object>> lst = objXLBuilderManager.GetData(objXLBuilder, ref unSavedTemplateEmpStdData);

                if (lst != null)
                {
                    List<PageField> lstPageField = new List<PageField>();
                    List<PageField> lstReportPageField = new List<PageField>();
                    // Photo URLs are rewritten only when the list is non-empty and its first row
                    // is non-null.
                    if (lst.Count > 0 && lst[0] != null)
                    {
                        if (lst != null)
                        {
                            foreach (Dictionary<string, object> item in lst)
                            {
                                object x = new object();
                                // If a row has no "@@photo" key, `x` becomes null and the
                                // assignment below adds the key with a URL ending in "/".
                                item.TryGetValue("@@photo", out x);
                                // The upload folder is lowercased and its "~" removed before the
                                // file name is appended. For example, "~/Uploads/Photos" and
                                // "e1.jpg" give the full path of "/uploads/photos" followed by
                                // "/e1.jpg".
                                item["@@photo"] = 
                                    CommonController.GetFullPath(CommonController.EmployeePhotoUploadPath.ToLower().Replace("~","")) + "/" + x;
                            }
                        }
                    }

                    var j = Json(new { list = lst == null ? new List<Dictionary<string, object>>() : lst, message = unSavedTemplateEmpStdData });
                    // Caps the serialized JSON at 50,000,000 characters, which is larger than the
                    // default limit.
                    j.MaxJsonLength = 50000000;
                    return j;

                }
                else
                {
                    // A null list from the manager is reported as failure, not as an empty list.
                    return Json(new { status = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception xe)
            {
                return Json(new { status = false }, JsonRequestBehavior.AllowGet);

            }
        }

        /// <summary>
        /// Renders posted HTML to a PDF in the output folder and returns the name under which it
        /// can be fetched.
        /// </summary>
        public JsonResult GenratePDFFile(string htmlData, string tempPath, string printOption, string fileName)
        {
            try
            {
                tempPath = CommonController.DecodePath(tempPath);
                if (string.IsNullOrEmpty(fileName))
                {
                    // With no name given, every request writes to "Statement.pdf", so calls
                    // without a name share one file.
                    fileName = "Statement";
                }
                // Deletes an existing file with the same name first, so a failed conversion cannot
                // leave an earlier PDF under that name.
                if (System.IO.File.Exists(CommonController.GetServerMapPath(XLBuilderOutputPath) + string.Format("{0}.pdf", fileName)))
                    System.IO.File.Delete(CommonController.GetServerMapPath(XLBuilderOutputPath) + string.Format("{0}.pdf", fileName));
                // Turns the "~/" virtual template path into a full path before passing it to the
                // converter.
                tempPath = CommonController.GetFullPath(tempPath.Replace("~/", ""));
                // `printOption` is expected to be "Landscape" or "Portrait", the two values
                // offered by `FillDropDown`.
                bool isFileCreated = PDFCreator.ConvertHtmlToPdf(this, htmlData, tempPath, fileName, CommonController.GetServerMapPath(XLBuilderOutputPath), "", printOption);
                if (isFileCreated)
                {
                    return Json(new { status = true, filename = string.Format("{0}.pdf", fileName), path = XLBuilderOutputPath }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { status = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception xe)
            {
                return Json(new { status = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the macro names that the manager reads from the given template file; there is no
        /// try/catch, so errors propagate to MVC.
        /// </summary>
        public ActionResult GetSalaryMacroList(string tempPath)
        {
            XLBuilderManager objXLBuilderManager = new XLBuilderManager(objDalriTra);
            List<string> lst = objXLBuilderManager.GetXMLMacroList(CommonController.GetServerMapPath(CommonController.DecodePath(tempPath)));
            return Json(lst, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Writes a CSV file for the chosen filters and data sections; the manager may replace the
        /// default name and download path through `ref`.
        /// </summary>
        public ActionResult GenerateCSVFile(ReportFilters objReportFilters, DraroTro.BO.StandardFilters objStandardFilters, string tempPath, bool includeSalary, bool includeStructure, bool includeAttendence, bool includeFNF, string maxSrNo, string totMacro)
        {
            try
            {
                XLBuilderManager objXLBuilderManager = new XLBuilderManager(objDalriTra);
                string fileDownloadPath = "";
                string outputCSVFileName = "XL Builder.csv";
                bool success = objXLBuilderManager.GenerateCSVFile(objReportFilters,
                                                               objStandardFilters, 
                                                               CommonController.GetServerMapPath(CommonController.DecodePath(tempPath)), 
                                                               CommonController.GetServerMapPath(XLBuilderOutputPath), 
                                                               includeSalary, 
                                                               includeStructure, 
                                                               includeAttendence, 
                                                               includeFNF, 
                                                               maxSrNo, 
                                                               totMacro,
                                                               ref fileDownloadPath,
                                                               ref outputCSVFileName);
                // `path` here is the server-mapped physical folder, whereas `GenerateFile` returns
                // the virtual output path.
                return Json(new { status = true, isFileCreated = success, csvFilePath = fileDownloadPath, filename = outputCSVFileName, path = CommonController.GetServerMapPath(XLBuilderOutputPath) }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception) { return Json(new { status = false }, JsonRequestBehavior.AllowGet); }
        }

        /// <summary>
        /// Recomputes the name that `GenerateFile` uses by default, so a file is found only if the
        /// manager kept that default name.
        /// </summary>
        public ActionResult GetLastGeneratedFile(string templatePath)
        {
            try
            {
                string savedFileName = CommonController.DecodePath(templatePath);
                string savedTempFileName = Path.GetFileNameWithoutExtension(savedFileName);
                // For a template "~/X/Salary.html" this looks for "XLBuilder_Salary.xls" in the
                // output folder.
                string OutputXlFile = string.Format("XLBuilder_{0}.xls", savedTempFileName);
                string ScheduleFilePathOnServer = CommonController.GetServerMapPath(XLBuilderOutputPath + OutputXlFile);
                // Fixed name offered to the browser for Save As, independent of the template.
                string xutputFileNameForSaveAs = "XLBuilder.xls";
                if (System.IO.File.Exists(ScheduleFilePathOnServer))
                {
                    return Json(new { status = true, message = string.Empty, filename = OutputXlFile, path = XLBuilderOutputPath, outputFileName = xutputFileNameForSaveAs }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    // A missing file still returns `status` true; the client must check `message`
                    // to tell the two cases apart.
                    return Json(new { status = true, message = "File not found." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception)
            {
                return Json(new { status = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Shows the Index view with an empty model and no saved template selected.
        /// </summary>
        public ActionResult NewTemplate()
        {
            FilterAndFields objFilterAndFields = new FilterAndFields();
            FillDropDown();
            return View("Index", objFilterAndFields);
        }

        public ViewResult Preview(string template)
        {
            // Both values may have been placed in TempData by an earlier request; either may be
            // null.
            DataTable dtQuery = (DataTable)TempData["query"];
            FilterAndFields objFilterAndFields = (FilterAndFields)TempData["filterAndFields"];
            // The saved template is read from disk only when a name is given and no query result
            // is waiting in TempData.
            if (template != null && template != "" && dtQuery == null)
            {
                mReportWritterSavedTemplatePath = CommonController.XLBuilderRpTemplatePath;
                string savedTemplatePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                template = HttpUtility.UrlDecode(template);
                // The name is URL-decoded and then has any remaining "%20" replaced. For example,
                // "Pay%2520May" becomes "Pay%20May" and then "Pay May.txt".
                string savedTemplateFile = savedTemplatePath + template.Replace("%20", " ") + ".txt";
                // Refuses names that resolve outside the saved-template folder.
                if (!IsInsideFolder(savedTemplateFile, savedTemplatePath))
                {
                    throw new FileNotFoundException("File not found.");
                }
                string templateData = System.IO.File.ReadAllText(savedTemplateFile);
                // An empty file leaves the model taken from TempData in place, and that model may
                // be null.
                if (templateData != "")
                    objFilterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(templateData);
            }
            // Keeps every TempData entry for the next request, since reading the entries above
            // would otherwise mark them for removal.
            TempData.Keep();
            FillDropDown();
            ViewBag.NoOfRecords = 0;
            // Passes the decoded name to the view so that the page can refer to the loaded
            // template.
            ViewBag.TempFileName = template == null ? null : template.Replace("%20", " ");
            return View("Index", objFilterAndFields);
        }

        /// <summary>
        /// Fills `ViewBag` with the pay modes, template files, salary months, print options and the
        /// user's rights for the page.
        /// </summary>
        private void FillDropDown()
        {
            ViewBag.lstPayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE");

            List<SelectListItem> lstFormats = new List<SelectListItem>();
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // The pay-advice template setting decides which template file is preselected.
            TemplateMaster objTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(TemplateModules.PayAdvice, "");
            if (Directory.Exists(CommonController.GetServerMapPath(XLBuilderTemplatePath)))
            {
                // Every file in the folder is offered, whatever its extension.
                string[] files = Directory.GetFiles(CommonController.GetServerMapPath(XLBuilderTemplatePath));
                if (files != null)
                {
                    bool selected = false;
                    foreach (string item in files)
                    {
                        selected = false;
                        FileInfo fileInfo = new FileInfo(item);
                        if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                        {
                            // The match is on the full file name including its extension, is
                            // case-sensitive, and compares against the trimmed setting.
                            if (fileInfo.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                            {
                                selected = true;
                            }
                        }

                        // The display text drops the extension, while the value is the encoded
                        // virtual path that later actions decode.
                        lstFormats.Add(new SelectListItem() { Text = Path.GetFileNameWithoutExtension(fileInfo.Name), Value = CommonController.EncodePath(XLBuilderTemplatePath + fileInfo.Name), Selected = selected });
                    }

                }
            }

            ViewBag.xmlTemplate = lstFormats;

            SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);

            List<DraroTro.BO.Salary.SalaryMonth> monthLst = objSalaryMonthManager.GetList();
            // A null month list becomes an empty `SelectList`, so the view always has a list to
            // bind to.
            if (monthLst != null)
                ViewBag.mnth_year = new SelectList(monthLst, "mnth_year", "mnth_year_name");
            else
                ViewBag.mnth_year = new SelectList(new List<string>(), "mnth_year", "mnth_year_name");

            List<SelectListItem> selectListItem = new List<SelectListItem>();
            selectListItem.Add(new SelectListItem() { Text = "Landscape", Value = "Landscape" });
            selectListItem.Add(new SelectListItem() { Text = "Portrait", Value = "Portrait" });
            ViewBag.PrintOptions = selectListItem;

            GroupMenuRights objMenuRights = new GroupMenuRights();
            // Rights are looked up under the "xl_builder" key.
            objMenuRights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("xl_builder", true);

            ViewBag.MenuRights = objMenuRights;


        }

        /// <summary>
        /// Builds its own `PageFieldManager` on each call and leaves the field of the same name
        /// untouched.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }

        /// <summary>
        /// Converts a `DataTable` into one dictionary per row keyed by column name. Null input
        /// gives null, a table with no rows gives an empty list, and `DBNull` values are kept as
        /// they are.
        /// </summary>
        private List<Dictionary<string, object>> GetTable(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            DataTable tChild = new DataTable();
            List<Dictionary<string, object>> lstMaster = new List<Dictionary<string, object>>();
            Dictionary<string, object> dicMaster = new Dictionary<string, object>();
            List<string> lstColumns = new List<string>();
            foreach (DataColumn item in dt.Columns)
            {
                lstColumns.Add(item.ColumnName);
            }

            foreach (DataRow row in dt.Rows)
            {
                // A new dictionary is needed for each row; reusing one would make every list entry
                // the same object.
                dicMaster = new Dictionary<string, object>();
                foreach (var item in lstColumns)
                {
                    dicMaster.Add(item, row[item]);
                }
                lstMaster.Add(dicMaster);
            }


            return lstMaster;
        }



        /// <summary>
        /// Static, so it is shared by all requests. It is initialized at type load and reassigned
        /// by each constructor.
        /// </summary>
        public static string XLBuilderOutputPath = CommonController.XLBuilderOutputPath;
        
        public static string xlbuilderCoverLetterPath = CommonController.EncodePath(CommonController.XLBuilderTemplatePath + "WPSCoverLetter.html");
    }
}
