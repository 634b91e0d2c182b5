/*
 * Serves an employee dashboard. Index prepares the dropdown data, and the GET actions each build a
 * Dashboard1Manager from the session's decrypted DalriTra object, call one report method and
 * return the result as JSON, mostly wrapped as {data, msg}. Graph settings are kept in two JSON
 * files under ~/UserData/DashboardSetting/. SaveGraphSetting and SaveGraphSetting2 rewrite
 * dashboard1.json and dashboard2.json from posted DashboardSetting lists, and the salary and
 * experience actions read those files back to pick salary columns or ranges. A settings file has
 * to be saved before any action that reads it, because reading a missing file throws. Age buckets
 * are fixed in code and are not stored.
 */
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Helper.Dashboard;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.IO;
using System.Web.Script.Serialization;

namespace AlreRex.Areas.Dashboard.Controllers
{
    public class Dashboard1Controller : Controller
    {
        #region --DECLARATION--
        /// <summary>
        /// Replaced by a fresh Dashboard1Manager in each action that queries data, so no manager
        /// state carries from one action to the next.
        /// </summary>
        Dashboard1Manager objDashboard1Manager = null;
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Decrypted session object handed to every manager built here. It stays null when the
        /// session has no matching entry, and the managers then receive null.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Set only by GetEmployeeCount, which passes a newly constructed StandardFilters with its
        /// default values.
        /// </summary>
        StandardFilters objStandardFilters = null;
        /// <summary>
        /// Virtual folder for dashboard1.json and dashboard2.json. It is resolved to a disk path
        /// with Server.MapPath before each read or write, and the file name is appended directly,
        /// so the trailing slash is required.
        /// </summary>
        string DashboardSettingPath = "~/UserData/DashboardSetting/";

        #endregion

        #region --CONSTRUCTER--

        /// <summary>
        /// Controller.Session is not available yet while the constructor runs, so the session is
        /// read through the static HttpContext.Current instead.
        /// </summary>
        public Dashboard1Controller()
        {
            // The key is the literal prefix followed by the session ID, so a session ID of abc123
            // gives the key "DalriTraabc123".
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // Validate.Decrypt_Deserialize_Object turns the stored session value back into the
                // DalriTra object that every manager in this controller receives.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
            }
        }
        #endregion

        #region --ACTIONS--

        public ActionResult Index()
        {
            // FillDropDown has to run before View() so the ViewBag lists exist when the view
            // renders.
            FillDropDown();
            return View();
        }

        /// <summary>
        /// Returns a JSON array of {Category, Count} objects built by GetTableRows. When the
        /// manager returns no table, GetTableRows returns null and the JsonResult writes no body.
        /// </summary>
        public ActionResult GetEmployeeCount(String filterBy)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                objStandardFilters = new StandardFilters();

                // filterBy is passed to the manager unchanged, together with the default
                // StandardFilters.
                DataTable dt = objDashboard1Manager.GetEmployeeCount(objStandardFilters, filterBy);

                List<Dictionary<string, object>> listToReturn = GetTableRows(dt);

                return Json(listToReturn, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the options from SettingList for the given graph. Only "AvarageSalary" yields
        /// entries; any other name returns an empty JSON array.
        /// </summary>
        public ActionResult GetSettingByGraph(String graph)
        {
            try
            {
                List<SelectListItem> glist = SettingList(graph);

                return Json(glist, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds dashboard1.json from the posted list. Entries named HideShow, FilterBy,
        /// SalRange, Salary or CTC are tagged and written; entries with any other name are left out
        /// of the file.
        /// </summary>
        public ActionResult SaveGraphSetting(List<DashboardSetting> graphSetting)
        {
            // The array text is built by hand. Each kept entry is serialized and followed by a
            // comma, and the final comma is cut off after the loop.
            string setting = "[";
            for (int i = 0; i < graphSetting.Count; i++)
            {


                if (graphSetting[i].SettingName!="HideShow" || graphSetting[i].SettingName!="FilterBy")
                {
                    graphSetting[i].Reference = "EMPPAY";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                }

                // HideShow and FilterBy entries are stored with an empty Reference and their own
                // SettingName as the caption.
                if (graphSetting[i].SettingName == "HideShow")
                {
                    graphSetting[i].GraphName = graphSetting[i].GraphName;
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
                else if (graphSetting[i].SettingName == "FilterBy")
                {
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
                else if (graphSetting[i].SettingName == "SalRange" || graphSetting[i].SettingName == "Salary")
                {
                    graphSetting[i].GraphName = "SalaryRange";
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
                else if (graphSetting[i].SettingName == "Salary")
                {
                    graphSetting[i].GraphName = "TotalSalary";
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
                else if (graphSetting[i].SettingName == "CTC")
                {
                    // CTC entries are filed under AvarageSalary. GetCategoryWiseAvgSalary looks
                    // this entry up by the name CTC and takes the salary column from its
                    // SettingVal.
                    graphSetting[i].GraphName = "AvarageSalary";
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
            }

            //removing last ','
            setting = setting.Substring(0, setting.Length - 1);

            // Example: two kept entries give "[{..},{..}," before the cut and "[{..},{..}]" after
            // this line.
            setting += "]";


            // Maps the virtual folder to a disk path. WriteAllText then creates or overwrites
            // dashboard1.json there, and it throws DirectoryNotFoundException if the folder does
            // not exist.
            string file = Server.MapPath (DashboardSettingPath);

            System.IO.File.WriteAllText(file + "dashboard1.json", setting);

            string text = System.IO.File.ReadAllText(file + "dashboard1.json");

            // Passing a string to Json serializes it as a JSON string, so the client receives the
            // array text in quotes and must parse it a second time.
            return Json(setting, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns the current contents of dashboard1.json as a JSON array. A missing file makes
        /// ReadDashboardSetting throw, and that exception propagates unchanged.
        /// </summary>
        public ActionResult GetDashboardSetting()
        {
            try
            {

                List<DashboardSetting> setting = new List<DashboardSetting>();

                setting = ReadDashboardSetting();

                return Json(setting, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The manager receives every saved dashboard1.json entry, not only the salary-range ones,
        /// and picks what it needs from them.
        /// </summary>
        public ActionResult GetSalaryRange(String filterBy)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                List<DashboardSetting> setting = new List<DashboardSetting>();
                setting = ReadDashboardSetting();

                Dictionary<string, object> dcsalary = objDashboard1Manager.GetSalaryRange(filterBy, setting);

                // A null result from the manager becomes an empty object, so data is still an
                // object and msg is an empty string.
                var json = new { data = dcsalary == null ? new Dictionary<string, object>() : dcsalary, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                // Raises the JsonResult length limit to its maximum so large report dictionaries
                // do not fail during serialization.
                jsonResult.MaxJsonLength = int.MaxValue;

                return jsonResult;
            }
            catch (Exception)
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                List<DashboardSetting> setting = new List<DashboardSetting>();
                throw;
            }
        }

        public ActionResult GetCategoryWiseAvgSalary(String filterBy)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                List<DashboardSetting> setting = new List<DashboardSetting>();
                setting = ReadDashboardSetting();
                // Takes the SettingVal of the first entry named CTC. If no such entry exists, the
                // column name is null and is passed on to the manager as null.
                string SalaryColumn = setting.Where(x => x.SettingName == "CTC").Select(x => x.SettingVal).FirstOrDefault();
                Dictionary<string, object> dc = objDashboard1Manager.GetCategoryWiseAvgSalary(filterBy, SalaryColumn);

                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                jsonResult.MaxJsonLength = int.MaxValue;

                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetMonthlyJoinResign(Boolean isCurrentMonth)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                // isCurrentMonth is forwarded unchanged, and no saved settings are involved in
                // this report.
                Dictionary<string, object> dc = objDashboard1Manager.GetMonthlyJoinResign(isCurrentMonth);

                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                jsonResult.MaxJsonLength = int.MaxValue;

                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetCategoryWiseTotalSalary(String category)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                List<DashboardSetting> setting = new List<DashboardSetting>();
                setting = ReadDashboardSetting();
                // Uses the SettingVal of the first entry named Salary as the salary column for the
                // totals; this is null when dashboard1.json has no such entry.
                string SalaryColumn = setting.Where(x => x.SettingName == "Salary").Select(x => x.SettingVal).FirstOrDefault();
                Dictionary<string, object> dc = objDashboard1Manager.GetCategoryWiseTotalSalary(category, SalaryColumn);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetAgeWiseCountReport(Boolean isGender)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                // Age buckets come from GetAgeRange in code, so changing them needs a code change
                // rather than a settings save.
                List<DashboardSetting> setting = GetAgeRange();
                Dictionary<string, object> dc = objDashboard1Manager.GetAgeWiseCountReport(isGender, setting);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetCostCenterWiseCountGraph(String category, Boolean isGender)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                // category and isGender go straight to the manager; as in the other actions, a
                // null result becomes {}.
                Dictionary<string, object> dc = objDashboard1Manager.GetCostCenterWiseCountGraph(category, isGender);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetMaleFemaleCount()
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                Dictionary<string, object> dc = objDashboard1Manager.GetMaleFemaleCount();
                // This action does not set MaxJsonLength, so its result keeps the serializer's
                // default length limit. The same applies to the category and sub-category count
                // actions below.
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetExpWiseCount(String category, String subCategory)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                List<DashboardSetting> setting = new List<DashboardSetting>();
                // Reads dashboard2.json and keeps only the ExpRange entries, so HideShow and
                // GenderWise entries saved in that file never reach the manager.
                setting = ReadDashboardSetting2();
                setting = setting.Where(x => x.SettingName == "ExpRange").ToList();
                Dictionary<string, object> dc = objDashboard1Manager.GetExpWiseCount(category, subCategory, setting);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetSubCategory(String Category)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                // Returns the manager's string-to-string map for the chosen category; a null map
                // becomes an empty object.
                Dictionary<string, string> SubCategory = objDashboard1Manager.GetSubCategory(Category);
                var json = new { data = SubCategory == null ? new Dictionary<string, string>() : SubCategory, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetBloodGroupWiseCount(String category, String subCategory)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                List<DashboardSetting> setting = new List<DashboardSetting>();
                // Follows the same pattern as the other category and sub-category counts: both
                // filters go directly to the manager, and no settings file is read.
                Dictionary<string, object> dc = objDashboard1Manager.GetBloodGroupWiseCount(category, subCategory);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public ActionResult GetStatusWiseCount(String category, String subCategory)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                List<DashboardSetting> setting = new List<DashboardSetting>();
                Dictionary<string, object> dc = objDashboard1Manager.GetStatusWiseCount(category, subCategory);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public ActionResult GetMaritalStatusWiseCount(String category, String subCategory)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                Dictionary<string, object> dc = objDashboard1Manager.GetMaritalStatusWiseCount(category, subCategory);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public ActionResult GetReligionWiseCount(String category, String subCategory)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                Dictionary<string, object> dc = objDashboard1Manager.GetReligionWiseCount(category, subCategory);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public ActionResult GetNationalityWiseCount(String category, String subCategory)
        {
            try
            {
                objDashboard1Manager = new Dashboard1Manager(objDalriTra);
                Dictionary<string, object> dc = objDashboard1Manager.GetNationalityWiseCount(category, subCategory);
                var json = new { data = dc == null ? new Dictionary<string, object>() : dc, msg = "" };
                var jsonResult = Json(json, JsonRequestBehavior.AllowGet);
                return jsonResult;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same hand-built array scheme as SaveGraphSetting, but keeps only HideShow,
        /// GenderWise and ExpRange entries and writes dashboard2.json, which GetExpWiseCount and
        /// GetDashboardSetting2 read.
        /// </summary>
        public ActionResult SaveGraphSetting2(List<DashboardSetting> graphSetting)
        {
            string setting = "[";
            for (int i = 0; i < graphSetting.Count; i++)
            {

                if (graphSetting[i].SettingName == "HideShow")
                {
                    graphSetting[i].GraphName = graphSetting[i].GraphName;
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
                else if (graphSetting[i].SettingName == "GenderWise")
                {
                    graphSetting[i].Reference = "";
                    graphSetting[i].SettingCaption = graphSetting[i].SettingName;
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
                else if (graphSetting[i].SettingName == "ExpRange")
                {
                    // ExpRange entries are filed under the SalaryRange graph name. This controller
                    // selects them by SettingName only, so the GraphName does not affect its
                    // lookup.
                    graphSetting[i].GraphName = "SalaryRange";
                    setting += new JavaScriptSerializer().Serialize(graphSetting[i]);
                    setting += ",";
                }
            }

            //removing last ','
            setting = setting.Substring(0, setting.Length - 1);

            setting += "]";


            string file = Server.MapPath(DashboardSettingPath);

            // Overwrites the whole file, so any entry that is not in this post is lost from
            // dashboard2.json.
            System.IO.File.WriteAllText(file + "dashboard2.json", setting);

            string text = System.IO.File.ReadAllText(file + "dashboard2.json");

            return Json(setting, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns the current contents of dashboard2.json as a JSON array, the counterpart of
        /// GetDashboardSetting. A missing file throws.
        /// </summary>
        public ActionResult GetDashboardSetting2()
        {
            try
            {

                List<DashboardSetting> setting = new List<DashboardSetting>();

                setting = ReadDashboardSetting2();

                return Json(setting, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region --SUBROUTINES--

        /// <summary>
        /// Converts each row into a dictionary: the Count column keeps its name, and any other
        /// column is stored under the key Category. For example, a row with a name column holding
        /// "HR" and Count 12 becomes {Category:"HR", Count:12}. A second non-Count column would
        /// make Dictionary.Add throw ArgumentException on the repeated Category key. Returns null
        /// for a null table and an empty list for a table with no rows.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(System.Data.DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            List<Dictionary<string, object>> listtoret = new List<Dictionary<string, object>>();
            Dictionary<string, object> childRow = null;
            // Column names are collected once and then reused for every row.
            List<string> coulumnNames = new List<string>();

            foreach (System.Data.DataColumn col in dt.Columns)
            {
                coulumnNames.Add(col.ColumnName);

            }

            foreach (System.Data.DataRow row in dt.Rows)
            {
                childRow = new Dictionary<string, object>();
                foreach (string strcol in coulumnNames)
                {
                    if (strcol != "Count")
                    {
                        childRow.Add("Category", row[strcol]);
                    }
                    else
                    {
                        childRow.Add(strcol, row[strcol]);
                    }


                }
                listtoret.Add(childRow);
            }
            return listtoret;
        }

        /// <summary>
        /// Fills three ViewBag lists for Index: fixed category names, fixed graph names, and the
        /// salary column codes reported by the manager's GetColumnList.
        /// </summary>
        private void FillDropDown()
        {
            objDashboard1Manager = new Dashboard1Manager(objDalriTra);
            List<SelectListItem> listCategory = new List<SelectListItem>(){
                                                                                                     new SelectListItem{Value="Department",Text="Department"}
                                                                                                    ,new SelectListItem{Value="Company",Text="Company"}
                                                                                                    ,new SelectListItem{Value="Branch",Text="Branch"}
                                                                                                    ,new SelectListItem{Value="Division",Text="Division"}
                                                                                                    ,new SelectListItem{Value="Designation",Text="Designation"}
                                                                                                    ,new SelectListItem{Value="Grade",Text="Grade"}
                                                                                                    ,new SelectListItem{Value="Group",Text="Group"}
                                                                                                    ,new SelectListItem{Value="Unit",Text="Unit"}
                                                                                                };


            // These Values are the graph names that SaveGraphSetting writes into GraphName
            // (SalaryRange, AvarageSalary, TotalSalary), so the spellings must stay identical,
            // including AvarageSalary.
            List<SelectListItem> listGraph = new List<SelectListItem>(){
                                                                                                   
                                                                                                    new SelectListItem{Value="EmployeeCount",Text="Employee Count"}
                                                                                                   ,new SelectListItem{Value="SalaryRange",Text="Salary Range"}
                                                                                                   ,new SelectListItem{Value="AvarageSalary",Text="Avarage Salary"}
                                                                                                   ,new SelectListItem{Value="JoinResign",Text="Monthly Join/Resign"}
                                                                                                   ,new SelectListItem{Value="AttritionRate",Text="Attrition Rate"}
                                                                                                   ,new SelectListItem{Value="TotalSalary",Text="Total Salary"}
                                                                                                };
            // Distinct removes repeated column codes so each code appears once in the dropdown,
            // with the code used as both Value and Text.
            List<string> salColumns = objDashboard1Manager.GetColumnList().Select(x => x.col_code).Distinct().ToList();
            List<SelectListItem> ColumnList = new List<SelectListItem>();
            foreach (var item in salColumns)
            {
                ColumnList.Add(new SelectListItem { Value = item, Text = item });
            }
            ViewBag.Category = listCategory;
            ViewBag.Graphs = listGraph;
            ViewBag.ColumnList = ColumnList;
        }

        /// <summary>
        /// Maps a graph name to its extra setting options. Only AvarageSalary has options (CTCFrom
        /// and SalRange); every other name, including null, returns an empty list.
        /// </summary>
        private List<SelectListItem> SettingList(String graphName)
        {
            List<SelectListItem> myList = new List<SelectListItem>();
            if (graphName == "AvarageSalary")
            {
                myList.Add(new SelectListItem { Text = "CTC From", Value = "CTCFrom" });
                myList.Add(new SelectListItem { Text = "Salary Range", Value = "SalRange" });
            }
            return myList;
        }

        /// <summary>
        /// Reads and deserializes dashboard1.json on every call, with no caching, so a save is seen
        /// by the next request. A missing file throws FileNotFoundException and malformed JSON
        /// throws from the serializer; both propagate to the calling action. A file containing []
        /// gives an empty list.
        /// </summary>
        private List<DashboardSetting> ReadDashboardSetting()
        {
            try
            {
                List<DashboardSetting> setting = new List<DashboardSetting>();
                string file = Server.MapPath(DashboardSettingPath);
                string ReadCompleteText = System.IO.File.ReadAllText(file + "dashboard1.json");
                setting = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(ReadCompleteText);

                return setting;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Builds seven fixed age buckets with FromVal and ToVal bounds in years, passed to
        /// GetAgeWiseCountReport. For example, an age of 30 lies within the 26 to 35 bounds of the
        /// third bucket.
        /// </summary>
        private List<DashboardSetting> GetAgeRange()
        {
            List<DashboardSetting> setting = new List<DashboardSetting>();
            setting.Add(new DashboardSetting { SettingCaption = "0-18 Yrs", FromVal = 0, ToVal = 17 });
            setting.Add(new DashboardSetting { SettingCaption = "18-25 Yrs", FromVal = 18, ToVal = 25 });
            setting.Add(new DashboardSetting { SettingCaption = "26-35 Yrs", FromVal = 26, ToVal = 35 });
            setting.Add(new DashboardSetting { SettingCaption = "36-45 Yrs", FromVal = 36, ToVal = 45 });
            setting.Add(new DashboardSetting { SettingCaption = "46-55 Yrs", FromVal = 46, ToVal = 55 });
            setting.Add(new DashboardSetting { SettingCaption = "56-60 Yrs", FromVal = 56, ToVal = 60 });
            setting.Add(new DashboardSetting { SettingCaption = "60+ Yrs", FromVal = 60, ToVal = 120 });

            // SettingName is set after the list is built, so every bucket carries the same
            // AgeRange name.
            setting.ForEach(a => a.SettingName = "AgeRange");

            return setting;
        }

        /// <summary>
        /// Builds eight experience buckets in years with one-decimal lower bounds, each tagged
        /// ExpRange, the same SettingName that GetExpWiseCount filters on. For example, 4 years
        /// lies between the 3.1 and 5 bounds of the third bucket.
        /// </summary>
        private List<DashboardSetting> GetExpRange()
        {
            List<DashboardSetting> setting = new List<DashboardSetting>();
            setting.Add(new DashboardSetting { SettingCaption = "0-1 Yrs", FromVal = 0, ToVal = 1 });
            setting.Add(new DashboardSetting { SettingCaption = "1.1-3 Yrs", FromVal = 1.1, ToVal = 3 });
            setting.Add(new DashboardSetting { SettingCaption = "3.1-5 Yrs", FromVal = 3.1, ToVal = 5 });
            setting.Add(new DashboardSetting { SettingCaption = "5.1-10 Yrs", FromVal = 5.1, ToVal = 10 });
            setting.Add(new DashboardSetting { SettingCaption = "10.1-15 Yrs", FromVal = 10.1, ToVal = 15 });
            setting.Add(new DashboardSetting { SettingCaption = "15.1-20 Yrs", FromVal = 15.1, ToVal = 20 });
            setting.Add(new DashboardSetting { SettingCaption = "20.1-30 Yrs", FromVal = 21.1, ToVal = 30 });
            setting.Add(new DashboardSetting { SettingCaption = "30+ Yrs", FromVal = 30.1, ToVal = 100 });

            setting.ForEach(a => a.SettingName = "ExpRange");

            return setting;
        }

        /// <summary>
        /// Works like ReadDashboardSetting but reads dashboard2.json, which SaveGraphSetting2
        /// writes. That file has to exist before GetExpWiseCount or GetDashboardSetting2 can
        /// succeed.
        /// </summary>
        private List<DashboardSetting> ReadDashboardSetting2()
        {
            try
            {
                List<DashboardSetting> setting = new List<DashboardSetting>();
                string file = Server.MapPath(DashboardSettingPath);
                string ReadCompleteText = System.IO.File.ReadAllText(file + "dashboard2.json");
                setting = new JavaScriptSerializer().Deserialize<List<DashboardSetting>>(ReadCompleteText);

                return setting;
            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion
    }
}
