/*
 * Serves the proportionate salary report screens. It builds the filter page, returns paged field
 * lists and report rows as JSON, imports and deletes uploaded summary files, and saves, lists,
 * loads and deletes report templates kept as JSON text files. Managers created in the actions
 * receive the context object that the constructor reads from the session. Report rows flow from
 * GetEmpData through the report writer manager, then a month-range filter, then the proportionate
 * summary manager, and GetTableRows turns them into dictionaries for the grid. Template files live
 * in one of two folders chosen by GetPath, and every file name sent by the client passes through
 * GetPlainFileName before it is joined to a folder.
 */
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.Data.SqlClient;
using SpineDBHelper;
using Newtonsoft.Json;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using System.IO;
using Microsoft.VisualBasic;
using AlreRex.Models;
using AlreRex.Areas.ReportWriter.Models;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class PropReportController : Controller
    {
        /// <summary>
        /// Context decrypted in the constructor and handed to every manager this controller
        /// creates; it stays null when the session has no entry for the current session id.
        /// </summary>
        DalriTra objDalriTra = null;
        string ErrMsg = string.Empty;
        /// <summary>
        /// Reassigned by several actions and by FillDropDown, so it only holds a known instance
        /// right after the line that creates it.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// GetEmpData, Delete, GetMaxUploadId and GetUploadedFiles each assign a fresh instance
        /// before use.
        /// </summary>
        SpineSalary.BLL.PropSummaryManager objPropSummaryManager = null;
        /// <summary>
        /// Holds the template folder that GetPath picks for the current request; each template
        /// action sets it before combining it with a file name.
        /// </summary>
        string mReportWritterSavedTemplatePath = string.Empty;
        string mReportType = string.Empty;

        /// <summary>
        /// The session key is "DalriTra" followed by the session id, which ties the stored context
        /// to one session. When the entry exists it is decrypted and deserialized. The page header
        /// for "prop_report" then becomes the title, which SaveSettings and DeleteSettings also
        /// write into user log entries as ModuleId.
        /// </summary>
        public PropReportController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageMngr = new UserPageManager(objDalriTra);
                ViewBag.Title = objUserPageMngr.GetPageHeader("prop_report");
            }
        }

        DraroTro.BLL.EmployeeReportWriterManager objEmployeeReportWriterManager = null;

        /// <summary>
        /// Virtual folder for imported files, shared by the upload widget, the import, the file
        /// listing and the delete action; file names are appended to it by plain string
        /// concatenation.
        /// </summary>
        string ImportFileUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.PropReportImportPath;

        [MenuWelvoVoter(UserAction.View, 162)]
        public ActionResult Index()
        {
            FillDropDown(null);
            ViewBag.ReportFor = "";
            // Checkbox groups keyed by name; the single "rwtr" group offers detail and summary.
            Dictionary<string, List<string>> chkBoxList = new Dictionary<string, List<string>>()
            {
                {"rwtr", new List<string>(){ "detail", "summary" } }
            };
            ViewBag.chkBoxList = chkBoxList;

            FilterAndFields filters = new FilterAndFields();
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            List<string> lstOfDispType = new List<string>();
            lstOfDispType.Add("Masters");
            lstOfDispType.Add("Reports");
            List<AppSetUp> lstOfDisplayList = objAppSetUpManager.GetList(lstOfDispType, false);
            // Each of the three setup flags is true only when its stored SetupValue is exactly
            // "1"; a missing row gives null from FirstOrDefault and so false.
            if (lstOfDisplayList != null)
            {
                filters.Filters.BasedOnMasterActual = (lstOfDisplayList.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false);
                filters.ReportFilters.ArrearsPaidIn = (lstOfDisplayList.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false);
                filters.ReportFilters.Supplementary = (lstOfDisplayList.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false);
            }
            // The uploader accepts only .txt and .csv and saves under the import folder;
            // FillDropDown and GetReportTemplates repeat the same setup.
            FileUploder objFileUploder = new FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;

            return View(filters);
        }

        [MenuWelvoVoter(UserAction.View, 162)]
        [HttpPost]
        public ActionResult GetGridForFields(List<PageField> lsttablefields, string mReportType)
        {
            // Paging and sorting come from the DataTables-style form fields start, length, order
            // and search, not from the bound parameters.
            FillDropDown(null);
            objPageFieldManager = new PageFieldManager(objDalriTra);
            StandardFiltersController sc = new StandardFiltersController();
            string action = Request.Form.GetValues("start").FirstOrDefault();
            string length = Request.Form.GetValues("length").FirstOrDefault();
            var sortColumn = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            var sortColumnDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            string searchText = Request.Form.GetValues("search[value]").FirstOrDefault();

            // Only the first field carries the paging settings. PageIndex is the start offset
            // divided by the page size, so start 20 with length 10 gives page 2. The checkbox
            // column "chk" is sorted as FieldCaption, giving for example "FieldCaption asc".
            if (lsttablefields.Count > 0)
            {
                lsttablefields[0].PageSize = length != null ? Convert.ToInt32(length) : 0;
                lsttablefields[0].PageIndex = action != null ? (Convert.ToInt32(action) / lsttablefields[0].PageSize) : 0;
                lsttablefields[0].SearchText = searchText != null ? searchText : "";
                lsttablefields[0].orderByParameter = (sortColumn == "chk" ? "FieldCaption" : sortColumn) + " " + sortColumnDir;
            }

            int iTotalRecords = 0;
            // The total count comes back through the ref argument and is sent both as recordsTotal
            // and as draw.
            List<object> lstPageDetail = objPageFieldManager.GetDetailReportWriterFields(mReportType, lsttablefields, ref iTotalRecords, "Proportionate", false, 0);
            return Json(new { draw = iTotalRecords, recordsTotal = iTotalRecords, data = lstPageDetail }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 162)]
        [HttpPost]
        public JsonResult GetEmpData(FilterAndFields obj, int rptFor, string reportType, string groupBy)
        {
            FillDropDown(obj);
            // Stays "1" unless the detailed branch below changes it, because only that branch
            // passes it by ref to the summary manager.
            string reportFactor = "1";
            // The serial-number column is dropped before any validation or query.
            obj.PageFieldList = obj.PageFieldList.Where(x => x.FieldName != "srno").ToList();
            string strErrMsg = string.Empty;
            int openBracket = 0, closeBracket = 0;
            bool valid = true;
            List<Dictionary<string, object>> lstEmpData = null;
            Dictionary<string, object> dictionary = null;
            PageFieldManager objPageFieldMngr = new PageFieldManager(objDalriTra);
            // Called once on the request object before the formulas are checked and before the
            // object reaches GetReportWriterData.
            objPageFieldMngr.EnhanceExtraFilterCond(obj);

            // Each calculated field (TabName "calcfld", any case) that has a formula is checked.
            // The first bad formula stops the loop, sets valid to false and leaves its message in
            // strErrMsg, so no data is fetched.
            for (int i = 0; i < obj.PageFieldList.Count; i++)
            {
                if (obj.PageFieldList[i].TabName.ToLower() == "calcfld")
                {
                    if (!string.IsNullOrEmpty(obj.PageFieldList[i].FieldValue))
                    {
                        openBracket = 0;
                        closeBracket = 0;
                        // Any of the listed symbols anywhere in the formula rejects it, while
                        // letters, digits, dots, brackets and the four arithmetic operators pass.
                        Regex regex = new Regex("([`~!@#$%^&=:;,<>?|])");
                        if (regex.IsMatch(obj.PageFieldList[i].FieldValue))
                        {
                            valid = false;
                            strErrMsg = string.Format("Invalid formula for '{0}'. Special character not allowed.", obj.PageFieldList[i].FieldCaption);
                            break;
                        }
                        // openBracket acts as the running nesting depth and closeBracket stays at
                        // zero, so the inner break fires as soon as a ")" has no open "(" to
                        // close. For "(a+b))" the depth goes 1, 0, -1 and the scan stops at -1.
                        for (int j = 0; j < obj.PageFieldList[i].FieldValue.Length; j++)
                        {
                            string c = obj.PageFieldList[i].FieldValue.ElementAt(j).ToString();
                            if (c == "(")
                            {
                                openBracket = openBracket + 1;
                            }
                            else if (c == ")")
                            {
                                openBracket = openBracket - 1;
                                if (openBracket < closeBracket)
                                {
                                    break;
                                }
                            }

                        }
                        // A formula passes only when the depth ends at zero. "((a)" ends at 1 and
                        // "(a))" stops at -1, and both produce the bracket message.
                        if (openBracket != closeBracket)
                        {
                            valid = false;
                            strErrMsg = string.Format("Invalid formula for '{0}'. Bracket not closed properly. ", obj.PageFieldList[i].FieldCaption);
                            break;
                        }
                    }
                }
            }

            if (valid)
            {
                SpineSalary.BLL.ReportWriter.ReportWriterManager objReportWriterManager = new SpineSalary.BLL.ReportWriter.ReportWriterManager(objDalriTra);                
                // Values missing from the query string convert to 0, and a missing search value
                // becomes an empty string.
                AlreRex.Areas.ReportWriter.Models.DataTableInfo requestModel = new AlreRex.Areas.ReportWriter.Models.DataTableInfo()
                {
                    ///To get the Pagination value
                    start = Convert.ToInt32(Request.QueryString["start"]),
                    length = Convert.ToInt32(Request.QueryString["length"]),
                    draw = Convert.ToInt32(Request.QueryString["draw"]),
                    search = new AlreRex.Areas.ReportWriter.Models.Search() { value = Convert.ToString(Request.QueryString["search[value]"] ?? "") },
                    order = new List<Order>() { 
                        new Order() { 
                           column = Convert.ToInt32(Request.QueryString["order[0][column]"]),
                           dir = Convert.ToString(Request.QueryString["order[0][dir]"]),
                        }
                    }
                };
                


                // To get the Entry from Salary
                if (obj.CurrentEmpFilter != null)
                {
                    // EmployeeStatus is parsed into the settle type, and a failed parse leaves the
                    // enum's default value. The date range runs from the first day of the start
                    // month to the last day of the end month.
                    EmpSettleType empSettleType;
                    Enum.TryParse(obj.CurrentEmpFilter.EmployeeStatus, out empSettleType);
                    obj.CurrentEmpFilter.SettledEmp = empSettleType;
                    obj.CurrentEmpFilter.StartDate = SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(obj.ReportFilters.fromMnth_year);
                    obj.CurrentEmpFilter.EndDate = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(obj.ReportFilters.toMnth_year);
                }

                //To replace ESIC_NO and PF_NO
                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMESIC").Select(x => { x.FieldName = "esic_no"; return x; }).ToList();
                // ToList forces the lazy Select to run, and that run is what renames the fields in
                // place: COMESIC becomes esic_no and COMPF becomes pf_no. Without ToList the
                // lambdas would never execute.
                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMPF").Select(x => { x.FieldName = "pf_no"; return x; }).ToList();

                //Additional Fields for Proportionate report
                //Days Present
                PageField objPageField = new PageField();
                // Three helper columns are appended after the user's fields. Their captions act as
                // result column names, which is how the month filter below finds "Additional Month
                // Year".
                objPageField.FieldName = "day_present";
                objPageField.TabName = "DAYSSAL";
                objPageField.ColType = "SALARY";
                objPageField.FieldCaption = "Additional Days Present";
                obj.PageFieldList.Add(objPageField);

                //Month Year
                objPageField = new PageField();
                // With ExclusiveAmt the month comes from mnth_year, otherwise from paidin. Either
                // way it appears under the same caption, so the month filter does not depend on
                // which source was chosen.
                if (obj.ReportFilters.ExclusiveAmt == true)
                    objPageField.FieldName = "mnth_year";
                else
                    objPageField.FieldName = "paidin";
                objPageField.TabName = "DAYSSAL";
                objPageField.ColType = "MASTER";
                objPageField.FieldCaption = "Additional Month Year";
                obj.PageFieldList.Add(objPageField);

                //Employee Code
                objPageField = new PageField();
                objPageField.FieldName = "emp_code";
                objPageField.TabName = "empinfo";
                objPageField.ColType = "MASTER";
                objPageField.FieldCaption = "Additional Emp Code";
                obj.PageFieldList.Add(objPageField);

                // Errors from the report writer come back through strErrMsg and reach the client
                // as message.
                DataTable dt = objReportWriterManager.GetReportWriterData(obj, ref strErrMsg);
                lstEmpData = new List<Dictionary<string, object>>();

                dictionary = new Dictionary<string, object>();
                objPropSummaryManager = new SpineSalary.BLL.PropSummaryManager(objDalriTra);
                try
                {
                    //Additional Filter Applied (Month From & To)
                    dt = dt.AsEnumerable().Where(x => Conversion.Val(x["Additional Month Year"]) >= obj.ReportFilters.fromMnth_year && Conversion.Val(x["Additional Month Year"]) <= obj.ReportFilters.toMnth_year).CopyToDataTable();
                }
                catch (Exception)
                {
                    dt = new DataTable();
                }
                // Only "detailed" and "summary" produce rows. Any other reportType, or an empty
                // filtered table, leaves lstEmpData as the empty list created above. The detailed
                // branch also receives groupBy and may change reportFactor.
                if (reportType == "detailed" && dt.Rows.Count > 0)
                {
                    DataTable dtFinal = objPropSummaryManager.GetDetailReportData(dt, obj, rptFor, groupBy, ref reportFactor);
                    lstEmpData = GetTableRows(dtFinal, obj);
                }
                else if (reportType == "summary" && dt.Rows.Count > 0)
                {
                    DataTable dtFinal = objPropSummaryManager.GetSummeryReportData(dt, obj, rptFor);
                    lstEmpData = GetTableRows(dtFinal, obj);
                }
            }
            
            // A null list is sent as an empty array, and the JSON length limit is raised to the
            // maximum so large reports still serialize.
            var jsonData = Json(new { data = lstEmpData == null ? new List<Dictionary<string, object>>() : lstEmpData, message = strErrMsg, reportFactor = reportFactor });
            jsonData.MaxJsonLength = int.MaxValue;
            return jsonData;
        }


        [MenuWelvoVoter(UserAction.Add, 162)]
        [HttpPost]
        public ActionResult ImportPropSummary(FileUploder objFileUploder, string fieldName, int uploadId, string usrFileName, string fieldCaptn)
        {
            // The saved name goes through GetPlainFileName, so a name with a folder part throws
            // before any path is built. The manager signals success with an empty string and no
            // matching employees with the NoEmployeeFound resource text; any other text is shown
            // as the error.
            string result = string.Empty;
            if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
            {
                SpineSalary.BLL.PropSummaryManager objPropSummaryManager = new SpineSalary.BLL.PropSummaryManager(objDalriTra);
                string savedPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileUploadPath + GetPlainFileName(objFileUploder.savedFileName));
                result = objPropSummaryManager.ImportData(savedPath, fieldName, uploadId, usrFileName, fieldCaptn);
                if (result == "")
                {
                    return Json(new { success = "Success", msg = string.Format("{0}", SpineCommonLib.Properties.Resources.ImportSuccess) }, JsonRequestBehavior.AllowGet);
                }
                else if (result == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                {
                    return Json(new { success = "Info", msg = "No employee(s) found to import data." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = "Error", msg = result }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // With no saved file name a Warning is returned and the manager is never called.
                return Json(new { success = "Warning", msg = "Please upload the file" }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 162)]
        [HttpPost]
        public JsonResult GetImportColumns(string fieldName)
        {
            PageFieldManager pageFieldmanager = new PageFieldManager(objDalriTra);
            List<PageField> lstPageFields = pageFieldmanager.GetList("PropSummary", true, false);
            // Keeps only the PropSummary page fields whose FieldName equals one of the fixed key
            // columns or the requested fieldName, compared case-sensitively.
            List<string> lstFields = new List<string> { "emp_code", "emp_t_code", "mnth_year", "DayFactor", "ReportFactor", fieldName};
            lstPageFields = lstPageFields.Where(x => lstFields.Any(y => y.Equals(x.FieldName))).ToList();
            return Json(new { success = lstPageFields != null, data = lstPageFields }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public JsonResult GetMaxUploadId()
        {
            objPropSummaryManager = new SpineSalary.BLL.PropSummaryManager(objDalriTra);
            int maxUploadId = objPropSummaryManager.GetMaxUploadId();
            // The time part uses hyphens instead of colons, the same layout GetUploadedFiles
            // splits back apart from file names; sucess is true only for an id above zero.
            string uploadDate = DateTime.Now.ToString("dd-MMM-yyyy hh-mm-ss tt");
            return Json(new { sucess = maxUploadId > 0 ? true : false, maxUploadId = maxUploadId, uploadedDate = uploadDate }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public JsonResult Delete(List<PropSummary> lstPropSummary,string costCntrName)
        {
            // Each entry is deleted in the database first. The file is removed and a log entry
            // written only when that delete returned no error and the import folder exists. Every
            // error string is passed to LogDeleteMsg, and success is reported only when lstError
            // stayed empty.
            objPropSummaryManager = new SpineSalary.BLL.PropSummaryManager(objDalriTra);
            string successMsg = string.Empty;
            string errMsg = string.Empty;
            string strErr = string.Empty;
            List<string> lstError = new List<string>();
            try
            {
                string fileUploadServerPath = string.Empty;
                string destPath = String.Empty;
                foreach (PropSummary objPropSummary in lstPropSummary)
                {                    
                    // The saved name is validated before the database delete, so an invalid name
                    // throws, skips the rest of the batch and returns the DeleteError text.
                    string savedFileName = GetPlainFileName(objPropSummary.objFileUploder.savedFileName);
                    strErr = objPropSummaryManager.Delete(objPropSummary);
                    if (string.IsNullOrEmpty(strErr))
                    {
                        destPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(string.Format("{0}{1}", ImportFileUploadPath, savedFileName));

                        if (System.IO.Directory.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileUploadPath)))
                        {
                            // Delete File from Physical location.
                            System.IO.File.Delete(destPath);
                            successMsg = string.Format("{0} deleted for {1}", objPropSummary.objFileUploder.userFileName, costCntrName);
                            objPropSummaryManager.AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, successMsg);
                            
                        }
                    }
                    AlreRex.Areas.GeneralUtility.Controllers.CommonController.LogDeleteMsg(strErr, lstError);
                }
                AlreRex.Areas.GeneralUtility.Controllers.CommonController.ToastDeleteMsg(lstError, this);
            }
            catch (Exception)
            {
                errMsg = SpineCommonLib.Properties.Resources.DeleteError;
            }
            return Json(new { success = lstError.Count == 0, message = errMsg }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public JsonResult GetUploadedFiles(string masterText)
        {
            objPropSummaryManager = new SpineSalary.BLL.PropSummaryManager(objDalriTra);
            // masterText is lowercased and must then match a MasterTypeName member exactly,
            // because Enum.Parse without the ignore-case flag throws otherwise.
            int masterType = Convert.ToInt32((MasterTypeName)Enum.Parse(typeof(MasterTypeName), masterText.ToLower()));
            List<PropSummary> lstPropSummary = objPropSummaryManager.GetList(masterType, null, "", "", "");
            // Each upload id appears once even when many summary rows share it; a null summary
            // list skips the file scan and returns data as null.
            List<int> lstUploadId = lstPropSummary != null ? lstPropSummary.Select(x => x.UploadID).Distinct().ToList() : null;
            List<PropSummary> lstUploadedFiles = null;
            if (lstUploadId != null)
            {
                string[] files = null;
                // Files are read only when the import folder exists, and every file is compared
                // against every upload id.
                if (System.IO.Directory.Exists(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileUploadPath)))
                {
                    files = Directory.GetFiles(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileUploadPath));
                }
                string[] splitFile = null;
                if (files != null && files.Length > 0)
                {
                    lstUploadedFiles = new List<PropSummary>();
                    int index = 0;
                    int uploadIdIndex = 0;
                    string[] splitDate = null;
                    foreach (int uploadId in lstUploadId)
                    {
                        foreach (string F in files)
                        {
                            // Saved names are split on underscores: the second-to-last piece is
                            // the upload id and the last is the timestamp plus extension. For
                            // example, "pay_12_<date> 10-30-15 AM.csv" gives id 12, and a piece
                            // that is not numeric reads as 0 through Conversion.Val.
                            splitFile = Path.GetFileName(F).Split('_');
                            index = 0;
                            index = splitFile.Length - 2;
                            uploadIdIndex = splitFile.Length - 1;
                            if (Convert.ToInt32(Conversion.Val(splitFile[index]) + "") == uploadId)
                            {
                                PropSummary dr = new PropSummary();
                                dr.UploadID = uploadId;
                                // The user name comes from the first summary row carrying this
                                // upload id.
                                dr.UserName =lstPropSummary.Where(x=>x.UploadID == uploadId).FirstOrDefault().UserName;
                                // The display name drops "_<id>" and "_<timestamp>" and re-adds
                                // the extension taken from the last piece, so the example above
                                // becomes "pay.csv". Replace removes every occurrence of those
                                // pieces, not only the trailing ones.
                                dr.objFileUploder.userFileName = Path.GetFileName(F).Replace(string.Format("_{0}", splitFile[index]), "").Replace(string.Format("_{0}", splitFile[uploadIdIndex]), "") + splitFile[uploadIdIndex].Substring(splitFile[uploadIdIndex].IndexOf("."));
                                dr.objFileUploder.savedFileName = Path.GetFileName(F);
                                dr.objFileUploder.uploadPath = ImportFileUploadPath;
                                // The timestamp before the dot is split on spaces into date, time
                                // and AM/PM, and only the time's hyphens become colons, giving
                                // "<date> 10:30:15 AM".
                                splitDate = (splitFile[uploadIdIndex].Substring(0, splitFile[uploadIdIndex].IndexOf(".")) + "").Split(' ');
                                dr.Date = splitDate[0] + " " + splitDate[1].Replace("-", ":") + " " + splitDate[2] + "";
                                lstUploadedFiles.Add(dr);
                            }
                        }
                    }
                }
            }
            // success reflects only whether the summary list was loaded, not whether any file
            // matched.
            return Json(new { success = lstPropSummary != null, data = lstUploadedFiles }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Edit, 162)]
        public ActionResult SaveSettings(FilterAndFields filterAndFields, string fileName, bool isNew, string reportType)
        {
            try
            {
                // The serial column is dropped here, and row total columns (ColType "rowtot") are
                // dropped just before serializing, so neither is stored in a template.
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.FieldName != "srno").ToList();
                FillDropDown(filterAndFields);

                //Set values in UserLog properties
                UserLog objUserLog = new UserLog();
                // UserId is converted to a byte, so a value above 255 throws and returns through
                // the catch as a failed save with its message.
                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objUserLog.EntryTime = DateTime.Now;
                objUserLog.ModuleId =  ViewBag.Title;

                if (isNew)
                {
                    objUserLog.ActionId = (byte)ActionName.New;
                    objUserLog.Remarks = string.Format("Proportionate Report {0}: New template added with name {1}",reportType,fileName);
                }
                else
                {
                    objUserLog.ActionId = (byte)ActionName.Edit;
                    objUserLog.Remarks = string.Format("Proportionate Report {0}: Template edited with name {1}", reportType, fileName);
                }

                // The folder follows reportType, and the name is validated before it is joined to
                // the folder. A name with a folder part, or one made only of dots and spaces,
                // throws and comes back as the message.
                mReportWritterSavedTemplatePath = GetPath(reportType);
                fileName = GetPlainFileName(fileName);

                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.ColType != "rowtot").ToList();
                var json = JsonConvert.SerializeObject(filterAndFields, Formatting.Indented);
                string path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                if (!System.IO.Directory.Exists(path)) System.IO.Directory.CreateDirectory(path);
                // A new template never overwrites an existing file and instead returns a message
                // naming it, while an edit overwrites without a check. In both cases the file is
                // read back into filterAndFields after writing, and the log entry is added only
                // after the write.
                if (isNew)
                {
                    FileInfo file = new FileInfo(path + fileName);
                    if (!file.Exists)
                    {
                        System.IO.File.WriteAllText(path + fileName, json);
                        string dataFromFile = System.IO.File.ReadAllText(path + fileName);
                        filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(dataFromFile);
                        AddUserLog(objUserLog);
                        return Json(new { Success = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { Success = false, message = "Template can not be saved as file already exist with name " + Path.GetFileNameWithoutExtension(fileName) }, JsonRequestBehavior.AllowGet);
                    }
                }
                System.IO.File.WriteAllText(path + fileName, json);
                string data = System.IO.File.ReadAllText(path + fileName);
                filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(data);
                // To insert userLog entry
                AddUserLog(objUserLog);
                return Json(new { Success = true }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                return Json(new { Success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [SkipDecryptActionParam]
        public ActionResult NewTemplate(string template)
        {
            // Opens the Index view with an empty filter set; the template argument only sets
            // ViewBag.ReportFor.
            FillDropDown(null);
            ViewBag.ReportFor = template;
            FilterAndFields filters = new FilterAndFields();
            return View("Index", filters);
        }

        [MenuWelvoVoter(UserAction.View, 162)]
        public ActionResult GetReportTemplates(string reportType)
        {
            // A missing reportType selects the detailed folder, and the folder is created when
            // absent so the listing below starts from an existing directory.
            if (string.IsNullOrEmpty(reportType))
                reportType = "detailed";

            FillDropDown(null);
            int iDisplayStart = Convert.ToInt32(Request.QueryString["start"]);
            int iDisplayLength = Convert.ToInt32(Request.QueryString["length"]);
            int draw = Convert.ToInt32(Request.QueryString["draw"]);
            string sSearch = Convert.ToString(Request.QueryString["search[value]"] ?? "").ToLower();
            int sortingOrderIndex = Convert.ToInt32(Request.QueryString["order[0][column]"]);
            string sortingOrderDir = Convert.ToString(Request.QueryString["order[0][dir]"]);


            List<ReportTemplate> lstTemplates = new List<ReportTemplate>();
            mReportWritterSavedTemplatePath = GetPath(reportType);
            string path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }


            // The folder is read once to size the array and again to fill it with names without
            // the .txt extension; an empty folder leaves an empty array.
            string[] fileNames = new string[Directory.GetFiles(path, "*.txt").Count()];
            if (fileNames.Length > 0)
                fileNames = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt")
                            .Select(Path.GetFileNameWithoutExtension).ToArray();


            foreach (var item in fileNames)
            {
                // CreatedDate holds the file's last write time, so an edited template shows when
                // it was last saved.
                lstTemplates.Add(new ReportTemplate() { FileName = item, CreatedDate = System.IO.File.GetLastWriteTime(path + item + ".txt") });
            }


            if (lstTemplates != null && lstTemplates.Count > 0)
            {
                #region DataTable Pagination common code

                // The search is a case-insensitive substring match on the name. Column 1 sorts by
                // name and column 2 by date, with "asc" ascending and any other direction
                // descending. Any other column leaves the list as read.
                if (sSearch != "")
                {
                    lstTemplates = lstTemplates.Where(x => x.FileName.ToLower().Contains(sSearch)).ToList();
                }
                if (sortingOrderIndex == 1)//For FileName
                {
                    if (sortingOrderDir == "asc")
                    {
                        lstTemplates = lstTemplates.OrderBy(x => x.FileName).ToList();
                    }
                    else
                    {
                        lstTemplates = lstTemplates.OrderByDescending(x => x.FileName).ToList();
                    }
                }
                else if (sortingOrderIndex == 2)//For CreatedDate
                {
                    if (sortingOrderDir == "asc")
                    {
                        lstTemplates = lstTemplates.OrderBy(x => x.CreatedDate).ToList();
                    }
                    else
                    {
                        lstTemplates = lstTemplates.OrderByDescending(x => x.CreatedDate).ToList();
                    }
                }

                #endregion

            }

            FileUploder objFileUploder = new FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;
            // The whole filtered list is returned in data.
            return Json(new { data = lstTemplates }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 162)]
        public ActionResult FillReportBySelectedTemplates(string fileName, string reportType)
        {
            // ".txt" is appended only to a non-blank name. The file is read only when the folder
            // exists, and an empty file leaves a new FilterAndFields.
            if (Convert.ToString(fileName ?? "").Trim() != string.Empty)
            {
                fileName += ".txt";
            }
            mReportWritterSavedTemplatePath = GetPath(reportType);
            string path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            FilterAndFields filterAndFields = new FilterAndFields();

            if (Directory.Exists(path))
            {
                string data = System.IO.File.ReadAllText(path + GetPlainFileName(fileName));
                if (data != "")
                    filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(data);
            }

            objEmployeeReportWriterManager = new DraroTro.BLL.EmployeeReportWriterManager(objDalriTra);

            // A loaded title gets today's date in dd-MMM-yyyy form. The filters are then put in
            // TempData for the next request, where Preview reads them.
            if (filterAndFields.RpTitle != null)
                filterAndFields.RpTitle.RptDate = DateTime.Now.Date.ToString("dd-MMM-yyyy");
            FillDropDown(filterAndFields);
            TempData["filterAndFields"] = filterAndFields;
            return View("Index", filterAndFields);
        }

        [MenuWelvoVoter(UserAction.View, 162)]
        [SkipDecryptActionParam]
        public ViewResult Preview(string template, string reportType)
        {
            // Starts from the table and filters an earlier request left in TempData. Only when a
            // template name is given and no table was cached is the template read, with "%20"
            // turned back into spaces, and the data fetched again through GetDataForPreview, which
            // refreshes TempData.
            DataTable dt = (DataTable)TempData["query"];
            FilterAndFields filterAndFields = (FilterAndFields)TempData["filterAndFields"];
            ViewBag.ReportFor = reportType;
            mReportWritterSavedTemplatePath = GetPath(reportType);
            if (template != null && template != "" && dt == null)
            {
                string path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                string data = System.IO.File.ReadAllText(path + GetPlainFileName(template.Replace("%20", " ") + ".txt"));
                if (data != "")
                    filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(data);
                dt = GetDataForPreview(filterAndFields);
            }
            // Keep marks every TempData value read in this request to survive into the next one.
            TempData.Keep();
            FillDropDown(filterAndFields);
            ViewBag.NoOfRecords = 0;
            return View("Index", filterAndFields);
        }

        [MenuWelvoVoter(UserAction.View, 162)]
        public DataTable GetDataForPreview(FilterAndFields filterAndFields)
        {
            FillDropDown(filterAndFields);
            objEmployeeReportWriterManager = new DraroTro.BLL.EmployeeReportWriterManager(objDalriTra);
            DataTable dt = (DataTable)objEmployeeReportWriterManager.GetDataForReport(filterAndFields);
            TempData["query"] = dt;
            TempData["filterAndFields"] = filterAndFields;
            return dt;
        }

        [MenuWelvoVoter(UserAction.Delete, 162)]
        public ActionResult DeleteSettings(string fileName, string reportType)
        {
            try
            {
                // ".txt" is appended before validation, so the client sends the bare template
                // name. The log entry is written only when the file existed and was deleted;
                // otherwise a message is returned and nothing is logged.
                fileName += ".txt";
                fileName = GetPlainFileName(fileName);
                mReportWritterSavedTemplatePath = GetPath(reportType);
                string path = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                FileInfo file = new FileInfo(path + fileName);
                //Set values in UserLog properties
                UserLog objUserLog = new UserLog();
                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objUserLog.EntryTime = DateTime.Now;
                objUserLog.ModuleId = ViewBag.Title;
                objUserLog.ActionId = (byte)ActionName.Delete;
                objUserLog.Remarks = string.Format("Proportionate Report {0}: Template deleted with name {1}", reportType, fileName);

                if (file.Exists)
                {
                    System.IO.File.Delete(path + fileName);
                    AddUserLog(objUserLog);
                    return Json(new { Success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Success = false, message = "Can not delete as Template does not exists." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { Success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GetFieldNameExtrFltrCond(string mReportType)
        {
            // A missing type selects detailed. The manager's result is used only when it holds
            // exactly two lists, sent as PaySlipFldList and AttnFldList; otherwise the client gets
            // null.
            if (string.IsNullOrEmpty(mReportType))
            {
                mReportType = "detailed";
            }
            objPageFieldManager = new PageFieldManager(objDalriTra);
            List<List<object>> lstpageFields = objPageFieldManager.GetReportWriterExtraFilterCondFields(mReportType, "PropReport", false);
            if (lstpageFields.Count == 2)
            {
                return Json(new { PaySlipFldList = lstpageFields[0], AttnFldList = lstpageFields[1] }, JsonRequestBehavior.AllowGet);
            }
            return Json(null, JsonRequestBehavior.AllowGet);
        }

        [NonAction]
        private void FillDropDown(FilterAndFields filterAndFields)
        {
            // A null argument becomes an empty FilterAndFields, so the month and pay mode lists
            // are built with its default selections.
            if (filterAndFields == null)
            {
                filterAndFields = new FilterAndFields();
            }
            ViewBag.frmMnth_year = CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.fromMnth_year);
            ViewBag.toMnth_year = CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.toMnth_year);
            ViewBag.lstPayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", filterAndFields.ReportFilters.payMode);
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Calculated-field options always come from the detailed set. Index 0 fills
            // lstFieldName and index 1 fills lstActualFieldName, and a null result leaves both
            // unset.
            List<List<object>> lstpageFields = objPageFieldManager.GetReportWriterCalculatedFields("detailed","");
            if (lstpageFields != null)
            {
                ViewBag.lstFieldName = new SelectList(lstpageFields[0], "Value", "Text");
                ViewBag.lstActualFieldName = new SelectList(lstpageFields[1], "Value", "Text");
            }

            // These six symbols are the operators offered to the formula builder, and the formula
            // check in GetEmpData lets all of them through.
            List<SelectListItem> lstCalcOperator = new List<SelectListItem>();

            lstCalcOperator.Add(new SelectListItem { Text = "+", Value = "+" });
            lstCalcOperator.Add(new SelectListItem { Text = "-", Value = "-" });
            lstCalcOperator.Add(new SelectListItem { Text = "/", Value = "/" });
            lstCalcOperator.Add(new SelectListItem { Text = "*", Value = "*" });
            lstCalcOperator.Add(new SelectListItem { Text = "(", Value = "(" });
            lstCalcOperator.Add(new SelectListItem { Text = ")", Value = ")" });
            ViewBag.lstCalcOperator = lstCalcOperator;

            SoldaFen.BO.GroupMenuRights objMenuRightsBO = new GroupMenuRights();
            // Button rights for the prop_report menu replace the empty object created on the line
            // above.
            objMenuRightsBO = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("prop_report", true);
            ViewBag.MenuRights = objMenuRightsBO;

            DraroTro.BLL.BudgetManager objBudgetManager = new DraroTro.BLL.BudgetManager(objDalriTra);
            // Only captions whose lowercased FieldName is one of these master names are offered,
            // sorted by caption text.
            List<string> lstMasterFields = new List<string>{ "grade", "branch", "dept", "divisionname", "groupname", "unitname",
                "categoryname"};
            List<PageField> lstFieldCaption = objBudgetManager.GetFieldCaption();
            lstFieldCaption = lstFieldCaption.Where(x => lstMasterFields.Any(y => y.Equals(x.FieldName.ToLower()))).ToList();
            List<SelectListItem> itemCaption = new List<SelectListItem>();
            if (lstFieldCaption != null)
            {
                foreach (PageField pg in lstFieldCaption)
                {
                    itemCaption.Add(new SelectListItem
                    {
                        Text = pg.FieldCaption,
                        Value = pg.FieldName
                    });
                }
            }
            ViewBag.MasterName = itemCaption.OrderBy(x=>x.Text);
            var lstMasterName = Enum.GetValues(typeof(MasterTypeName)).Cast<MasterTypeName>();
            var calculateListItem = CommonController.FillConstMasterDropDown("empgrade", "cal", null);
            List<PageField> lstFieldCaptionPageField = objBudgetManager.GetFieldCaption();
            List<SelectListItem> lstFilter = new List<SelectListItem>();
            
            // Value 1 gets the grade caption, then branch, dept, division, group, unit and
            // category up to value 7. A Text stays null when the caption list is null or lacks
            // that field. These names are compared case-sensitively, unlike the lowercase match
            // above.
            var calculateListItem1 = new SelectListItem() { Value = "1" };
            var calculateListItem2 = new SelectListItem() { Value = "2" };
            var calculateListItem3 = new SelectListItem() { Value = "3" };
            var calculateListItem4 = new SelectListItem() { Value = "4" };
            var calculateListItem5 = new SelectListItem() { Value = "5" };
            var calculateListItem6 = new SelectListItem() { Value = "6" };
            var calculateListItem7 = new SelectListItem() { Value = "7" };

            calculateListItem1.Text = lstFieldCaptionPageField == null ? null : lstFieldCaptionPageField.Where(x => x.FieldName == "grade").Select(a => a.FieldCaption).FirstOrDefault();
            lstFilter.Add(calculateListItem1);
            calculateListItem2.Text = lstFieldCaptionPageField == null ? null : lstFieldCaptionPageField.Where(x => x.FieldName == "branch").Select(a => a.FieldCaption).FirstOrDefault();
            lstFilter.Add(calculateListItem2);
            calculateListItem3.Text = lstFieldCaptionPageField == null ? null : lstFieldCaptionPageField.Where(x => x.FieldName == "dept").Select(a => a.FieldCaption).FirstOrDefault();
            lstFilter.Add(calculateListItem3);
            calculateListItem4.Text = lstFieldCaptionPageField == null ? null : lstFieldCaptionPageField.Where(x => x.FieldName == "DivisionName").Select(a => a.FieldCaption).FirstOrDefault();
            lstFilter.Add(calculateListItem4);
            calculateListItem5.Text = lstFieldCaptionPageField == null ? null : lstFieldCaptionPageField.Where(x => x.FieldName == "GroupName").Select(a => a.FieldCaption).FirstOrDefault();
            lstFilter.Add(calculateListItem5);
            calculateListItem6.Text = lstFieldCaptionPageField == null ? null : lstFieldCaptionPageField.Where(x => x.FieldName == "UnitName").Select(a => a.FieldCaption).FirstOrDefault();
            lstFilter.Add(calculateListItem6);
            calculateListItem7.Text = lstFieldCaptionPageField == null ? null : lstFieldCaptionPageField.Where(x => x.FieldName == "CategoryName").Select(a => a.FieldCaption).FirstOrDefault();
            lstFilter.Add(calculateListItem7);
            ViewBag.Filter = lstFilter;

            List<SelectListItem> calculateListItem8 = new List<SelectListItem>();
            calculateListItem8.Add(new SelectListItem() { Text= "Detailed", Value = "detailed" });
            calculateListItem8.Add(new SelectListItem() { Text = "Summary", Value = "summary" });
            ViewBag.ReportType = calculateListItem8;

            List<SelectListItem> calculateListItem9 = new List<SelectListItem>();
            // The first option has an empty value as the placeholder, and "Project" maps to the
            // value "group".
            calculateListItem9.Add(new SelectListItem() { Text = "Select", Value = "" });
            calculateListItem9.Add(new SelectListItem() { Text = "Grade", Value = "grade" });
            calculateListItem9.Add(new SelectListItem() { Text = "Branch", Value = "branch" });
            calculateListItem9.Add(new SelectListItem() { Text = "Department", Value = "department" });
            calculateListItem9.Add(new SelectListItem() { Text = "Designation", Value = "designation" });
            calculateListItem9.Add(new SelectListItem() { Text = "Division", Value = "division" });
            calculateListItem9.Add(new SelectListItem() { Text = "Unit", Value = "unit" });
            calculateListItem9.Add(new SelectListItem() { Text = "Project", Value = "group" });
            calculateListItem9.Add(new SelectListItem() { Text = "Category", Value = "category" });
            calculateListItem9.Add(new SelectListItem() { Text = "Bank", Value = "bank" });
            calculateListItem9.Add(new SelectListItem() { Text = "State", Value = "state" });
            calculateListItem9.Add(new SelectListItem() { Text = "Salary Month", Value = "salaryMonth" });
            ViewBag.GroupBy = calculateListItem9;

            // Same uploader setup as Index, so every view rendered after this call has the widget
            // available.
            FileUploder objFileUploder = new FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;
        }

        /// <summary>
        /// Turns each DataRow into a dictionary keyed by column name, in column order, so the JSON
        /// grid receives one object per row. A null table gives null, which GetEmpData replaces
        /// with an empty list, and a table without rows gives an empty list.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt, FilterAndFields filterAndFields)
        {
            if (dt == null)
                return null;

            List<Dictionary<string, object>> lstRecords = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            List<string> lstOfColumns = new List<string>();
            foreach (DataColumn dtCol in dt.Columns)
            {
                lstOfColumns.Add(dtCol.ColumnName);
            }

            foreach (DataRow dtRow in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string lstColumn in lstOfColumns)
                {
                    row.Add(lstColumn, dtRow[lstColumn]);
                }
                lstRecords.Add(row);
            }
            return lstRecords;
        }

        /// <summary>
        /// Only the exact string "detailed" selects the detail folder; "summary", null and any
        /// other value select the summary folder.
        /// </summary>
        private string GetPath(string reportType)
        {
            if (reportType == "detailed")
            {
                return AlreRex.Areas.GeneralUtility.Controllers.CommonController.propReportDetailTemplatePath;
            }
            else
            {
                return AlreRex.Areas.GeneralUtility.Controllers.CommonController.propReportSummaryTemplatePath;
            }
        }

        /// <summary>
        /// Rejects a name that contains a directory part, because Path.GetFileName would then
        /// return something different, and a name made only of spaces and dots. For example,
        /// "..\a.txt" becomes "a.txt" under GetFileName and throws, while "Plan.txt" is returned as
        /// is. Null or empty passes through unchanged.
        /// </summary>
        private static string GetPlainFileName(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName) && (fileName != Path.GetFileName(fileName) || fileName.TrimEnd(' ', '.').Length == 0))
            {
                throw new ArgumentException("Invalid file name.", "fileName");
            }
            return fileName;
        }

        /// <summary>
        /// Saves the entry through a new UserLogManager and rethrows any failure unchanged, so the
        /// catch in SaveSettings or DeleteSettings turns it into an error message.
        /// </summary>
        private void AddUserLog(SoldaFen.BO.UserLog objUserLog)
        {
            try
            {
                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                objUserLogManager.Save(objUserLog);
            }
            catch(Exception)
            {
                throw;
            }
        }
    }
}
