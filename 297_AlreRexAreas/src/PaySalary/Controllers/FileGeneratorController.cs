/*
 * Serves the screens that build bank payment and salary export templates, and keeps their saved
 * layouts as JSON text files under a template folder. The constructor reads the session user
 * object and the fformat request value that the actions use later. Index and HDFCFormat build a
 * FilterAndFields model, either from app setup flags or from a saved file, and render it with the
 * Index view. Preview reloads a model through TempData. The two grid actions answer paged data
 * table requests, and SaveSettings and DeleteSettings write or remove template files after
 * GetTemplateFilePath confines the name to the template folder.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using static AlreRex.Areas.GeneralUtility.Controllers.StandardFiltersController;

namespace AlreRex.Areas.PaySalary.Controllers
{
    [SkipDecryptActionParam]
    public partial class FileGeneratorController : Controller
    {
        #region private properties
        private const string MYNAMESPACE = "AlreRex.Areas.PaySalary.Controllers";
        /// <summary>
        /// Created fresh inside each grid action from the session user object.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        EmployeeReportWriterManager objEmployeeReportWriterManager = null;
        /// <summary>
        /// Decrypted session user object passed to every manager; stays null when the session has
        /// no entry for this session id.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Folder holding saved templates; mapped to a server path before use and passed as the
        /// base to GetTemplateFilePath.
        /// </summary>
        private string mReportWritterSavedTemplatePath = GeneralUtility.Controllers.CommonController.fileGeneratorTemplatePath;
        private string HDFCTemplateFilePath = GeneralUtility.Controllers.CommonController.HDFCTemplateFilePath;
        /// <summary>
        /// Report type passed to GetDetailReportWriterFields so the field grid lists detailed
        /// report columns.
        /// </summary>
        private string mReportType = "detailed";
        string filePath = GeneralUtility.Controllers.CommonController.paymentFile;
        /// <summary>
        /// Value of the fformat request parameter, set by the constructor and read by HDFCFormat to
        /// decide whether to seed default bank columns.
        /// </summary>
        private string mPageType = string.Empty;
        string hdfcFileName = "HDFCTemplate.txt";
        #endregion
        public FileGeneratorController()
        {
            // The session key is "DalriTra" followed by the session id, so each session reads only
            // its own stored user object.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objbpMngr = new UserPageManager(objDalriTra);

                ViewBag.Title = objbpMngr.GetPageHeader("file_generator");                
                // HttpRequest's indexer looks in the query string and the form, so fformat can
                // come from either; a missing value becomes an empty string rather than null.
                mPageType = Convert.ToString(System.Web.HttpContext.Current.Request["fformat"] ?? "");
                // The comparison is case-insensitive through ToLower; "HDFile" and "hdfile" both
                // pick the HDFC header, and any other value keeps the generic file_generator
                // header.
                if (!string.IsNullOrWhiteSpace(mPageType) && mPageType.ToLower() == "hdfile")
                {
                    ViewBag.Title = objbpMngr.GetPageHeader("HDFCFormat");
                }
                else if (!string.IsNullOrWhiteSpace(mPageType) && mPageType.ToLower() == "axisfile")
                {
                    ViewBag.Title = objbpMngr.GetPageHeader("AxisFormat");
                }
                // Passed back so the view and later posts keep the same format mode.
                ViewBag.fformat = mPageType;
            }

        }
        [MenuWelvoVoter(new UserAction[] { UserAction.View }, new int[] { 181 })]
        public ActionResult Index()
        {
            // Passing null fills the dropdowns without a saved model to preselect from.
            FillDropDown(null);
            FilterAndFields objFilterAndFields = new FilterAndFields();
            AppSetUpManager objAppMngr = new AppSetUpManager(objDalriTra);
            List<string> lstApp = new List<string>
            {
                "Masters","Reports"
            };
            // Reads both the Masters and the Reports setup groups in one call.
            List<AppSetUp> lstsett = objAppMngr.GetList(lstApp, false);
            if (lstsett != null)
            {
                // A flag is true only when a matching SetupType and DisplayValue row exists and
                // its value is exactly "1"; a missing row gives null from FirstOrDefault and so
                // false.
                objFilterAndFields.Filters.BasedOnMasterActual = lstsett.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                objFilterAndFields.ReportFilters.ArrearsPaidIn = lstsett.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                objFilterAndFields.ReportFilters.Supplementary = lstsett.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
            }
            objFilterAndFields.RpTitle.PrintSerialNo = false;
            return View(objFilterAndFields);
        }
        [MenuWelvoVoter(new UserAction[] { UserAction.View }, new int[] { 190 })]
        public ActionResult HDFCFormat()
        {
            // The mapped folder is joined with hdfcFileName by plain string concatenation, so this
            // path has to end with a separator.
            string mResultPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(HDFCTemplateFilePath);
            FilterAndFields objFilterAndFields = new FilterAndFields();
            if (System.IO.Directory.Exists(mResultPath))
            {
                FileInfo file = new FileInfo(mResultPath + hdfcFileName);
                if (file.Exists)
                {
                    string jsonstring = System.IO.File.ReadAllText(mResultPath + hdfcFileName);
                    // An empty file keeps the new default model; otherwise the whole model,
                    // including its field list, comes from the saved JSON.
                    if (jsonstring != "") objFilterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(jsonstring);

                }
                // Used when the folder exists; the setup flags below are not applied in this
                // branch, even if the file is missing.
                FillDropDown(objFilterAndFields);
            }
            else
            {
                FillDropDown(null);
                AppSetUpManager objAppMngr = new AppSetUpManager(objDalriTra);
                List<string> lstApp = new List<string>
            {
                "Masters","Reports"
            };
                List<AppSetUp> lstsett = objAppMngr.GetList(lstApp, false);
                if (lstsett != null)
                {
                    objFilterAndFields.Filters.BasedOnMasterActual = lstsett.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                    objFilterAndFields.ReportFilters.ArrearsPaidIn = lstsett.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                    objFilterAndFields.ReportFilters.Supplementary = lstsett.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                }
                objFilterAndFields.RpTitle.PrintSerialNo = false;
                // The default bank columns are added only in hdfile mode; in any other mode the
                // model has setup flags but no preset field list.
                if (mPageType.ToLower() == "hdfile")
                {
                    // List order is the column order of the generated file: a custom field, name,
                    // account number, IFSC code, another custom field, net paid and a last custom
                    // field.
                    objFilterAndFields.PageFieldList = new List<PageField>();
                    objFilterAndFields.PageFieldList.Add(new PageField { TabName = "combinationFld", FieldName = "CustomField1", DefaultCaption = "Custom Field 1", FieldCaption = "Custom Field 1", ColType = "TEXT" });
                    objFilterAndFields.PageFieldList.Add(new PageField { TabName = "empinfo", FieldName = "emp_name", DefaultCaption = "Employee Name", FieldCaption = "Employee Name" });
                    objFilterAndFields.PageFieldList.Add(new PageField { TabName = "BankDetail", FieldName = "CardNo", DefaultCaption = "Account Number", FieldCaption = "Account Number" });
                    objFilterAndFields.PageFieldList.Add(new PageField { TabName = "BankDetail", FieldName = "IFSCCode", DefaultCaption = "IFSC Code", FieldCaption = "IFSC Code" });
                    objFilterAndFields.PageFieldList.Add(new PageField { TabName = "combinationFld", FieldName = "CustomField2", DefaultCaption = "Custom Field 2", FieldCaption = "Custom Field 2", ColType = "TEXT" });
                    objFilterAndFields.PageFieldList.Add(new PageField { TabName = "AllowSal", FieldName = "NETPAID", DefaultCaption = "Net Paid", FieldCaption = "Net Paid", ColType = "SALARY" });
                    objFilterAndFields.PageFieldList.Add(new PageField { TabName = "combinationFld", FieldName = "CustomField3", DefaultCaption = "Custom Field 3", FieldCaption = "Custom Field 3", ColType = "TEXT" });
                }
            }

            return View("Index", objFilterAndFields);
        }
        public ViewResult Preview(string template)
        {
            // Both entries are placed in TempData by a request outside this file; the model is
            // read before any template is loaded.
            DataTable dt = (DataTable)TempData["query"];
            FilterAndFields objFilterAndFields = (FilterAndFields)TempData["filterAndFields"];
            // Captured now because loading a template below replaces objFilterAndFields, and the
            // axis mode has to survive that replacement.
            bool isAxis = objFilterAndFields.RpTitle.isAxisFormat;
            if (objFilterAndFields.RpTitle.isAxisFormat)
            {
                ViewBag.fformat = "axisfile";
                ViewBag.Title = "Axis Format";
            }
            // A template is loaded only when one is named and TempData held no query result.
            if (template != null && template != "" && dt == null)
            {
                string mResultPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // A literal "%20" in the name is turned back into a space, and ".txt" is appended
                // to match the saved file name.
                string templateFile = GetTemplateFilePath(mResultPath, template.Replace("%20", " ") + ".txt");
                string jsonstring = System.IO.File.ReadAllText(templateFile);
                if (jsonstring != "") objFilterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(jsonstring);
                dt = GetDataForPreview(objFilterAndFields);
            }
            // Keeps the TempData entries for the next request instead of discarding them after
            // this read.
            TempData.Keep();
            if (isAxis)
            {
                objFilterAndFields.RpTitle.isAxisFormat = true;
            }
            FillDropDown(objFilterAndFields);
            ViewBag.NoOfRecords = 0;
            return View("Index", objFilterAndFields);
        }

        [HttpPost]
        public ActionResult GetGridForFields(List<PageField> lsttablefields)
        {
            FillDropDown(null);
            objPageFieldManager = new PageFieldManager(objDalriTra);
            GeneralUtility.Controllers.StandardFiltersController objsf = new GeneralUtility.Controllers.StandardFiltersController();
            // These are the server-side data table parameters: start offset, page length, sort
            // column index, sort direction and search text.
            string startRec = Request.Form.GetValues("start").FirstOrDefault();
            string pageSize = Request.Form.GetValues("length").FirstOrDefault();
            string sortBy = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            string sortDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            string searchValue = Request.Form.GetValues("search[value]").FirstOrDefault();

            // Paging, search and sort values travel to the manager on the first element only, so
            // an empty list is sent without them.
            if (lsttablefields.Count > 0)
            {
                lsttablefields[0].PageSize = pageSize != null ? Convert.ToInt32(pageSize) : 0;
                // Converts the row offset to a page number, e.g. start 20 with length 10 gives
                // page index 2.
                lsttablefields[0].PageIndex = startRec != null ? Convert.ToInt32(startRec) / lsttablefields[0].PageSize : 0;
                lsttablefields[0].SearchText = searchValue != null ? searchValue : "";
                // The checkbox column "chk" is not a data column, so sorting on it is mapped to
                // FieldCaption; e.g. "chk" with "asc" becomes "FieldCaption asc".
                lsttablefields[0].orderByParameter = (sortBy == "chk" ? "FieldCaption" : sortBy) + " " + sortDir;
            }
            int totalrecords = 0;
            List<object> empList = objPageFieldManager.GetDetailReportWriterFields(mReportType, lsttablefields, ref totalrecords, "FileGenerator", false, 0);
            // draw carries the total count rather than echoing the request's draw value.
            return Json(new { draw = totalrecords, recordsFiltered = totalrecords, data = empList }, JsonRequestBehavior.AllowGet);

        }
        /// <summary>
        /// Same paging setup as GetGridForFields, but it lists payment fields and also returns the
        /// payment months in the requested range.
        /// </summary>
        public ActionResult GetPaymentFields(List<PageField> lsttablefields, int fromMnth_year, int toMnth_year)
        {
            FillDropDown(null);
            objPageFieldManager = new PageFieldManager(objDalriTra);
            GeneralUtility.Controllers.StandardFiltersController objsf = new GeneralUtility.Controllers.StandardFiltersController();
            string startRec = Request.Form.GetValues("start").FirstOrDefault();
            string pageSize = Request.Form.GetValues("length").FirstOrDefault();
            string sortBy = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            string sortDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            string searchValue = Request.Form.GetValues("search[value]").FirstOrDefault();
            if (lsttablefields.Count > 0)
            {
                lsttablefields[0].PageSize = pageSize != null ? Convert.ToInt32(pageSize) : 0;
                lsttablefields[0].PageIndex = startRec != null ? Convert.ToInt32(startRec) / lsttablefields[0].PageSize : 0;
                lsttablefields[0].SearchText = searchValue != null ? searchValue : "";
                lsttablefields[0].orderByParameter = (sortBy == "chk" ? "FieldCaption" : sortBy) + " " + sortDir;
            }
            int totalrecords = 0;
            List<object> empList = objPageFieldManager.GetPaymentFields(lsttablefields, ref totalrecords, false);

            SalaryPaymentManager objpaymentmanager = new SalaryPaymentManager(objDalriTra);
            // Keeps only authorized payments (IsAuthorized equal to 1) whose mnth_year falls
            // within fromMnth_year and toMnth_year inclusive; if GetList returns null, paymentMon
            // is null.
            List<PaymentMast> paymentList = objpaymentmanager.GetList("", "All")?.Where(x => x.IsAuthorized == 1 && x.mnth_year >= fromMnth_year && x.mnth_year <= toMnth_year)?.ToList();
            return Json(new { draw = totalrecords, recordsFiltered = totalrecords, data = empList, paymentMon = paymentList }, JsonRequestBehavior.AllowGet);

        }
        public ActionResult SaveSettings(FilterAndFields filterAndFields, string fileName, bool isNew)
        {
            try
            {
                FillDropDown(filterAndFields);
                // Row total columns and the srno column are dropped, so a saved template never
                // stores them.
                var strs = filterAndFields.PageFieldList.Where(x => x.ColType != "rowtot").ToList();
                filterAndFields.PageFieldList = strs.Where(x => x.FieldName != "srno").ToList();
                string jsonstring = Newtonsoft.Json.JsonConvert.SerializeObject(filterAndFields, Newtonsoft.Json.Formatting.Indented);
                string mResultPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // fileName is used as given, without adding ".txt", unlike DeleteSettings; a name
                // that escapes the folder throws here and comes back as a failed result.
                string templateFile = GetTemplateFilePath(mResultPath, fileName);
                // Creates the template folder on the first save.
                if (!System.IO.Directory.Exists(mResultPath)) System.IO.Directory.CreateDirectory(mResultPath);
                // A new template is written only when no file of that name exists; an existing
                // template is overwritten only when isNew is false.
                if (isNew)
                {
                    FileInfo file = new FileInfo(templateFile);
                    if (!file.Exists)
                    {
                        System.IO.File.WriteAllText(templateFile, jsonstring);
                        string newjsonstring = System.IO.File.ReadAllText(templateFile);
                        filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(newjsonstring);
                        return Json(new { result = true }, JsonRequestBehavior.AllowGet);
                    }
                    return Json(new
                    {
                        result = false,
                        msg = "Template can not be saved as file already exist with name " + Path.GetFileNameWithoutExtension(fileName)
                    }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    System.IO.File.WriteAllText(templateFile, jsonstring);
                    string newjsonstring = System.IO.File.ReadAllText(templateFile);
                    filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(newjsonstring);
                    return Json(new { result = true }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    result = false,
                    msg = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        public ActionResult DeleteSettings(string fileName)
        {
            try
            {
                // Callers pass the bare template name; the extension is added here.
                fileName = fileName + ".txt";
                string mResultPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                string templateFile = GetTemplateFilePath(mResultPath, fileName);
                FileInfo file = new FileInfo(templateFile);
                if (file.Exists)
                {
                    System.IO.File.Delete(templateFile);
                    return Json(new { result = true }, JsonRequestBehavior.AllowGet);
                }
                // Deleting a missing template is reported as a failed result, not as an exception.
                return Json(new
                {
                    result = false,
                    msg = "Can not delete as Template does not exists."
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    result = false,
                    msg = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Resolves fileName against basePath and returns the full path only when it stays inside
        /// that folder and names something below it. The root gets a trailing separator so that a
        /// sibling folder whose name starts the same way does not pass the prefix test. For
        /// example, base "C:\t\" with "..\x.txt" resolves to "C:\x.txt", which lacks the "C:\t\"
        /// prefix and throws, and an empty fileName resolves to the root itself, which the length
        /// check rejects. The prefix check ignores case.
        /// </summary>
        private static string GetTemplateFilePath(string basePath, string fileName)
        {
            // An empty base path falls back to the current directory for the root.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
            // basePath and fileName are joined by plain concatenation, so basePath has to end with
            // a separator for the name to land inside it.
            string fullPath = Path.GetFullPath(basePath + fileName);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) || fullPath.Length == root.Length)
                throw new UnauthorizedAccessException("Invalid template name.");
            return fullPath;
        }
    }
}
