/*
 * Serves the monthly comparison report writer in two modes, detailed and summary. The constructor
 * chooses the mode for each request from the rwtr value and loads the session-held DalriTra
 * object. Users build a FilterAndFields model in the Index view, save it as an indented JSON .txt
 * template under a folder for that mode, and can list, reload or delete those templates; AddLog
 * records add and delete actions. ViewReport returns the table header and a title, then GetEmpData
 * fetches rows from ReportWriterManager and pivots them so that each field becomes a row and each
 * month in the range becomes a column. GetListColumn defines those month columns for both calls,
 * and FillDropDown fills the ViewBag and also sets objPageFieldManager, which GetEmpData's summary
 * branch reuses.
 */
using Newtonsoft.Json;
using SpineSalary.BLL.ReportWriter;
using AlreRex.Areas.ReportWriter.Models;
using AlreRex.Models;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.OleDb;
using System.IO.Compression;
using System.Net.Security;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using SpineCommonLib;
using SpineDBHelper;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using SpineSalary.BLL;
using System;
using System.Collections.Generic;

using System.Linq;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using static AlreRex.Areas.GeneralUtility.Controllers.CommonController;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PaySalary.Controllers
{
    /// <summary>
    /// The filter attribute lists "detailed" and "summary" as the rwtr values this controller
    /// accepts; the constructor and several actions branch on that same value, held in mReportType.
    /// </summary>
    [OnActionFilter(ValidateRequestType = true, RequestPara1 = "rwtr", RequestPara1Values = new string[] { "detailed|158|3", "summary|159|3" })]
    [SkipDecryptActionParam]
    public class MonthlyCompRptController : Controller
    {


        #region Members
        // State shared across methods: FillDropDown, GetGridForFields and GetFieldNameExtrFltrCond
        // each assign a new manager here, and the summary branch of GetEmpData uses the one
        // FillDropDown left behind.
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        // Virtual folder of the saved templates for the current mode. It stays empty when rwtr is
        // neither "detailed" nor "summary" or when no session object exists, and it is mapped to a
        // physical path before each file operation.
        private string mReportWritterSavedTemplatePath = string.Empty;
        private string mReportType = string.Empty;
        #endregion

        #region Constructor
        // Runs once per request. The session key is "DalriTra" plus the session id; without that
        // entry the controller keeps null or empty state, so later actions get no mode-specific
        // setup.
        public MonthlyCompRptController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // Request's combined lookup takes rwtr from the query string, the form or other
                // request collections. A missing value becomes an empty string, which matches
                // neither branch below.
                mReportType = Convert.ToString(System.Web.HttpContext.Current.Request["rwtr"] ?? "");
                if (mReportType == "detailed")
                {
                    mReportWritterSavedTemplatePath = CommonController.MontlyComRepoDetailTempPath;
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    ViewBag.Title = objUserPageManager.GetPageHeader("mnthly_comp_detail");

                }
                else if (mReportType == "summary")
                {
                    mReportWritterSavedTemplatePath = CommonController.MontlyComRepoSummTempPath;
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    ViewBag.Title = objUserPageManager.GetPageHeader("mnthly_comp_summary");

                }

                ViewBag.rwtr = mReportType;
            }

        }
        #endregion
        #region Action Methods
        // Opens the report designer with a fresh model whose three display flags come from
        // application setup rows in the Masters and Reports groups.
        public ActionResult Index()
        {
            FillDropDown(null);
            Dictionary<string, List<string>> keyValuePairs = new Dictionary<string, List<string>>();
            keyValuePairs.Add("rwtr", new List<string>() { "detail", "summary" });
            Dictionary<string, List<string>> filterKeyValuePairs = keyValuePairs;


            FilterAndFields filterAndFields = new FilterAndFields();

            AppSetUpManager appSetUpManager = new AppSetUpManager(this.objDalriTra);
            List<string> lstdisp = new List<string>();

            lstdisp.Add("Masters");
            lstdisp.Add("Reports");

            List<AppSetUp> result = appSetUpManager.GetList(lstdisp, false);

            if (result != null)
            {

                // Each flag is true only when the first matching setup row has the value "1"; when
                // no row matches, FirstOrDefault gives null, which compares false. For example, a
                // DispArrears row under Reports with value "1" turns ArrearsPaidIn on.
                filterAndFields.Filters.BasedOnMasterActual = (result.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue)).FirstOrDefault() == "1" ? true : false;
                filterAndFields.ReportFilters.ArrearsPaidIn = (result.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue)).FirstOrDefault() == "1" ? true : false;
                filterAndFields.ReportFilters.Supplementary = (result.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue)).FirstOrDefault() == "1" ? true : false;

            }
            // Inclusive amounts always start off, whatever the setup says.
            filterAndFields.ReportFilters.InclusiveAmt = false;
            return View(filterAndFields);

        }

        // Reloads a saved template into the Index view. An empty name or an empty file leaves the
        // model null; FillDropDown then uses defaults for its own ViewBag work.
        public ViewResult GetSelectedTemplateRpt(string template)
        {
            FilterAndFields filterAndFields = null;
            if (!string.IsNullOrEmpty(template))
            {
                // The name arrives URL-encoded and gets ".txt" appended here. GetTemplateFilePath
                // rejects a name that resolves outside the template folder, and ReadAllText throws
                // if the file does not exist.
                template = HttpUtility.UrlDecode(template);
                var physicalPathToTemplateFile = CommonController.GetServerMapPath(this.mReportWritterSavedTemplatePath);
                var contents = System.IO.File.ReadAllText(GetTemplateFilePath(physicalPathToTemplateFile, template + ".txt"));
                if (contents != "")
                    filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(contents);
            }
            FillDropDown(filterAndFields);
            return View("Index", filterAndFields);
        }



        // Feeds a server-side DataTables grid of selectable fields. Paging, sort and search are
        // read from the posted DataTables form keys and passed to the manager through the first
        // PageField only.
        [HttpPost]
        public ActionResult GetGridForFields(List<PageField> lsttablefields)
        {
            FillDropDown(null);
            objPageFieldManager = new PageFieldManager(this.objDalriTra);
            StandardFiltersController objStandardFiltersController = new StandardFiltersController();

            string param_Start = Request.Form.GetValues("start").FirstOrDefault();
            string param_Length = Request.Form.GetValues("length").FirstOrDefault();
            // The sort column is found in two steps: order[0][column] gives the column index, and
            // columns[index][data] gives that column's data name.
            string param_OrderColumnName = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            string param_OrderDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            string param_Search = Request.Form.GetValues("search[value]").FirstOrDefault();

            if (lsttablefields.Count > 0)
            {
                lsttablefields[0].PageSize = param_Length != null ? Convert.ToInt32(param_Length) : 0;
                // The page index is the row offset divided by the page size; for example, start 20
                // with length 10 gives page 2.
                lsttablefields[0].PageIndex = param_Start != null ? Convert.ToInt32(param_Start) / lsttablefields[0].PageSize : 0;

                lsttablefields[0].SearchText = param_Search != null ? param_Search : "";
                // The checkbox column "chk" has no field of its own, so sorting on it sorts by
                // FieldCaption. The result has the form "<column> <direction>", such as
                // "FieldCaption asc".
                lsttablefields[0].orderByParameter = (param_OrderColumnName == "chk" ? "FieldCaption" : param_OrderColumnName) + " " + param_OrderDir;
            }

            int totalRecords = 0;
            // totalRecords is filled by reference and used for both recordsTotal and
            // recordsFiltered.
            List<object> lstobj = objPageFieldManager.GetDetailReportWriterFields(mReportType, lsttablefields, ref totalRecords, "MonthlyComparision", false, 0);

            return Json(new { recordsTotal = totalRecords, recordsFiltered = totalRecords, data = lstobj }, JsonRequestBehavior.AllowGet);
        }

        // Writes the model as indented JSON into the template folder. With isNew true it refuses
        // to overwrite an existing file; with false it overwrites or creates the file. fileName is
        // used as given, so it must carry its extension, unlike DeleteSettings and
        // GetSelectedTemplateRpt, which append ".txt".
        public ActionResult SaveSettings(FilterAndFields filterAndFields, string fileName, bool isNew)
        {
            try
            {
                FillDropDown(filterAndFields);
                var contents = JsonConvert.SerializeObject(filterAndFields, Newtonsoft.Json.Formatting.Indented);

                var physicalPathToTemplateFile = CommonController.GetServerMapPath(this.mReportWritterSavedTemplatePath);

                var templateFilePath = GetTemplateFilePath(physicalPathToTemplateFile, fileName);

                // The folder is created on the first save so that WriteAllText does not fail on a
                // missing directory.
                if (!System.IO.Directory.Exists(physicalPathToTemplateFile))
                    System.IO.Directory.CreateDirectory(physicalPathToTemplateFile);

                if (isNew)
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(templateFilePath);
                    if (!fileInfo.Exists)
                    {
                        System.IO.File.WriteAllText(templateFilePath, contents);

                        var jsonString = System.IO.File.ReadAllText(templateFilePath);
                        filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(jsonString);


                        return Json(new { IsSucess = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        // The message shows the name without its extension.
                        return Json(new { IsSucess = false, ErrorMsg = "Template can not be saved as file already exist with name " + System.IO.Path.GetFileNameWithoutExtension(fileName) }, JsonRequestBehavior.AllowGet);
                    }

                }
                else
                {
                    System.IO.File.WriteAllText(templateFilePath, contents);

                    var jsonString = System.IO.File.ReadAllText(templateFilePath);
                    filterAndFields = JsonConvert.DeserializeObject<FilterAndFields>(jsonString);

                    return Json(new { IsSucess = true }, JsonRequestBehavior.AllowGet);

                }
            }
            catch (Exception ex)
            {
                // Any failure, including a name rejected by GetTemplateFilePath, comes back as
                // IsSucess false with the exception text.
                return Json(new { IsSucess = false, ErrorMsg = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        // Deletes "<fileName>.txt" from the template folder. A missing file yields a message
        // instead of an exception, and a path outside the folder is reported through the catch.
        public ActionResult DeleteSettings(string fileName)
        {
            try
            {
                fileName = fileName + ".txt";
                var physicalPathToTemplateFile = CommonController.GetServerMapPath(this.mReportWritterSavedTemplatePath);
                var templateFilePath = GetTemplateFilePath(physicalPathToTemplateFile, fileName);
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(templateFilePath);
                if (fileInfo.Exists)
                {
                    System.IO.File.Delete(templateFilePath);
                    return Json(new { IsSucess = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { IsSucess = false, ErrorMsg = "Can not delete as Template does not exists." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { IsSucess = false, ErrorMsg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }


        // Returns a map from each template name (the file name without .txt) to its last write
        // time as a day-first string. All names come from one folder, so the keys do not collide.
        public JsonResult GetReportTemplatesNames()
        {
            FillDropDown(null);
            var physicalPathToTemplateFile = CommonController.GetServerMapPath(this.mReportWritterSavedTemplatePath);
            if (!System.IO.Directory.Exists(physicalPathToTemplateFile))
            {
                System.IO.Directory.CreateDirectory(physicalPathToTemplateFile);
            }
            // The array is first sized by the file count and, when any files exist, replaced by
            // the listed names, so an empty folder gives an empty map.
            var TemplateNames = new string[Directory.GetFiles(physicalPathToTemplateFile, "*.txt").Count()];
            if (TemplateNames.Length != 0)
                TemplateNames = Directory.GetFiles(CommonController.GetServerMapPath(this.mReportWritterSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();
            Dictionary<string, string> TemplateButtonFilleNames_LastModified = new Dictionary<string, string>();

            foreach (string TemplateButtonFileName in TemplateNames)
            {
                // The path is rebuilt by plain concatenation, so the mapped folder path is
                // expected to end with a separator.
                TemplateButtonFilleNames_LastModified.Add(TemplateButtonFileName, System.IO.File.GetLastWriteTime(physicalPathToTemplateFile + TemplateButtonFileName + ".txt").ToString("dd/MM/yyy hh:mm:ss tt"));
            }
            return Json(TemplateButtonFilleNames_LastModified, JsonRequestBehavior.AllowGet);
        }

        // Serves the template list to a DataTables grid. It filters by name and sorts by name or
        // date, and returns every matching template without paging.
        public ActionResult GetReportTemplates()
        {
            FillDropDown(null);
            var start = Convert.ToInt32(Request.QueryString["start"]);
            var length = Convert.ToInt32(Request.QueryString["length"]);
            var draw = Convert.ToInt32(Request.QueryString["draw"]);
            // The search text is lowercased here and compared with lowercased file names, so
            // matching ignores case; for example, "Jan" matches "jan_basic".
            string search = Convert.ToString(Request.QueryString["search[value]"] ?? "").ToLower();
            var column = Convert.ToInt32(Request.QueryString["order[0][column]"]);
            string dir = Convert.ToString(Request.QueryString["order[0][dir]"]);



            List<ReportTemplate> lstreportTemplates = new List<ReportTemplate>();

            var physicalPathToTemplateFile = CommonController.GetServerMapPath(this.mReportWritterSavedTemplatePath);
            if (!System.IO.Directory.Exists(physicalPathToTemplateFile))
            {
                System.IO.Directory.CreateDirectory(physicalPathToTemplateFile);
            }
            var TemplateNames = new string[Directory.GetFiles(physicalPathToTemplateFile, "*.txt").Count()];
            if (TemplateNames.Length != 0)
                TemplateNames = Directory.GetFiles(CommonController.GetServerMapPath(this.mReportWritterSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();

            foreach (string TemplateButtonFileName in TemplateNames)
            {
                lstreportTemplates.Add(new ReportTemplate()
                {
                    FileName = TemplateButtonFileName,
                    CreatedDate = System.IO.File.GetLastWriteTime(physicalPathToTemplateFile + TemplateButtonFileName + ".txt")
                });
            }
            if (lstreportTemplates != null && lstreportTemplates.Count > 0)
            {
                if (search != "")
                {
                    lstreportTemplates = lstreportTemplates.Where(x => x.FileName.ToLower().Contains(search)).ToList();
                }

                // Column 1 sorts by name and column 2 by last write time; any other index keeps
                // the order Directory.GetFiles returned. Any direction other than "asc" sorts
                // descending.
                if (column == 1)
                {
                    if (dir == "asc")
                    {
                        lstreportTemplates = lstreportTemplates.OrderBy(x => x.FileName).ToList();
                    }
                    else
                    {
                        lstreportTemplates = lstreportTemplates.OrderByDescending(x => x.FileName).ToList();
                    }
                }
                else if (column == 2)
                {
                    if (dir == "asc")
                    {
                        lstreportTemplates = lstreportTemplates.OrderBy(x => x.CreatedDate).ToList();
                    }
                    else
                    {
                        lstreportTemplates = lstreportTemplates.OrderByDescending(x => x.CreatedDate).ToList();
                    }
                }

            }


            return Json(new { data = lstreportTemplates }, JsonRequestBehavior.AllowGet);
        }

        // Opens the designer with an empty model and none of the setup-driven flags that Index
        // applies.
        public ActionResult NewTemplate()
        {
            FillDropDown(null);
            FilterAndFields filterAndFields = new FilterAndFields();
            return View("Index", filterAndFields);
        }

        // Wraps GethdnCtrlsList in a success envelope.
        public JsonResult GethdnCtrls()
        {

            return Json(new { IsSuccess = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        // Returns the header markup, the month columns and a title line for the chosen range. In
        // this action, IsError true comes with the report payload and IsError false comes with a
        // message.
        [HttpPost]
        public JsonResult ViewReport(FilterAndFields filterAndFields)
        {
            FillDropDown(filterAndFields);
            if (filterAndFields != null)
            {
                string lstrSavedReportFields = string.Empty;
                // A condition is refused if its lowercased text contains any reserved keyword as a
                // substring, so a word that merely contains a keyword is refused as well.
                string[] sqlReservedKeywords = Validate.SqlReservedKeywords();
                if (!string.IsNullOrEmpty(filterAndFields.ExtraFilterCondition.FilterCondition))
                {
                    for (int i = 0; i < sqlReservedKeywords.Length; i++)
                    {
                        if (filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains(sqlReservedKeywords[i]))
                        {
                            lstrSavedReportFields = "Invalid Extra Filter Condition";
                            return Json(new { IsError = false, ErrorMessage = lstrSavedReportFields }, JsonRequestBehavior.AllowGet);
                        }
                    }
                }


                // GetEmpData's pivot uses the same GetListColumn output, so the header and data
                // columns line up by position.
                List<Column> lstColumns = GetListColumn(filterAndFields);

                StringBuilder sb = new StringBuilder();
                if (filterAndFields.ReportFilters != null)
                {
                    // The title is built only when report filters exist and NotPrintSelMnthYear is
                    // off; otherwise selectedmonthandyear is an empty string.
                    if (!filterAndFields.RpTitle.NotPrintSelMnthYear)
                    {
                        // Only the summary mode names the employee, giving text such as "For
                        // <name> for the month ".
                        if (mReportType == "summary" && !string.IsNullOrEmpty(filterAndFields.Filters.EmployeeName))
                        {
                            sb.Append(string.Format("For {0} for the month ", filterAndFields.Filters.EmployeeName));
                        }
                        else
                        {
                            sb.Append("For the month ");
                        }
                        sb.Append(SpineStdFunctions.GetMonthYearName(filterAndFields.ReportFilters.fromMnth_year, "MMMM"));
                        // A single-month range prints one month name; a longer range adds " To "
                        // and the second month name.
                        if (filterAndFields.ReportFilters.fromMnth_year != filterAndFields.ReportFilters.toMnth_year)
                        {
                            sb.Append(" To ");
                            sb.Append(SpineStdFunctions.GetMonthYearName(filterAndFields.ReportFilters.toMnth_year, "MMMM"));
                        }
                    }
                }
                return Json(new
                {
                    IsError = true,
                    Table = this.CreateTable("myTable", "myTable", lstColumns),
                    lstcols = lstColumns,
                    selectedmonthandyear = sb.ToString()
                }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { IsError = false, ErrorMessage = "No valid Input" }, JsonRequestBehavior.AllowGet);
            }
        }

        // Builds the table element with the given id and name and the DataTables styling classes.
        // Its content is only the header from CreateTableHeader.
        private string CreateTable(string id, string name, List<Column> lstColumns)
        {
            var table = new TagBuilder("table");
            table.MergeAttribute("name", name);
            table.MergeAttribute("id", id);
            table.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            table.InnerHtml = CreateTableHeader(lstColumns);
            return table.ToString();
        }
        private string CreateTableHeader(List<Column> lstColumns)
        {
            StringBuilder sb = new StringBuilder();

            // Max never sees an empty list because GetListColumn always adds Particulars. The
            // month columns set atrow to 1, so this normally produces one header row.
            int maxrows = lstColumns.Select(x => x.atrow).Max();
            sb.AppendLine("\t<thead>");
            for (int rowind = 1; rowind <= maxrows; rowind++)
            {
                sb.AppendLine("\t<tr>");
                // Each header row repeats every column name, with no cell spans.
                foreach (var col in lstColumns)
                {
                    sb.AppendFormat("\t\t<th>{0}</th>\n", col.name);
                }
                sb.AppendLine("\t</tr>");

            }
            sb.AppendLine("\t</thead>");
            string grid = sb.ToString();
            return grid;
        }

        // Turns each DataRow into a dictionary from column name to value for JSON. A null table
        // gives null, which GetEmpData replaces with an empty list.
        private List<Dictionary<string, object>> GetTableRows(System.Data.DataTable dt, FilterAndFields filterAndFields)
        {
            if (dt == null)
            {
                return null;
            }
            List<Dictionary<string, object>>
            rows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            List<string> lstColumn = new List<string>();
            foreach (DataColumn dtcol in dt.Columns)
            {
                lstColumn.Add(dtcol.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in lstColumn)
                {
                    row.Add(col, dr[col]);
                }
                rows.Add(row);
            }
            return rows;
        }

        // Builds the final field list for the mode, runs the report query and pivots the result
        // into month columns for the grid. The order matters: FillDropDown sets the
        // objPageFieldManager used by the summary branch, and the fields must be final before
        // GetReportWriterData runs.
        [HttpPost]
        public JsonResult GetEmpData(FilterAndFields obj)
        {
            FillDropDown(obj);
            string adjMsg = string.Empty;
            List<Dictionary<string, object>> dataSet = null;

            PageFieldManager pagefieldmanager = new PageFieldManager(this.objDalriTra);
            // EnhanceExtraFilterCond changes obj in place before anything else reads it.
            pagefieldmanager.EnhanceExtraFilterCond(obj);


            ReportWriterManager objReportWriterManager = new ReportWriterManager(objDalriTra);


            DataTableInfo reqParam = new DataTableInfo()
            {
                start = Convert.ToInt32(Request.QueryString["start"]),
                length = Convert.ToInt32(Request.QueryString["length"]),
                draw = Convert.ToInt32(Request.QueryString["draw"]),
                search = new Search() { value = Convert.ToString(Request.QueryString["search[value]"] ?? "") },
                order = new List<Order>() {
                   new Order(){column=Convert.ToInt32(Request.QueryString["order[0][column]"]),
                         dir=Convert.ToString(Request.QueryString["order[0][dir]"])
                     }
                  }
            };
            if (obj.CurrentEmpFilter != null)
            {
                // A status name that does not parse leaves the enum at its default value. The date
                // window runs from the first day of the from-month to the last day of the
                // to-month.
                Enum.TryParse(obj.CurrentEmpFilter.EmployeeStatus, out EmpSettleType emp);
                obj.CurrentEmpFilter.SettledEmp = emp;
                obj.CurrentEmpFilter.StartDate = SpineStdFunctions.GetStartDateOfMonth(obj.ReportFilters.fromMnth_year);
                obj.CurrentEmpFilter.EndDate = SpineStdFunctions.GetLastDateOfMonth(obj.ReportFilters.toMnth_year);
            }


            // Remove does nothing when there is no "srno" field, because FirstOrDefault then
            // yields null.
            obj.PageFieldList.Remove(obj.PageFieldList.Where(a => a.FieldName == "srno").FirstOrDefault());
            if (mReportType == "detailed")
            {
                // Detailed mode puts four identity fields first. TransposeMultipleEmployeeData
                // skips exactly four leading columns and reads emp_code, emp_name, emp_t_code and
                // MNTH_YEAR by name.
                obj.PageFieldList.Insert(0, new PageField() { AtRow = 1, FieldName = "EMP_CODE", ColType = "MASTER", TabName = "empinfo", FieldId = 1, FieldCaption = "EMP_CODE", DefaultCaption = "EMP_CODE" });

                obj.PageFieldList.Insert(1, new PageField() { AtRow = 1, FieldName = "EMP_T_CODE", ColType = "MASTER", TabName = "empinfo", FieldId = 1, FieldCaption = "EMP_T_CODE", DefaultCaption = "EMP_T_CODE" });

                obj.PageFieldList.Insert(2, new PageField() { AtRow = 1, FieldName = "EMP_NAME", ColType = "MASTER", TabName = "empinfo", FieldId = 1, FieldCaption = "EMP_NAME", DefaultCaption = "EMP_NAME" });
                obj.PageFieldList.Insert(3, new PageField() { AtRow = 1, FieldName = "PaidIn", ColType = "MASTER", TabName = "DAYSSAL", FieldId = 1, FieldCaption = "MNTH_YEAR", DefaultCaption = "MNTH_YEAR" });
            }
            else if (mReportType == "summary")
            {
                // Summary mode ignores the posted field list and takes the server's summary fields
                // in GridOrder, adding the leave fields when ShowLeaves is set.
                obj.PageFieldList = objPageFieldManager.GetMonthlyCompSummaryFields(obj.RpTitle.ShowVar, false, "").OrderBy(a => a.GridOrder).ToList();


                if (obj.RpTitle.ShowLeaves)
                {
                    obj.PageFieldList = obj.PageFieldList.Concat(objPageFieldManager.GetMonthlyCompSummaryFields(false, obj.RpTitle.ShowLeaves, "")).ToList();
                }
                if (obj.PageFieldList == null)
                {
                    obj.PageFieldList = new List<PageField>();
                }

                // This single leading month field matches skipCols 1 in the summary call to
                // TransposeEmployeeData.
                obj.PageFieldList.Insert(0, new PageField() { AtRow = 1, FieldName = "PaidIn", ColType = "MASTER", TabName = "DAYSSAL", FieldId = 1, FieldCaption = "MNTH_YEAR", DefaultCaption = "MNTH_YEAR" });
            }
            if (obj.RpTitle.ShowEmpWiseTotal)
            {
                // Employee-wise totals mark every non-master field and add a "rowtot" column
                // captioned Total at the end.
                obj.PageFieldList.Where(a => a.ColType.ToLower() != "master").ToList().ForEach(a => a.RowTotal = true);
                obj.PageFieldList.Add(new PageField() { FieldName = "rowtot", ColType = "rowtot", FieldCaption = "Total", DefaultCaption = "Total", AtRow = 1, TabName = "NA" });
            }
            // Runs in both cases and clears RowTotal on every field whose ColType is not exactly
            // "SALARY", so only salary fields can keep a row total.
            obj.PageFieldList.Where(a => a.ColType != "SALARY").ToList().ForEach(a => a.RowTotal = false);

            if (mReportType == "detailed" && SpineDBHelper.SpinePayFilters.UAE_Version == true)
            {
                if (obj.Filters.SponsorId_UAE > 0)
                {
                    // For UAE installations in detailed mode, a positive sponsor id is appended to
                    // the extra condition as an integer comparison on EMPINFO_INT.SponsorId_UAE.
                    obj.ExtraFilterCondition.FilterCondition = string.Format("{0} AND EMPINFO_INT.SponsorId_UAE = {1}", obj.ExtraFilterCondition.FilterCondition, obj.Filters.SponsorId_UAE);
                }
            }
            // adjMsg is filled by reference and returned with the rows.
            DataTable dt = objReportWriterManager.GetReportWriterData(obj, ref adjMsg);
            var lstcol = GetListColumn(obj);
            if (mReportType == "detailed")
            {
                dt = TransposeMultipleEmployeeData(obj, dt, lstcol);
            }
            else if (mReportType == "summary")
            {
                System.Data.DataTable dt1 = null;

                // Summary mode starts from a null table so that TransposeEmployeeData creates it;
                // if the pivot throws, the result becomes null.
                TransposeEmployeeData(obj, dt, lstcol, 1, obj.RpTitle.ShowVar, ref dt1);
                dt = dt1;
            }

            dataSet = new List<Dictionary<string, object>>();
            dataSet = this.GetTableRows(dt, obj);
            JsonResult jsonResult = Json(new { aaData = dataSet == null ? new List<Dictionary<string, object>>() : dataSet, adjMsg = adjMsg });
            // The limit is lifted so that a long pivoted report is not rejected by the
            // serializer's default size cap.
            jsonResult.MaxJsonLength = Int32.MaxValue;
            return jsonResult;

        }

        // Returns the salary types and extra filter fields for the condition builder. A result
        // that does not hold exactly two lists becomes JSON null.
        public JsonResult GetFieldNameExtrFltrCond()
        {
            objPageFieldManager = new PageFieldManager(this.objDalriTra);
            List<List<Object>> result = objPageFieldManager.GetReportWriterExtraFilterCondFields(mReportType, "", false);
            if (result.Count == 2)
            {
                return Json(new { SalTypes = result[0], extrfds = result[1] }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(null, JsonRequestBehavior.AllowGet);
            }

        }
        #endregion
        #region Private/ PartialPages
        // Fills the ViewBag lists that the designer view binds to, using the model's month and
        // pay-mode selections, or defaults when the model is null. It also replaces
        // objPageFieldManager, which GetEmpData's summary branch then reuses.
        [NonAction]
        private void FillDropDown(FilterAndFields filterAndFields)
        {
            if (filterAndFields == null)
            {
                filterAndFields = new FilterAndFields();
            }
            ViewBag.frmMnth_year = CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.fromMnth_year);
            ViewBag.toMnth_year = CommonController.FillMonthsDropDown(filterAndFields.ReportFilters.toMnth_year);
            ViewBag.lstPayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", filterAndFields.ReportFilters.payMode);
            objPageFieldManager = new PageFieldManager(this.objDalriTra);
            // Index 0 feeds the field name list and index 1 the actual field name list; a null
            // result leaves both unset.
            List<List<object>> lstFieldshdn = objPageFieldManager.GetReportWriterCalculatedFields(mReportType, "MonthlyComparision");
            if (lstFieldshdn != null)
            {
                ViewBag.lstFieldName = new SelectList(lstFieldshdn[0], "Value", "Text");
                ViewBag.lstActualFieldName = new SelectList(lstFieldshdn[1], "Value", "Text");
            }

            List<SelectListItem> items = new List<SelectListItem>();

            // Operators offered for building calculated fields.
            items.Add(new SelectListItem { Text = "+", Value = "+" });
            items.Add(new SelectListItem { Text = "-", Value = "-" });
            items.Add(new SelectListItem { Text = "/", Value = "/" });
            items.Add(new SelectListItem { Text = "*", Value = "*" });
            items.Add(new SelectListItem { Text = "(", Value = "(" });
            items.Add(new SelectListItem { Text = ")", Value = ")" });

            ViewBag.lstCalcOperator = items;
            GroupMenuRights groupmenurights = new GroupMenuRights();
            string tempReportTypeForMenuCode = "";
            // The menu code selects the CRUD button rights for the mode; any other mode passes an
            // empty code.
            if (mReportType == "detailed")
            {
                tempReportTypeForMenuCode = "RW_Detailed";
            }
            else if (mReportType == "summary")
                tempReportTypeForMenuCode = "RW_Summary";

            groupmenurights = EmployeeManager.GetUserCRUDButtonRights(tempReportTypeForMenuCode, true);
            ViewBag.MenuRights = groupmenurights;

            // Sponsor choices exist only in UAE installations. A null list still produces an empty
            // SelectList, so the view always finds the entry.
            if (SpinePayFilters.UAE_Version == true)
            {
                DraroTro.BLL.SponsorManager objSponsorManager = new DraroTro.BLL.SponsorManager(objDalriTra);
                List<DraroTro.BO.Sponsor> lstsponsor = objSponsorManager.GetList();
                if (lstsponsor != null)
                    ViewBag.SponsorId_UAE = new SelectList(lstsponsor, "SponsorId_UAE", "SponsorName");
                else
                    ViewBag.SponsorId_UAE = new SelectList(string.Empty, "SponsorId_UAE", "SponsorName");
            }
        }
        // Writes a user log entry for a template add or delete. It returns true only when Save
        // returns an empty string, and false on any exception.
        public JsonResult AddLog(string templateName, string action, string moduleId)
        {
            try
            {
                UserLog objuserlog = new UserLog();
                UserLogManager userlogmanager = new UserLogManager(objDalriTra);
                UserPageManager userpagemanager = new UserPageManager(this.objDalriTra);
                // Convert.ToByte throws for a user id above 255; that ends in the catch and
                // returns false.
                objuserlog.UserId = Convert.ToByte(this.objDalriTra.UserId);
                objuserlog.ModuleId = userpagemanager.GetPageHeader(moduleId);
                // Only "Add" (id 1) and "Delete" (id 3) set an action id and remarks; any other
                // action is saved with ActionId and Remarks as the new UserLog had them.
                if (action == "Add")
                {
                    objuserlog.ActionId = 1;
                }
                else if (action == "Delete")
                {
                    objuserlog.ActionId = 3;
                }

                objuserlog.EntryTime = System.DateTime.Now;
                if (objuserlog.ActionId == 1)
                {
                    // For example, template "Q1" gives "<module> new template Q1 added", where the
                    // module text comes from GetPageHeader.
                    objuserlog.Remarks = string.Format("{0} new template {1} added", objuserlog.ModuleId, templateName);
                }
                else if (objuserlog.ActionId == 3)
                {
                    objuserlog.Remarks = string.Format("{0} template {1} deleted", objuserlog.ModuleId, templateName);
                }
                if (userlogmanager.Save(objuserlog) == string.Empty)
                {
                    return Json(true);
                }
                else
                {
                    return Json(false);
                }
            }
            catch (Exception)
            {
                return Json(false);
            }

        }

        // Pivots detailed data, which holds one row per employee and month, into per-employee
        // blocks: a header row "<name> - <code>", one row per field with a cell for each month,
        // and a blank spacer row. A null or empty input gives null, which GetEmpData turns into an
        // empty list.
        private DataTable TransposeMultipleEmployeeData(FilterAndFields objFilterAndFields, DataTable dt, List<Column> lstcol)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            var dtNew = new DataTable();
            for (int i = 0; i < lstcol.Count; i++)
            {
                dtNew.Columns.Add(lstcol[i].name);
            }
            // Employees keep the order of their first appearance in the query result, because
            // Distinct preserves the first occurrence.
            List<int> emp_Codes = dt.AsEnumerable().Select(a => Convert.ToInt32(a["emp_code"])).Distinct().ToList();
            int skipCols = 4;
            foreach (int emp_code in emp_Codes)
            {
                // CopyToDataTable keeps the source columns, so the four leading identity columns
                // are still present and are skipped through skipCols.
                var dtEmp = dt.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == emp_code).CopyToDataTable();
                var drHearder = dtNew.NewRow();
                drHearder[0] = string.Format("{0} - {1}", dtEmp.Rows[0]["emp_name"], dtEmp.Rows[0]["emp_t_code"]);
                dtNew.Rows.Add(drHearder);
                TransposeEmployeeData(objFilterAndFields, dtEmp, lstcol, skipCols, false, ref dtNew);
                drHearder = dtNew.NewRow();
                // The &nbsp; text makes the spacer row visible in HTML; the later totals read it
                // as 0.
                drHearder[0] = "&nbsp;";
                dtNew.Rows.Add(drHearder);
            }
            // Grand Total sums each month column, plus the Total column when shown, over all rows
            // except the bold per-employee Total rows; header and spacer cells evaluate to 0
            // through Conversion.Val. For example, Basic values of 100 and 150 in Jan for two
            // employees give 250 in that column.
            if (objFilterAndFields.RpTitle.ShowColumnTotal && dtNew != null)
            {
                var drNew = dtNew.NewRow();

                drNew[0] = "<b>Grand Total</b>";

                for (int cols = 1; cols < lstcol.Count; cols++)
                {
                    drNew[cols] = dtNew.AsEnumerable().Where(a => Convert.ToString(a[0]) != "<b>Total</b>").Sum(a => Conversion.Val(string.Concat(a[cols])));
                }
                dtNew.Rows.Add(drNew);
            }
            return dtNew;
        }
        // Turns each source column from index skipCols onward into one output row. Cell 0 holds
        // the column name, and each month cell takes that column's value from the source row whose
        // MNTH_YEAR formats to the same short month name. Rows accumulate in dtNew, which is
        // created from lstcol when the caller passes null.
        private void TransposeEmployeeData(FilterAndFields objFilterAndFields, DataTable dt, List<Column> lstcol, int skipCols, bool showVar, ref DataTable dtNew)
        {
            try
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dtNew == null)
                    {
                        dtNew = new DataTable();
                        for (int i = 0; i < lstcol.Count; i++)
                        {
                            dtNew.Columns.Add(lstcol[i].name);
                        }
                    }
                    DataRow dr = null;
                    for (int colInd = 0; colInd < dt.Columns.Count; colInd++)
                    {
                        if (colInd >= skipCols)
                        {
                            dr = dtNew.NewRow();
                            string colname = string.Empty; double Total = 0; double grandtotal = 0;
                            for (int iCol = 0; iCol < lstcol.Count; iCol++)
                            {
                                if (iCol == 0)
                                {
                                    colname = dt.Columns[colInd].ColumnName;
                                    // The "Total" field, and in summary mode the aggregate fields,
                                    // are shown in bold; the "<b>Total</b>" text is what
                                    // TransposeMultipleEmployeeData leaves out of its grand total.
                                    if (colname == "Total")
                                    {
                                        dr[0] = "<b>" + colname + "</b>";
                                    }
                                    else if (mReportType == "summary" && (colname == "Total Earning" || colname == "Total Deductions" || colname == "Net Salary" || colname== "Total Days"))
                                    {
                                        dr[0] = "<b>" + colname + "</b>";
                                    }
                                    else
                                    {
                                        dr[0] = colname;
                                    }
                                }
                                else
                                {
                                    // The first source row for the month wins, and with no match
                                    // the cell stays null. Matching uses the abbreviated month
                                    // name only, just as the column names do.
                                    dr[iCol] = dt.AsEnumerable().Where(a => SpineStdFunctions.GetMonthYearName(Convert.ToInt32(a["MNTH_YEAR"]), "MMM") == lstcol[iCol].name)?.FirstOrDefault()?[colname];

                                    if (colname == "Total")
                                    {
                                        // Empty Total cells show "0".
                                        dr[iCol] = Convert.ToString(dr[iCol]) == "" ? "0" : dr[iCol];
                                    }

                                    // With ShowRowTotal, the last column is the Total column from
                                    // GetListColumn and receives the sum of the month cells before
                                    // it; for example, Jan 100 and Feb 200 give 300.
                                    if (objFilterAndFields.RpTitle.ShowRowTotal)
                                    {
                                        if (iCol == lstcol.Count - 1)
                                        {
                                            dr[iCol] = Total;
                                        }
                                        else
                                        {
                                            Total += Conversion.Val(string.Concat(dr[iCol]));
                                        }
                                    }
                                    // grandtotal only decides the zero-row test, so cells that
                                    // cancel out, such as 50 and -50, also count as a zero row.
                                    grandtotal += Conversion.Val(string.Concat(dr[iCol]));
                                }

                            }
                            if (objFilterAndFields.RpTitle.DoNotShowZeroRow)
                            {
                                if (grandtotal != 0)
                                {
                                    dtNew.Rows.Add(dr);
                                }
                            }
                            else
                            {
                                dtNew.Rows.Add(dr);
                            }

                            // Summary mode adds a blank spacer after each of these three totals,
                            // even when the total row itself was dropped as zero.
                            if (mReportType == "summary" && (colname == "Total Earning" || colname == "Total Deductions" || colname == "Net Salary"))
                            {
                                dr = dtNew.NewRow();
                                dr[0] = "&nbsp;";
                                dtNew.Rows.Add(dr);
                            }
                            if (mReportType == "summary" && colname == "Employee Count" && showVar == true)
                            {
                                dr = dtNew.NewRow();
                                dr[0] = "&nbsp;";
                                // InsertAt with Count-1 places the blank just above the most
                                // recently added row, normally the Employee Count row itself.
                                dtNew.Rows.InsertAt(dr, dtNew.Rows.Count - 1);
                            }

                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure discards the whole summary table; in detailed mode, the rows already
                // added stay in the caller's table.
                if (mReportType == "summary")
                {
                    dtNew = null;
                }
            }
        }
        // Defines the report's columns: Particulars, one column per month from fromMnth_year to
        // toMnth_year named by its short month name and rendered as SALARY, and Total when
        // ShowRowTotal is set. ViewReport and the pivot methods both use this list, so their
        // columns match by position.
        private List<Column> GetListColumn(FilterAndFields objFilterAndFields)
        {
            List<Column> lstColumns = new List<Column>();
            lstColumns.Add(new Column()
            {
                data = "Particulars",
                name = "Particulars"
            });
            List<int> lstmnthandyear = SpineStdFunctions.MonthYearList(objFilterAndFields.ReportFilters.fromMnth_year, objFilterAndFields.ReportFilters.toMnth_year);
            foreach (int mnthandyear in lstmnthandyear)
            {
                lstColumns.Add(new Column()
                {
                    data = SpineStdFunctions.GetMonthYearName(mnthandyear, "MMM"),
                    name = SpineStdFunctions.GetMonthYearName(mnthandyear, "MMM"),
                    render = "SALARY",
                    atrow = 1
                });

            }
            if (objFilterAndFields.RpTitle.ShowRowTotal)
            {
                lstColumns.Add(new Column()
                {
                    data = "Total",
                    name = "Total",
                    render = "SALARY",
                    atrow = 1
                });
            }
            return lstColumns;
        }
        // Resolves fileName inside templateFolder and throws ArgumentException when the result
        // lies outside it or is the folder itself. The two are joined by plain concatenation, so
        // templateFolder must end with a separator; for example, folder "C:\T\" with "..\x.txt"
        // resolves to "C:\x.txt" and is rejected.
        private static string GetTemplateFilePath(string templateFolder, string fileName)
        {
            string folder = System.IO.Path.GetFullPath(templateFolder);
            if (!folder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                folder += System.IO.Path.DirectorySeparatorChar;
            string filePath = System.IO.Path.GetFullPath(templateFolder + fileName);
            // The prefix test ignores case, and the length test rejects an empty name that
            // resolves to the folder itself.
            if (filePath.Length <= folder.Length || !filePath.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid template name.");
            return filePath;
        }
        // Returns the page fields of the user_info and EmpInfo_Int tables.
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(this.objDalriTra);
            List<string> lsttables = new List<string> { "user_info", "EmpInfo_Int" };
            return objPageFieldManager.GetList(lsttables, false, false);
        }
        #endregion
    }
}
