/*
 * Serves the employee report writer screen: users pick employee fields, save and reload report
 * layouts, and fetch report rows. Each layout is a FilterAndFields object stored as indented JSON
 * in a .txt file in one server template folder, and its RpTitle.UserId list decides who may see
 * it. Every action works through the session's DalriTra context, which the constructor loads and
 * then passes to each manager it builds. Index, NewTemplate and Preview fill ViewBag through
 * FillDropDown and GetAccessRights before rendering the Index view. ViewReport then returns the
 * table header markup, and GetEmpData returns the rows for that table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Web.Mvc;
using System.Web.SessionState;
//BLL
using SoldaFen.BLL;
using SpineSalary.BLL;
using DraroTro.BLL;
//BO
using SoldaFen.BO;
//My
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Areas.ReportWriter.Models;
using Newtonsoft.Json;
using DraroTro.BO.ListView;
using System.Text;
using System.Data.SqlClient;
using SpineDBHelper;
using SpineCommonLib;

namespace AlreRex.Areas.PayMaster.Controllers
{
    [SkipDecryptActionParam]
    public class EmployeeReportWriterController : Controller
    {
        /// <summary>
        /// Set inside GetGridForFields and GetFieldNameExtrFltrCond just before use; it is not
        /// shared state between requests.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Session context handed to every manager; it stays null when the session holds no entry
        /// under the key the constructor builds.
        /// </summary>
        DalriTra objDalriTra = null;

        /// <summary>
        /// Virtual path mapped per request with GetServerMapPath. File names are joined to the
        /// mapped path by plain string concatenation, so the mapped path must already end with a
        /// directory separator.
        /// </summary>
        String mReportWritterSavedTemplatePath = CommonController.employeeReportWriterTemplatePath;

        public EmployeeReportWriterController()
        {
            // The session key is "DalriTra" followed by the session ID, and the stored value is
            // encrypted, so it is decrypted and deserialized before use.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = (DalriTra)Validate.Decrypt_Deserialize_Object<DalriTra>
                    (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            }
        }
        /// <summary>
        /// Starts a blank layout with a 13px title font; CreateTable later writes this size as an
        /// inline font-size on the table.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 44)]
        public ActionResult Index()
        {
            FilterAndFields objFields = new FilterAndFields();
            objFields.RpTitle.FontSize = 13;
            FillDropDown(objFields);
            GetAccessRights(objFields);
            return View(objFields);
        }
        /// <summary>
        /// Loads a saved layout by name into the Index view. An unreadable file gives an empty
        /// model and an error toast.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 44)]
        public ViewResult Preview(String template)
        {
            FilterAndFields objfltr = null;
            if (!string.IsNullOrEmpty(template))
            {
                string filePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                string data = "";
                try
                {
                    // The name arrives URL-encoded. GetFileName strips any directory part, so only
                    // a bare name inside the template folder is read, with ".txt" appended.
                    template = System.Web.HttpUtility.UrlDecode(template);
                    template = Path.GetFileName(template);
                    data = System.IO.File.ReadAllText(filePath + template + ".txt");
                }
                catch (Exception)
                {
                    // On a read failure data stays "", so the deserialization below is skipped and
                    // this empty model is rendered.
                    objfltr = new FilterAndFields();
                    this.AddToastMessage("Error", "File Not Valid", ToastType.Error);
                }
                if(data!="")
                objfltr = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(data);
            }
            FillDropDown(objfltr);
            GetAccessRights(objfltr);
            return View("Index", objfltr);
        }

        /// <summary>
        /// Answers a DataTables server-side request for the field picker grid, passing paging,
        /// search and sort to EmployeeReportWriterManager.GetColumns.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 44)]
        [HttpPost]
        public ActionResult GetGridForFields(List<PageField> lsttablefields)
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);

            StandardFiltersController controller = new StandardFiltersController();

            // Despite its name, draw holds the "start" value, the offset of the first row on the
            // requested page.
            var draw = Request.Form.GetValues("start").FirstOrDefault();
            var length = Request.Form.GetValues("length").FirstOrDefault();
            var sortColumnName = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            var sortColumnDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            var searchValue = Request.Form.GetValues("search[value]").FirstOrDefault();

            // Only the first field in the list carries paging, search and sort for the query.
            if (lsttablefields.Count > 0)
            {
                lsttablefields[0].PageSize = length != null ? Convert.ToInt32(length) : 0;
                // Page index is offset divided by page size; for example start 50 with length 25
                // gives page 2.
                lsttablefields[0].PageIndex = draw != null ? (Convert.ToInt32(draw) / lsttablefields[0].PageSize) : 0;
                lsttablefields[0].SearchText = searchValue != null ? searchValue : "";
                // The "chk" checkbox column is sorted by FieldCaption. The name is quoted as an
                // identifier, and the direction becomes "desc" only on a case-insensitive match.
                // For example, FieldName with DESC gives "[FieldName] desc", and anything else
                // gives asc.
                lsttablefields[0].orderByParameter = new SqlCommandBuilder().QuoteIdentifier(sortColumnName == "chk" ? "FieldCaption" : sortColumnName)
                    + " " + (string.Equals(sortColumnDir, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc");
            }

            int total = 0;
            EmployeeReportWriterManager bll = new EmployeeReportWriterManager(objDalriTra);
            SpineEssData.SpineEssData objEss = CommonController.ReturnEssData();
            // Copies the four edition flags from the ESS data into the manager's own EssData
            // before GetColumns runs.
            bll.objEssData = new SpineDBHelper.SpinePayFilters.EssData();
            bll.objEssData.International_version = objEss.International_version;
            bll.objEssData.UAE_version = objEss.UAE_version;
            bll.objEssData.MultiGroup = objEss.MultiGroup;
            bll.objEssData.MakerChecker = objEss.MakerChecker;
            List<object> lstObject = bll.GetColumns(lsttablefields, ref total);

            // GetColumns fills total by reference, and it is returned as both draw and
            // recordsTotal.
            return Json(new { draw = total, recordsTotal = total, data = lstObject }, JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Writes a layout to its template file, sets its owner and first-save stamp, and reports
        /// the outcome as { data, remarks }.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 44)]
        public ActionResult SaveSettings(FilterAndFields filterAndFields, string fileName)
        {
            try
            {
                // Drops the serial-number column so it is never stored in a template.
                filterAndFields.PageFieldList = filterAndFields.PageFieldList.Where(x => x.FieldName != "srno").ToList();
                // Any folder or extension in the name is discarded and ".txt" is forced;
                // "a/Payroll.xlsx" becomes "Payroll.txt".
                fileName = string.Format("{0}.txt", Path.GetFileNameWithoutExtension(fileName));
                String filePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);
                // Refuses to overwrite an existing file when all of these hold: the layout was
                // never saved (FileTimeStamp 0), it has no specific owners (UserId null, empty or
                // containing 0), and the caller is not the super user.
                if (System.IO.File.Exists(filePath + fileName) && filterAndFields.FileTimeStamp == 0
                    && ((filterAndFields.RpTitle.UserId == null || filterAndFields.RpTitle.UserId.Count == 0 || filterAndFields.RpTitle.UserId.Any(x => x == 0)) && objDalriTra.UserName != SpinePayFilters.superUserName))
                    return Json(new { data = false, remarks = string.Format("File {0} already exists.", Path.GetFileNameWithoutExtension(fileName)) }, JsonRequestBehavior.AllowGet);
                // An ownerless layout saved by a normal user becomes owned by that user alone. The
                // super user may save with no owners.
                if ((filterAndFields.RpTitle.UserId == null || filterAndFields.RpTitle.UserId.Count == 0 || filterAndFields.RpTitle.UserId.Any(x => x == 0)) && objDalriTra.UserName != SpinePayFilters.superUserName)
                {
                    filterAndFields.RpTitle.UserId = new List<int>();
                    filterAndFields.RpTitle.UserId.Add(objDalriTra.UserId);
                }
                // The stamp is set once, as a Windows file time, on first save and kept
                // afterwards. A reloaded layout therefore has a non-zero stamp and passes the
                // overwrite check above.
                filterAndFields.FileTimeStamp = filterAndFields.FileTimeStamp == 0 ? DateTime.Now.ToFileTime() : filterAndFields.FileTimeStamp;
                var data = Newtonsoft.Json.JsonConvert.SerializeObject(filterAndFields, Newtonsoft.Json.Formatting.Indented);
                System.IO.File.WriteAllText(filePath + fileName, data);
                var json = System.IO.File.ReadAllText(filePath + fileName);
                filterAndFields = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(json);
                return Json(new { data = true, remarks = string.Empty }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // Any I/O or serialization error becomes a generic failure message instead of an
                // exception.
                return Json(new { data = false, remarks = "Failed to save template." }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.Delete, 44)]
        public ActionResult DeleteSettings(string fileName)
        {
            try
            {
                String filePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
                // Creating the folder first means a missing template folder does not make the
                // delete fail.
                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);
                // Stripping directories keeps the delete inside the template folder.
                fileName = Path.GetFileName(fileName);
                // ".txt" is added only when no extension is given: "Report" becomes "Report.txt",
                // while "Report.txt" is kept as is.
                System.IO.File.Delete(filePath + ((Path.GetExtension(fileName) == "") ? fileName + ".txt" : fileName));
                FilterAndFields filterAndFields = new FilterAndFields();
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 44)]
        public ActionResult GetReportTemplates()
        {
            // Reads DataTables query-string values; only the sort column, sort direction and
            // search text affect the result below.
            int start = Convert.ToInt32(Request.QueryString["start"]);
            int length = Convert.ToInt32(Request.QueryString["length"]);
            int draw = Convert.ToInt32(Request.QueryString["draw"]);
            string search = Convert.ToString((Request.QueryString["search[value]"] ?? "")).ToLower();
            int sortColumn = Convert.ToInt32(Request.QueryString["order[0][column]"]);
            string sortDirection = Convert.ToString(Request.QueryString["order[0][dir]"]);

            AppSetUpManager bll = new AppSetUpManager(objDalriTra);
            // Setup value "1" limits each user to templates listing them as owner; a missing setup
            // item counts as off.
            bool dntShowTemplate = bll.GetItem("Masters", "DntShowRptTemplateToOtherUsers")?.SetupValue == "1";
            List<ReportTemplate> lstTemplates = new List<ReportTemplate>();
            string loginUserReportWritterSavedTemplatePath = CommonController.GetServerMapPath(mReportWritterSavedTemplatePath);
            if (!Directory.Exists(loginUserReportWritterSavedTemplatePath))
            {
                Directory.CreateDirectory(loginUserReportWritterSavedTemplatePath);
            }
            // The array is sized by the file count and replaced with bare names (no extension)
            // only when files exist. An empty folder leaves a zero-length array, so the loop does
            // not run.
            string[] templateFileList = new string[Directory.GetFiles(loginUserReportWritterSavedTemplatePath, "*.txt").Count()];
            if(templateFileList.Length!=0)
            templateFileList = Directory.GetFiles(CommonController.GetServerMapPath(mReportWritterSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();
            foreach (string filePath in templateFileList)
            {
                // Every listed template file is read and parsed so its owner list can be checked.
                string data = System.IO.File.ReadAllText(loginUserReportWritterSavedTemplatePath + filePath.Replace("%20", " ") + ".txt");
                FilterAndFields objfltr = Newtonsoft.Json.JsonConvert.DeserializeObject<FilterAndFields>(data);
                if (dntShowTemplate)
                {
                    // With hiding on, a template is shown only to the super user (name compared
                    // case-insensitively) or to a user in its UserId list.
                    if (objDalriTra.UserName.ToLower() == SpinePayFilters.superUserName.ToLower() ||
                        (objfltr.RpTitle.UserId != null && objfltr.RpTitle.UserId.Any(x => x == objDalriTra.UserId)))
                        lstTemplates.Add(new ReportTemplate { FileName = filePath, CreatedDate = System.IO.File.GetLastWriteTime(loginUserReportWritterSavedTemplatePath + filePath + ".txt") });
                }
                else
                    lstTemplates.Add(new ReportTemplate { FileName = filePath, CreatedDate = System.IO.File.GetLastWriteTime(loginUserReportWritterSavedTemplatePath + filePath + ".txt") });
            }
            // Column 1 sorts by name and column 2 by last write time. Any other column or
            // direction keeps directory order.
            if (sortColumn == 1 && sortDirection == "asc")
                lstTemplates = lstTemplates.OrderBy(a => a.FileName).ToList();
            else if (sortColumn == 2 && sortDirection == "asc")
                lstTemplates = lstTemplates.OrderBy(a => a.CreatedDate).ToList();
            else if (sortColumn == 1 && sortDirection == "desc")
                lstTemplates = lstTemplates.OrderByDescending(a => a.FileName).ToList();
            else if (sortColumn == 2 && sortDirection == "desc")
                lstTemplates = lstTemplates.OrderByDescending(a => a.CreatedDate).ToList();
            // The search text was lowercased earlier, so this is a case-insensitive substring
            // match on the file name, applied after sorting.
            if (search != "")
            {
                lstTemplates = lstTemplates.Where(x => x.FileName.ToLower().Contains(search)).ToList();
            }
            // The whole filtered list is returned; no paging is applied.
            return Json(new
            {
                data = lstTemplates
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same as Index but keeps the model's default title font size.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 44)]
        public ActionResult NewTemplate()
        {
            FilterAndFields objFields = new FilterAndFields();
            FillDropDown(objFields);
            GetAccessRights(objFields);
            return View("Index", objFields);
        }

        /// <summary>
        /// Builds the report's header markup and column definitions. Row data comes later from
        /// GetEmpData.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 44)]
        [HttpPost]
        public JsonResult ViewReport(FilterAndFields filterAndFields)
        {
            string output = string.Empty;
            if (filterAndFields != null)
            {
                // The free-text filter is rejected if its lowercase form contains any listed SQL
                // keyword anywhere, even inside a longer word.
                if (!string.IsNullOrEmpty(filterAndFields.ExtraFilterCondition.FilterCondition))
                {
                    string[] sqlKeywords = Validate.SqlReservedKeywords();
                    for (int i = 0; i < sqlKeywords.Length; i++)
                    {
                        if (filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains(sqlKeywords[i]))
                        {
                            output = "Invalid Extra Filter Condition";
                            return Json(new { data = false, remarks = output }, JsonRequestBehavior.AllowGet);
                        }
                    }
                }
                List<Column> lstColumns = new List<Column>();

                // Field type 12 is rendered as a month/year date, and types 11 and 8 are
                // right-aligned.
                foreach (var item in filterAndFields.PageFieldList)
                {
                    lstColumns.Add(new Column()
                    {
                        data = item.FieldCaption,
                        name = item.FieldCaption,
                        render = item.ColType,
                        atrow = item.AtRow,
                        type = item.objFieldType.FieldTypeId == 12 ? "MonthYear_Date" : "",
                        className = item.objFieldType.FieldTypeId == 11 || item.objFieldType.FieldTypeId == 8 ? "text-right" : ""
                    });
                }

                #region report header
                string reportTopRows = "";
                // A field from the emppayhis table adds a title line naming the chosen standard
                // month.
                bool comparehistory = filterAndFields.PageFieldList.Exists(x=>x.TabName.ToLower()== "emppayhis");
                if (comparehistory)
                {
                    reportTopRows = String.Format("Salary History Report for the month of {0}", SpineCommonLib.SpineStdFunctions.GetMonthYearName(filterAndFields.Filters.StdMonthYear, "MMM"));
                }


                #endregion
                // Returns the table HTML (header only), the column list for the client grid, and
                // the optional title line.
                return Json(new { success = true, data = CreateTable("myTable", "myTable", lstColumns, filterAndFields), lstColumns, reportTopRows }, JsonRequestBehavior.AllowGet);
            }

            return Json(new { success = false, data = "No valid Input" }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Runs the report query for a layout and returns each row as a column-name-to-value
        /// dictionary.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 44)]
        [HttpPost]
        public JsonResult GetEmpData(FilterAndFields obj)
        {
            StandardFiltersController controller = new StandardFiltersController();
            EmployeeReportWriterManager bll = new EmployeeReportWriterManager(objDalriTra);
            PageFieldManager objCommon = new PageFieldManager(objDalriTra);
            // The manager adjusts the extra filter on obj before the query runs.
            objCommon.EnhanceExtraFilterCond(obj);
            // Each query gets a hidden hdnEmpCode column taken from empinfo.emp_t_code, so every
            // row carries the employee's code.
            obj.PageFieldList.Add(
                new PageField()
                {
                    TabName = "empinfo",
                    FieldName = "emp_t_code",
                    FieldCaption = "hdnEmpCode"
                });

            // A username field from emppay_log is moved to the ua_usermaster table; only the first
            // such field is changed.
            if (obj.PageFieldList.Where(x => x.TabName.ToLower() == "emppay_log" && x.FieldName.ToLower() == "username").FirstOrDefault() != null)
            {
                obj.PageFieldList.Where(x => x.TabName.ToLower() == "emppay_log" && x.FieldName.ToLower() == "username").FirstOrDefault().TabName = "ua_usermaster";
            }

            string output = string.Empty;
            obj.Filters.RangeLeft = true;// This flag is to ensure range filters are checkd as 1 =2 as earlier

            DataTable dt = bll.GetDataForReport(obj);

            // The Old_Emp_Code field (any case) is found, and its caption is used as the DataTable
            // column name.
            var oldEmployeeField = obj.PageFieldList.Where(a => a.FieldName.ToLower() == "Old_Emp_Code".ToLower())?.FirstOrDefault()?.FieldCaption;
            if (dt != null && dt.Rows.Count > 0 && !string.IsNullOrEmpty(oldEmployeeField))
            {
                EmployeeManager employeeManager = new EmployeeManager(objDalriTra);
                var empList = employeeManager.GetList();

                // The column is switched to string on a schema clone because the stored values are
                // numeric employee codes that get replaced by text codes. Each row is imported and
                // then overwritten. For example, 105 becomes the emp_t_code of the employee whose
                // emp_code is 105, or "" when none matches.
                var dataTableClone = dt.Clone();
                dataTableClone.Columns[oldEmployeeField].DataType = typeof(string);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dataTableClone.ImportRow(dt.Rows[i]);
                    dataTableClone.Rows[i][oldEmployeeField] = Convert.ToString(empList?.Where(x => x.emp_code == Convert.ToInt32(dataTableClone.Rows[i][oldEmployeeField]))?.FirstOrDefault()?.emp_t_code) ?? "";
                }

                dt = dataTableClone;
            }

            int total = 0;
            var parsedDataTable = GetTableRows(dt, obj, ref total);

            JsonResult jsonRes = new  JsonResult();
            jsonRes.Data = new { success = true, data = parsedDataTable == null ? new List<Dictionary<string, object>>() : parsedDataTable, remarks = output };
            // Raising MaxJsonLength lets large reports serialize. When there are no rows, an empty
            // list is sent instead of null.
            jsonRes.MaxJsonLength = Int32.MaxValue;
            jsonRes.JsonRequestBehavior = JsonRequestBehavior.AllowGet;

            return jsonRes;
        }

        [MenuWelvoVoter(UserAction.View, 44)]
        public JsonResult GetFieldNameExtrFltrCond()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Returns two lists of field options for the extra-filter builder; milestones are
            // appended to both.
            List<List<object>> objFieldDetail = objPageFieldManager.GetEmployeeReportWriterExtraFields();

            //To get milestone information
            MileStoneManager objMileStoneBLL = new MileStoneManager(objDalriTra);
            // One entry per distinct ID, name and type combination, ordered by name.
            var milestonelst = objMileStoneBLL.GetList().Select(a => new { a.MM_ID, a.MM_NAME, a.ValueType }).Distinct().OrderBy(a => a.MM_NAME);
            if (milestonelst != null)
            {
                foreach (var objMilestone in milestonelst)
                {
                    // The value is "EMPMILESTONE.<name>|<type>": ValueType 1 maps to 14, 2 to 11,
                    // and any other to 12. For example, a milestone named Probation with ValueType
                    // 2 gives "EMPMILESTONE.Probation|11".
                    objFieldDetail[0].Add(
                        new
                        {
                            text = objMilestone.MM_NAME,
                            value = "EMPMILESTONE." + objMilestone.MM_NAME + "|" + (objMilestone.ValueType == 1 ? 14 : (objMilestone.ValueType == 2 ? 11 : 12))
                        });
                    objFieldDetail[1].Add(
                        new
                        {
                            text = objMilestone.MM_NAME,
                            value = "EMPMILESTONE." + objMilestone.MM_NAME + "|" + (objMilestone.ValueType == 1 ? 14 : (objMilestone.ValueType == 2 ? 11 : 12))
                        });
                }
            }

            // A result is returned only when the manager supplied exactly two lists; otherwise
            // null is sent.
            if (objFieldDetail.Count == 2)
            {
                return Json(new { success = true, data1 = objFieldDetail[0], data2 = objFieldDetail[1] }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(null, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Records a template add, edit or delete in the user log, returning true only when Save
        /// reports no error.
        /// </summary>
        public JsonResult AddLog(String templateName, string action)
        {
            try
            {

                SoldaFen.BO.UserLog LogData = new SoldaFen.BO.UserLog();
                SoldaFen.BLL.UserLogManager objBLL = new SoldaFen.BLL.UserLogManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objPageBLL = new SoldaFen.BLL.UserPageManager(objDalriTra);

                // Convert.ToByte throws for a UserId above 255, and the catch below then returns
                // false.
                LogData.UserId = Convert.ToByte(objDalriTra.UserId);
                LogData.ModuleId = objPageBLL.GetPageHeader("EmpReportWriter");

                // Any action other than Add, Edit or Delete leaves ActionId at its default.
                if (action == "Add")
                {
                    LogData.ActionId = (byte)SoldaFen.BO.UserLogType.Added;
                }
                else if (action == "Edit")
                {
                    LogData.ActionId = (byte)SoldaFen.BO.UserLogType.Edited;
                }
                else if (action == "Delete")
                {
                    LogData.ActionId = (byte)SoldaFen.BO.UserLogType.Deleted;
                }

                LogData.EntryTime = System.DateTime.Now;
                if (LogData.ActionId == (byte)SoldaFen.BO.UserLogType.Added)
                {
                    LogData.Remarks = String.Format("{0} new template {1} added", LogData.ModuleId, templateName);
                }
                else if (LogData.ActionId == (byte)SoldaFen.BO.UserLogType.Edited)
                {
                    LogData.Remarks = String.Format("{0} new template {1} edited", LogData.ModuleId, templateName);
                }
                else if (LogData.ActionId == (byte)SoldaFen.BO.UserLogType.Deleted)
                {
                    LogData.Remarks = String.Format("{0} template {1} deleted", LogData.ModuleId, templateName);
                }
                string sResultance = objBLL.Save(LogData);

                // Save signals success with an empty string; any other text is an error.
                if (sResultance == string.Empty)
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

        //To create the table
        private string CreateTable(string id, string name, List<Column> lstColumns, FilterAndFields filterAndFields)
        {
            // The classes match the DataTables table styling used by the view.
            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("name", name);
            table.MergeAttribute("id", id);
            table.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");

            // An inline font size is written only for a positive RpTitle.FontSize.
            if(filterAndFields.RpTitle.FontSize > 0)
            {
                table.MergeAttribute("style", $"font-size:{filterAndFields.RpTitle.FontSize}px;");
            }

            table.InnerHtml = CreateTableHeader(lstColumns); // create a proper tr/td/etc html string
            return table.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<Column> lstColumns)
        {
            StringBuilder sbdr = new StringBuilder();

            // The number of header rows is the highest atrow among the columns.
            var totalrows = lstColumns.Select(x => x.atrow).Max();
            sbdr.AppendLine("	<thead>");

            // Every header row has one cell per column, so columns stay aligned. A column's
            // caption appears only in the row matching its atrow, with blanks elsewhere. For
            // example, atrow values 1, 2, 1 give row 1 "A, blank, C" and row 2 "blank, B, blank".
            // A column with atrow below 1 never shows its caption.
            for (int rowIdx = 1;rowIdx <= totalrows;rowIdx++)
            {
                sbdr.AppendLine("	<tr>");
                foreach (var item in lstColumns)
                {
                    if(item.atrow == rowIdx)
                    {
                        sbdr.AppendFormat("		<th>{0}</th>\n", item.name);
                    }
                    else
                    {
                        sbdr.AppendFormat("		<th>{0}</th>\n", "");
                    }
                }
                sbdr.AppendLine("	</tr>");
            }


            sbdr.AppendLine("	</thead>");
            String strheader = sbdr.ToString();

            return strheader;
        }

        //Create Rows
        private List<Dictionary<string, object>> GetTableRows(DataTable dt, FilterAndFields filterAndFields, ref int totalRecords)
        {
            // Returns null for no rows; GetEmpData substitutes an empty list.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                List<Dictionary<string, object>> lstData;
                Dictionary<string, object> data = null;
                lstData = new List<Dictionary<string, object>>();

                List<string> lstColumns = new List<string>();
                foreach (DataColumn column in dt.Columns)
                {
                    lstColumns.Add(column.ColumnName);
                }

                // Each row becomes a dictionary keyed by every DataTable column name, in column
                // order.
                foreach (DataRow row in dt.Rows)
                {
                    data = new Dictionary<string, object>();
                    foreach (string column in lstColumns)
                    {
                        data.Add(column, row[column]);
                    }

                    lstData.Add(data);
                }

                return lstData;
            }
        }

        /// <summary>
        /// Puts the user's CRUD button rights and the salary month list into ViewBag for the Index
        /// view.
        /// </summary>
        private void GetAccessRights(FilterAndFields objFields = null)
        {
            //To set group rights
            GroupMenuRights ObjRightsResult = new GroupMenuRights();
            // A null model is replaced so the month selection below can still read
            // Filters.StdMonthYear.
            if (objFields == null)
            {
                objFields = new FilterAndFields();
            }
            ObjRightsResult = EmployeeManager.GetUserCRUDButtonRights("EmpReportWriter", true);
            ViewBag.MenuRights = ObjRightsResult;

            #region Year
            List<System.Web.Mvc.SelectListItem> lstSalaryMonth = new List<System.Web.Mvc.SelectListItem>();
            SalaryMonthManager objBLL = new SalaryMonthManager(objDalriTra);
            // The month matching the model's StdMonthYear is marked selected.
            List<DraroTro.BO.Salary.SalaryMonth> obj = objBLL.GetList();
            if (obj != null)
            {
                foreach (var salmonth in obj)
                {
                    lstSalaryMonth.Add(new System.Web.Mvc.SelectListItem()
                    {
                        Text = salmonth.mnth_year_name,
                        Value = salmonth.mnth_year.ToString(),
                        Selected = salmonth.mnth_year == objFields.Filters.StdMonthYear
                    });
                }
            }
            ViewBag.mnth_year = lstSalaryMonth;
            #endregion

        }
        //To Get the columns to be shown in the head with hidden
        private List<PageField> GethdnCtrlsList()
        {
            // Loads the field definitions of the user_info and EmpInfo_Int pages.
            PageFieldManager objBLL = new PageFieldManager(objDalriTra);
            List<string> pages = new List<string>();
            pages.Add("user_info");
            pages.Add("EmpInfo_Int");
            return objBLL.GetList(pages, false, false);
        }
        private void FillDropDown(FilterAndFields objFilterAndFields)
        {
            UserSpineManager objGroupMasterBll = new UserSpineManager(objDalriTra);
            UserPassPolicyManager objUserPassPolicyManager = new UserPassPolicyManager(objDalriTra);
            // Only users whose PassLock is "N" (any case) may be chosen as template owners.
            List<int> ids = objUserPassPolicyManager.GetList().Where(x => x.PassLock.ToUpper() == "N").Select(x => x.UserId).ToList();
            // Offers these users, minus the super user, with the layout's current owners
            // preselected.
            ViewBag.UserId = new MultiSelectList(objGroupMasterBll.GetList()?.Where(x => x.UserName.ToLower() != SpinePayFilters.superUserName.ToLower() && ids.Contains(x.UserId)).ToList(), "UserId", "UserName", objFilterAndFields.RpTitle.UserId?.ToArray());

            AppSetUpManager bll = new AppSetUpManager(objDalriTra);
            // Tells the view whether template hiding from other users is on.
            ViewBag.DntShowRptTemplate = (bll.GetItem("Masters", "DntShowRptTemplateToOtherUsers")?.SetupValue == "1");
        }

        //To make the movement of columns
        private List<object> Sort(List<object> input, string property)
        {
            // Orders the items by the value of the named public property, read through reflection.
            return input.OrderBy(p => p.GetType().GetProperty(property).GetValue(p, null)).ToList();
        }
    }
}
