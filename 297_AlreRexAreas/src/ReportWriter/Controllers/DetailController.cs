/*
 * A server-side controller for a report writer that builds and runs detailed or summary reports.
 * The constructor restores a session object and reads the rwtr request value, which selects the
 * template folder, page title and the page name used for rights lookups. Templates are
 * FilterAndFields objects saved as indented JSON text files in that folder, which can be listed,
 * loaded, overwritten or deleted by name. ViewReport validates a report definition and returns the
 * table header HTML and column list, and GetEmpData returns the data rows for that table as
 * column-name dictionaries. FillDropDown runs at the start of most actions so that views rendered
 * from the same model always get their ViewBag lists, and TempData carries the last model and
 * result table from loading a template to Preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using AlreRex.Models;

using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using SpineSalary.BLL;
using SpineSalary.BLL.ReportWriter;
using System.IO;
using Newtonsoft.Json;
using DraroTro.BO;
using System.Text;
using FarPoint.Mvc.Spread;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using AlreRex.Areas.ReportWriter.Models;

namespace AlreRex.Areas.ReportWriter.Controllers
{
    [OnActionFilter(ValidateRequestType = true, RequestPara1 = "rwtr", RequestPara1Values = new string[] { "detailed|79|3", "summary|80|3" })]
    [SkipDecryptActionParam]
    public class DetailController : Controller
    {
        // Shared per request; several actions and FillDropDown each replace it with a new
        // instance, so it holds no state between calls.
        private PageFieldManager objPageFieldManager = null;
        private EmployeeReportWriterManager objEmployeeReportWriterManager = null;
        private DalriTra objDalriTra = null;
        // Relative folder for saved templates, chosen by report type; stays empty when rwtr is
        // neither "detailed" nor "summary" or there is no session object.
        private string mReportWritterSavedTemplatePath = string.Empty;
        // Either "detailed" or "summary" in normal use; passed to the field managers so they
        // return fields for the matching report kind.
        private string mReportType = string.Empty;

        // Runs for every request because MVC creates a new controller each time. When the session
        // has no entry under "DalriTra" plus the session id, objDalriTra stays null and the type,
        // path and title are left unset, which the later manager calls would then receive.
        public DetailController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session value is stored encrypted and serialized, so it must go through this
                // helper rather than a direct cast.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // A missing rwtr becomes an empty string, so neither branch below runs and the
                // template path stays empty.
                mReportType = Convert.ToString(System.Web.HttpContext.Current.Request["rwtr"] ?? "");

                if (mReportType == "detailed")
                {
                    mReportWritterSavedTemplatePath = GeneralUtility.Controllers.CommonController.reportWriterDetailTemplatePath;
                    UserPageManager cmpUserPage = new UserPageManager(objDalriTra);
                    ViewBag.Title = cmpUserPage.GetPageHeader("RW_Detailed");
                }
                else if (mReportType == "summary")
                {
                    mReportWritterSavedTemplatePath = GeneralUtility.Controllers.CommonController.reportWriterSummaryTemplatePath;
                    UserPageManager cmpUserPage = new UserPageManager(objDalriTra);
                    ViewBag.Title = cmpUserPage.GetPageHeader("RW_Summary");
                }

                // Exposed to the view so later requests can send the same rwtr value back.
                ViewBag.rwtr = mReportType;
            }
        }

        // Builds the starting page. Three display flags come from app set-up rows of the "Masters"
        // and "Reports" types. Each flag is true only when the first matching row's SetupValue is
        // exactly "1"; no match gives null and therefore false.
        public ActionResult Index()
        {
            FillDropDown(null);
            Dictionary<string, List<string>> items = new Dictionary<string, List<string>>() {
                {"rwtr", new List<string>() {"detail", "summary"} },
            };
            FilterAndFields filterAndFields = new FilterAndFields();
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            List<string> lstType = new List<string>();
            lstType.Add("Masters");
            lstType.Add("Reports");
            var lstAppSetUp = objAppSetUpManager.GetList(lstType);
            if (lstAppSetUp != null)
            {
                filterAndFields.Filters.BasedOnMasterActual = (lstAppSetUp.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1") ? true : false;
                filterAndFields.ReportFilters.ArrearsPaidIn= (lstAppSetUp.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1") ? true : false;
                filterAndFields.ReportFilters.Supplementary = (lstAppSetUp.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1") ? true : false;
            }
            return View(filterAndFields);
        }

        // Shows a report again from TempData when a previous request left both the result table
        // and its model there. Only when the table is missing and a template name is given does it
        // read that template's JSON and rerun the query.
        public ViewResult Preview(string template)
        {
            DataTable dtet = (DataTable)TempData["query"];
            FilterAndFields filterAndFieldsss = (FilterAndFields)TempData["filterAndFields"];
            // An empty template name with no stored table leaves filterAndFieldsss as whatever
            // TempData held, possibly null, which FillDropDown then replaces with a default model
            // for its own use.
            if (template != null && template != "" && dtet == null)
            {
                string tempPath = "";
                tempPath = GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                template = HttpUtility.UrlDecode(template);
                // The name is URL-decoded and any remaining "%20" is turned into a space, so a
                // doubly encoded space still matches the file name; ".txt" is added here because
                // templates are stored with that extension. A name that resolves outside the
                // folder makes GetTemplateFilePath throw, and nothing here catches it.
                var tet = System.IO.File.ReadAllText(GetTemplateFilePath(tempPath, template.Replace("%20", " ") + ".txt"));
                if (tet != "") filterAndFieldsss = JsonConvert.DeserializeObject<FilterAndFields>(tet);
                dtet = GetDataForPreview(filterAndFieldsss);
            }
            // Keeps every TempData entry for one more request, so a further Preview or reload can
            // reuse the same table and model.
            TempData.Keep();

            FillDropDown(filterAndFieldsss);
            ViewBag.NoOfRecords = 0;
            return View("Index", filterAndFieldsss);
        }

        // Server-side paging source for a DataTables field grid. Paging, search and sort values
        // from the posted form are copied onto the first PageField only, and the manager returns
        // one page plus the total count through the ref argument.
        [HttpPost]
        public ActionResult GetGridForFields(List<PageField> lsttablefields, int gradeid = 0)
        {
            FillDropDown(null);
            objPageFieldManager = new PageFieldManager(objDalriTra);
            GeneralUtility.Controllers.StandardFiltersController objStandardFiltersController = new GeneralUtility.Controllers.StandardFiltersController();

            // These are the standard DataTables request fields; draw is echoed back unchanged so
            // the client can match replies to requests.
            string draw = Request.Form.GetValues("draw").FirstOrDefault();
            string start = Request.Form.GetValues("start").FirstOrDefault();
            string length = Request.Form.GetValues("length").FirstOrDefault();

            // The sort column name is found in two steps: order[0][column] gives an index, which
            // selects columns[index][data].
            string sortColumn = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            string sortColumnDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            string searchValue = Request.Form.GetValues("search[value]").FirstOrDefault();

            if (lsttablefields.Count > 0)
            {
                lsttablefields[0].PageSize = length != null ? Convert.ToInt32(length) : 0;
                // The page index comes from the record offset, e.g. start 20 with length 10 gives
                // page 2.
                lsttablefields[0].PageIndex = start != null ? Convert.ToInt32(start) / lsttablefields[0].PageSize : 0;

                lsttablefields[0].SearchText = (searchValue != null) ? searchValue : "";
                // The checkbox column "chk" has no field of its own, so sorting on it sorts by
                // FieldCaption; the result reads like "FieldCaption asc".
                lsttablefields[0].orderByParameter = ((sortColumn=="chk" ? "FieldCaption" : sortColumn) + " " + sortColumnDir);
            }

            int recordsTotal = 0;
            var essData = GeneralUtility.Controllers.CommonController.ReturnEssData();
            // Only these four flags are copied from the shared ESS data, so the field manager sees
            // a fresh object holding just these values.
            objPageFieldManager.objEssData = new SpineDBHelper.SpinePayFilters.EssData();
            objPageFieldManager.objEssData.International_version = essData.International_version;
            objPageFieldManager.objEssData.UAE_version = essData.UAE_version;
            objPageFieldManager.objEssData.MultiGroup = essData.MultiGroup;
            objPageFieldManager.objEssData.MakerChecker = essData.MakerChecker;
            var lstFields = objPageFieldManager.GetDetailReportWriterFields(mReportType, lsttablefields, ref recordsTotal, "", false, gradeid);

                // recordsFiltered is set to the same total, so the grid shows no separate count
                // for the filtered rows.
                return Json(new
                {
                    draw = Convert.ToInt32(draw),
                    recordsTotal = recordsTotal,
                    recordsFiltered = recordsTotal,
                    data = lstFields,
                }, JsonRequestBehavior.AllowGet);
        }

        // Saves a template as indented JSON under fileName, which is used exactly as passed;
        // unlike the delete and load actions no ".txt" is added here. With isNew true an existing
        // file is refused with a message, otherwise the file is overwritten. Any exception,
        // including a name outside the template folder, is returned as success false with the
        // exception text.
        public ActionResult SaveSettings(FilterAndFields filterAndFields, string fileName, bool isNew)
        {
            try
            {
                FillDropDown(filterAndFields);

                // Row total columns and the serial number field are dropped before saving, so a
                // loaded template never holds them as fields.
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => ((x.ColType != "rowtot"))).ToList();
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => ((x.FieldName != "srno"))).ToList();
                string jsonFiterAndField = JsonConvert.SerializeObject(filterAndFields, Formatting.Indented);
                string filepath = string.Empty;
                filepath = GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

                // The folder is created on first save so WriteAllText has a place to write.
                if (Directory.Exists(filepath) == false)
                    Directory.CreateDirectory(filepath);
                // Throws UnauthorizedAccessException for a name that resolves outside the folder,
                // which the catch below turns into an error reply.
                string templateFile = GetTemplateFilePath(filepath, fileName);
                if (isNew == true)
                {
                    FileInfo fileExist = new FileInfo(templateFile);

                    if (!fileExist.Exists)
                    {
                        System.IO.File.WriteAllText(templateFile, jsonFiterAndField);
                        string jsonFieldValue = System.IO.File.ReadAllText(templateFile);
                        filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(jsonFieldValue);
                        return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                        return Json(new { success = false, errormsg = "Template can not be saved as file already exist with name " + Path.GetFileNameWithoutExtension(fileName) }, JsonRequestBehavior.AllowGet);
                }
                // Reached only when isNew is false; the existing file, if any, is replaced without
                // a check.
                System.IO.File.WriteAllText(templateFile, jsonFiterAndField);
                string text = System.IO.File.ReadAllText(templateFile);
                filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(text);

                return Json(new { success = true}, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, errormsg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        // Deletes the template named fileName plus ".txt"; a missing file returns success false
        // with a message instead of throwing, and other errors return their exception text.
        public ActionResult DeleteSettings(string fileName)
        {
            try
            {
                fileName = fileName + ".txt";
                string filepath = string.Empty;
                filepath = GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                string templateFile = GetTemplateFilePath(filepath, fileName);
                FileInfo fileExist = new FileInfo(templateFile);
                if (fileExist.Exists)
                {
                    System.IO.File.Delete(templateFile);
                    return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                }
                else
                    return Json(new { success = false, errormsg = "Can not delete as Template does not exists." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, errormsg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        // Loads a saved template into the main view. A blank name gets no ".txt" and is passed to
        // the path check as given. When the folder does not exist an empty default model is used.
        // No exception here is caught.
        public ActionResult FillReportBySelectedTemplates(string fileName)
        {
            if (Convert.ToString(fileName ?? "").Trim() != string.Empty)
            {
                fileName = fileName + ".txt";
            }

            string filepath = GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            FilterAndFields filterAndFields = new FilterAndFields();
            // If the folder exists but the file does not, ReadAllText throws, so loading depends
            // on the name being one listed earlier.
            if (Directory.Exists(filepath) == true)
            {
                string text = System.IO.File.ReadAllText(GetTemplateFilePath(filepath, fileName));
                if (text != "") filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(text);
            }
            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);
            // The run date is always replaced with today's date in dd-MMM-yyyy form, so the date
            // stored in the template is never shown.
            if (filterAndFields.RpTitle != null)
                filterAndFields.RpTitle.RptDate = DateTime.Now.Date.ToString("dd-MMM-yyyy");

            FillDropDown(filterAndFields);
            // Stored so a following Preview without a template name can show this model.
            TempData["filterAndFields"] = filterAndFields;

            return View("Index", filterAndFields);
        }

        // Returns each template name without its extension, mapped to its last write time as text.
        // The folder is created first, so a new install returns an empty object instead of
        // failing.
        public JsonResult GetReportTemplatesNames()
        {
            FillDropDown(null);

            if (Directory.Exists(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath)) == false)
            {
                Directory.CreateDirectory(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath));
            }

            // The array is first sized by the file count, then replaced by the name list when
            // there are files; with no files the empty array leaves the dictionary empty.
            string[] EmpQry = new string[Directory.GetFiles(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Count()];
            if (EmpQry.Length > 0)
                EmpQry = Directory.GetFiles(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Select(v => Path.GetFileNameWithoutExtension(v)).ToArray();

            var data = new Dictionary<string, string>();
            foreach (string s in EmpQry)
            {
                // The path is built by plain concatenation, so the mapped folder must end with a
                // separator for the name to land inside it.
                data.Add(s, System.IO.File.GetLastWriteTime(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath) + s + ".txt").ToString("dd/MM/yyy hh:mm:ss tt"));
            }                          
            return Json(data, JsonRequestBehavior.AllowGet);
        }

        // Lists templates for a DataTables grid, filtered and sorted in memory. Only the data
        // array is returned, without draw or record counts, and all matching rows come back in one
        // reply.
        public ActionResult GetReportTemplates()
        {
            FillDropDown(null);
            int draw = Convert.ToInt32(Request.QueryString["draw"]);
            int start = Convert.ToInt32(Request.QueryString["start"]); //Record Start Index
            int length = Convert.ToInt32(Request.QueryString["length"]);//Record Length Size
            // The search text is lowercased and compared with lowercased file names, so matching
            // ignores case; e.g. "PAY" matches "MonthlyPayroll".
            string search = Convert.ToString(Request.QueryString["search[value]"] ?? "").ToLower();
            int col = Convert.ToInt32(Request.QueryString["order[0][column]"]); //Sorting Col 
            string colOrder = Convert.ToString(Request.QueryString["order[0][dir]"]); //Sorting type  

            List<ReportTemplate> lstReportTemplate = new List<ReportTemplate>();
            if (Directory.Exists(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath)) == false)
            {
                Directory.CreateDirectory(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath));
            }

            string[] EmpQry = new string[Directory.GetFiles(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Count()];
            if (EmpQry.Length > 0)
                EmpQry = Directory.GetFiles(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Select(v => Path.GetFileNameWithoutExtension(v)).ToArray();

            foreach (string s in EmpQry)
            {
                lstReportTemplate.Add(new ReportTemplate { FileName = s, CreatedDate = System.IO.File.GetLastWriteTime(GeneralUtility.Controllers.CommonController.GetServerMapPath(mReportWritterSavedTemplatePath) + s + ".txt") });
            }
            if (lstReportTemplate != null && lstReportTemplate.Count > 0)
            {
                if (search != "")
                {
                    lstReportTemplate = lstReportTemplate.Where(x => x.FileName.ToLower().Contains(search)).ToList();
                }
                // Column 1 sorts by name and column 2 by last write time; any other column index
                // leaves the order Directory.GetFiles produced.
                if (col == 1)
                {
                    if (colOrder == "asc")
                    {
                        lstReportTemplate = lstReportTemplate.OrderBy(x => x.FileName).ToList();
                    }
                    else
                    {
                        lstReportTemplate = lstReportTemplate.OrderByDescending(x => x.FileName).ToList();
                    }
                }
                else if (col == 2)
                {
                    if (colOrder == "asc")
                    {
                        lstReportTemplate = lstReportTemplate.OrderBy(x => x.CreatedDate).ToList();
                    }
                    else
                    {
                        lstReportTemplate = lstReportTemplate.OrderByDescending(x => x.CreatedDate).ToList();
                    }
                }
            }
            return Json(new
            {
                data = lstReportTemplate
            }, JsonRequestBehavior.AllowGet);
        }

        // Starts an empty template: the view gets a default model and fresh ViewBag lists.
        public ActionResult NewTemplate([MvcSpreadAttribute(true)]FpSpread FpSpread1)
        {
            FillDropDown(null);
            FilterAndFields filterAndFields = new FilterAndFields();
            return View("Index", filterAndFields);
        }

        // Runs the report query for a model and leaves both the table and the model in TempData,
        // which is how Preview later finds them.
        public DataTable GetDataForPreview(FilterAndFields filterAndFields)
        {
            FillDropDown(filterAndFields);
            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);
            DataTable dt = objEmployeeReportWriterManager.GetDataForReport(filterAndFields);
            TempData["query"] = dt;
            TempData["filterAndFields"] = filterAndFields;

            return dt;
        }

        // Validates a report definition and, if it passes, returns the table header HTML, the
        // column list for the client grid and a print header line. Validation stops at no single
        // failure: every check runs and msg keeps the text of the last one that failed. A null
        // model returns the fixed "No valid Input" message.
        [HttpPost]
        public JsonResult ViewReport(FilterAndFields filterAndFields)
        {
            FillDropDown(filterAndFields);

            if (filterAndFields != null)
            {
                #region Validations
                bool isValid = true;
                string msg = string.Empty;
                // Month values compare as plain numbers, which works because they are year then
                // month digits, as the substring split below shows.
                if (filterAndFields.ReportFilters.fromMnth_year > filterAndFields.ReportFilters.toMnth_year)
                {
                    msg = "From Month can not be greater than To Month";
                    isValid = false;
                }
                if (filterAndFields.ReportFilters.ExclusiveAmt == true)
                {
                    if (filterAndFields.ReportFilters.FromDate > filterAndFields.ReportFilters.ToDate)
                    {
                        msg = "Exclusive Amount - From Date can not be greater than To Date";
                        isValid = false;
                    }
                }
                // Each check below lowercases the user text and looks for any listed keyword as a
                // substring, so a keyword inside a longer word also fails the check.
                string[] lstSqlReservedType = SpineCommonLib.Validate.SqlReservedKeywords();
                if (!string.IsNullOrEmpty(filterAndFields.ExtraFilterCondition.FilterCondition))
                {
                    for (int i = 0; i < lstSqlReservedType.Length; i++)
                    {
                        if (filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains(lstSqlReservedType[i]))
                        {
                            msg = "Invalid Extra Filter Condition";
                            isValid = false;
                            break;
                        }
                    }
                }
                // The inner break leaves only the keyword loop, so later fields are still checked;
                // when several fields fail, msg names the caption of the last one.
                if (filterAndFields.PageFieldList.Count > 0)
                {
                    for (int i = 0; i < filterAndFields.PageFieldList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(filterAndFields.PageFieldList[i].FieldValue))
                        {
                            for (int j = 0; j < lstSqlReservedType.Length; j++)
                            {
                                if (filterAndFields.PageFieldList[i].FieldValue.ToLower().Contains(lstSqlReservedType[j]))
                                {
                                    msg = string.Format("Invalid Condition at {0}.", filterAndFields.PageFieldList[i].FieldCaption);
                                    isValid = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                #endregion

                if (isValid)
                {
                    List<Column> lstColumns = new List<Column>();

                    foreach (PageField pf in filterAndFields.PageFieldList)
                    {
                        // Salary columns from the DAYSSAL table are sent with an empty render
                        // value, so the client does not apply the column type's format to them;
                        // every other column uses its ColType as the render name.
                        if (pf.TabName.ToUpper() == "DAYSSAL" && Convert.ToString(pf.ColType ?? "").Trim() == "SALARY")
                        {
                            lstColumns.Add(new Column { data = pf.FieldCaption, name = pf.FieldCaption, render = "", atrow = pf.AtRow });
                        }
                        else
                            lstColumns.Add(new Column { data = pf.FieldCaption, name = pf.FieldCaption, render = pf.ColType, atrow = pf.AtRow });
                    }

                    // Print object added with month year and print date
                    StringBuilder stObj = new StringBuilder();
                    // The header text is built here and appears as printObj; when both options
                    // below are off it is an empty string.
                    if (filterAndFields.ReportFilters != null)
                    {
                        string[] arrMonth = null;
                        string frmMnth = string.Empty;
                        string frmYr = string.Empty;
                        string toMnth = string.Empty;
                        string toYr = string.Empty;
                        arrMonth = new string[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
                        // The value is split as four year digits then two month digits; e.g. month
                        // digits "03" pick arrMonth[2], "March". A value shorter than six digits
                        // would make Substring throw.
                        frmYr = Convert.ToString(filterAndFields.ReportFilters.fromMnth_year).Substring(0, 4);
                        frmMnth = Convert.ToString(filterAndFields.ReportFilters.fromMnth_year).Substring(4, 2);
                        toYr = Convert.ToString(filterAndFields.ReportFilters.toMnth_year).Substring(0, 4);
                        toMnth = Convert.ToString(filterAndFields.ReportFilters.toMnth_year).Substring(4, 2);
                        frmMnth = arrMonth[(Convert.ToInt32(frmMnth) - 1)];
                        toMnth = arrMonth[(Convert.ToInt32(toMnth) - 1)];

                        // RpTitle is read without a null check here, so the model must carry one
                        // when ReportFilters is set.
                        if (!filterAndFields.RpTitle.NotPrintSelMnthYear)
                        {
                            stObj.Append("For the month ");
                            stObj.Append(frmMnth);
                            stObj.Append(" - ");
                            stObj.Append(frmYr);

                            // A single-month range prints only the from month and year; the " To "
                            // part appears only when the two values differ.
                            if (filterAndFields.ReportFilters.fromMnth_year != filterAndFields.ReportFilters.toMnth_year)
                            {
                                stObj.Append(" To ");
                                stObj.Append(toMnth);
                                stObj.Append(" - ");
                                stObj.Append(toYr);
                            }
                        }

                        // Append run date
                        if (filterAndFields.RpTitle.PrintRunDate)
                        {
                            // The line break goes in only when there is month text before it, so a
                            // date-only header does not start with an empty line.
                            if (stObj.Length > 0)
                            {
                                stObj.Append("<br/>");
                            }
                            stObj.Append(" Date ");
                            stObj.Append(filterAndFields.RpTitle.RptDate);

                        }
                    }
                    var model = new
                    {
                        success = true,
                        table = CreateTable("myTable", "myTable", lstColumns),
                        columns = lstColumns,
                        printObj = stObj.ToString(),
                    };

                    return Json(model, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, failMsg = msg }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { success = false, failMsg = "No valid Input" }, JsonRequestBehavior.AllowGet);
            }
        }

        // Wraps the header rows from CreateTableHeader in a table element with the given id, name
        // and fixed style classes; the body is left empty for the client grid to fill with
        // GetEmpData rows.
        private string CreateTable(string id, string name, List<Column> lstColumns)
        {
            var tagTable = new TagBuilder("table");
            tagTable.MergeAttribute("name", name);
            tagTable.MergeAttribute("id", id);
            tagTable.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");

            tagTable.InnerHtml = CreateTableHeader(lstColumns);

            return tagTable.ToString(TagRenderMode.Normal);
        }

        // Builds one header row for each level from 1 up to the highest atrow value. Each column
        // gets a cell in every row, holding its name only in its own row. E.g. columns A at row 1,
        // B at row 2 and C at row 1 give a first row of A, empty, C and a second row of empty, B,
        // empty.
        private string CreateTableHeader(List<Column> lstColumns)
        {
            StringBuilder strbldr = new StringBuilder();
            // Max on an empty column list throws, so at least one page field is required; a
            // maximum below 1 produces a thead with no rows.
            int maxRow = lstColumns.Max(x => x.atrow);
            strbldr.AppendLine("\t<thead>");
            for (int i = 1; i <=maxRow; i++)
            {
                strbldr.AppendLine("\t<tr>");

                foreach (Column col in lstColumns)
                {
                    if (col.atrow == i)
                    {
                        strbldr.AppendFormat("\t\t<th>{0}</th>\n", col.name);
                    }
                    else
                    {
                        strbldr.AppendFormat("\t\t<th>{0}</th>\n", "");
                    }
                }
                strbldr.AppendLine("\t</tr>");
            }
            strbldr.AppendLine("\t</thead>");

          
            string str = strbldr.ToString();
            return str;
        }

        // Turns each DataRow into a dictionary from column name to cell value so the rows
        // serialize as JSON objects keyed like the grid column data names. A null table returns
        // null, which GetEmpData replaces with an empty list.
        private List<Dictionary<string, object>> GetTableRows(DataTable dt, FilterAndFields filterAndFields)
        {
            if (dt == null)
            {
                return null;
            }
            else
            {
                var rows = new List<Dictionary<string, object>>();
                Dictionary<string, object> row = null;
                List<string> lstColName = new List<string>();
                foreach (DataColumn dtCol in dt.Columns)
                {
                    lstColName.Add(dtCol.ColumnName);
                }
                foreach (DataRow dr in dt.Rows)
                {
                    row = new Dictionary<string, object>();
                    // Column names are read once from the table and reused for every row.
                    foreach (string col in lstColName)
                    {
                        row.Add(col, dr[col]);
                    }
                    rows.Add(row);
                }

                return rows;
            }
        }

        // Returns the report rows for the grid after checking calculated-field formulas. The first
        // formula that fails stops the loop and no query runs; the reply then has an empty data
        // list and the message in callSPmsg. Any message from the query is extended with a hint
        // naming the field kinds in use. The reply lifts the JSON size limit so large reports are
        // not cut off by the serializer.
        [HttpPost]
        public JsonResult GetEmpData(FilterAndFields obj)
        {
            FillDropDown(obj);
            string calcMsg = string.Empty;

            int bracOpen;
            int bracClose = 0;
            bool isValid = true;
            bool isCalFld = false;
            bool isCustFilterCond = false;
            List<Dictionary<string, object>> lstData= null; 

            PageFieldManager objPageFldMngr = new PageFieldManager(objDalriTra);
            // Must run before the check below, since the custom filter flag looks at the
            // lstPageField list the enhanced condition may carry.
            objPageFldMngr.EnhanceExtraFilterCond(obj);

            if (obj.ExtraFilterCondition.lstPageField != null && obj.ExtraFilterCondition.lstPageField.Count() > 0)
            {
                isCustFilterCond = true;
            }
            for (int i = 0; i < obj.PageFieldList.Count; i++)
            {
                

                // Only calculated fields with a formula are checked; isCalFld records that at
                // least one was present, for the hint added after the query.
                if (obj.PageFieldList[i].TabName.ToLower() == "calcfld" && !string.IsNullOrEmpty(obj.PageFieldList[i].FieldValue))
                {
                    bracOpen = 0;
                    bracClose = 0;
                    isCalFld = true;

                    //special character condition - also to put in srv side
                    Regex rgFldNm = new Regex(@"([`~!@#$%^&=:;<>?|])");
                    // A formula holding any of these characters fails at once, e.g. "Basic%2"
                    // because of "%"; the arithmetic operators and brackets offered in the
                    // operator list are allowed.
                    if (rgFldNm.IsMatch(obj.PageFieldList[i].FieldValue))
                    {
                        isValid = false;
                        calcMsg = @"Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Special character not allowed.";

                        break;
                    }

                    // Counts brackets, adding one for "(" and taking one for ")", and stops as
                    // soon as a ")" has no matching "(". E.g. "(a+b))" goes 1, 0, -1 and stops at
                    // -1; "((a)" ends at 1; both are then rejected, while "(a)*(b)" ends at 0 and
                    // passes.
                    for (int j = 0; j < obj.PageFieldList[i].FieldValue.Length; j++)
                    {
                        {
                            string sign = obj.PageFieldList[i].FieldValue.ElementAt(j).ToString();
                            if (sign == "(")
                            {
                                bracOpen++;
                            }
                            else if (sign == ")")
                            {
                                bracOpen--;
                                if (bracOpen < bracClose)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    if (bracOpen != bracClose)
                    {
                        isValid = false;
                        calcMsg = @"Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Bracket not closed properly. ";

                        break;
                    }
                }
            }

            if (isValid)
            {
                
                ReportWriterManager mngr = new ReportWriterManager(objDalriTra);
                DataTableInfo dataTableInfo = new DataTableInfo();
                // Paging and sorting come from the query string here, unlike GetGridForFields,
                // which reads the posted form.
                dataTableInfo.start = Convert.ToInt32(Request.QueryString["start"]); //Record Start Index
                dataTableInfo.length = Convert.ToInt32(Request.QueryString["length"]);//Record Length Size 
                dataTableInfo.draw = Convert.ToInt32(Request.QueryString["draw"]);
                dataTableInfo.search = new Search { value = Convert.ToString(Request.QueryString["search[value]"] ?? "") };
                dataTableInfo.order = new List<Order>()
		        {
		          new Order {column = Convert.ToInt32(Request.QueryString["order[0][column]"]), dir = Convert.ToString(Request.QueryString["order[0][dir]"])}
		        };
                // The employee filter is completed from the report filters: a status text that
                // does not parse leaves SettledEmp at the enum's default value, and the dates
                // cover the first day of the from month to the last day of the to month.
                if (obj.CurrentEmpFilter != null)
                {
                    // Employee Status
                    EmpSettleType eSettleType;
                    Enum.TryParse(obj.CurrentEmpFilter.EmployeeStatus, out eSettleType);
                    obj.CurrentEmpFilter.SettledEmp = eSettleType;

                    // Start Date
                    obj.CurrentEmpFilter.StartDate = SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(obj.ReportFilters.fromMnth_year);

                    // End Date
                    obj.CurrentEmpFilter.EndDate = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(obj.ReportFilters.toMnth_year);
                }

                //Esic & Pf column header name change
                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMESIC").Select(x => { x.FieldName = "esic_no"; return x; }).ToList();
                // Both this line and the one above rename fields in place; the Select runs only
                // because ToList forces it, so COMESIC becomes esic_no and COMPF becomes pf_no
                // before the query runs.
                obj.PageFieldList.Where(x => x.FieldName.ToUpper() == "COMPF").Select(x => { x.FieldName = "pf_no"; return x; }).ToList();

                // calcMsg is passed by reference so the manager can return an error text; an empty
                // string means no message.
                DataTable dt = mngr.GetReportWriterData(obj, ref calcMsg);
                // The hint depends on which of the two flags were set, e.g. only calculated fields
                // gives " Please check 'Calculative Fields'.".
                if (calcMsg!="")
                {
                    
                    if (isCalFld && isCustFilterCond)
                    {
                        calcMsg= calcMsg + " Please check 'Calculative Fields' and 'Custom Filter Conditions'.";
                    }
                    else if (isCalFld)
                    {
                        calcMsg = calcMsg + " Please check 'Calculative Fields'.";
                    }
                    else if (isCustFilterCond)
                    {
                        calcMsg = calcMsg + " Please check 'Custom Filter Conditions'.";
                    }

                }
                lstData = new List<Dictionary<string, object>>();
                // GetTableRows returns null for a null table, which the reply below turns into an
                // empty list.
                lstData = GetTableRows(dt, obj);
            }
            var jsonResult = Json(new { data = lstData == null ? new List<Dictionary<string, object>>() : lstData, callSPmsg = calcMsg }, JsonRequestBehavior.AllowGet);
            jsonResult.MaxJsonLength = int.MaxValue;
            return jsonResult;
        }

        // Returns the field lists used to build extra filter conditions; the manager is expected
        // to return exactly two lists, the fields and the allowance fields, and any other count
        // sends a JSON null.
        public JsonResult GetFieldNameExtrFltrCond(bool IsStatutoryMod)
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            List<List<object>> lst = objPageFieldManager.GetReportWriterExtraFilterCondFields(mReportType,"", IsStatutoryMod);

            if (lst.Count == 2)
            {
                return Json(new { lstPfFields = lst[0], lstTxtBxAlw = lst[1] }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(null, JsonRequestBehavior.AllowGet);
            }
        }
        
        // Returns the hidden-control field list from GethdnCtrlsList inside a success wrapper.
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdCntrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        // Resolves a comma-free or comma-joined batch id text to a month value and a batch id
        // through the batch manager. An empty input returns both as 0 without a lookup.
        public ActionResult GetMultiBatchMnthYear(string batchIds="")
        {
            int mnthYear = 0;
            int batchId = 0;

            try
            {
                if (!string.IsNullOrEmpty(batchIds))
                {
                    BatchMastManager objBatchMastManager = new BatchMastManager(objDalriTra);
                    mnthYear = objBatchMastManager.GetMultiBatchMnthYear(batchIds, out batchId);
                }

                return Json(new { mnthYear = mnthYear, batchId = batchId }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Errors are swallowed and the same reply shape is sent, holding 0 unless the
                // values were set before the failure.
                return Json(new { mnthYear = mnthYear, batchId = batchId }, JsonRequestBehavior.AllowGet);
            }
        }

        #region Utility
        // Fills every ViewBag list the Index view reads: month ranges, pay modes, calculated field
        // names, operators, menu rights and grades. A null model is swapped for a default one so
        // its filter values can still preselect the dropdowns.
        [NonAction]
        private void FillDropDown(FilterAndFields filterAndFields)
        {
            if (filterAndFields == null)
            {
                filterAndFields = new FilterAndFields();
            }
            ViewBag.frmMnth_year = GeneralUtility.Controllers.CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.fromMnth_year);
            ViewBag.toMnth_year = GeneralUtility.Controllers.CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.toMnth_year);
            ViewBag.lstPayMode = GeneralUtility.Controllers.CommonController.FillConstMasterDropDown("EMPINFO", "MODE", filterAndFields.ReportFilters.payMode);
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // The manager returns two lists, display fields then actual fields; a null result
            // leaves both ViewBag entries unset.
            var lstFlds = objPageFieldManager.GetReportWriterCalculatedFields(mReportType, "");
            if (lstFlds != null)
            {
                ViewBag.lstFieldName = new SelectList(lstFlds[0], "Value", "Text");
                ViewBag.lstActualFieldName = new SelectList(lstFlds[1], "Value", "Text");
            }

            // The same six operators in fixed order, offered for building calculated field
            // formulas; GetEmpData's character check lets them through.
            var lstCalcOperator = new List<SelectListItem>();
            lstCalcOperator.Add(new SelectListItem { Text = "+", Value = "+" });
            lstCalcOperator.Add(new SelectListItem { Text = "-", Value = "-" });
            lstCalcOperator.Add(new SelectListItem { Text = "/", Value = "/" });
            lstCalcOperator.Add(new SelectListItem { Text = "*", Value = "*" });
            lstCalcOperator.Add(new SelectListItem { Text = "(", Value = "(" });
            lstCalcOperator.Add(new SelectListItem { Text = ")", Value = ")" });
            ViewBag.lstCalcOperator = lstCalcOperator;

            GroupMenuRights objMenuRights = new GroupMenuRights();
            string PageName = "";
            // An empty page name is passed to the rights lookup when the report type is neither
            // kind.
            if (mReportType == "detailed")
            {
                PageName = "RW_Detailed";
            }
            else if (mReportType == "summary")
            {
                PageName = "RW_Summary";
            }
            objMenuRights = EmployeeManager.GetUserCRUDButtonRights(PageName, true);
            ViewBag.MenuRights = objMenuRights;
            //Fill Grade
            DraroTro.BLL.GradeManager gradeManager = new DraroTro.BLL.GradeManager(objDalriTra);

            var lstGrade = gradeManager.GetList();
            // An empty select list is set when there are no grades, so the view never gets a null
            // grade list.
            if (lstGrade != null && lstGrade.Count > 0)
            {
                ViewBag.Grades = new SelectList(lstGrade, "GradeId", "grade");
            }
            else
            {
                ViewBag.Grades = new SelectList(string.Empty, "GradeId", "grade");
            }
        }
        // Writes one user log entry for a template action and returns true when the log manager's
        // Save returns an empty string. "Add", "Edit" and "Delete" map to action ids 1, 2 and 3;
        // any other text leaves ActionId at its default and sets no remark.
        public JsonResult AddLog(string templateName, string action, string moduleId)
        {
            try
            {
                SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
                SoldaFen.BLL.UserLogManager objLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objUserPage = new SoldaFen.BLL.UserPageManager(objDalriTra);

                objLog.UserId = Convert.ToByte(objDalriTra.UserId);
                // The module text stored is the page header looked up from moduleId, and the same
                // text starts the remark.
                objLog.ModuleId = objUserPage.GetPageHeader(moduleId);
                if (action == "Add")
                {
                    objLog.ActionId = 1;
                }
                else if (action == "Edit")
                {
                    objLog.ActionId = 2;
                }
                else if (action == "Delete")
                {
                    objLog.ActionId = 3;
                }
                objLog.EntryTime = DateTime.Now;
                // Uses the id just set, so exactly one remark format is applied for the three
                // known actions.
                if(objLog.ActionId == 1)
                {
                    objLog.Remarks = string.Format("{0} new template {1} added", objLog.ModuleId, templateName);
                }
                if (objLog.ActionId == 2)
                {
                    objLog.Remarks = string.Format("{0} new template {1} edited", objLog.ModuleId, templateName);
                }
                else if (objLog.ActionId == 3)
                {
                    objLog.Remarks = string.Format("{0} template {1} deleted", objLog.ModuleId, templateName);
                }
                if (objLogManager.Save(objLog) == "")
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
                // Any exception, including a null session object, returns false instead of an
                // error page.
                return Json(false);
            }
        }
        // Joins a folder and a file name and rejects any result that resolves outside that folder.
        // The check normalizes both paths, but the returned value is the plain concatenation, so
        // the folder must already end with a separator. E.g. folder "C:\T" with "a.txt" resolves
        // to "C:\Ta.txt", which does not start with "C:\T\" and throws.
        private static string GetTemplateFilePath(string folder, string fileName)
        {
            // An empty folder is treated as the current directory, and a trailing separator is
            // added so a sibling folder such as "C:\Tx" cannot pass as a prefix of "C:\T".
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so a name like "..\x.txt" under "C:\T\" becomes
            // "C:\x.txt" and fails the check.
            string fullPath = Path.GetFullPath(folder + fileName);
            // The comparison ignores case, matching Windows file name rules.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Invalid template name.");
            return folder + fileName;
        }

        // Asks the field manager for the fields of the user_info and EmpInfo_Int tables, with both
        // option flags off; the result is what GethdnCtrls returns.
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            List<string> strTableList = new List<string>();

            strTableList.Add("user_info");
            strTableList.Add("EmpInfo_Int");
            return objPageFieldManager.GetList(strTableList, false, false);
        }

        #endregion

    }
}
