/*
 * Serves the dashboard page and the AJAX endpoints behind its cards, graphs and reminder panels,
 * mostly by passing the posted category and sub-category filters to DashboardManager and reshaping
 * what it returns (DataTables, dictionaries or ref counters) into JSON. The constructor restores
 * the signed-in user context from session, and every manager here is built from that context, so
 * each action depends on that session entry being present. Graph settings live in JSON files under
 * the configured dashboard settings folder: dashboard1, dashboard2, dashboard3 and
 * remindersetting. The Save actions rebuild one of these files from posted entries and overwrite
 * it, the Read helpers load it (the three dashboard files fall back to built-in defaults), and
 * several endpoints look up a column name or the calendar pattern there before querying. Most
 * endpoints catch exceptions and answer with a status flag or an empty collection rather than
 * failing the request.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Web.UI;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using DraroTro.BLL;
using DraroTro.BO;
using SpineSalary.BLL;
using SpineEssData;
using System.Web.Script.Serialization;
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using SoldaFen.BO;
using SoldaFen.BLL;
using HiQPdf;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using DraroTro.BO.Helper.Dashboard;
using DraroTro.BO.Salary;
using static Microsoft.VisualBasic.Conversion;

namespace AlreRex.Areas.Dashboard.Controllers
{
    /// <summary>
    /// MVC creates a new controller for each request, so the fields below hold state for one
    /// request only. Actions rebuild the manager and filter objects themselves instead of sharing
    /// them across calls.
    /// </summary>
    public class DashboardController : Controller
    {

        #region [Variable Declaration]
        /// <summary>
        /// Rebuilt from objDalriTra at the start of nearly every action. GetDashboardRights and
        /// FillDropDown also reassign it, so code should not rely on an instance created earlier in
        /// the same request.
        /// </summary>
        DashboardManager objDashboardManager = null;

        PageFieldManager objPageFieldManager = null;

        /// <summary>
        /// User context decrypted from session by the constructor and handed to every manager. It
        /// stays null when the session entry is missing; actions that then read UserGroup or UserId
        /// throw, and those inside a try return their error payload.
        /// </summary>
        DalriTra objDalriTra = null;

        /// <summary>
        /// Recreated empty before each manager call that takes it. GetEmployeeCount is the one
        /// place that sets a field on it (EmployeeStatus) before the call.
        /// </summary>
        StandardFilters objStandardFilters = null;

        Dashboard1Manager objDashboard1Manager = null;
        /// <summary>
        /// Virtual folder holding the settings JSON files. It is read once, when the controller is
        /// built, and is mapped to a physical path with GetServerMapPath each time a file is read
        /// or written.
        /// </summary>
        string DashboardSettingPath = CommonController.DashboardSettingsPath;
        #endregion

        #region [Constructor]
        /// <summary>
        /// Runs once per request. The session key is "DalriTra" followed by the session id, so a
        /// user context stored under another session's id is never picked up. When the key is
        /// absent the controller is built with a null context, and the view title is left unset.
        /// </summary>
        public DashboardController()
        {
            #region[Initialization]
            // Relies on HttpContext.Current and its Session being available, which holds while MVC
            // builds the controller inside a request.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // The browser title is the product name and the product suffix joined by a dash,
                // both taken from SpinePayFilters.
                ViewBag.Title = string.Format("{0}", SpineDBHelper.SpinePayFilters.ProductName) + "-" + string.Format("{0}", SpineDBHelper.SpinePayFilters.ProductSuffixName);
            }
            #endregion
        }
        #endregion

        #region [Method: Public]
        /// <summary>
        /// FillDropDown must run before the view renders, because the Dashboard view reads every
        /// list it needs (categories, graphs, columns, rights, years, calendar patterns) from
        /// ViewBag.
        /// </summary>
        public ActionResult Index()
        {
            FillDropDown();

            return View("Dashboard");
        }

        #region Card Report
        /// <summary>
        /// Total salary for the current year card. The year is worked out by the manager using the
        /// calendar pattern stored in the dashboard3 settings, so the card follows whatever pattern
        /// was last saved through SaveGraphSetting3.
        /// </summary>
        public JsonResult GetTotalSalaryinFY(string category, string subCategory, string TotSalInFYCol)
        {
            try
            {
                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = ReadDashboardSetting3();

                // VB Val reads the leading number of the stored text as a double, which is then
                // cast to int and then to the enum. For example "1" becomes 1.0, then 1, then the
                // YearPatternType member with value 1. Empty or non-numeric text yields 0. If
                // ReadDashboardSetting3 returned null, or no CalendarPattern entry exists, this
                // line throws and the catch below answers.
                var calendarPatternPermition = ((SpineCommonLib.SpineStdFunctions.YearPatternType)(int)Val(lstDS.Where(x => x.SettingName.ToLower() == "CalendarPattern".ToLower()).FirstOrDefault().SettingVal));

                var totalSalaryinFY = objDashboardManager.GetTotalSalaryinFY(objStandardFilters, category, subCategory, TotSalInFYCol, calendarPatternPermition);
                // The "{0:0}" format rounds to a whole number with no decimals, so 12345.6 is sent
                // as "12346".
                return Json(new { status = true, ctc = string.Format("{0:0}", totalSalaryinFY) }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // The failure payload carries count and msg instead of ctc, so the client has to
                // check status before reading ctc.
                return Json(new { status = false, count = 0, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Gross and net salary of the last processed month, plus the month label the manager
        /// reports for bank processing. The three locals start at zero and empty and are filled
        /// through ref parameters.
        /// </summary>
        public JsonResult GetLastMonthSalary(string category, string subCategory, string lastProcSal)
        {
            try
            {
                double grossSal = 0;
                double netSal = 0;
                string banikProcMonth = string.Empty;
                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting3();

                // A non-blank lastProcSalCol entry in the dashboard3 settings overrides the column
                // the client posted. The client value is used only when that setting is missing or
                // blank.
                string columnName = lstDS.Where(x => x.SettingName == "lastProcSalCol").Select(a => a.SettingVal).FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(columnName))
                {
                    lastProcSal = columnName;
                }

                // The manager writes all three results back through the ref parameters. If it
                // throws midway, the catch below reports zeros and the locals are not sent.
                objDashboardManager.GetLastMonthSalary(objStandardFilters, category, subCategory, lastProcSal, ref grossSal, ref netSal, ref banikProcMonth);
                // No JsonRequestBehavior.AllowGet is given, so MVC refuses to write this result
                // for a GET request. The client must POST. Gross is rounded to a whole number,
                // while net keeps two decimals (1234.5 becomes "1234.50").
                return Json(new
                {
                    status = true,
                    grossSal = string.Format("{0:0}", grossSal),
                    netSal = string.Format("{0:0.00}", netSal),
                    BankProcessingDt = banikProcMonth
                });
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    status = false,
                    grossSal = 0,
                    netSal = 0,
                    msg = ex.Message
                });
            }
        }
        /// <summary>
        /// Total tax deducted in the last processed month, for the column the client names. The
        /// date that month was processed comes back through processedDate. Like the salary card,
        /// this answers only POST requests.
        /// </summary>
        public JsonResult GetLastMonthTDS(string category, string subCategory, string lastProcTdsCol)
        {
            try
            {
                string processedDate = string.Empty;
                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                // Unlike GetLastMonthSalary, no settings file is consulted; lastProcTdsCol is
                // passed through exactly as posted.
                double totalLishTax = objDashboardManager.GetLastMonthTDS(objStandardFilters, category, subCategory, lastProcTdsCol, ref processedDate);
                return Json(new { status = true, totalLishTax = string.Format("{0:0}", totalLishTax), processedDate = processedDate });
            }
            catch (Exception ex)
            {
                return Json(new { status = false, count = 0, msg = ex.Message });
            }
        }
        #endregion

        #region [Graph]
        /// <summary>
        /// Counts for the statutory graph. Besides the ESIC, PF and professional tax counts, the
        /// same call also returns present and absent muster counts, all written through ref
        /// parameters.
        /// </summary>
        public JsonResult GetESIC_PF_ProfessionalGraphData(string category, string subCategory)
        {
            try
            {
                int esicCount = 0;
                int pfCount = 0;
                int professionalTaxCount = 0;
                int muster_present = 0;
                int muster_absent = 0;

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                // The five counters stay at zero for anything the manager does not set, so a zero
                // in the response can mean either no employees or no value written.
                objDashboardManager.GetESIC_PF_ProfessionalGraphData(objStandardFilters, category, subCategory, ref esicCount, ref pfCount, ref professionalTaxCount, ref muster_present, ref muster_absent);
                return Json(new { status = true, esicCount = esicCount, pfCount = pfCount, professionalTaxCount = professionalTaxCount, muster_present = muster_present, muster_absent = muster_absent });
            }
            catch (Exception ex)
            {
                // Every numeric field is reset to zero on failure so the graph can still render,
                // with msg carrying the exception text.
                return Json(new { status = false, esicCount = 0, pfCount = 0, professionalTaxCount = 0, msg = ex.Message, muster_present = 0, muster_absent = 0 });
            }
        }
        /// <summary>
        /// Senior-citizen and retired employee counts for the chosen filter, returned through ref
        /// parameters. Both are reported as zero when the call fails.
        /// </summary>
        public JsonResult GetSrCitizenGraphData(string category, string subCategory)
        {
            try
            {
                int employeeSrCount = 0, retiredEmployee = 0;

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);

                objDashboardManager.GetSrCitizenGraphData(objStandardFilters, category, subCategory, ref employeeSrCount, ref retiredEmployee);

                return Json(new { status = true, employeeSrCount = employeeSrCount, retiredEmployee = retiredEmployee });
            }
            catch (Exception ex)
            {
                return Json(new { status = false, employeeSrCount = 0, retiredEmployee = 0, msg = ex.Message });
            }
        }

        /// <summary>
        /// Professional tax assessment counts. This endpoint takes no category filter, so it always
        /// covers the whole set the blank StandardFilters selects.
        /// </summary>
        public JsonResult GetPTax_TaxableGraphData()
        {
            try
            {
                int assementCount = 0, regAssementCount = 0, noAssementCount = 0;

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);

                objDashboardManager.GetPTax_TaxableGraphData(objStandardFilters, ref assementCount, ref regAssementCount, ref noAssementCount);

                return Json(new { status = true, assementCount = assementCount, regAssementCount = regAssementCount, noAssementCount = noAssementCount });
            }
            catch (Exception ex)
            {
                return Json(new { status = false, assementCount = 0, regAssementCount = 0, noAssementCount = 0, msg = ex.Message });
            }
        }
        /// <summary>
        /// Cost analysis graph for the year range the client sends in finfromToYear. The column to
        /// cost comes from the request, while the calendar pattern is taken from the dashboard3
        /// settings.
        /// </summary>
        public JsonResult GetCostAnalysisGraphData(string category, string subCategory, string costAnalysis, string finfromToYear)
        {
            try
            {
                DataSet dsCostAnlayis = null;

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = ReadDashboardSetting3();
                // Same Val-based parse of the stored CalendarPattern text as GetTotalSalaryinFY.
                // For example "0" or "" becomes 0, "1" becomes 1.
                var calendarPatternPermition = ((SpineCommonLib.SpineStdFunctions.YearPatternType)(int)Val(lstDS.Where(x => x.SettingName.ToLower() == "CalendarPattern".ToLower()).FirstOrDefault().SettingVal));

                dsCostAnlayis = objDashboardManager.GetCostAnalysisGraphData(objStandardFilters, category, subCategory, costAnalysis, calendarPatternPermition, finfromToYear);
                // The manager is expected to return a DataSet with tables named "Cost" and "Emp".
                // DataSet.Tables returns null for a missing name, and GetTableRows then yields
                // null, so a missing table appears as null in the JSON rather than as an error.
                if (dsCostAnlayis != null)
                {
                    return Json(new { status = true, cost = GetTableRows(dsCostAnlayis.Tables["Cost"]), point = GetTableRows(dsCostAnlayis.Tables["Emp"]) }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    // A null DataSet is reported with status false. An empty DataTable is still
                    // serialised as cost and point, so the field names stay the same on both
                    // paths.
                    return Json(new { status = false, cost = new DataTable(), point = new DataTable(), msg = "No details available" }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { status = false, cost = new DataTable(), point = new DataTable(), msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// Reminder list for the dashboard panel. It is serialised row by row through GetTableRows,
        /// with each row a column-name-to-value map.
        /// </summary>
        public JsonResult GetReminders()
        {
            try
            {
                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                DataTable reminders = objDashboardManager.GetReminders(objStandardFilters);
                if (reminders != null)
                {
                    return Json(new { status = true, reminders = GetTableRows(reminders) }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    // A null table means nothing to show. The failure path in the catch below
                    // sends reminders as the number 0 instead of a table, so clients should look
                    // at status first.
                    return Json(new { status = false, reminders = new DataTable(), msg = "No details available." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { status = false, reminders = 0, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Employees leaving or retiring under the filter, with two separate counts. The list
        /// itself comes back as rows; note the manager takes cl_left_cnt before res_left_cnt, and
        /// the JSON names follow the variables, not the parameter order.
        /// </summary>
        public JsonResult GetLeaving_RetiringEmp(string category, string subCategory)
        {
            try
            {
                int res_left_cnt = 0, cl_left_cnt = 0;

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                DataTable resign_enable_list_dt = objDashboardManager.GetLeaving_RetiringEmp(objStandardFilters, category, subCategory, ref cl_left_cnt, ref res_left_cnt);
                if (resign_enable_list_dt != null)
                {
                    return Json(new { status = true, res_left_cnt = res_left_cnt, cl_left_cnt = cl_left_cnt, resign_enable_list = GetTableRows(resign_enable_list_dt) });
                }
                else
                {
                    return Json(new { status = false, res_left_cnt = 0, cl_left_cnt = 0, resign_enable_list = new DataTable(), msg = "No details available." });
                }
            }
            catch (Exception ex)
            {
                return Json(new { status = false, res_left_cnt = 0, cl_left_cnt = 0, msg = ex.Message });
            }
        }
        
        /// <summary>
        /// Headcount figures for the last processed payroll: count as processed, added, deducted,
        /// total and full-and-final, all filled through ref parameters and answered only to POST
        /// requests.
        /// </summary>
        public JsonResult GetEmpCountAsPerLastProcess(string category, string subCategory)
        {
            try
            {
                int empCountAsPerLastProcess = 0, empCountAddedInLastProcess = 0, empCountDeductedInLastProcess = 0, totalEmpCount = 0, fnfEmpCount = 0;

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);

                objDashboardManager.GetEmpCountAsPerLastProcess(objStandardFilters, category, subCategory, ref empCountAsPerLastProcess, ref empCountAddedInLastProcess, ref empCountDeductedInLastProcess, ref totalEmpCount, ref fnfEmpCount);

                return Json(new { status = true, empCountAsPerLastProcess = empCountAsPerLastProcess, empCountAddedInLastProcess = empCountAddedInLastProcess, empCountDeductedInLastProcess = empCountDeductedInLastProcess, totalEmpCount = totalEmpCount, fnfEmpCount = fnfEmpCount });
            }
            catch (Exception ex)
            {
                return Json(new { status = false, empCountAsPerLastProcess = 0, empCountAddedInLastProcess = 0, empCountDeductedInLastProcess = 0, totalEmpCount = 0, msg = ex.Message });
            }
        }

        /// <summary>
        /// Headcount grouped by the requested field for current employees only, reshaped by
        /// GetTableRows2 into Category/Count pairs for the chart.
        /// </summary>
        public ActionResult GetEmployeeCount(string filterBy)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                objStandardFilters = new StandardFilters();
                // Restricting the shared filter to current employees is what separates this count
                // from the other headcount endpoints, which pass a blank filter.
                objStandardFilters.EmployeeStatus = "Current";
                DataTable objEmpCount = objDashboardManager.GetEmployeeCount(objStandardFilters, filterBy);
                // GetTableRows2 renames the grouping column to "Category". A table with more than
                // one non-Count column throws on the duplicate key, and the catch then returns an
                // empty list.
                List<Dictionary<string, object>> empCount = GetTableRows2(objEmpCount);
                return Json(empCount, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new List<Dictionary<string, object>>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Setting options for a graph's settings dialog. Only the average-salary graph has any;
        /// every other name gets an empty list.
        /// </summary>
        public ActionResult GetSettingByGraph(string graph)
        {
            try
            {
                List<SelectListItem> lstSetting = SettingList(graph);
                return Json(lstSetting, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new List<SelectListItem>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Rebuilds dashboard1.json from the posted entries and returns the written text. Entries
        /// are kept only for the names handled below (HideShow, FilterBy, SalRange, Salary, CTC);
        /// any other entry is dropped from the file. The JSON array is assembled by hand: each kept
        /// entry is serialised and followed by a comma.
        /// </summary>
        public ActionResult SaveGraphSetting(List<DashboardSetting> graphSetting)
        {
            // save graph setting in json
            string json = "[";
            for (int i = 0; i < graphSetting.Count; i++)
            {
                if (graphSetting[i].SettingName != "HideShow" || graphSetting[i].SettingName != "FilterBy")
                {
                    // Salary-related entries carry the "EMPPAY" reference and a caption equal to
                    // their name. The HideShow and FilterBy branches below clear Reference again,
                    // so in the saved file only the salary range, salary and CTC entries keep
                    // "EMPPAY".
                    graphSetting[i].Reference = "EMPPAY";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                }
                // Show/hide flags keep the graph name the client sent, so each graph's flag stays
                // tied to that graph.
                if (graphSetting[i].SettingName == "HideShow")
                {
                    graphSetting[i].GraphName = graphSetting[i].GraphName;
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
                else if (graphSetting[i].SettingName == "FilterBy")
                {
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
                else if (graphSetting[i].SettingName == "SalRange" || graphSetting[i].SettingName == "Salary")
                {
                    // Salary column and salary range entries are stored under the SalaryRange
                    // graph whatever graph name the client sent, which is where GetDefaultSettings
                    // also places them.
                    graphSetting[i].GraphName = "SalaryRange";
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
                else if (graphSetting[i].SettingName == "Salary")
                {
                    graphSetting[i].GraphName = "TotalSalary";
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
                else if (graphSetting[i].SettingName == "CTC")
                {
                    // The CTC column setting is stored under the AvarageSalary graph.
                    // GetCategoryWiseAvgSalary finds it by SettingName "CTC", not by graph name.
                    graphSetting[i].GraphName = "AvarageSalary";
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
            }
            // Drops the trailing comma left by the loop and closes the array, so three kept
            // entries produce "[a,b,c]".
            json = json.Substring(0, json.Length - 1);
            json += "]";
            // The folder and an empty file are created before writing so WriteAllText always has a
            // target. The existence checks use Path.Combine, while the write joins folder and name
            // directly, so the mapped folder path is expected to end with a separator.
            string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
            if (!Directory.Exists(myFilePath))
            {
                Directory.CreateDirectory(myFilePath);
            }
            if (!System.IO.File.Exists(Path.Combine(myFilePath, "dashboard1.json")))
            {
                System.IO.File.Create(Path.Combine(myFilePath, "dashboard1.json")).Close();
            }

            // WriteAllText replaces the whole file; settings not posted in this call are therefore
            // lost from dashboard1.json.
            System.IO.File.WriteAllText(myFilePath + "dashboard1.json", json);
            string readFile = System.IO.File.ReadAllText(myFilePath + "dashboard1.json");
            // The response is the JSON text itself, serialised again as a string, not the list of
            // settings.
            return Json(json, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Settings for dashboard 1, read from dashboard1.json or the built-in defaults. For users
        /// outside the admin group, every HideShow entry is sent as "true" regardless of the stored
        /// value.
        /// </summary>
        public ActionResult GetDashboardSetting()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting();
                // This changes only the list being returned; the file on disk keeps the admin's
                // stored values.
                if (objDalriTra.UserGroup != (int)SpineLiterals.NewUserGroup.ADMIN)
                    lstDS.Where(x => x.SettingName == "HideShow").ToList().ForEach(c =>
                    {
                        c.SettingVal = "true";
                    });
                return Json(lstDS, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new List<DashboardSetting>(), JsonRequestBehavior.AllowGet);
            }

        }
        /// <summary>
        /// Salary band counts. The whole dashboard1 settings list is passed so the manager can pick
        /// out the band and column entries it needs.
        /// </summary>
        public ActionResult GetSalaryRange(string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting();
                var SalaryRangeCount = objDashboardManager.GetSalaryRange(category, subCategory, lstDS);
                // MaxJsonLength is raised to int.MaxValue so a large result is not rejected by the
                // serializer's default length limit. A null result is sent as an empty dictionary
                // with an empty msg.
                var obj = new JsonResult { Data = new { count = SalaryRangeCount == null ? new Dictionary<string, object>() : SalaryRangeCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet, MaxJsonLength = Int32.MaxValue };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Average salary per group, using the column stored in the "CTC" setting. If no such entry
        /// exists the manager receives a null column name.
        /// </summary>
        public ActionResult GetCategoryWiseAvgSalary(string filterBy)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting();
                // Only the first CTC entry is used when the file holds more than one.
                string columnName = lstDS.Where(x => x.SettingName == "CTC").Select(x => x.SettingVal).FirstOrDefault();
                var AvgSalaryCount = objDashboardManager.GetCategoryWiseAvgSalary(filterBy, columnName);
                var obj = new JsonResult { Data = new { count = AvgSalaryCount == null ? new Dictionary<string, object>() : AvgSalaryCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet, MaxJsonLength = Int32.MaxValue };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Joins and resignations, either for the current month (isCurrentMonth true) or otherwise
        /// as decided by the manager. No settings file is read.
        /// </summary>
        public ActionResult GetMonthlyJoinResign(bool isCurrentMonth, string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var joinResignCount = objDashboardManager.GetMonthlyJoinResign(isCurrentMonth, category, subCategory);
                var obj = new JsonResult { Data = new { count = joinResignCount == null ? new Dictionary<string, object>() : joinResignCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet, MaxJsonLength = Int32.MaxValue };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Total salary per category, using the column stored in the "Salary" setting of
        /// dashboard1.
        /// </summary>
        public ActionResult GetCategoryWiseTotalSalary(string category)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting();
                // The first "Salary" entry wins. SaveGraphSetting stores it under the SalaryRange
                // graph, but only SettingName is matched here.
                string columnName = lstDS.Where(x => x.SettingName == "Salary").Select(x => x.SettingVal).FirstOrDefault();
                var AvgSalaryCount = objDashboardManager.GetCategoryWiseTotalSalary(category, columnName);
                var obj = new JsonResult { Data = new { count = AvgSalaryCount == null ? new Dictionary<string, object>() : AvgSalaryCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet, MaxJsonLength = Int32.MaxValue };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Age-wise counts, optionally split by gender. The age bands are the fixed list from
        /// GetAgeRange, not values from a settings file, so changing the bands means changing that
        /// helper.
        /// </summary>
        public ActionResult GetAgeWiseCountReport(bool isGender, string category = "", string subCategory = "")
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = GetAgeRange();
                var AgeWiseCount = objDashboardManager.GetAgeWiseCountReport(isGender, category, subCategory, lstDS);
                var obj = new JsonResult { Data = new { count = AgeWiseCount == null ? new Dictionary<string, object>() : AgeWiseCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet, MaxJsonLength = Int32.MaxValue };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Headcount per cost center for the chosen category, optionally split by gender.
        /// </summary>
        public ActionResult GetCostCenterWiseCountGraph(string category, bool isGender)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var costCenter = objDashboardManager.GetCostCenterWiseCountGraph(category, isGender);
                var obj = new JsonResult { Data = new { count = costCenter == null ? new Dictionary<string, object>() : costCenter, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet, MaxJsonLength = Int32.MaxValue };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Male and female counts. Unlike the endpoints around it, this does not raise
        /// MaxJsonLength, so the serializer's default length limit applies.
        /// </summary>
        public ActionResult GetMaleFemaleCount(string category = "", string subCategory = "")
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var maleFemaleCount = objDashboardManager.GetMaleFemaleCount(category, subCategory);
                var obj = new JsonResult { Data = new { count = maleFemaleCount == null ? new Dictionary<string, object>() : maleFemaleCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Experience-wise counts using the experience bands saved for dashboard 2, or the defaults
        /// when no dashboard2.json exists.
        /// </summary>
        public ActionResult GetExpWiseCount(string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting2();
                // Only ExpRange entries are passed on; HideShow and GenderWise entries in the same
                // file are filtered out first.
                lstDS = lstDS.Where(x => x.SettingName == "ExpRange").ToList();
                var ExpWiseCount = objDashboardManager.GetExpWiseCount(category, subCategory, lstDS);
                var obj = new JsonResult { Data = new { count = ExpWiseCount == null ? new Dictionary<string, object>() : ExpWiseCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Values available for the chosen category, used to fill the sub-category filter. The JSON
        /// key is "Subcategory" and holds a string-to-string dictionary.
        /// </summary>
        public ActionResult GetSubCategory(string Category)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var lstSubCategory = objDashboardManager.GetSubCategory(Category);
                var obj = new JsonResult { Data = new { Subcategory = lstSubCategory == null ? new Dictionary<string, string>() : lstSubCategory, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Blood group counts for the filter. A null result is sent as an empty dictionary.
        /// </summary>
        public ActionResult GetBloodGroupWiseCount(string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();

                var ExpWiseCount = objDashboardManager.GetBloodGroupWiseCount(category, subCategory);
                var obj = new JsonResult { Data = new { count = ExpWiseCount == null ? new Dictionary<string, object>() : ExpWiseCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Counts per employee status for the filter, returned the same way as the other
        /// demographic graphs.
        /// </summary>
        public ActionResult GetStatusWiseCount(string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                var ExpWiseCount = objDashboardManager.GetStatusWiseCount(category, subCategory);
                var obj = new JsonResult { Data = new { count = ExpWiseCount == null ? new Dictionary<string, object>() : ExpWiseCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Marital status counts for the filter; failures return an empty dictionary without a msg
        /// field.
        /// </summary>
        public ActionResult GetMaritalStatusWiseCount(string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var ExpWiseCount = objDashboardManager.GetMaritalStatusWiseCount(category, subCategory);
                var obj = new JsonResult { Data = new { count = ExpWiseCount == null ? new Dictionary<string, object>() : ExpWiseCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Religion-wise counts for the filter, same response shape as the other demographic
        /// graphs.
        /// </summary>
        public ActionResult GetReligionWiseCount(string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var ExpWiseCount = objDashboardManager.GetReligionWiseCount(category, subCategory);
                var obj = new JsonResult { Data = new { count = ExpWiseCount == null ? new Dictionary<string, object>() : ExpWiseCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Nationality-wise counts for the filter, same response shape as the other demographic
        /// graphs.
        /// </summary>
        public ActionResult GetNationalityWiseCount(string category, string subCategory)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var ExpWiseCount = objDashboardManager.GetNationalityWiseCount(category, subCategory);
                var obj = new JsonResult { Data = new { count = ExpWiseCount == null ? new Dictionary<string, object>() : ExpWiseCount, msg = "" }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                return obj;
            }
            catch (Exception)
            {
                return Json(new Dictionary<string, object>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Rebuilds dashboard2.json from the posted entries. Only HideShow, GenderWise and ExpRange
        /// entries are kept; other entries are dropped. The array is built by appending each
        /// serialised entry and a comma.
        /// </summary>
        public ActionResult SaveGraphSetting2(List<DashboardSetting> graphSetting)
        {
            // save graph setting in json
            string json = "[";
            for (int i = 0; i < graphSetting.Count; i++)
            {
                // Show/hide flags keep the posted graph name, with Reference cleared and caption
                // equal to the name.
                if (graphSetting[i].SettingName == "HideShow")
                {
                    graphSetting[i].GraphName = graphSetting[i].GraphName;
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
                else if (graphSetting[i].SettingName == "GenderWise")
                {
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
                else if (graphSetting[i].SettingName == "ExpRange")
                {
                    // Experience bands are stored under the SalaryRange graph name, matching the
                    // dashboard 2 defaults; GetExpWiseCount selects them by SettingName only.
                    // Their captions are kept as posted.
                    graphSetting[i].GraphName = "SalaryRange";
                    json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    json += ",";
                }
            }
            // Removes the final comma and closes the array before the file is replaced.
            json = json.Substring(0, json.Length - 1);
            json += "]";
            string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
            if (!Directory.Exists(myFilePath))
            {
                Directory.CreateDirectory(myFilePath);
            }
            if (!System.IO.File.Exists(Path.Combine(myFilePath, "dashboard2.json")))
            {
                System.IO.File.Create(Path.Combine(myFilePath, "dashboard2.json")).Close();
            }

            System.IO.File.WriteAllText(myFilePath + "dashboard2.json", json);
            string readFile = System.IO.File.ReadAllText(myFilePath + "dashboard2.json");
            return Json(json, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Dashboard 2 settings, from file or defaults. Users outside the admin group receive every
        /// HideShow value as "true"; the stored file is not changed.
        /// </summary>
        public ActionResult GetDashboardSetting2()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting2();
                if (objDalriTra.UserGroup != (int)SpineLiterals.NewUserGroup.ADMIN)
                    lstDS.Where(x => x.SettingName == "HideShow").ToList().ForEach(c => c.SettingVal = "true");
                return Json(lstDS, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new List<DashboardSetting>(), JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region[GraphRights]
        /// <summary>
        /// Page where an admin assigns user groups to each graph. Any other user is redirected to
        /// the dashboard index. The admin group is left out of the selectable groups.
        /// </summary>
        public ActionResult UserRights()
        {
            ViewBag.Title = "Restrict User Group";
            // This check dereferences objDalriTra before any try, so a request without the session
            // user context fails here.
            if (objDalriTra.UserGroup != (int)SpineLiterals.NewUserGroup.ADMIN) return RedirectToAction("Index");
            UserGroupManager objUserGroupManager = new UserGroupManager(objDalriTra);
            // The null-conditional passes a null list through when the manager returns null
            // instead of filtering it.
            List<UserGroup> lstUserGroup = objUserGroupManager.GetList()?.Where(x => x.UserGroupId != (int)SpineLiterals.NewUserGroup.ADMIN).ToList();
            ViewBag.UserGroup = new MultiSelectList(lstUserGroup, "UserGroupId", "UserGroupName");
            // The model is the current rights list from GetDashboardRights, which becomes an empty
            // list if loading fails.
            return View(GetDashboardRights());
        }
        /// <summary>
        /// Saves graph-to-user-group assignments and returns whatever the manager reports. An
        /// exception becomes a plain false.
        /// </summary>
        public ActionResult UpdateGraphUserGroup(List<DashboardRights> graphRights)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                var updateData = objDashboardManager.UpdateGraphUserGroup(graphRights);
                return Json(updateData, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region[Revenue/Employee]
        /// <summary>
        /// Writes dashboard3.json with every posted entry, each with Reference cleared and caption
        /// set to its name, then returns the text along with fresh financial year and calendar
        /// pattern lists.
        /// </summary>
        public ActionResult SaveGraphSetting3(List<DashboardSetting> graphSetting)
        {
            List<string> financialYear = new List<string>();
            List<SelectListItem> lstFinancialYears = new List<SelectListItem>();
            List<SelectListItem> lstCalendarPattern = new List<SelectListItem>();
            // save graph setting in json
            string json = "[";
            // No filtering here: every posted entry is kept, including CalendarPattern, which the
            // other endpoints parse with Val.
            for (int i = 0; i < graphSetting.Count; i++)
            {
                graphSetting[i].GraphName = graphSetting[i].GraphName;
                graphSetting[i].Reference = "";
                graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                json += new JavaScriptSerializer().Serialize(graphSetting[i]);
                json += ",";
            }
            json = json.Substring(0, json.Length - 1);
            json += "]";
            string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
            if (!Directory.Exists(myFilePath))
            {
                Directory.CreateDirectory(myFilePath);
            }
            if (!System.IO.File.Exists(Path.Combine(myFilePath, "dashboard3.json")))
            {
                System.IO.File.Create(Path.Combine(myFilePath, "dashboard3.json")).Close();
            }

            // The full file is replaced, so entries missing from the post are lost until
            // ReadDashboardSetting3 adds CalendarPattern back with its "0" default.
            System.IO.File.WriteAllText(Path.Combine(myFilePath, "dashboard3.json"), json);
            string readFile = System.IO.File.ReadAllText(Path.Combine(myFilePath, "dashboard3.json"));
            // Must run after the write: GetFinancialYearAndPattern re-reads dashboard3.json, so
            // the year labels and the selected pattern reflect the pattern just saved.
            GetFinancialYearAndPattern(ref lstFinancialYears, ref lstCalendarPattern);
            return Json(new { json = json, lstFinancialYears = lstFinancialYears, lstCalendarPattern = lstCalendarPattern }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Dashboard 3 settings for the client. ReadDashboardSetting3 returns null on any
        /// exception, and that null is turned into an empty list before serialising.
        /// </summary>
        public ActionResult GetDashboardSetting3()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                lstDS = ReadDashboardSetting3();

                lstDS = lstDS ?? new List<DashboardSetting>();

                return Json(lstDS, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new List<DashboardSetting>(), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Revenue per employee for the requested year. The revenue column comes from the
        /// MonthlyRevenueCol setting and the year pattern from CalendarPattern.
        /// </summary>
        public ActionResult GetEmployeeRevenueReport(string finYear)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                Dictionary<string, object> objEmployeeRevenueReport = new Dictionary<string, object>();

                lstDS = ReadDashboardSetting3();
                string columnName = lstDS.Where(x => x.SettingName == "MonthlyRevenueCol").Select(x => x.SettingVal).FirstOrDefault();
                // Throws when the settings list is null or has no CalendarPattern entry; the catch
                // then answers with an empty report.
                var calendarPatternPermition = ((SpineCommonLib.SpineStdFunctions.YearPatternType)(int)Val(lstDS.Where(x => x.SettingName.ToLower() == "CalendarPattern".ToLower()).FirstOrDefault().SettingVal));

                // With no revenue column configured the manager is not called, and the empty
                // dictionary created above is returned.
                if (!string.IsNullOrEmpty(columnName))
                {
                    objEmployeeRevenueReport = objDashboardManager.GetEmployeeRevenueReport(columnName, finYear, calendarPatternPermition);
                }

                return Json(new { lstRevenueEMP = objEmployeeRevenueReport == null ? new Dictionary<string, object>() : objEmployeeRevenueReport }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { lstRevenueEMP = new Dictionary<string, object>() }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Revenue-to-employee-cost return for the year, using the RevenueCol and EmpCostCol
        /// settings together with the stored calendar pattern.
        /// </summary>
        public ActionResult GetEmployeeReturnReport(string finYear)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                Dictionary<string, object> objEmployeeReturnReport = new Dictionary<string, object>();

                lstDS = ReadDashboardSetting3();
                string revenueColName = lstDS.Where(x => x.SettingName == "RevenueCol").Select(x => x.SettingVal).FirstOrDefault();
                string employeeColName = lstDS.Where(x => x.SettingName == "EmpCostCol").Select(x => x.SettingVal).FirstOrDefault();
                var calendarPatternPermition = ((SpineCommonLib.SpineStdFunctions.YearPatternType)(int)Val(lstDS.Where(x => x.SettingName.ToLower() == "CalendarPattern".ToLower()).FirstOrDefault().SettingVal));

                // Both columns must be set; if either is blank the report stays an empty
                // dictionary and the manager is not called.
                if (!string.IsNullOrEmpty(revenueColName) && !string.IsNullOrEmpty(employeeColName))
                {
                    objEmployeeReturnReport = objDashboardManager.GetEmployeeReturnReport(revenueColName, employeeColName, finYear, calendarPatternPermition);
                }

                return Json(new { lstEmployeeReturn = objEmployeeReturnReport == null ? new Dictionary<string, object>() : objEmployeeReturnReport }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { lstEmployeeReturn = new Dictionary<string, object>() }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Overtime expense against CTC for the year, using the CTCCol and OTCol settings with the
        /// stored calendar pattern.
        /// </summary>
        public ActionResult GetOvertimeExpense(string finYear)
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                Dictionary<string, object> objEmployeeOverTime = new Dictionary<string, object>();

                lstDS = ReadDashboardSetting3();
                string CTCColName = lstDS.Where(x => x.SettingName == "CTCCol").Select(x => x.SettingVal).FirstOrDefault();
                string OTColName = lstDS.Where(x => x.SettingName == "OTCol").Select(x => x.SettingVal).FirstOrDefault();
                var calendarPatternPermition = ((SpineCommonLib.SpineStdFunctions.YearPatternType)(int)Val(lstDS.Where(x => x.SettingName.ToLower() == "CalendarPattern".ToLower()).FirstOrDefault().SettingVal));

                // Both column names are required; otherwise the empty dictionary is returned
                // without querying.
                if (!string.IsNullOrEmpty(CTCColName) && !string.IsNullOrEmpty(OTColName))
                {
                    objEmployeeOverTime = objDashboardManager.GetOvertimeExpense(CTCColName, OTColName, finYear, calendarPatternPermition);
                }

                return Json(new { lstEmployeeOverTime = objEmployeeOverTime == null ? new Dictionary<string, object>() : objEmployeeOverTime }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { lstEmployeeOverTime = new Dictionary<string, object>() }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion        

        #region [Reminder]

        /// <summary>
        /// Writes remindersetting.json from the posted entries. Only HideShow entries are kept,
        /// with Reference cleared and caption set to the name; all other entries are dropped.
        /// </summary>
        public ActionResult SaveReminderSetting(List<DashboardSetting> reminderSetting)
        {
            // save graph setting in json
            string json = "[";
            for (int i = 0; i < reminderSetting.Count; i++)
            {
                if (reminderSetting[i].SettingName == "HideShow")
                {
                    reminderSetting[i].GraphName = reminderSetting[i].GraphName;
                    reminderSetting[i].Reference = "";
                    reminderSetting[i].SettingCaption = reminderSetting[i].SettingName;
                    json += new JavaScriptSerializer().Serialize(reminderSetting[i]);
                    json += ",";
                }
            }
            json = json.Substring(0, json.Length - 1);
            json += "]";
            // This writer does not create the folder or the file first, so it relies on the
            // settings folder already existing, for example after one of the graph setting saves.
            string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
            System.IO.File.WriteAllText(myFilePath + "remindersetting.json", json);
            string readFile = System.IO.File.ReadAllText(myFilePath + "remindersetting.json");
            return Json(json, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Reminder panel settings. Users outside the admin group receive every HideShow entry as
        /// "true".
        /// </summary>
        public ActionResult GetReminderSetting()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                // ReadReminderSetting returns null when the file does not exist. For an admin the
                // coalesce below turns that into an empty list; for other users the Where call on
                // null throws and the catch also returns an empty list.
                lstDS = ReadReminderSetting();
                if (objDalriTra.UserGroup != (int)SpineLiterals.NewUserGroup.ADMIN)
                    lstDS.Where(x => x.SettingName == "HideShow").ToList().ForEach(c =>
                    {
                        c.SettingVal = "true";
                    });
                lstDS = lstDS ?? new List<DashboardSetting>();
                return Json(lstDS, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new List<DashboardSetting>(), JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Saves one reminder through the manager, which returns an empty string on success and a
        /// message otherwise. That message is passed to the client with status false.
        /// </summary>
        [HttpPost]
        public ActionResult SaveDashBoardReminder(DashBoardReminder obj)
        {
            try
            {
                string result = "";
                objDashboardManager = new DashboardManager(objDalriTra);
                result = objDashboardManager.SaveDashBoardReminder(obj);
                // Empty or null both count as success, so a manager that returns no text is
                // treated as having saved.
                if (string.IsNullOrEmpty(result))
                {
                    return Json(new { status = true, msg = "Reminder saved successfully." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { status = false, msg = result }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { status = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Deletes each posted reminder in turn. The manager's message for each deletion replaces
        /// the previous one, so the reported status follows the last reminder processed.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteDashBoardReminder(List<DashBoardReminder> lstDashBoardReminder)
        {
            try
            {
                string result = "";
                objDashboardManager = new DashboardManager(objDalriTra);
                // An empty list skips the loop and is reported as a successful delete. A null list
                // throws here and the catch reports the exception message.
                foreach (DashBoardReminder objDashBoardReminder in lstDashBoardReminder)
                {
                    result = objDashboardManager.DeleteDashBoardReminder(objDashBoardReminder);
                }
                // A non-empty message is not passed to the client; a fixed failure text is sent
                // instead.
                if (string.IsNullOrEmpty(result))
                {
                    return Json(new { status = true, msg = "Reminder deleted successfully." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { status = false, msg = "Failed to delete reminder." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { status = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Reminders for a day, week or month around the given date, plus two display labels
        /// (procMonth and period) for the panel header and the current user's id.
        /// </summary>
        public JsonResult GetDashBoardReminder(DateTime date, string Pattern)
        {
            string ProcMonth = string.Empty;
            string Period = string.Empty;
            int uid = 0;
            try
            {
                // Dropping the time of day first makes the week end below land exactly on the last
                // second of its final day.
                date = date.Date;
                // DayOfWeek counts Sunday as 0, so subtracting it moves back to the Sunday on or
                // before the date. For Wednesday the 10th (value 3) the week starts on Sunday the
                // 7th at 00:00.
                DateTime startOfWeek = date.AddDays(-(int)date.DayOfWeek);
                // Seven days after the start, less one second: for a week starting Sunday the 7th
                // this is Saturday the 13th at 23:59:59.
                DateTime endOfWeek = startOfWeek.AddDays(7).AddSeconds(-1);

                // The pattern is matched case-insensitively. Any value other than month, day or
                // week leaves both labels empty, but the reminders are still queried. A null
                // pattern throws here and the catch reports it.
                if (Pattern.ToLower() == "month")
                {
                    // The month label comes from GetMonthYearName with the "MMM" format and its
                    // dashes removed. Period uses FormatDate with format code 133, with dashes
                    // turned into spaces.
                    ProcMonth = SpineCommonLib.SpineStdFunctions.GetMonthYearName(date.Month, date.Year, "MMM").Replace("-", "");
                    Period = SpineCommonLib.SpineStdFunctions.FormatDate(date, 133).Replace("-", " ");
                }
                else if (Pattern.ToLower() == "day")
                {
                    ProcMonth = SpineCommonLib.SpineStdFunctions.FormatDate(date, 133).Replace("-", " ");
                    Period = SpineCommonLib.SpineStdFunctions.FormatDate(date, 133).Replace("-", " ");
                }
                else if (Pattern.ToLower() == "week")
                {
                    // The week label is the start date without its year digits, followed by "- "
                    // and the full end date, so the year shows only once in the range.
                    ProcMonth = string.Format("{0} ", SpineCommonLib.SpineStdFunctions.FormatDate(startOfWeek, 133).Replace("-", " ").Replace(Convert.ToString(startOfWeek.Year), ""))
                        + string.Format("- {0}", SpineCommonLib.SpineStdFunctions.FormatDate(endOfWeek, 133).Replace("-", " "));
                    // Period joins the full start and end dates with a dash, keeping both years,
                    // unlike the shorter procMonth label.
                    Period = string.Format("{0}-{1}", SpineCommonLib.SpineStdFunctions.FormatDate(startOfWeek, 133).Replace("-", " "), SpineCommonLib.SpineStdFunctions.FormatDate(endOfWeek, 133).Replace("-", " "));
                }

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                // The user id is read before the query so that it is also present in the "no
                // details" response.
                uid = objDalriTra.UserId;
                DataTable reminders = objDashboardManager.GetDashBoardReminder(date, Pattern);
                // A table with no rows is treated like a null table, so the client always gets
                // status false when there is nothing to list.
                if (reminders != null && reminders.Rows.Count>0)
                {
                    return Json(new { status = true, reminders = GetTableRows(reminders), userId = uid, procMonth = ProcMonth, period = Period }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { status = false, reminders = new DataTable(), userId = uid, procMonth = ProcMonth, period = Period, msg = "No details available." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // The labels computed before the failure are still sent, so the header can show
                // the period even when the query failed.
                return Json(new { status = false, reminders = 0, userId = uid, procMonth = ProcMonth, period = Period, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Birthday, anniversary or full-and-final reminders, chosen by lstFor, for the day, week
        /// or month around the date. The labels are built exactly as in GetDashBoardReminder.
        /// </summary>
        public JsonResult GetBirthDay_Aniversary_FNFReminder(DateTime date, string lstFor, string Pattern)
        {
            string ProcMonth = string.Empty;
            string Period = string.Empty;
            try
            {
                date = date.Date;
                DateTime startOfWeek = date.AddDays(-(int)date.DayOfWeek);
                DateTime endOfWeek = startOfWeek.AddDays(7).AddSeconds(-1);
                if (Pattern.ToLower() == "month")
                {
                    ProcMonth = SpineCommonLib.SpineStdFunctions.GetMonthYearName(date.Month, date.Year, "MMM").Replace("-", "");
                    Period = SpineCommonLib.SpineStdFunctions.FormatDate(date, 133).Replace("-", " ");
                }
                else if (Pattern.ToLower() == "day")
                {
                    ProcMonth = SpineCommonLib.SpineStdFunctions.FormatDate(date, 133).Replace("-", " ");
                    Period = SpineCommonLib.SpineStdFunctions.FormatDate(date, 133).Replace("-", " ");
                }
                else if (Pattern.ToLower() == "week")
                {
                    ProcMonth = string.Format("{0} ", SpineCommonLib.SpineStdFunctions.FormatDate(startOfWeek, 133).Replace("-", " ").Replace(Convert.ToString(startOfWeek.Year), ""))
                        + string.Format("- {0}", SpineCommonLib.SpineStdFunctions.FormatDate(endOfWeek, 133).Replace("-", " "));
                    Period = string.Format("{0}-{1}", SpineCommonLib.SpineStdFunctions.FormatDate(startOfWeek, 133).Replace("-", " "), SpineCommonLib.SpineStdFunctions.FormatDate(endOfWeek, 133).Replace("-", " "));
                }

                objStandardFilters = new StandardFilters();
                objDashboardManager = new DashboardManager(objDalriTra);
                // Unlike GetDashBoardReminder, this query also receives the blank standard filters
                // and the list type.
                DataTable reminders = objDashboardManager.GetBirthDay_Aniversary_FNFReminder(objStandardFilters, date, lstFor, Pattern);
                if (reminders != null && reminders.Rows.Count > 0)
                {
                    return Json(new { status = true, reminders = GetTableRows(reminders), procMonth = ProcMonth, period = Period }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { status = false, reminders = new DataTable(), procMonth = ProcMonth, period = Period, msg = "No details available." }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { status = false, reminders = 0, procMonth = ProcMonth, period = Period, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #endregion
        #region [Method: Private]
        /// <summary>
        /// Turns a DataTable into a list of dictionaries keyed by column name, which serialises as
        /// an array of JSON objects. A null table gives null; a table with no rows gives an empty
        /// list. Database nulls are copied as the DBNull value.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
                return null;
            List<Dictionary<string, object>> tableRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            // Column names are collected once so each row looks up its cells by the same names in
            // the same order.
            List<string> dtColumns = new List<string>();
            foreach (DataColumn column in dt.Columns)
            {
                dtColumns.Add(column.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in dtColumns)
                {
                    row.Add(col, dr[col]);
                }
                tableRows.Add(row);
            }
            return tableRows;
        }
        /// <summary>
        /// Fills every ViewBag list the Dashboard view needs: the category filter, graph names,
        /// salary column choices, rights for the current user, financial years, cost and TDS column
        /// choices, user groups, the user name and the calendar patterns.
        /// </summary>
        private void FillDropDown()
        {

            objDashboardManager = new DashboardManager(objDalriTra);
            // Fixed grouping fields offered in the category filter. The values are sent back as
            // the category argument of the graph endpoints.
            List<SelectListItem> lstCategory = new List<SelectListItem>();
            lstCategory.Add(new SelectListItem { Value = "Company", Text = "Company" });
            lstCategory.Add(new SelectListItem { Value = "Grade", Text = "Grade" });
            lstCategory.Add(new SelectListItem { Value = "Branch", Text = "Branch" });
            lstCategory.Add(new SelectListItem { Value = "Department", Text = "Department" });
            lstCategory.Add(new SelectListItem { Value = "Designation", Text = "Designation" });
            lstCategory.Add(new SelectListItem { Value = "Division", Text = "Division" });
            lstCategory.Add(new SelectListItem { Value = "Unit", Text = "Unit" });
            lstCategory.Add(new SelectListItem { Value = "Project", Text = "Project" });
            lstCategory.Add(new SelectListItem { Value = "Category", Text = "Category" });

            // Graph keys for the dashboard 1 settings dialog. The values must match the GraphName
            // strings used in the saved settings and in GetDefaultSettings.
            List<SelectListItem> lstGraphs = new List<SelectListItem>();
            lstGraphs.Add(new SelectListItem { Value = "EmployeeCount", Text = "Employee Count" });
            lstGraphs.Add(new SelectListItem { Value = "SalaryRange", Text = "Salary Range" });
            lstGraphs.Add(new SelectListItem { Value = "AvarageSalary", Text = "Avarage Salary" });
            lstGraphs.Add(new SelectListItem { Value = "JoinResign", Text = "Monthly Join/Resign" });
            lstGraphs.Add(new SelectListItem { Value = "AttritionRate", Text = "Attrition Rate" });
            lstGraphs.Add(new SelectListItem { Value = "TotalSalary", Text = "Total Salary" });

            List<SelectListItem> lstColTDS = new List<SelectListItem>();
            // Salary column codes from the manager, with duplicates removed. A null list from the
            // manager leaves both column dropdowns without those entries.
            List<SalaryColumn> objCol = objDashboardManager.GetColumnList();
            List<string> lstPRCol = objCol?.Select(x => x.col_code).Distinct().ToList();
            if (lstPRCol != null)
            {
                foreach (string column in lstPRCol)
                {
                    lstColTDS.Add(new SelectListItem
                    {
                        Value = column,
                        Text = column
                    });
                }
            }

            // Rights for all graphs, used both for the admin's view and, filtered below, for the
            // current user.
            List<DashboardRights> lstDbRights = GetDashboardRights();


            // UserGroupIDs is matched as a comma-wrapped list: a user in group 5 matches ",2,5,"
            // but not ",15,", so stored lists need commas at both ends.
            List<DashboardRights> lstDR = lstDbRights.Where(x => x.UserGroupIDs.Contains("," + objDalriTra.UserGroup.ToString() + ",")).ToList();

            List<SelectListItem> lstFinancialYears = new List<SelectListItem>();
            List<SelectListItem> lstCalendarPattern = new List<SelectListItem>();

            List<SelectListItem> lstExpLastProcFNF = new List<SelectListItem>();

            // "Net_Sal" and "netpaid" are always offered first, followed by every distinct salary
            // column code.
            lstExpLastProcFNF.Add(new SelectListItem { Value = "Net_Sal", Text = "Net_Sal" });
            lstExpLastProcFNF.Add(new SelectListItem { Value = "netpaid", Text = "netpaid" });
            if (lstPRCol != null)
            {
                foreach (string column in lstPRCol)
                {
                    lstExpLastProcFNF.Add(new SelectListItem { Value = column, Text = column });
                }
            }

            objDashboardManager = new DashboardManager(objDalriTra);
            // In the TDS dictionary the key is shown to the user and the value is what the
            // dropdown submits.
            Dictionary<string, string> TDSColumnDic = objDashboardManager.getTdsDropdownList();
            List<SelectListItem> lstTDSColumns = new List<SelectListItem>();
            if (TDSColumnDic != null)
            {
                foreach (KeyValuePair<string, string> item in TDSColumnDic)
                {
                    lstTDSColumns.Add(new SelectListItem
                    {
                        Value = item.Value,
                        Text = item.Key
                    });
                }
            }

            // Year and pattern lists depend on dashboard3.json, so this reads that file (and may
            // rewrite it to add CalendarPattern) every time the index page loads.
            GetFinancialYearAndPattern(ref lstFinancialYears, ref lstCalendarPattern);

            ViewBag.Category = lstCategory;
            ViewBag.Graphs = lstGraphs;
            ViewBag.ColumnList = lstColTDS;
            ViewBag.GraphRights = lstDR;
            ViewBag.DashboardRights = lstDbRights;
            ViewBag.FinancialYears = lstFinancialYears;
            ViewBag.CostColumnList = lstExpLastProcFNF;
            ViewBag.TdsColumnList = lstTDSColumns;

            // This list covers every user group the manager returns, admin included, unlike the
            // one built in UserRights.
            SoldaFen.BLL.UserGroupManager objUserGroupManager = new SoldaFen.BLL.UserGroupManager(objDalriTra);
            List<SoldaFen.BO.UserGroup> lstUserGroup = objUserGroupManager.GetList();
            ViewBag.UserGroup = new MultiSelectList(lstUserGroup, "UserGroupId", "UserGroupName");
            ViewBag.UserName = objDalriTra.UserName;
            ViewBag.CalendarPattern = lstCalendarPattern;
        }

        /// <summary>
        /// Options for a graph's settings dialog. Only "AvarageSalary" has any (a CTC From entry
        /// and a Salary Range entry); every other graph name returns an empty list.
        /// </summary>
        private List<SelectListItem> SettingList(string graphName)
        {
            List<SelectListItem> lstSetting = new List<SelectListItem>();
            if (graphName == "AvarageSalary")
            {
                lstSetting.Add(new SelectListItem
                {
                    Text = "CTC From",
                    Value = "CTCFrom"
                });
                lstSetting.Add(new SelectListItem
                {
                    Text = "Salary Range",
                    Value = "SalRange"
                });
            }
            return lstSetting;
        }
        /// <summary>
        /// Loads dashboard1.json, or the built-in dashboard 1 defaults when the file does not
        /// exist. The defaults are not written to disk. Any read or parse exception yields an empty
        /// list instead.
        /// </summary>
        private List<DashboardSetting> ReadDashboardSetting()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
                if (System.IO.File.Exists(Path.Combine(myFilePath, "dashboard1.json")))
                {
                    String json = System.IO.File.ReadAllText(myFilePath + "dashboard1.json");
                    lstDS = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(json);
                }
                else
                {
                    lstDS = GetDefaultSettings(1);
                }
                return lstDS;
            }
            catch (Exception)
            {
                return new List<DashboardSetting>();
            }
        }
        /// <summary>
        /// Fixed age bands with inclusive whole-year bounds, from 0–18 up to 61–120, all named
        /// "AgeRange". Captions are what the age graph labels show.
        /// </summary>
        private List<DashboardSetting> GetAgeRange()
        {
            List<DashboardSetting> lstAgeRange = new List<DashboardSetting>();
            lstAgeRange.Add(new DashboardSetting { SettingCaption = "<=18 Yrs", FromVal = 0, ToVal = 18 });
            lstAgeRange.Add(new DashboardSetting { SettingCaption = "19-25 Yrs", FromVal = 19, ToVal = 25 });
            lstAgeRange.Add(new DashboardSetting { SettingCaption = "26-35 Yrs", FromVal = 26, ToVal = 35 });
            lstAgeRange.Add(new DashboardSetting { SettingCaption = "36-45 Yrs", FromVal = 36, ToVal = 45 });
            lstAgeRange.Add(new DashboardSetting { SettingCaption = "46-55 Yrs", FromVal = 46, ToVal = 55 });
            lstAgeRange.Add(new DashboardSetting { SettingCaption = "56-60 Yrs", FromVal = 56, ToVal = 60 });
            lstAgeRange.Add(new DashboardSetting { SettingCaption = "60+ Yrs", FromVal = 61, ToVal = 120 });
            lstAgeRange.ForEach(a => a.SettingName = "AgeRange");
            return lstAgeRange;
        }
        /// <summary>
        /// Fixed experience bands named "ExpRange", built in code rather than read from
        /// dashboard2.json.
        /// </summary>
        private List<DashboardSetting> GetExpRange()
        {
            List<DashboardSetting> lstExpRange = new List<DashboardSetting>();
            lstExpRange.Add(new DashboardSetting { SettingCaption = "0-1 Yrs", FromVal = 0, ToVal = 1 });
            lstExpRange.Add(new DashboardSetting { SettingCaption = "1.1-3 Yrs", FromVal = 1.1, ToVal = 3 });
            lstExpRange.Add(new DashboardSetting { SettingCaption = "3.1-5 Yrs", FromVal = 3.1, ToVal = 5 });
            lstExpRange.Add(new DashboardSetting { SettingCaption = "5.1-10 Yrs", FromVal = 5.1, ToVal = 10 });
            lstExpRange.Add(new DashboardSetting { SettingCaption = "10.1-15 Yrs", FromVal = 10.1, ToVal = 15 });
            lstExpRange.Add(new DashboardSetting { SettingCaption = "15.1-20 Yrs", FromVal = 15.1, ToVal = 20 });
            lstExpRange.Add(new DashboardSetting { SettingCaption = "20.1-30 Yrs", FromVal = 21.1, ToVal = 30 });
            lstExpRange.Add(new DashboardSetting { SettingCaption = "30+ Yrs", FromVal = 30.1, ToVal = 100 });
            lstExpRange.ForEach(a => a.SettingName = "ExpRange");
            return lstExpRange;
        }
        /// <summary>
        /// Loads dashboard2.json, or the built-in dashboard 2 defaults when the file is missing.
        /// The defaults are not saved, and any exception yields an empty list.
        /// </summary>
        private List<DashboardSetting> ReadDashboardSetting2()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
                if (System.IO.File.Exists(Path.Combine(myFilePath, "dashboard2.json")))
                {
                    String json = System.IO.File.ReadAllText(myFilePath + "dashboard2.json");
                    lstDS = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(json);
                }
                else
                {
                    lstDS = GetDefaultSettings(2);
                }
                return lstDS;
            }
            catch (Exception)
            {
                return new List<DashboardSetting>();
            }
        }
        /// <summary>
        /// Built-in settings for dashboard 1, 2 or 3, written as single-quoted JSON text and
        /// deserialised by JavaScriptSerializer. These are what the Read helpers return until the
        /// matching file exists.
        /// </summary>
        private List<DashboardSetting> GetDefaultSettings(int DashNo)
        {
            List<DashboardSetting> lstDS = new List<DashboardSetting>();
            string json = "";
            if (DashNo == 1)
            {
                // Dashboard 1: every graph shown ("true"), the CTC and Salary column settings set
                // to "v1" under the EMPPAY reference, FilterBy set to Department, and seven salary
                // bands from 1–1000 up to 30001–50000.
                json = @"[{'GraphName':'EmployeeCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'SalaryRange','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'AvarageSalary','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'JoinResign','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'AttritionRate','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'TotalSalary','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        
                        {'GraphName':'AvarageSalary','SettingName':'CTC','SettingCaption':'CTC','SettingVal':'v1','Reference':'EMPPAY','FromVal':0,'ToVal':0},
                        {'GraphName':'SalaryRange','SettingName':'Salary','SettingCaption':'Salary','SettingVal':'v1','Reference':'EMPPAY','FromVal':0,'ToVal':0},

                        {'GraphName':'','SettingName':'FilterBy','SettingCaption':'FilterBy','SettingVal':'Department','Reference':'','FromVal':0,'ToVal':0},

                        {'GraphName':'SalaryRange','SettingName':'SalRange','SettingCaption':'SalRange','SettingVal':'','Reference':'EMPPAY','FromVal':1,'ToVal':1000},
                        {'GraphName':'SalaryRange','SettingName':'SalRange','SettingCaption':'SalRange','SettingVal':'','Reference':'EMPPAY','FromVal':1001,'ToVal':10000},
                        {'GraphName':'SalaryRange','SettingName':'SalRange','SettingCaption':'SalRange','SettingVal':'','Reference':'EMPPAY','FromVal':10001,'ToVal':15000},
                        {'GraphName':'SalaryRange','SettingName':'SalRange','SettingCaption':'SalRange','SettingVal':'','Reference':'EMPPAY','FromVal':15001,'ToVal':20000},
                        {'GraphName':'SalaryRange','SettingName':'SalRange','SettingCaption':'SalRange','SettingVal':'','Reference':'EMPPAY','FromVal':20001,'ToVal':25000},
                        {'GraphName':'SalaryRange','SettingName':'SalRange','SettingCaption':'SalRange','SettingVal':'','Reference':'EMPPAY','FromVal':25001,'ToVal':30000},
                        {'GraphName':'SalaryRange','SettingName':'SalRange','SettingCaption':'SalRange','SettingVal':'','Reference':'EMPPAY','FromVal':30001,'ToVal':50000}]";

            }
            else if (DashNo == 2)
            {
                // Dashboard 2: ten show/hide flags set to "true", GenderWise on, and eight
                // experience bands from 0–1 up to 30.1–50 years, with fractional lower bounds so
                // neighbouring bands do not share an endpoint.
                json = @"[{'GraphName':'AgeWiseCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'GenderWiseCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'AgeGenderCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'CostCenterCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'ExpCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'BloodGroupCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'StatusCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'MStatusDemograph','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'ReligionCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'NationalityCount','SettingName':'HideShow','SettingCaption':'HideShow','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},

                        {'GraphName':'','SettingName':'GenderWise','SettingCaption':'GenderWise','SettingVal':'true','Reference':'','FromVal':0,'ToVal':0},

                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'0 - 1 Yrs','SettingVal':'','Reference':'','FromVal':0,'ToVal':1},
                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'1.1 - 3 Yrs','SettingVal':'','Reference':'','FromVal':1.1,'ToVal':3},
                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'3.1 - 5 Yrs','SettingVal':'','Reference':'','FromVal':3.1,'ToVal':5},
                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'5.1 - 10 Yrs','SettingVal':'','Reference':'','FromVal':5.1,'ToVal':10},
                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'10.1 - 15 Yrs','SettingVal':'','Reference':'','FromVal':10.1,'ToVal':15},
                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'15.1 - 20 Yrs','SettingVal':'','Reference':'','FromVal':15.1,'ToVal':20},
                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'20.1 - 30 Yrs','SettingVal':'','Reference':'','FromVal':20.1,'ToVal':30},
                        {'GraphName':'SalaryRange','SettingName':'ExpRange','SettingCaption':'30.1 - 50 Yrs','SettingVal':'','Reference':'','FromVal':30.1,'ToVal':50}]";
            }
            else if (DashNo == 3)
            {
                // Dashboard 3: the revenue, CTC, overtime, revenue-return and employee-cost
                // columns all set to "v1", and CalendarPattern set to "0", which Val turns into
                // pattern value 0.
                json = @"[{'GraphName':'RevenueEmployee','SettingName':'MonthlyRevenueCol','SettingCaption':'MonthlyRevenueCol','SettingVal':'v1','Reference':'','FromVal':0,'ToVal':0},

                        {'GraphName':'OvertimeExpenses','SettingName':'CTCCol','SettingCaption':'CTCCol','SettingVal':'v1','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'OvertimeExpenses','SettingName':'OTCol','SettingCaption':'OTCol','SettingVal':'v1','Reference':'','FromVal':0,'ToVal':0},

                        {'GraphName':'EmployeeReturn','SettingName':'RevenueCol','SettingCaption':'RevenueCol','SettingVal':'v1','Reference':'','FromVal':0,'ToVal':0},
                        {'GraphName':'EmployeeReturn','SettingName':'EmpCostCol','SettingCaption':'EmpCostCol','SettingVal':'v1','Reference':'','FromVal':0,'ToVal':0},

                        {'GraphName':'','SettingName':'CalendarPattern','SettingCaption':'CalendarPattern','SettingVal':'0','Reference':'','FromVal':0,'ToVal':0}]";
            }
            lstDS = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(json);
            return lstDS;
        }
        /// <summary>
        /// Like GetTableRows, but for a grouped count: the Count column keeps its name and every
        /// other column is stored under the key "Category". A table is therefore expected to have
        /// exactly one column besides Count; a second one makes Add throw on the duplicate key.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows2(DataTable dt)
        {
            if (dt == null)
                return null;
            List<Dictionary<string, object>> tableRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            List<string> dtColumns = new List<string>();
            foreach (DataColumn column in dt.Columns)
            {
                dtColumns.Add(column.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in dtColumns)
                {
                    if (col != "Count")
                    {
                        row.Add("Category", dr[col]);
                    }
                    else
                    {
                        row.Add(col, dr[col]);
                    }
                }
                tableRows.Add(row);
            }
            return tableRows;
        }
        /// <summary>
        /// Graph rights from the manager. Any exception gives an empty list, so the view still
        /// renders with no rights assigned.
        /// </summary>
        private List<DashboardRights> GetDashboardRights()
        {
            try
            {
                objDashboardManager = new DashboardManager(objDalriTra);
                return objDashboardManager.GetDashboardRights();
            }
            catch (Exception)
            {
                return new List<DashboardRights>();
            }
        }
        /// <summary>
        /// Loads dashboard3.json, adding a CalendarPattern entry if the file lacks one, or returns
        /// the built-in dashboard 3 defaults when the file is missing. Any exception returns null,
        /// which callers either coalesce or let throw inside their own try.
        /// </summary>
        private List<DashboardSetting> ReadDashboardSetting3()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
                if (System.IO.File.Exists(Path.Combine(myFilePath, "dashboard3.json")))
                {
                    String json = System.IO.File.ReadAllText(myFilePath + "dashboard3.json");
                    lstDS = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(json);

                    // The name is compared case-insensitively, so an entry saved as
                    // "calendarpattern" counts as present and the file is left alone.
                    if(!lstDS.Any(x=>x.SettingName.ToLower() == "CalendarPattern".ToLower()))
                    {
                        lstDS.Add(new DashboardSetting { GraphName = string.Empty, SettingName = "CalendarPattern",SettingCaption= "CalendarPattern",SettingVal = "0", Reference = "", FromVal = 0, ToVal = 0 });

                        // When the entry is added, the whole file is rewritten: every entry gets
                        // Reference cleared and caption set to its name, then the list is
                        // serialised with a trailing comma trimmed, as in the Save actions.
                        string json2 = "[";
                        for (int i = 0; i < lstDS.Count; i++)
                        {
                            lstDS[i].GraphName = lstDS[i].GraphName;
                            lstDS[i].Reference = "";
                            lstDS[i].SettingCaption = lstDS[i].SettingName;
                            json2 += new JavaScriptSerializer().Serialize(lstDS[i]);
                            json2 += ",";
                        }
                        json2 = json2.Substring(0, json2.Length - 1);
                        json2 += "]";

                        System.IO.File.WriteAllText(Path.Combine(myFilePath, "dashboard3.json"), json2);

                        // The list is re-read from the rewritten file, so callers get exactly what
                        // was stored, including the new CalendarPattern entry with value "0".
                        json = System.IO.File.ReadAllText(myFilePath + "dashboard3.json");
                        lstDS = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(json);
                    }

                }
                else
                {
                    lstDS = GetDefaultSettings(3);
                }
                return lstDS;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Loads remindersetting.json. There are no built-in defaults: a missing file returns null,
        /// and exceptions propagate to the caller.
        /// </summary>
        private List<DashboardSetting> ReadReminderSetting()
        {
            try
            {
                List<DashboardSetting> lstDS = new List<DashboardSetting>();
                string myFilePath = CommonController.GetServerMapPath(DashboardSettingPath);
                if (System.IO.File.Exists(Path.Combine(myFilePath, "remindersetting.json")))
                {
                    String json = System.IO.File.ReadAllText(myFilePath + "remindersetting.json");
                    lstDS = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(json);
                }
                else
                {
                    return null;
                }
                return lstDS;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the financial year dropdown and the two-entry calendar pattern dropdown. Both ref
        /// lists are replaced with new lists rather than added to. Exceptions are rethrown, so a
        /// failure here fails the page that called it.
        /// </summary>
        private void GetFinancialYearAndPattern(ref List<SelectListItem> lstFinancialYears, ref List<SelectListItem> lstCalendarPattern)
        {
            try
            {
                lstFinancialYears = new List<SelectListItem>();
                lstCalendarPattern = new List<SelectListItem>();
                SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
                List<SalaryMonth> lstSalaryMonth = objSalaryMonthManager.GetList(); List<string> lstFinyear = new List<string>();
                List<DashboardSetting> lstDS = ReadDashboardSetting3();
                // The stored pattern decides how every date below is turned into a year label. A
                // null settings list or a missing CalendarPattern entry throws here.
                var calendarPatternPermition = ((SpineCommonLib.SpineStdFunctions.YearPatternType)(int)Val(lstDS.Where(x => x.SettingName.ToLower() == "CalendarPattern".ToLower()).FirstOrDefault().SettingVal));

                // The current year is always offered and preselected, even when no salary month
                // has been processed in it.
                string currentFY = SpineStdFunctions.GetFinancialYearByYearPattern(DateTime.Now, calendarPatternPermition);
                lstFinyear.Add(currentFY);
                if (lstSalaryMonth != null && lstSalaryMonth.Count > 0)
                {
                    foreach (SalaryMonth objSalary in lstSalaryMonth)
                    {
                        lstFinyear.Add(SpineStdFunctions.GetFinancialYearByYearPattern(objSalary.ProcessDT, calendarPatternPermition));
                    }
                    // One label is added per processed salary month, then the list is sorted
                    // descending as text and duplicates removed. With no salary months, the list
                    // holds only the current year.
                    lstFinyear = lstFinyear.OrderByDescending(x => x).Distinct().ToList();
                }
                foreach (string item in lstFinyear)
                {
                    lstFinancialYears.Add(new SelectListItem
                    {

                        Value = item,
                        Text = item,
                        Selected = item == currentFY
                    });
                }

                // Exactly two pattern choices are offered, each submitting the enum's integer
                // value as text, with the stored pattern preselected.
                lstCalendarPattern.Add(new SelectListItem
                {
                    Value = ((int)SpineCommonLib.SpineStdFunctions.YearPatternType.YearWise).ToString(),
                    Text = Enum.GetName(typeof(SpineStdFunctions.YearPatternType), SpineStdFunctions.YearPatternType.YearWise),
                    Selected = calendarPatternPermition == SpineStdFunctions.YearPatternType.YearWise
                });
                lstCalendarPattern.Add(new SelectListItem
                {
                    Value = ((int)SpineCommonLib.SpineStdFunctions.YearPatternType.FinancialYear).ToString(),
                    Text = Enum.GetName(typeof(SpineStdFunctions.YearPatternType), SpineStdFunctions.YearPatternType.FinancialYear),
                    Selected = calendarPatternPermition == SpineStdFunctions.YearPatternType.FinancialYear
                });
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }


}
