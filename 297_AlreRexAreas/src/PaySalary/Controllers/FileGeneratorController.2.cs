/*
 * Serves the payroll report writer's screens. Saved report templates are JSON text files in one
 * server folder: they are listed for a dropdown and a paged grid, and can be loaded back into a
 * FilterAndFields model. ViewReport checks a FilterAndFields, then returns the column list, a
 * header-only HTML table and a period caption so the page can build its grid. GetEmpData checks
 * calculated-field formulas and runs the query, returning rows as name/value dictionaries. Both
 * actions call FillDropDown first. Loaded or previewed models are kept in TempData so a later
 * request in the same session can reuse them.
 */
using AlreRex.Areas.GeneralUtility.Controllers;
using FarPoint.Mvc.Spread;
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using DraroTro.BO;
using SylaTec;
using AlreRex.Models;
using AlreRex.Areas.ReportWriter.Models;
using HiQPdf;
using DaldeNix.BLL;
using Newtonsoft.Json;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public partial class FileGeneratorController : Controller
    {
        /// <summary>
        /// Loads one saved template by name (without extension) and renders the Index view from it.
        /// The name gets ".txt" appended only when it is non-blank. If the template folder does not
        /// exist, an empty FilterAndFields is used instead. An empty file also leaves the empty
        /// model in place rather than failing deserialization.
        /// </summary>
        public ActionResult FillReportBySelectedTemplates(string fileName, bool isAxisFormat=false)
        {
            if (Convert.ToString(fileName ?? "").Trim() != string.Empty)
            {
                fileName = fileName + ".txt";
            }

            string filePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

            FilterAndFields filterAndFields = new FilterAndFields();

            if (Directory.Exists(filePath))
            {
                // Rejects names such as "..\x" that would resolve outside the template folder,
                // before anything is read from disk.
                if (!IsInsideFolder(filePath, filePath + fileName))
                {
                    return HttpNotFound();
                }
                string jsonStr = System.IO.File.ReadAllText(filePath + fileName);
                if (jsonStr != "")
                    filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(jsonStr);
            }              

            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);            
            if (filterAndFields.RpTitle != null)
            {
                // The run date is always reset to today in dd-MMM-yyyy form, so a stored template
                // never carries its old date.
                filterAndFields.RpTitle.RptDate = DateTime.Now.Date.ToString("dd-MMM-yyyy");
            }

            //For Today's Date
            if (filterAndFields.PageFieldList.Where(a => a.FieldName.ToLower() == "todays_date" && a.TabName == "calctxtfld").FirstOrDefault() != null)
            {
                // A calculated text field named todays_date is given the marker value "TodaysDate"
                // instead of a literal date; the comparison lowercases only the field name, while
                // the tab name must match exactly.
                filterAndFields.PageFieldList.Where(a => a.FieldName.ToLower() == "todays_date" && a.TabName == "calctxtfld").FirstOrDefault().FieldValue = "TodaysDate";
            }

            filterAndFields.RpTitle.isAxisFormat = isAxisFormat;
            FillDropDown(filterAndFields);

            // Keeps the loaded model for the next request in this session, in addition to passing
            // it to the view.
            TempData["filterAndFields"] = filterAndFields;
            return View("Index", filterAndFields);
        }

        /// <summary>
        /// Tells whether path, once fully resolved, lies under folder. The separator is appended so
        /// a sibling such as "C:\T2\a.txt" does not match a base of "C:\T". Example: folder "C:\T",
        /// path "C:\T\..\x.txt" resolves to "C:\x.txt", which does not start with "C:\T\", so the
        /// result is false. The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string basePath = Path.GetFullPath(folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns template names mapped to their last-write time, for a picker. The folder is
        /// created if missing, so the first call yields an empty object rather than an error.
        /// </summary>
        public JsonResult GetReportTemplatesNames()
        {
            FillDropDown(null);

            string filePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            // The array is sized from a first directory scan and only replaced with extension-free
            // names when that scan found files; otherwise an empty array is iterated.
            String[] fileNames = new String[Directory.GetFiles(filePath, "*.txt").Count()];

            if (fileNames.Length > 0)
                fileNames = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt")
                    .Select(Path.GetFileNameWithoutExtension)
                    .ToArray();

            Dictionary<string, string> fileDetails = new Dictionary<string, string>();
            foreach (var file in fileNames)
            { 
                // The file path is rebuilt from the stripped name, which assumes the mapped folder
                // path already ends with a separator. The "yyy" pattern prints a four-digit year
                // in full.
                fileDetails.Add(file, System.IO.File.GetLastWriteTime(filePath + file + ".txt").ToString("dd/MM/yyy hh:mm:ss tt"));
            }            
            return Json(fileDetails, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Feeds the template grid with one row per saved file (name and last-write time). Search
        /// and sort options come from query-string parameters in the DataTables server-side request
        /// format.
        /// </summary>
        public ActionResult GetReportTemplates()//for showing in template grid [14-10-2018]
        {
            FillDropDown(null);

            // Paging
            var start = Convert.ToInt32(Request.QueryString["start"]);
            var length = Convert.ToInt32(Request.QueryString["length"]);
            var draw = Convert.ToInt32(Request.QueryString["draw"]);
            // Search text is lowercased here and matched against lowercased file names below, so
            // filtering is case-insensitive substring matching.
            string search = Convert.ToString(Request.QueryString["search[value]"] ?? "").ToLower();

            int sortColumn = Convert.ToInt32(Request.QueryString["order[0][column]"]);
            // Column 1 sorts by name and column 2 by date. Any other column index leaves the order
            // the directory listing returned. Any direction other than "asc" sorts descending.
            string sortDirection = Convert.ToString(Request.QueryString["order[0][dir]"]); //asc or desc

            List<ReportTemplate> templateList = new List<ReportTemplate>();

            string filePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            String[] fileNames = new String[Directory.GetFiles(filePath, "*.txt").Count()];

            if (fileNames.Length > 0)
                fileNames = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt")
                    .Select(Path.GetFileNameWithoutExtension)
                    .ToArray();

            foreach (var file in fileNames)
            {
                templateList.Add(new ReportTemplate()
                {
                    FileName = file,
                    CreatedDate = System.IO.File.GetLastWriteTime(filePath + file + ".txt")
                });
            }

            if (templateList != null && templateList.Count > 0)
            {
                if (search != "")
                {
                    templateList = templateList.Where(x => x.FileName.ToLower().Contains(search)).ToList();
                }

                if (sortColumn == 1)
                {
                    if (sortDirection == "asc")
                    {
                        templateList = templateList.OrderBy(x => x.FileName).ToList();
                    }
                    else
                    {
                        templateList = templateList.OrderByDescending(x => x.FileName).ToList();
                    }
                }
                else if (sortColumn == 2)
                {
                    if (sortDirection == "asc")
                    {
                        templateList = templateList.OrderBy(x => x.CreatedDate).ToList();
                    }
                    else
                    {
                        templateList = templateList.OrderByDescending(x => x.CreatedDate).ToList();
                    }
                }
            }

            // The list is wrapped under a "data" key, the shape the grid reads its rows from.
            return Json(new { data = templateList }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Starts a blank template: the Index view gets an empty FilterAndFields, and the spread
        /// control argument is bound but not read.
        /// </summary>
        public ActionResult NewTemplate([MvcSpread(true)] FpSpread FpSpread1)
        {
            FillDropDown(null);
            FilterAndFields filterAndFields = new FilterAndFields();
            return View("Index", filterAndFields);
        }

        /// <summary>
        /// Runs the report query for a preview. Both the resulting table and the filters are
        /// stashed in TempData so a following request can render or export the same data without
        /// querying again.
        /// </summary>
        public DataTable GetDataForPreview(FilterAndFields filterAndFields)
        {
            FillDropDown(filterAndFields);
            objEmployeeReportWriterManager = new EmployeeReportWriterManager(objDalriTra);
            DataTable result = objEmployeeReportWriterManager.GetDataForReport(filterAndFields);
            TempData["query"] = result;
            TempData["filterAndFields"] = filterAndFields;
            return result;
        }

        /// <summary>
        /// Validates the report definition and, when it passes, returns the grid layout rather than
        /// the data. Every check below runs, so when several fail, the message from the last
        /// failing check is the one returned.
        /// </summary>
        [HttpPost]
        public JsonResult ViewReport(FilterAndFields filterAndFields) /*Create Dynamic Data Table for View*/
        {
            FillDropDown(filterAndFields);

            if (filterAndFields != null)
            {
                bool valid = true;
                string errorMessage = string.Empty;
                // Month-years are compared as numbers, which works because they are in yyyyMM form
                // (see the parsing below).
                if (filterAndFields.ReportFilters.fromMnth_year > filterAndFields.ReportFilters.toMnth_year)
                {
                    errorMessage = "From Month can not be greater than To Month";
                    valid = false;
                }
                if (filterAndFields.ReportFilters.ExclusiveAmt)
                {
                    if (filterAndFields.ReportFilters.FromDate > filterAndFields.ReportFilters.ToDate)
                    {
                        errorMessage = "Exclusive Amount - From Date can not be greater than To Date";
                        valid = false;
                    }
                }

                // Both the extra filter condition and each field value are lowercased and rejected
                // if they contain any entry of the reserved-keyword list as a substring. Short
                // keywords can therefore reject ordinary words that merely contain them.
                var keywords = SylaTec.Validate.SqlReservedKeywords();

                if (!string.IsNullOrEmpty(filterAndFields.ExtraFilterCondition.FilterCondition))
                {
                    for (int i = 0; i < keywords.Length; i++)
                    {
                        if (filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains(keywords[i]))
                        {
                            errorMessage = "Invalid Extra Filter Condition";
                            valid = false;
                            break;
                        }
                    }
                }

                if (filterAndFields.PageFieldList.Count > 0)
                {
                    for (int i = 0; i < filterAndFields.PageFieldList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(filterAndFields.PageFieldList[i].FieldValue))
                        {
                            for (int j = 0; j < keywords.Length; j++)
                            {
                                if (filterAndFields.PageFieldList[i].FieldValue.ToLower().Contains(keywords[j]))
                                {
                                    errorMessage = string.Format("Invalid Condition at {0}.", filterAndFields.PageFieldList[i].FieldCaption);
                                    valid = false;
                                    // This break leaves only the keyword loop; the remaining
                                    // fields are still checked, so the error names the last
                                    // offending field.
                                    break;
                                }
                            }
                        }
                    }
                }

                if (valid)
                {
                    List<Column> columns = new List<Column>();

                    foreach (PageField pagefield in filterAndFields.PageFieldList)
                    {
                        // Salary-type columns on the day-salary tab get an empty render type, so
                        // the grid shows them without the column-type rendering used for other
                        // fields.
                        if (pagefield.TabName.ToUpper() == "DAYSSAL" && Convert.ToString(pagefield.ColType ?? "").Trim() == "SALARY")
                        {
                            columns.Add(new Column { data = pagefield.FieldCaption, name = pagefield.FieldCaption, render = "", atrow = pagefield.AtRow });
                        }
                        else
                        {
                            columns.Add(new Column { data = pagefield.FieldCaption, name = pagefield.FieldCaption, render = pagefield.ColType, atrow = pagefield.AtRow });
                        }
                    }
                    StringBuilder builder = new StringBuilder();
                    if (filterAndFields.ReportFilters != null)
                    {
                        string[] strMonth = null;
                        string strFrmMnthY = string.Empty;
                        string strFrmMnth = string.Empty;
                        string strToMnthY = string.Empty;
                        string strToMnth = string.Empty;
                        strMonth = new[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
                        // fromMnth_year and toMnth_year are read as yyyyMM: the first four
                        // characters are the year and the next two the month. Example: 202403
                        // gives "2024" and month 03, which indexes strMonth[2], "March".
                        strFrmMnthY = Convert.ToString(filterAndFields.ReportFilters.fromMnth_year).Substring(0, 4);
                        strFrmMnth = Convert.ToString(filterAndFields.ReportFilters.fromMnth_year).Substring(4, 2);
                        strToMnthY = Convert.ToString(filterAndFields.ReportFilters.toMnth_year).Substring(0, 4);
                        strToMnth = Convert.ToString(filterAndFields.ReportFilters.toMnth_year).Substring(4, 2);
                        strFrmMnth = strMonth[Convert.ToInt32(strFrmMnth) - 1];
                        strToMnth = strMonth[Convert.ToInt32(strToMnth) - 1];

                        if (!filterAndFields.RpTitle.NotPrintSelMnthYear)
                        {
                            builder.Append("For the month ");
                            builder.Append(strFrmMnth);
                            builder.Append(" - ");
                            builder.Append(strFrmMnthY);
                            // With from 202403 and to 202406, the caption reads "For the month
                            // March - 2024 To June - 2024". When both are equal, only the first
                            // part is printed.
                            if (!(filterAndFields.ReportFilters.fromMnth_year == filterAndFields.ReportFilters.toMnth_year))
                            {
                                builder.Append(" To ");
                                builder.Append(strToMnth);
                                builder.Append(" - ");
                                builder.Append(strToMnthY);
                            }
                        }

                        if (filterAndFields.RpTitle.PrintRunDate)
                        {
                            // An HTML line break separates the run date from the month caption
                            // only when a caption was written, so the text never starts with a
                            // blank line.
                            if (builder.Length > 0)
                            {
                                builder.Append("<br/>");
                            }
                            builder.Append(" Date ");
                            builder.Append(filterAndFields.RpTitle.RptDate);
                        }
                    }
                    // The client receives success, the header-only table markup, the column
                    // definitions used to bind row data, and the caption as sDate.
                    var table = new
                    {
                        success = true,
                        table = CreateTable("myTable", "myTable", columns),
                        columns,
                        sDate = builder.ToString()
                    };
                    return Json(table, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    var table = new
                    {
                        success = false,
                        table = errorMessage
                    };
                    return Json(table, JsonRequestBehavior.AllowGet);
                }

            }
            else
            {
                var table = new
                {
                    success = false,
                    table = "No valid Input"
                };
                return Json(table, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Wraps the header from CreateTableHeader in a table element with the grid's styling
        /// classes. No body rows are emitted here.
        /// </summary>
        private string CreateTable(string id, string name, List<Column> lstColumns)
        {
            var builder = new TagBuilder("table");
            builder.MergeAttribute("name", name);
            builder.MergeAttribute("id", id);
            builder.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            builder.InnerHtml = CreateTableHeader(lstColumns);
            return builder.ToString(TagRenderMode.Normal);
        }
        private string CreateTableHeader(List<Column> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            // The header gets one row per atrow level, from 1 up to the highest atrow among the
            // columns.
            int maxAtRow = lstColumns.Select(x => x.atrow).Max();

            sb.AppendLine("\t<thead>");
            for (int i = 1; i <= maxAtRow; i++)
            {
                sb.AppendLine("\t<tr>");
                foreach (Column c in lstColumns)
                {
                    // Each row has a cell for every column, and a column's caption appears only in
                    // the row equal to its atrow, so all rows stay the same width. Example: A at
                    // row 1 and B at row 2 give row 1 = [A, ""] and row 2 = ["", B]. A column with
                    // atrow 0 never shows its caption.
                    if (c.atrow == i)
                    {
                        sb.AppendFormat("\t\t<th>{0}</th>\n", c.name);
                    }
                    else
                    {
                        sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                    }
                }
                sb.AppendLine("\t</tr>");
            }
            sb.AppendLine("\t</thead>");
            var heading =  sb.ToString();
            return heading;
        }
        /// <summary>
        /// Turns a DataTable into a list of dictionaries keyed by column name, one per row, which
        /// serializes to an array of JSON objects. Column names are read once up front and reused
        /// for every row. A null table yields null, which GetEmpData replaces with an empty list.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt, FilterAndFields filterAndFields)
        {
            if (dt == null)
            {
                return null;
            }
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();

            Dictionary<string, object> row = null;

            List<string> datarow = new List<string>();
            foreach (DataColumn dc in dt.Columns)
            {
                datarow.Add(dc.ColumnName);
            }

            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();

                foreach (string s in datarow)
                {
                    row.Add(s, dr[s]);
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Validates calculated-field formulas, runs the report query and returns the rows with any
        /// message from the query. For bank-file formats it also returns the company's file-name
        /// prefix. Extra filter conditions are adjusted by the page-field manager before anything
        /// else.
        /// </summary>
        [HttpPost]
        public JsonResult GetEmpData(FilterAndFields obj, bool isHDFCFormate = false, bool isAxisFormat = false) /*Create Dynamic Data Table for View*/
        {
            string Msg = string.Empty;
            bool returnMSg = true;
            string fileNamePrefix = "";
            List<Dictionary<string, object>> result = null;
            PageFieldManager pageFieldManager = new PageFieldManager(objDalriTra);
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            pageFieldManager.EnhanceExtraFilterCond(obj);
            obj.RpTitle.isHDFCFormate = isHDFCFormate;
            for (int i = 0; i < obj.PageFieldList.Count; i++)
            {
                // Only calculated fields with a formula are checked. The first invalid one stops
                // the loop and sets Msg, and the query is then skipped.
                if (obj.PageFieldList[i].TabName.ToLower() == "calcfld" && !string.IsNullOrEmpty(obj.PageFieldList[i].FieldValue))
                {
                    int c_count = 0; int c_count1 = 0;
                    // Any of these punctuation characters makes the formula invalid; arithmetic
                    // operators such as + - * / and parentheses are not in the set.
                    var regexItem = new System.Text.RegularExpressions.Regex("([`~!@#$%^&=:;,<>?|])");
                    if (regexItem.IsMatch(obj.PageFieldList[i].FieldValue))
                    {
                        returnMSg = false;
                        Msg = "Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Special character not allowed.";
                        break;
                    }
                    // Counts open minus close brackets, and c_count1 stays 0. A close with no
                    // matching open makes the count negative and ends the scan early. Example:
                    // "(a+b))" goes 1, 0, -1 and stops, and "(a+(b)" ends at 1; both differ from 0
                    // and are rejected.
                    for (int j = 0; j < obj.PageFieldList[i].FieldValue.Length; j++)
                    {
                        string ok = obj.PageFieldList[i].FieldValue.ElementAt(j).ToString();
                        if (ok == "(")
                        {
                            c_count++;
                        }
                        else if (ok == ")")
                        {
                            c_count--;
                            if (c_count < c_count1) //checking for closing bracket
                            {
                                break;
                            }
                        }
                    }
                    if (c_count != c_count1) //checking balance
                    {
                        returnMSg = false;
                        Msg = "Invalid formula for '" + obj.PageFieldList[i].FieldCaption + "'. Bracket not closed properly. ";
                        break;
                    }
                }
            }
            if (returnMSg)
            {
                // GetData may write a message into Msg through the ref parameter, which is
                // returned to the client alongside whatever rows came back.
                DataTable dt = GetData(obj, ref Msg);
                result = new List<Dictionary<string, object>>();
                result = GetTableRows(dt, obj);
            }
            // This block runs even when formula validation failed. It uses the selected company
            // when CompId is given, otherwise the company flagged as default. Val reads the
            // leading numeric part of CompId, so a value such as "12abc" still selects company 12.
            if (isHDFCFormate || isAxisFormat)
            {
                if (!string.IsNullOrWhiteSpace(obj.Filters.CompId))
                {
                    fileNamePrefix = objCompanyManager.GetCompanyAllDataList().Where(a => a.CompId == Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj.Filters.CompId))).Select(a => a.fileNamePrefix).FirstOrDefault();
                }
                else
                {
                    fileNamePrefix = objCompanyManager.GetCompanyAllDataList().Where(a => a.IsDefault == 1).Select(a => a.fileNamePrefix).FirstOrDefault();
                }
                bool saveSettingsHDFC = SaveSettingsHDFC(obj, hdfcFileName);
            }

            var table = new
            {
               result = result == null ? new List<Dictionary<string, object>>() : result,
               hdfcFileName = fileNamePrefix,
               Msg = Msg
            };
            JsonResult res = Json(table, JsonRequestBehavior.AllowGet);
            // The row list can be large. Raising the limit to the maximum stops the default
            // serializer from throwing when its usual maximum JSON length is exceeded.
            res.MaxJsonLength = int.MaxValue;
            return res;
        }

    }
}
