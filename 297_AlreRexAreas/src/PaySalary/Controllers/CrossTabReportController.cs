/*
 * Runs a cross-tab report screen: it fills the view's dropdowns, saves and loads report templates
 * as indented JSON .txt files in one server folder, checks filter and formula input, and returns
 * table-header HTML plus row data as JSON for a client grid. The session context in objDalriTra is
 * decrypted once in the constructor and handed to every manager. GetCrossTabReport_TableDef and
 * GetEmpData apply the same field checks and renames so that the header columns and the data rows
 * line up. GetDataForPreview and FillReportBySelectedTemplates leave the data table and the filter
 * object in TempData for Preview to pick up. The header builder also writes an extra grouping row
 * into the coldef field, which the table-definition response then reads.
 */
using SpineDBHelper;
using FarPoint.Mvc.Spread;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlreRex.Areas.PaySalary.Models;
using AlreRex.Models;
using Newtonsoft.Json;
using System.Web.Routing;
using System.Web.Configuration;
using AlreRex.Areas.ReportWriter.Models;
using SoldaFen.BO;
using DraroTro.BLL;
using System.Linq.Expressions;
using SoldaFen.BLL;
using SoldaFen.BO.Helpers;
using System.Text.RegularExpressions;
using SpineSalary.BLL.ReportWriter;
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using static AlreRex.Areas.GeneralUtility.Controllers.CommonController;

namespace AlreRex.Areas.PaySalary.Controllers
{
    [SkipDecryptActionParam]
    public class CrossTabReportController : Controller
    {
        /// <summary>
        /// Both manager fields are rebuilt inside each action that uses them, so they hold no state
        /// from one request to the next.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        EmployeeReportWriterManager objEmployeeReportWriterManager = null;
        /// <summary>
        /// Session context. It stays null when the session holds no entry under the key built in
        /// the constructor, and every manager is then constructed with null.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Virtual path of the template folder. Each action maps it with GetServerMapPath, and each
        /// template is stored there as "&lt;name&gt;.txt".
        /// </summary>
        string mReportWritterSavedTemplatePath = CommonController.crossTabTemplatePath;
        /// <summary>
        /// Report type passed to the page-field lookups for calculated fields and extra filter
        /// fields.
        /// </summary>
        string mReportType = "summary";
        /// <summary>
        /// Written as a side effect of the string-list CreateTableHeader overload and read back
        /// when GetCrossTabReport_TableDef builds its response, so the header must be built before
        /// this value is read.
        /// </summary>
        string coldef = "";


        /// <summary>
        /// Reads the session entry whose key is "DalriTra" followed by the session id, decrypts it
        /// into the context and sets the page title. This requires HttpContext.Current and its
        /// session to exist when the controller is created.
        /// </summary>
        public CrossTabReportController()
        {

            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                ViewBag.Title = objUserPageManager.GetPageHeader("cross_tab_report");
            }
        }


        [MenuWelvoVoter(UserAction.View, 163)]
        public ActionResult Index()
        {
            // A null argument makes FillDropDown use a blank report, so no dropdown has a
            // preselected value.
            FillDropDown(null);
            CrossTabReport filterAndFields = new CrossTabReport();

            // Loads the setup rows of both the "Masters" and "Reports" types in one call. The
            // three flags below are picked from that list.
            AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
            List<string> appsettypeslst = new List<string>();
            appsettypeslst.Add("Masters");
            appsettypeslst.Add("Reports");
            List<AppSetUp> lstsetup = appSetUpManager.GetList(appsettypeslst);
            if (lstsetup != null)
            {
                // Each flag is true only when the matching row exists and its SetupValue is
                // exactly "1". A missing row gives null from FirstOrDefault, and the flag is then
                // false.
                filterAndFields.Filters.BasedOnMasterActual = lstsetup.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                filterAndFields.ReportFilters.ArrearsPaidIn = lstsetup.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                filterAndFields.ReportFilters.Supplementary = lstsetup.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
            }

            return View(filterAndFields);
        }

        [MenuWelvoVoter(UserAction.View, 163)]
        public ViewResult Preview(string template)
        {
            // Both casts yield null when TempData holds no entry, for example when no preview or
            // template load came first in this session.
            DataTable dt = (DataTable)TempData["query"];
            CrossTabReport filterAndFields = (CrossTabReport)TempData["filterAndFields"];
            // The template file is read only when no cached data table exists. "%20" is turned
            // back into a space before ".txt" is added, so "My%20Report" reads "My Report.txt".
            if (template != null && template != "" && dt == null)
            {
                string mReportWritterSavedTemplateServerPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                string json = System.IO.File.ReadAllText(GetTemplateFilePath(mReportWritterSavedTemplateServerPath, template.Replace("%20", " ") + ".txt"));
                // An empty file leaves filterAndFields as it came from TempData, which may be
                // null. GetDataForPreview is then given that value.
                if (json != "")
                    filterAndFields = JsonConvert.DeserializeObject<CrossTabReport>(json);
                // GetDataForPreview also writes the data table and filter object back into
                // TempData.
                dt = GetDataForPreview(filterAndFields);
            }
            // Keeps every TempData entry for the next request instead of letting it expire after
            // this read.
            TempData.Keep();
            FillDropDown(filterAndFields);
            ViewBag.NoOfRecords = 0;
            return View("Index", filterAndFields);
        }

        /// <summary>
        /// Method to return field details as jsonresult
        /// </summary>
        /// <param name="lsttablefields">List of field details - main heading, subheading, formula and so on</param>
        /// <returns>Jsonresult list of arraylist of field details</returns>
        [MenuWelvoVoter(UserAction.View, 163)]
        [HttpPost]
        public ActionResult GetGridForFields(List<PageField> lsttablefields)
        {
            // The DataTables request values below are read from the posted form. Each key must be
            // present, because FirstOrDefault is called directly on the result of GetValues.
            FillDropDown(null);
            objPageFieldManager = new PageFieldManager(objDalriTra);
            StandardFiltersController objCommon = new StandardFiltersController();

            string start = Request.Form.GetValues("start").FirstOrDefault();
            string length = Request.Form.GetValues("length").FirstOrDefault();
            // The sort column name is found in two steps: "order[0][column]" gives an index n, and
            // "columns[n][data]" gives the column's data name.
            string sortColumn = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            string sortColumnDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            string searchValue = Request.Form.GetValues("search[value]").FirstOrDefault();
            // Paging, search and sort are stored only on the first list element, and
            // GetSummaryFields reads them from index 0. It therefore also needs a non-empty list.
            if (lsttablefields.Count > 0)
            {
                lsttablefields[0].PageSize = length != null ? Convert.ToInt32(length) : 0;
                // The page index is derived from the row offset, for example start 20 with length
                // 10 gives page 2.
                lsttablefields[0].PageIndex = start != null ? (Convert.ToInt32(start) / lsttablefields[0].PageSize) : 0;
                lsttablefields[0].SearchText = searchValue != null ? searchValue : "";
                // The checkbox column "chk" sorts by caption. The result, such as "FieldCaption
                // asc", is matched case-insensitively in GetSummaryFields.
                lsttablefields[0].orderByParameter = (sortColumn == "chk" ? "FieldCaption" : sortColumn) + " " + sortColumnDir;
            }

            int totalRecords = 0;
            List<object> jsonResult = GetSummaryFields(lsttablefields, ref totalRecords);
                       
            // Both counts carry the number of fields left after the search filter and after
            // removing fields already chosen. The grid therefore shows no separate unfiltered
            // total.
            return Json(new { recordsTotal = totalRecords, recordsFiltered = totalRecords, data = jsonResult }, JsonRequestBehavior.AllowGet);

        }
        

        /// <summary>
        /// Method to save employee filter and fields setting as a cross tab template
        /// </summary>
        /// <param name="filterAndFields">Employee Filter and Field selection</param>
        /// <param name="fileName">Template Name (Save As)</param>
        /// <returns>true or false</returns>
        [MenuWelvoVoter(UserAction.Edit, 163)]
        public ActionResult SaveSettings(CrossTabReport filterAndFields, string fileName, bool isNew)
        {

            try
            {
                // Builds the dropdowns from the posted report so that they keep their current
                // selections.
                FillDropDown(filterAndFields);
                // Row-total fields and the serial number field are removed before saving, so a
                // stored template never contains them.
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.ColType != "rowtot").ToList();
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.FieldName != "srno").ToList();
                string filterandfilds = JsonConvert.SerializeObject(filterAndFields, Formatting.Indented);
                string mReportWritterSavedTemplateServerPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                if (!Directory.Exists(mReportWritterSavedTemplateServerPath))
                    Directory.CreateDirectory(mReportWritterSavedTemplateServerPath);

                // fileName is used exactly as posted, whereas DeleteSettings and
                // FillReportBySelectedTemplates add ".txt" themselves. A name with directory parts
                // makes GetTemplateFilePath throw ArgumentException, and the catch below returns
                // that message.
                string templateFilePath = GetTemplateFilePath(mReportWritterSavedTemplateServerPath, fileName);

                // A new template refuses to replace an existing file. An edit overwrites the file
                // unconditionally.
                if (isNew)
                {
                    FileInfo f = new FileInfo(templateFilePath);
                    if (!f.Exists)
                    {
                        System.IO.File.WriteAllText(templateFilePath, filterandfilds);
                        // The file is read back and deserialized, so JSON that cannot be parsed
                        // ends in the catch block rather than being reported as success.
                        string json = System.IO.File.ReadAllText(templateFilePath);
                        filterAndFields = JsonConvert.DeserializeObject<CrossTabReport>(json);
                        return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                        return Json(new { success = false, msg = "Template can not be saved as file already exist with name " + Path.GetFileNameWithoutExtension(fileName) }, JsonRequestBehavior.AllowGet);

                }
                else
                {
                    System.IO.File.WriteAllText(templateFilePath, filterandfilds);
                    string json = System.IO.File.ReadAllText(templateFilePath);
                    filterAndFields = JsonConvert.DeserializeObject<CrossTabReport>(json);
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);

                }

            }
            catch (System.Exception ex)
            {
                // Every failure, including an invalid name or an IO error, returns success false
                // together with the exception message.
                return Json(new { success = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// Method to delete a saved cross tab template
        /// </summary>
        /// <param name="fileName">Template Name</param>
        /// <returns>true or false</returns>
        [MenuWelvoVoter(UserAction.Delete, 163)]
        public ActionResult DeleteSettings(string fileName)
        {
            try
            {
                // The name arrives without an extension, so ".txt" is added here before the path
                // check.
                fileName += ".txt";
                string mReportWritterSavedTemplateServerPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

                string templateFilePath = GetTemplateFilePath(mReportWritterSavedTemplateServerPath, fileName);

                FileInfo f = new FileInfo(templateFilePath);
                // A missing file is reported as a failure message rather than thrown.
                if (f.Exists)
                {
                    System.IO.File.Delete(templateFilePath);
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                    return Json(new { success = false, msg = "Can not delete as Template does not exists." }, JsonRequestBehavior.AllowGet);
            }
            catch (System.Exception ex)
            {
                return Json(new { success = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }



        }

        [MenuWelvoVoter(UserAction.View, 163)]
        public ActionResult FillReportBySelectedTemplates(string fileName)
        {
            // ".txt" is added only to a non-blank name. A null or blank name reaches
            // GetTemplateFilePath unchanged, which throws ArgumentException, and this action does
            // not catch it.
            if (Convert.ToString(fileName ?? "").Trim() != string.Empty)
            {
                fileName += ".txt";
            }

            string mReportWritterSavedTemplateServerPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            CrossTabReport filterAndFields = new CrossTabReport();
            // When the folder does not exist, a blank report is used instead of reading a file.
            if (System.IO.Directory.Exists(mReportWritterSavedTemplateServerPath))
            {
                string json = System.IO.File.ReadAllText(GetTemplateFilePath(mReportWritterSavedTemplateServerPath, fileName));
                if (json != "")
                    filterAndFields = JsonConvert.DeserializeObject<CrossTabReport>(json);
            }
            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);

            // The report date is always reset to today in dd-MMM-yyyy form, whatever the template
            // stored.
            if (filterAndFields.RpTitle != null)
                filterAndFields.RpTitle.RptDate = DateTime.Now.Date.ToString("dd-MMM-yyyy");
            FillDropDown(filterAndFields);
 
                       // Stored so that a following Preview call can reuse the loaded template
                       // without reading the file again.
                       TempData["filterAndFields"] = filterAndFields;
            return View("Index", filterAndFields);
            
 
        }



        /// <summary>
        /// Method to return the names of the saved templates with their last write time
        /// </summary>
        /// <returns>Template names with last write time</returns>
        [MenuWelvoVoter(UserAction.View, 163)]
        public JsonResult GetReportTemplatesNames()
        {
            // The dropdown ViewBag values are filled here although this action returns only JSON.
            FillDropDown(null);
            string mReportWritterSavedTemplateServerPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

            if (!Directory.Exists(mReportWritterSavedTemplateServerPath))
            {
                Directory.CreateDirectory(mReportWritterSavedTemplateServerPath);
            }

            // The folder is listed once to count the files. It is listed a second time, reduced to
            // names without extension, only when that count is nonzero.
            string[] fileNames = new string[Directory.GetFiles(mReportWritterSavedTemplateServerPath, "*.txt").Count()];
            if (fileNames.Length != 0)
                fileNames = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();

            Dictionary<string, string> templates = new Dictionary<string, string>();

            foreach (string fileName in fileNames)
            {
                // The path is rebuilt by plain concatenation, so the mapped folder path must end
                // with a separator. The time uses a 12-hour clock with an AM/PM marker.
                templates.Add(fileName, System.IO.File.GetLastWriteTime(mReportWritterSavedTemplateServerPath + fileName + ".txt").ToString("dd/MM/yyy hh:mm:ss tt"));
            }

            return Json(templates, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 163)]
        public ActionResult GetReportTemplates()
        {
            FillDropDown(null);
            // These are DataTables query-string values. Missing numbers convert to 0, and a
            // missing search converts to "" and is lowercased for a case-insensitive match.
            int start = Convert.ToInt32(Request.QueryString["start"]);
            int length = Convert.ToInt32(Request.QueryString["length"]);
            int draw = Convert.ToInt32(Request.QueryString["draw"]);
            string search = Convert.ToString(Request.QueryString["search[value]"] ?? "").ToLower();
            int sortorder = Convert.ToInt32(Request.QueryString["order[0][column]"]);
            string sortdirection = Convert.ToString(Request.QueryString["order[0][dir]"]);
            List<ReportTemplate> templates = new List<ReportTemplate>();
            string mReportWritterSavedTemplateServerPath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            if (!Directory.Exists(mReportWritterSavedTemplateServerPath))
            {
                Directory.CreateDirectory(mReportWritterSavedTemplateServerPath);
            }

            string[] fileNames = new string[Directory.GetFiles(mReportWritterSavedTemplateServerPath, "*.txt").Count()];
            if (fileNames.Length != 0)
                fileNames = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();

            foreach (string fileName in fileNames)
            {
                // CreatedDate holds the file's last write time, not its creation time, so editing
                // a template moves it.
                templates.Add(new ReportTemplate() { FileName = fileName, CreatedDate = System.IO.File.GetLastWriteTime(mReportWritterSavedTemplateServerPath + fileName + ".txt") });

            }
            if (templates != null && templates.Count > 0)
            {
                // The search keeps templates whose lowercased name contains the lowercased search
                // text.
                if (search != "")
                {
                    templates = templates.Where(x => x.FileName.ToLower().Contains(search)).ToList();
                }
                // Grid column 1 sorts by name and column 2 by write time. Any direction other than
                // "asc" sorts descending, and any other column keeps the directory listing order.
                if (sortorder == 1)
                {
                    if (sortdirection == "asc")
                    {
                        templates = templates.OrderBy(x => x.FileName).ToList();
                    }
                    else
                    {
                        templates = templates.OrderByDescending(x => x.FileName).ToList();
                    }
                }
                else if (sortorder == 2)
                {
                    if (sortdirection == "asc")
                    {
                        templates = templates.OrderBy(x => x.CreatedDate).ToList();
                    }
                    else
                    {
                        templates = templates.OrderByDescending(x => x.CreatedDate).ToList();
                    }
                }
            }
            return Json(new { data = templates }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 163)]
        public ActionResult NewTemplate([MvcSpreadAttribute(true)] FpSpread FpSpread1)
        {
            // Opens the Index view with an empty report. The spread parameter is not read here.
            FillDropDown(null);
            CrossTabReport filterAndFields = new CrossTabReport();
            return View("Index", filterAndFields);
        }


        /// <summary>
        /// Method to return result of employee data based on employee filter and fields setting
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, 163)]
        public DataTable GetDataForPreview(CrossTabReport filterAndFields)
        {
            // Loads the report data through the manager. It caches both the table and the filter
            // object in TempData so that Preview can render without querying again.
            FillDropDown(filterAndFields);
            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);
            DataTable dt = objEmployeeReportWriterManager.GetDataForReport(filterAndFields);

            TempData["query"] = dt;
            TempData["filterAndFields"] = filterAndFields;
            return dt;
        }



        [MenuWelvoVoter(UserAction.View, 163)]
        [HttpPost]
        public JsonResult ViewReport(CrossTabReport filterAndFields)
        {
            // A null argument is handled inside FillDropDown, and this method then returns "No
            // valid Input".
            FillDropDown(filterAndFields);
            if (filterAndFields != null)
            {
                bool isValid = true;
                string error = "";
                // Month-years are compared as numbers in yyyyMM form, so a later year always
                // compares greater. Each failing check overwrites error, so only the last failure
                // is reported.
                if (filterAndFields.ReportFilters.fromMnth_year > filterAndFields.ReportFilters.toMnth_year)
                {
                    error = "From Month can not be greater than To Month";
                    isValid = false;
                }

                // The from and to dates are checked only when the exclusive amount option is on.
                if (filterAndFields.ReportFilters.ExclusiveAmt)
                {
                    if (filterAndFields.ReportFilters.FromDate > filterAndFields.ReportFilters.ToDate)
                    {
                        error = "Exclusive Amount - From Date can not be greater than To Date";
                        isValid = false;
                    }
                }

                // A condition fails when its lowercased text contains any reserved keyword as a
                // substring. A longer word that merely contains a keyword is therefore rejected
                // too.
                string[] keywordsArray = SpineCommonLib.Validate.SqlReservedKeywords();
                if (!string.IsNullOrEmpty(filterAndFields.ExtraFilterCondition.FilterCondition))
                {
                    for (int j = 0; j < keywordsArray.Length; ++j)
                    {
                        if (filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains(keywordsArray[j]))
                        {
                            error = "Invalid Extra Filter Condition";
                            isValid = false;
                            break;
                        }
                    }
                }

                if (filterAndFields.PageFieldList.Count > 0)
                {
                    // The break leaves only the keyword loop, so every field is still checked and
                    // the message names the last field with a match.
                    for (int i = 0; i < filterAndFields.PageFieldList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(filterAndFields.PageFieldList[i].FieldValue))
                        {
                            for (int j = 0; j < keywordsArray.Length; ++j)
                            {
                                if (filterAndFields.PageFieldList[i].FieldValue.ToLower().Contains(keywordsArray[j]))
                                {
                                    error = string.Format("Invalid Condition at {0}.", filterAndFields.PageFieldList[i].FieldCaption);
                                    isValid = false;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (isValid)
                {
                    List<Column> lstColumns = new List<Column>();

                    foreach (PageField field in filterAndFields.PageFieldList)
                    {
                        // Salary columns from the DAYSSAL table get an empty render hint. Every
                        // other column passes its ColType to the client as the render value.
                        if (field.TabName.ToUpper() == "DAYSSAL" && Convert.ToString(field.ColType ?? "").Trim() == "SALARY")
                        {
                            lstColumns.Add(new Column { data = field.FieldCaption, name = field.FieldCaption, render = "", atrow = field.AtRow });
                        }
                        else
                        {
                            lstColumns.Add(new Column { data = field.FieldCaption, name = field.FieldCaption, render = field.ColType, atrow = field.AtRow });
                        }
                    }

                    StringBuilder sbHeading = new StringBuilder();

                    if (filterAndFields.ReportFilters != null)
                    {
                        //Add title
                        string[] months = null;
                        string s1 = string.Empty, s2 = string.Empty, s3 = string.Empty, s4 = string.Empty;

                        months = new string[] {"January", "February", "March", "April", "May",
                                                "June", "July", "August", "September", "October",
                                                "November", "December"
                                            };

                        // The value is split as yyyyMM: the first four characters give the year
                        // and the next two the month. It must therefore have at least six digits.
                        s1 = Convert.ToString(filterAndFields.ReportFilters.fromMnth_year).Substring(0, 4);
                        s2 = Convert.ToString(filterAndFields.ReportFilters.fromMnth_year).Substring(4, 2);
                        s3 = Convert.ToString(filterAndFields.ReportFilters.toMnth_year).Substring(0, 4);
                        s4 = Convert.ToString(filterAndFields.ReportFilters.toMnth_year).Substring(4, 2);

                        // The two-digit month becomes a name through a zero-based index, for
                        // example "03" gives index 2, "March".
                        s2 = months[(Convert.ToInt32(s2) - 1)];
                        s4 = months[(Convert.ToInt32(s4) - 1)];

                        // The heading reads "For the month March - <year>", and " To <month> -
                        // <year>" is added only when the range covers more than one month.
                        if (!filterAndFields.RpTitle.NotPrintSelMnthYear)
                        {
                            sbHeading.Append("For the month ");
                            sbHeading.Append(s2);
                            sbHeading.Append(" - ");
                            sbHeading.Append(s1);

                            if (filterAndFields.ReportFilters.fromMnth_year != filterAndFields.ReportFilters.toMnth_year)
                            {
                                sbHeading.Append(" To ");
                                sbHeading.Append(s4);
                                sbHeading.Append(" - ");
                                sbHeading.Append(s3);
                            }
                        }


                        // The run date goes on its own line through "<br/>" only when the month
                        // text was written above it.
                        if (filterAndFields.RpTitle.PrintRunDate)
                        {
                            if (sbHeading.Length > 0)
                            {
                                sbHeading.Append("<br/>");
                            }
                            sbHeading.Append(" Date ");
                            sbHeading.Append(filterAndFields.RpTitle.RptDate);
                        }
                    }

                    // The header HTML comes from the Column-based CreateTable overload, which
                    // stacks captions by their AtRow value.
                    var objCrossTabHtml = new
                    {
                        success = true,
                        html = CreateTable("myTable", "myTable", lstColumns),
                        colDetails = lstColumns,
                        ReportTitle = sbHeading.ToString()
                        
                    };

                    return Json(objCrossTabHtml, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, msg = error }, JsonRequestBehavior.AllowGet);
                }

            }
            else
            {
                return Json(new { success = false, msg = "No valid Input" }, JsonRequestBehavior.AllowGet);
            }
        }


        /// <summary>
        /// Wraps the header rows in a table element whose id, name and CSS classes the client grid
        /// binds to.
        /// </summary>
        private string CreateTable(string id, string name, List<Column> lstColumns)
        {
            TagBuilder tagTable = new TagBuilder("table");
            tagTable.MergeAttribute("name", name);
            tagTable.MergeAttribute("id", id);
            tagTable.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            tagTable.InnerHtml = CreateTableHeader(lstColumns);
            return tagTable.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<Column> lstColumns)
        {
            // One header row is written for each level from 1 to the largest atrow. An empty
            // column list makes Max throw, and a largest value of 0 or less writes no rows.
            int maxrow = lstColumns.Select(x => x.atrow).Max();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("\t<thead>");
            for (var i = 1; i <= maxrow; i++)
            {
                sb.AppendLine("\t<tr>");

                foreach (Column col in lstColumns)
                {
                    // A column shows its name only in the row that matches its atrow and a blank
                    // cell in every other row. For example, A at row 1 and B at row 2 give the
                    // rows "A, blank" and "blank, B".
                    if (col.atrow == i)
                    {
                        sb.AppendFormat("\t\t<th>{0}</th>\n", col.name);
                    }
                    else
                    {
                        sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                    }
                }
                sb.AppendLine("\t</tr>");

            }
            sb.AppendLine("\t</thead>");

            var tr = sb.ToString();
            return tr;
        }

        private List<Dictionary<string, object>> GetTableRows(DataTable dt, CrossTabReport filterAndFields)
        {
            // A null table gives null rather than an empty list. Callers must therefore handle
            // null.
            if (dt == null)
            {
                return null;
            }
            else
            {
                var rows = new List<Dictionary<string, object>>();
                Dictionary<string, object> row = null;
                List<string> lstColumns = new List<string>();

                foreach (DataColumn column in dt.Columns)
                {
                    lstColumns.Add(column.ColumnName);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    row = new Dictionary<string, object>();
                    // Each row becomes a dictionary keyed by column name, holding the raw cell
                    // values, so a database null stays DBNull.Value.
                    foreach (string col in lstColumns)
                    {
                        row.Add(col, dr[col]);
                    }
                    rows.Add(row);
                }

                return rows;
            }
        }

        [HttpPost]
        public JsonResult GetCrossTabReport_TableDef(CrossTabReport obj)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string msg = string.Empty;
                bool success = true;
                List<string> cols = new List<string>();
                List<string> columnsForHtml = new List<string>();
                List<object> columns = new List<object>();
              
                // This local manager shadows the field of a similar name for the rest of the
                // method.
                ReportWriterManager objEmployeeReportWriterManager = new ReportWriterManager(objDalriTra);
                string title = "<h3>Cross Tab Report</h3>";
                #region Validation for Field Values
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                // Applied to the posted report before the formula checks and before the column
                // list is built.
                objPageFieldManager.EnhanceExtraFilterCond(obj);
                //Validate Field
                for (int i = 0; i < obj.PageFieldList.Count; i++)
                {
                    // Only calculated fields with a formula are checked. The loop stops at the
                    // first field that fails, and success goes false.
                    if (obj.PageFieldList[i].TabName.ToLower() == "calcfld" && !string.IsNullOrEmpty(obj.PageFieldList[i].FieldValue))
                    {
                        int Right_braket = 0;
                        int Left_braket = 0;
                        // Any one of these punctuation characters in a formula rejects it.
                        Regex regexItem = new Regex("([`~!@#$%^&=:;,<>?|])");

                        if (regexItem.IsMatch(obj.PageFieldList[i].FieldValue))
                        {
                            success = false;
                            msg = "Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Special character not allowed.";
                            break;
                        }
                        // The counter goes up on "(" and down on ")", and the scan stops as soon
                        // as it drops below zero. For example, "(a+b)" ends at 0 and passes,
                        // "(a+b" ends at 1 and fails, and ")a(" stops at -1 and fails.
                        for (int s = 0; s < obj.PageFieldList[i].FieldValue.Length; s++)
                        {
                            if (obj.PageFieldList[i].FieldValue.ElementAt(s).ToString() == "(")
                            {
                                Right_braket = Right_braket + 1;
                            }
                            else if (obj.PageFieldList[i].FieldValue.ElementAt(s).ToString() == ")")
                            {
                                Right_braket = Right_braket - 1;
                                if (Right_braket < Left_braket)
                                {
                                    break;
                                }
                            }
                        }
                        if (Right_braket != Left_braket)
                        {
                            success = false;
                            msg = "Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Bracket not closed properly. ";
                            break;
                        }

                    }
                }
                #endregion

                if (success)
                {
                    DataTableInfo jsonDataInfo = new DataTableInfo
                    {
                        start = Convert.ToInt32(Request.QueryString["start"]),
                        length = Convert.ToInt32(Request.QueryString["length"]),
                        draw = Convert.ToInt32(Request.QueryString["draw"]),
                        search = new Search { value = Convert.ToString(Request.QueryString["search[value]"] ?? "") },
                        order = new List<Order> { new Order { column = Convert.ToInt32(Request.QueryString["order[0][column]"]), dir = Convert.ToString(Request.QueryString["order[0][dir]"]) } },
                    };

                    // The status text is parsed into EmpSettleType. If parsing fails, the enum's
                    // default value is used. The employee filter runs from the first day of the
                    // from-month to the last day of the to-month.
                    if(obj.CurrentEmpFilter!=null){
                        EmpSettleType EmployeeType;
                        Enum.TryParse(obj.CurrentEmpFilter.EmployeeStatus, out EmployeeType);
                        obj.CurrentEmpFilter.SettledEmp = EmployeeType;
                        obj.CurrentEmpFilter.StartDate = SpineStdFunctions.GetStartDateOfMonth(obj.ReportFilters.fromMnth_year);
                        obj.CurrentEmpFilter.EndDate = SpineStdFunctions.GetLastDateOfMonth(obj.ReportFilters.toMnth_year);
                    }
                    
                    // LINQ runs lazily, so ToList is what forces the Select to execute and apply
                    // these renames: COMESIC becomes esic_no and COMPF becomes pf_no.
                    obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMESIC").Select(x => { x.FieldName = "esic_no"; return x; }).ToList<PageField>();
                    obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMPF").Select(x => { x.FieldName = "pf_no"; return x; }).ToList<PageField>();
                    // When no serial-number field exists, Remove receives null and the list is
                    // unchanged.
                    obj.PageFieldList.Remove(obj.PageFieldList.Where(x => x.FieldName == "srno").FirstOrDefault());


                    // Counted before GetPageField appends the helper fields for row, sub row and
                    // column, so only the user's own fields are counted. The same count later sets
                    // the header's group colspan.
                    int colCount = obj.PageFieldList.Count;

                    GetPageField(obj);
                    // The field whose caption equals the row choice, for example the "Branch"
                    // field added just above, is marked for sorting.
                    obj.PageFieldList.Where(x => x.FieldCaption == obj.row).ToList().ForEach(a => a.Sorting = true);

                    cols =  objEmployeeReportWriterManager.GetCrossTabColumnList(obj,colCount, ref msg);

                    



                    if (cols != null && cols.Count > 0)
                    {
                        foreach (string chk in cols)
                        {
                            columnsForHtml.Add(chk);
                            // Text columns are left-aligned: the pivot column, salary month year,
                            // "sr no", the sub-row column (compared case-insensitively) and
                            // emp_t_code. Every other column, such as an amount, is right-aligned.
                            if (!(chk != obj.column && !chk.Contains("Salary Month Year") && chk!="sr no" && (string.IsNullOrEmpty(obj.subRow) || chk.ToLower()!=obj.subRow.ToLower())) || chk.ToLower() == "emp_t_code")
                                columns.Add(new { title = chk, className="text-left"});
                            else
                                columns.Add(new { title = chk, className="text-right"});
                        }

                        // Members are initialised in order, so the html call runs first and sets
                        // coldef before the coldef member reads it.
                        var objExtarnalCrossTabHtml = new
                        {
                            success = true,
                            html = CreateTable("myTable", "myTable", columnsForHtml,obj,colCount),                            
                            colDetails = columns,
                            ReportTitle = title,
                            coldef = coldef
                        };
                        return Json(objExtarnalCrossTabHtml, JsonRequestBehavior.AllowGet);
                    }

                    // An empty or null column list returns failure without passing on the message
                    // the manager may have set.
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public JsonResult GetEmpData(CrossTabReport obj)
        {
            // Repeats the table-definition checks but records only a message. The same renames,
            // srno removal and helper fields are applied next, so the data columns match the
            // header built earlier.
            FillDropDown(obj);
            string msg = string.Empty;
            #region Validation for Field Values
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            objPageFieldManager.EnhanceExtraFilterCond(obj);
            //Validate Field
            for (int i = 0; i < obj.PageFieldList.Count; i++)
            {
                if (obj.PageFieldList[i].TabName.ToLower() == "calcfld" && !string.IsNullOrEmpty(obj.PageFieldList[i].FieldValue))
                {
                    int Right_braket = 0;
                    int Left_braket = 0;
                    Regex regexItem = new Regex("([`~!@#$%^&=:;,<>?|])");

                    if (regexItem.IsMatch(obj.PageFieldList[i].FieldValue))
                    {
                        msg = "Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Special character not allowed.";
                        break;
                    }
                    for (int s = 0; s < obj.PageFieldList[i].FieldValue.Length; s++)
                    {
                        if (obj.PageFieldList[i].FieldValue.ElementAt(s).ToString() == "(")
                        {
                            Right_braket = Right_braket + 1;
                        }
                        else if (obj.PageFieldList[i].FieldValue.ElementAt(s).ToString() == ")")
                        {
                            Right_braket = Right_braket - 1;
                            if (Right_braket < Left_braket)
                            {
                                break;
                            }
                        }
                    }
                    if (Right_braket != Left_braket)
                    {
                        msg = "Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Bracket not closed properly. ";
                        break;
                    }
                }
            }
            #endregion
            List<Dictionary<string, object>> rows = null;
            if (string.IsNullOrEmpty(msg))
            {
                ReportWriterManager objEmployeeReportWriterManager = new ReportWriterManager(objDalriTra);

                DataTableInfo jsonDataInfo = new DataTableInfo
                {
                    start = Convert.ToInt32(Request.QueryString["start"]),
                    length = Convert.ToInt32(Request.QueryString["length"]),
                    draw = Convert.ToInt32(Request.QueryString["draw"]),
                    search = new Search { value = Convert.ToString(Request.QueryString["search[value]"] ?? "") },
                    order = new List<Order> { new Order { column = Convert.ToInt32(Request.QueryString["order[0][column]"]), dir = Convert.ToString(Request.QueryString["order[0][dir]"]) } },
                };

                if (obj.CurrentEmpFilter != null)
                {
                    EmpSettleType EmployeeType;
                    Enum.TryParse(obj.CurrentEmpFilter.EmployeeStatus, out EmployeeType);
                    obj.CurrentEmpFilter.SettledEmp = EmployeeType;
                    obj.CurrentEmpFilter.StartDate = SpineStdFunctions.GetStartDateOfMonth(obj.ReportFilters.fromMnth_year);
                    obj.CurrentEmpFilter.EndDate = SpineStdFunctions.GetLastDateOfMonth(obj.ReportFilters.toMnth_year);
                }

                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMESIC").Select(x => { x.FieldName = "esic_no"; return x; }).ToList<PageField>();
                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMPF").Select(x => { x.FieldName = "pf_no"; return x; }).ToList<PageField>();
                obj.PageFieldList.Remove(obj.PageFieldList.Where(x => x.FieldName == "srno").FirstOrDefault());


                int colCount = obj.PageFieldList.Count;

                GetPageField(obj);
                obj.PageFieldList.Where(x => x.FieldCaption == obj.row).ToList().ForEach(a => a.Sorting = true);

                // The column count taken before the helper fields were added is passed on, as in
                // the table-definition call.
                DataTable dt = objEmployeeReportWriterManager.GetCrossTabReportWriterData(obj, colCount, ref msg,false);
                rows = new List<Dictionary<string, object>>();
                rows = GetTableRows(dt,obj);
            }
            // A failed check leaves rows null, which is sent as an empty list next to the message.
            var jsonResult = Json(new { data = rows == null ? new List<Dictionary<string, object>>() : rows, msg = msg  });
            // Lifts the serializer's default length limit so that large reports can be returned.
            jsonResult.MaxJsonLength = int.MaxValue;
            return jsonResult;
        }


        public JsonResult GetFieldNameExtrFltrCond()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // The result is expected to hold exactly two lists, the tables and the autocomplete
            // entries. Any other count returns a JSON null.
            List<List<object>> lstAutoComplete = objPageFieldManager.GetReportWriterExtraFilterCondFields(mReportType, "", false);
            if (lstAutoComplete.Count == 2)
                return Json(new { lstTable = lstAutoComplete[0], lstAutoComplete = lstAutoComplete[1] }, JsonRequestBehavior.AllowGet);
            else
                return Json(null, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdn = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objCommonConstmanger = new PageFieldManager(objDalriTra);
            // Fetches the page fields stored under "user_info" for the client's hidden controls.
            List<PageField> lstCmblErn = objCommonConstmanger.GetList("user_info");
            return lstCmblErn;
        }

        #region Private Method
        /// <summary>
        /// Returns the full path of a template file, which must lie directly in the template folder
        /// </summary>
        private static string GetTemplateFilePath(string basePath, string fileName)
        {
            // basePath and fileName are joined by plain concatenation.
            string fullPath = Path.GetFullPath(basePath + fileName);
            // Adding one character and taking its directory gives the folder that a file placed
            // directly under basePath would resolve to. This holds whether or not basePath ends
            // with a separator.
            string folder = Path.GetDirectoryName(Path.GetFullPath(basePath + "_"));
            // Rejects empty names, names with directory parts, and names that resolve outside that
            // folder. For example, "..\x.txt" fails because Path.GetFileName returns "x.txt". The
            // folder comparison ignores case.
            if (string.IsNullOrEmpty(fileName) || Path.GetFileName(fileName) != fileName
                || !string.Equals(Path.GetDirectoryName(fullPath), folder, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid template name.");
            return fullPath;
        }

        /// <summary>
        /// This method fill the dropdown using the list
        /// </summary>
        /// <param name="filterAndFields">Employee Filter and Field selection</param>
        private void FillDropDown(CrossTabReport filterAndFields)
        {
            if (filterAndFields == null)
            {
                // A null report is replaced by a blank one so that the selections below can read
                // its filters.
                filterAndFields = new CrossTabReport();
            }
            ViewBag.frmMnth_year = CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.fromMnth_year);
            ViewBag.toMnth_year = CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.toMnth_year);
            ViewBag.lstPayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", filterAndFields.ReportFilters.payMode);

            objPageFieldManager = new PageFieldManager(objDalriTra);
            // When the list is not null, index 0 fills the field-name dropdown and index 1 the
            // actual-field-name dropdown.
            List<List<object>> lstFieldName = objPageFieldManager.GetReportWriterCalculatedFields(mReportType, "");
            if (lstFieldName != null)
            {
                ViewBag.lstFieldName = new SelectList(lstFieldName[0], "Value", "Text");
                ViewBag.lstActualFieldName = new SelectList(lstFieldName[1], "Value", "Text");

            }

            //Combobox lstCalcOperator

            List<SelectListItem> lstCalcOperator = new List<SelectListItem>();
            lstCalcOperator.Add(new SelectListItem() { Text = "+", Value = "+" });
            lstCalcOperator.Add(new SelectListItem() { Text = "-", Value = "-" });
            lstCalcOperator.Add(new SelectListItem() { Text = "/", Value = "/" });
            lstCalcOperator.Add(new SelectListItem() { Text = "*", Value = "*" });
            lstCalcOperator.Add(new SelectListItem() { Text = "(", Value = "(" });
            lstCalcOperator.Add(new SelectListItem() { Text = ")", Value = ")" });
            ViewBag.lstCalcOperator = lstCalcOperator;


            //Get Menu Rights
            SoldaFen.BO.GroupMenuRights obju = new GroupMenuRights();
            // Loads the current user's create, read, update and delete button rights for the
            // cross-tab page into the view.
            obju = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("cross_tab_report", true);
            ViewBag.MenuRights = obju;


            BudgetManager bugmgr = new BudgetManager(objDalriTra);
            // Dropdown texts use the configured caption of each matching field. A missing list or
            // field gives a null text through the null-conditional operators.
            List<PageField> lstpg = bugmgr.GetFieldCaption();
            List<SelectListItem> lstFieldRow = new List<SelectListItem>();

            // These Value strings must match the names tested in GetPageField, which adds the id
            // and name fields for each dimension.
            lstFieldRow.Add(new SelectListItem() { Value = "EmployeeName", Text = lstpg?.Where(x => x.FieldName == "emp_name").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Company", Text = lstpg?.Where(x => x.FieldName == "com_name").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Branch", Text = lstpg?.Where(x => x.FieldName == "branch").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Department", Text = lstpg?.Where(x => x.FieldName == "dept").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Division", Text = lstpg?.Where(x => x.FieldName == "DivisionName").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Grade", Text = lstpg?.Where(x => x.FieldName == "grade").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Project", Text = lstpg?.Where(x => x.FieldName == "GroupName").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Designation", Text = lstpg?.Where(x => x.FieldName == "DesigName").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Unit", Text = lstpg?.Where(x => x.FieldName == "UnitName").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Category", Text = lstpg?.Where(x => x.FieldName == "CategoryName").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "Bank", Text = lstpg?.Where(x => x.FieldName == "BankName").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "State", Text = lstpg?.Where(x => x.FieldName == "State_name").Select(a => a.FieldCaption)?.FirstOrDefault() });
            lstFieldRow.Add(new SelectListItem() { Value = "mnth_year", Text = "SalaryMonthYear" });

            var items = lstFieldRow;

            //Bank is not offered in the UAE version
            if (SpinePayFilters.UAE_Version)
            {
                items.Remove(items.Where(x => x.Value == "Bank").FirstOrDefault());
            }
            // One item list feeds all three dropdowns, and each one preselects its own saved
            // choice.
            ViewBag.RowBasedOn = new SelectList(items, "Value", "Text", filterAndFields.row);
            ViewBag.SubRowBasedOn = new SelectList(items, "Value", "Text", filterAndFields.subRow);
            ViewBag.ColumnBasedOn = new SelectList(items, "Value", "Text", filterAndFields.column);
        }

        /// <summary>
        /// Returns all the summary fields
        /// </summary>
        /// <param name="lsttablefields">PageField Object to get the page fields</param>
        /// <param name="totalRecords">TotalRecords for paging</param>
        /// <returns>List of Summary Fields</returns>
        private List<object> GetSummaryFields(List<PageField> lsttablefields, ref int totalRecords)
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            #region monthly_payroll_process_create_method
            // The two calls use opposite flag pairs, and their results are joined into one
            // candidate list.
            List<PageField> lsttable = objPageFieldManager.GetMonthlyCompSummaryFields(true, false, "CrossTabReport").ToList();
            lsttable = lsttable.Concat(objPageFieldManager.GetMonthlyCompSummaryFields(false, true, "CrossTabReport")).ToList();

            // Distinct on the anonymous type compares every property, so only fully identical
            // entries collapse. The search matches name or caption as a case-insensitive
            // substring, and an empty search text keeps everything.
            var list = (lsttable.Select(a => new
            {
                FieldName = a.FieldName,
                col = a.FieldCaption,
                SrNo = a.SrNo,
                TabName = a.TabName,
                ColType = a.ColType,
                KeyInfo = a.KeyInfo,
                FieldTypeId = a.objFieldType.FieldTypeId
            }).Distinct()).Where(a => a.FieldName.ToLower().Contains(lsttablefields[0].SearchText.ToLower()) || a.col.ToLower().Contains(lsttablefields[0].SearchText.ToLower()));

            ////Sorting
            if (lsttablefields[0].orderByParameter.ToLower() == "fieldname asc")
            {
                list = list.OrderBy(a => a.FieldName).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldname desc")
            {
                list = list.OrderByDescending(a => a.FieldName).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldcaption asc")
            {
                list = list.OrderBy(a => a.col).ToList();
            }
            else if (lsttablefields[0].orderByParameter.ToLower() == "fieldcaption desc")
            {
                list = list.OrderByDescending(a => a.col).ToList();
            }

            ////Paging
            int pageIndex = lsttablefields[0].PageIndex;
            int pageSize = lsttablefields[0].PageSize;

            List<object> jsonResult = new List<object>();

            if (list != null)
            {
                // Fields already in the posted list are removed by FieldName, so the grid offers
                // only unselected fields.
                list = list.Where(a =>
                            lsttablefields.All(b => b.FieldName != Convert.ToString(a.FieldName))
                ).ToList();

                totalRecords = (list.Count());
                // Paging skips whole pages, so page index 2 with size 10 returns items 21 to 30. A
                // page size of 0 returns no rows.
                foreach (var x in list.Skip(pageIndex * pageSize).Take(pageSize))
                {
                    jsonResult.Add(new { chk = "", SrNo= x.SrNo, TabName= x.TabName, FieldName = x.FieldName, FieldCaption = x.col, ColType= x.ColType, KeyInfo= x.KeyInfo, FieldTypeId = x.FieldTypeId, TotalRecords = totalRecords });
                }
            }

            #endregion

            return jsonResult;
        }

        public JsonResult AddLog(string templateName, string action, string moduleId)
        {
            try
            {
                UserLog objlog = new UserLog();
                UserLogManager objlogmanger = new UserLogManager(objDalriTra);
                SoldaFen.BLL.UserPageManager p = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // A user id above 255 cannot convert to a byte and throws an overflow exception,
                // which the catch turns into false.
                objlog.UserId = Convert.ToByte(objDalriTra.UserId);
                objlog.ModuleId = p.GetPageHeader("cross_tab_report");

                // Only "Add", "Edit" and "Delete" set an action (1, 2 or 3). Any other value
                // leaves the default id and no remarks.
                if (action == "Add")
                {
                    objlog.ActionId = 1;
                }
                else if (action == "Edit")
                {
                    objlog.ActionId = 2;
                }
                else if (action == "Delete")
                {
                    objlog.ActionId = 3;
                }

                objlog.EntryTime = DateTime.Now;
                if (objlog.ActionId == 1)
                {
                    objlog.Remarks = string.Format("{0} new template {1} added", objlog.ModuleId, templateName);
                }

                if (objlog.ActionId == 2)
                {
                    objlog.Remarks = string.Format("{0} new template {1} edited", objlog.ModuleId, templateName);
                }
                else if (objlog.ActionId == 3)
                {
                    objlog.Remarks = string.Format("{0} template {1} deleted", objlog.ModuleId, templateName);
                }

                // An empty error string from the save counts as success.
                string Error = objlogmanger.Save(objlog);

                if (Error == string.Empty)
                {
                    return Json(true);
                }
                else
                {
                    return Json(false);
                }
            }
            catch (Exception ex)
            {
                return Json(false);
            }
        }

        /// <summary>
        /// Adds the fields needed for the selected row, sub row and column
        /// </summary>
        private void GetPageField(CrossTabReport filterAndFields)
        {
            // For each dimension chosen as row, sub row or column, an id field and a name field
            // are added, and the name field's caption equals the dropdown Value. A dimension
            // picked for more than one slot is still added only once.
            List<PageField> lstFields = new List<PageField>();
            if (filterAndFields.row == "EmployeeName" || filterAndFields.subRow == "EmployeeName" || filterAndFields.column == "EmployeeName")
            {
                lstFields.Add(new PageField { FieldName = "emp_code", FieldCaption = "emp_code", TabName = "empinfo" });
                lstFields.Add(new PageField { FieldName = "emp_name", FieldCaption = "EmployeeName", TabName = "empinfo" });
                
            }
            if (filterAndFields.row == "Company" || filterAndFields.subRow == "Company" || filterAndFields.column == "Company")
            {
                lstFields.Add(new PageField { FieldName = "compid", FieldCaption = "compid", TabName = "user_info" });
                lstFields.Add(new PageField { FieldName = "com_name", FieldCaption = "Company", TabName = "user_info" });
                
            }
            if (filterAndFields.row == "Branch" || filterAndFields.subRow == "Branch" || filterAndFields.column == "Branch")
            {
                lstFields.Add(new PageField { FieldName = "branchid", FieldCaption = "branchid", TabName = "empbranch" });
                lstFields.Add(new PageField { FieldName = "branch", FieldCaption = "Branch", TabName = "empbranch" });
                
            }
            if (filterAndFields.row == "Department" || filterAndFields.subRow == "Department" || filterAndFields.column == "Department")
            {
                lstFields.Add(new PageField { FieldName = "deptid", FieldCaption = "deptid", TabName = "empdept" });
                lstFields.Add(new PageField { FieldName = "dept", FieldCaption = "Department", TabName = "empdept" });
                
            }
            if (filterAndFields.row == "Division" || filterAndFields.subRow == "Division" || filterAndFields.column == "Division")
            {
                lstFields.Add(new PageField { FieldName = "divisionid", FieldCaption = "divisionid", TabName = "DivisionMaster" });
                lstFields.Add(new PageField { FieldName = "DivisionName", FieldCaption = "Division", TabName = "DivisionMaster" });
                
            }
            if (filterAndFields.row == "Grade" || filterAndFields.subRow == "Grade" || filterAndFields.column == "Grade")
            {
                lstFields.Add(new PageField { FieldName = "gradeid", FieldCaption = "gradeid", TabName = "empgrade" });
                lstFields.Add(new PageField { FieldName = "grade", FieldCaption = "Grade", TabName = "empgrade" });
                
            }
            if (filterAndFields.row == "Project" || filterAndFields.subRow == "Project" || filterAndFields.column == "Project")
            {
                lstFields.Add(new PageField { FieldName = "groupid", FieldCaption = "groupid", TabName = "empgroup" });
                lstFields.Add(new PageField { FieldName = "GroupName", FieldCaption = "Project", TabName = "empgroup" });
                
            }
            if (filterAndFields.row == "Designation" || filterAndFields.subRow == "Designation" || filterAndFields.column == "Designation")
            {
                lstFields.Add(new PageField { FieldName = "desigid", FieldCaption = "desigid", TabName = "DesigMaster" });
                lstFields.Add(new PageField { FieldName = "DesigName", FieldCaption = "Designation", TabName = "DesigMaster" });
                
            }
            if (filterAndFields.row == "Unit" || filterAndFields.subRow == "Unit" || filterAndFields.column == "Unit")
            {
                lstFields.Add(new PageField { FieldName = "unitid", FieldCaption = "unitid", TabName = "empunit" });
                lstFields.Add(new PageField { FieldName = "UnitName", FieldCaption = "Unit", TabName = "empunit" });
                
            }
            if (filterAndFields.row == "Category" || filterAndFields.subRow == "Category" || filterAndFields.column == "Category")
            {
                lstFields.Add(new PageField { FieldName = "categoryid", FieldCaption = "categoryid", TabName = "empcategory" });
                lstFields.Add(new PageField { FieldName = "CategoryName", FieldCaption = "Category", TabName = "empcategory" });
                
            }
            if (filterAndFields.row == "Bank" || filterAndFields.subRow == "Bank" || filterAndFields.column == "Bank")
            {
                lstFields.Add(new PageField { FieldName = "bankid", FieldCaption = "bankid", TabName = "bankmaster" });
                lstFields.Add(new PageField { FieldName = "BankName", FieldCaption = "Bank", TabName = "bankmaster" });
                
            }
            if (filterAndFields.row == "State" || filterAndFields.subRow == "State" || filterAndFields.column == "State")
            {
                // The state id field is captioned "stateid" although its field name is "state_id".
                lstFields.Add(new PageField { FieldName = "state_id", FieldCaption = "stateid", TabName = "StateMast" });
                lstFields.Add(new PageField { FieldName = "State_name", FieldCaption = "State", TabName = "StateMast" });
                
            }
            if (filterAndFields.row == "mnth_year" || filterAndFields.subRow == "mnth_year" || filterAndFields.column == "mnth_year")
            {
                // Salary month needs only the paidin field, captioned "mnth_year".
                lstFields.Add(new PageField { FieldName = "paidin", FieldCaption = "mnth_year", TabName = "Dayssal" });
            }
            if (filterAndFields.RpTitle.PrintEmployeeCode)
            {
                lstFields.Add(new PageField { FieldName = "emp_t_code", FieldCaption = "Code", TabName = "empinfo" });
            }
            // The helper fields go after the user's fields. The caller's count, taken earlier,
            // leaves them out.
            filterAndFields.PageFieldList = filterAndFields.PageFieldList.Concat(lstFields).ToList();
        }

        /// <summary>
        /// Create table header using array of colums and later used create header
        /// </summary>
        /// <param name="id">id against table</param>
        /// <param name="name">name against table</param>
        /// <param name="lstColumns">Column Header</param>
        /// <returns></returns>
        private string CreateTable(string id, string name, List<string> lstColumns,CrossTabReport obj,int columnCount)
        {
            // Same wrapper as the Column overload, but its header builder also writes the grouping
            // row into coldef.
            TagBuilder tagTable = new TagBuilder("table");
            tagTable.MergeAttribute("name", name);
            tagTable.MergeAttribute("id", id);
            tagTable.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            tagTable.InnerHtml = CreateTableHeader(lstColumns, obj, columnCount);
            return tagTable.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Goes through the column list creating a header row
        /// </summary>
        /// <param name="lstColumns">Column Header</param>
        /// <returns></returns>
        private string CreateTableHeader(List<string> lstColumns, CrossTabReport obj, int columnCount)
        {
            // Builds two rows: the returned caption row and a grouping row stored in coldef.
            // tempColCount counts the leading label columns, one each for row, serial number and
            // sub row. For example, row plus serial number gives 2.
            StringBuilder sb = new StringBuilder();
            StringBuilder sbColDef = new StringBuilder();

            int tempColCount = 0;
            int tempIndex = 0;
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            sbColDef.Append("\t<tr>");


            if (!string.IsNullOrEmpty(obj.row))
            {
                tempColCount++;
            }

            if (obj.RpTitle.PrintSerialNo)
            {
                tempColCount++;
            }

            if (!string.IsNullOrEmpty(obj.subRow))
            {
                tempColCount++;
            }

            // With subtotals on, each group header spans one more column.
            if (obj.RpTitle.ShowSubTotal)
            {
                columnCount++;
            }


            foreach (string col in lstColumns)
            {
                tempIndex++;

                string name = col;

                // The "sr no" caption is shown as "Sr No".
                if (name == "sr no")
                {
                    name = "Sr No";
                }

                // Columns whose names contain "column", and emp_t_code, get blank caption cells
                // and no text in the grouping row.
                if (col.ToLower().Contains("column") || name.ToLower() == "emp_t_code")
                {
                    sb.AppendFormat("\t\t<th>{0}</th>\n", "");

                }
                else
                {
                    sb.AppendFormat("\t\t<th>{0}</th>\n", name);

                }

                if (col.ToLower().Contains("column") || name.ToLower() == "emp_t_code")
                {
                    name = "";
                }

               
                // Evaluated as (label column before the last label position and not directly
                // before emp_t_code) or (grand total while column totals are on). When emp_t_code
                // is absent, IndexOf gives -1, minus 1 is -2, and no column can match.
                if (tempColCount > tempIndex && (lstColumns.IndexOf("emp_t_code") - 1 != lstColumns.IndexOf(col)) || (obj.RpTitle.ShowColumnTotal && col.ToLower().Contains("grand")))
                {
                    sbColDef.AppendFormat("\t\t<th class='sorting_disabled text-left' rowspan='1' colspan='1'>{0}</th>\n", name);
                }
                else if(tempColCount == tempIndex && (!obj.RpTitle.PrintEmployeeCode) && string.IsNullOrWhiteSpace(obj.subRow))
                {
                    sbColDef.AppendFormat("\t\t<th class='sorting_disabled text-left' rowspan='1' colspan='1'>{0}</th>\n", name);
                }
                else if (!string.IsNullOrWhiteSpace(obj.subRow) && col.ToLower() == obj.subRow.ToLower())
                {
                    sbColDef.AppendFormat("\t\t<th class='sorting_disabled text-left' rowspan='1' colspan='1'>{0}</th>\n", string.Empty);
                }
                else if (lstColumns.Any(x => x.ToLower() == "emp_t_code") && lstColumns.IndexOf("emp_t_code") - 1 == lstColumns.IndexOf(col))
                {
                    sbColDef.AppendFormat("\t\t<th class='sorting_disabled text-left' rowspan='1' colspan='2'>{0}</th>\n", name);
                }
                else if (!col.ToLower().Contains("column") && col.ToLower() != "emp_t_code")
                {
                    sbColDef.AppendFormat("\t\t<th class='sorting_disabled text-center' rowspan='1' colspan='" + columnCount + "'>{0}</th>\n", name);
                }

               

            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");

            sbColDef.AppendLine("\t</tr>");
            // Stored for GetCrossTabReport_TableDef, which sends it with the header HTML.
            coldef = sbColDef.ToString();

            var th = sb.ToString();

            return th;
        }

        #endregion

    }



}
