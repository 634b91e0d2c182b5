/*
 * Serves the salary slab group screens and the slab report, passing every request through manager
 * classes built from a session identity object. The constructor decrypts that identity from
 * session, and each action hands it to the managers that list, load, save and delete slab groups.
 * Edit and Delete first check the user's access to every grade stored on a group. The report works
 * in two calls: one returns an HTML table header and column list, the other returns the rows as
 * dictionaries. The static fields lstPageField and result belong to the class, so their values are
 * shared by every controller instance in the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using Microsoft.VisualBasic;
using SpineSalary.BLL.Tax;
using DraroTro.BO.Salary;
using System.Data;
using DraroTro.BO;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class SlabController : Controller
    {
        /// <summary>
        /// Scratch manager and BO references; each action creates the ones it needs before use, so
        /// no state carries over through them except the static fields below.
        /// </summary>
        private DraroTro.BO.Salary.SlabMast objSlabMast = null;
        private DraroTro.BO.Salary.SlabGroupMaster objSlabGroupMaster = null;
        private SpineSalary.BLL.SlabMastManager objSlabMastManager = null;
        private SoldaFen.BLL.PageFieldManager objPageFieldManager = null;
        private SpineSalary.BLL.SlabGroupMasterManager objSlabGroupMasterManager = null;
        private SpineSalary.BLL.Tax.PTReportManager objPTReportManager = null;

        private SpineSalary.BLL.SalaryColumnManager objSalaryColumnManager = null;
        /// <summary>
        /// Page field definitions for the slab tables, loaded on the first GethdnCtrlsList call and
        /// reused by later calls and instances while it stays non-null.
        /// </summary>
        private static List<SoldaFen.BO.PageField> lstPageField = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Outcome of the last SaveData call: an empty string means the save succeeded, any other
        /// value is the message Save sends back.
        /// </summary>
        private static string result = "";
        /// <summary>
        /// Filled through ref by ValidateGradeAccess when a grade is refused, and sent back as the
        /// error text in Edit, Delete and NewMaharashtraSlab.
        /// </summary>
        private string errMsg = string.Empty;

        /// <summary>
        /// Four field names, each flagged IsSessCheckReq = true.
        /// </summary>
        public List<SoldaFen.BO.Helpers.ValidateFields> lstSessFields = new List<SoldaFen.BO.Helpers.ValidateFields>
        {
            new SoldaFen.BO.Helpers.ValidateFields { FieldName = "SlabGroupId", IsSessCheckReq = true },
            new SoldaFen.BO.Helpers.ValidateFields { FieldName = "OldStateIds", IsSessCheckReq = true },
            new SoldaFen.BO.Helpers.ValidateFields { FieldName = "OldGradeIds", IsSessCheckReq = true },
            new SoldaFen.BO.Helpers.ValidateFields { FieldName = "Oldmnth_year", IsSessCheckReq = true }
        };

        /// <summary>
        /// When the session has no entry named "DalriTra" plus the session id, objDalriTra stays
        /// null and is passed as null to every manager. Otherwise the entry is decrypted and
        /// deserialized, the static MODULENAME is set from the "slab_mast" page header, and the
        /// title is built from the route's action. GetRequiredString throws if the route has no
        /// action value.
        /// </summary>
        public SlabController()
        {
            //init session identity
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);

                SpineSalary.BLL.SalaryMonthManager.MODULENAME = objUserPageManager.GetPageHeader("slab_mast");
                ViewBag.Title = Models.General.SetTitle(SpineSalary.BLL.SalaryMonthManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action").ToString());
            }
        }

        /// <summary>
        /// Returns the cached page field list as JSON for GET calls. GethdnCtrlsList also copies
        /// the list into ViewBag as a side effect.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                success = true,
                ctrls = GethdnCtrlsList(),
            }, JsonRequestBehavior.AllowGet);
        }

        #region --GRIDVIEW--
        /// <summary>
        /// Save sets TempData["Saved"] after a successful save, and that value survives into the
        /// next request, so the first List load after it shows the success toast.
        /// </summary>
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, SpineMenu.AddUpdateSlabMaster)]
        public ActionResult List()
        {
            if (TempData["Saved"] != null)
            {
                this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success);
            }

            // GetSlabGroupList replaces each group's StateIds and GradeIds with readable name
            // lists before the grid shows them.
            return View(GetSlabGroupList());
        }
        #endregion

        #region --CREATE, EDIT, SAVE--
        [MenuWelvoVoter(UserAction.Add, SpineMenu.AddUpdateSlabMaster)]
        public ActionResult Add()
        {
            // A new group starts at the current year and month, and the form dropdowns preselect
            // that month with no slab column chosen.
            objSlabGroupMaster = new DraroTro.BO.Salary.SlabGroupMaster();
            objSlabGroupMaster.year = System.DateTime.Now.Year;
            objSlabGroupMaster.mnth = System.DateTime.Now.Month;
            GetDetails(System.DateTime.Now.Month, "");
            return View(objSlabGroupMaster);
        }

        [MenuWelvoVoter(UserAction.Edit, SpineMenu.AddUpdateSlabMaster)]
        public ActionResult Edit(int SlabGroupId)
        {
            // Edit reloads the group from storage by id, so the grade check uses the stored grade
            // ids and not anything the client sent.
            objSlabGroupMasterManager = new SlabGroupMasterManager(objDalriTra);
            objSlabGroupMaster = objSlabGroupMasterManager.GetItem(SlabGroupId);
            bool IsValidGroup = true;
            // A group with no GradeIds passes the check, and IsValidGroup stays true.
            if (!string.IsNullOrEmpty(objSlabGroupMaster.GradeIds))
            {
                string[] strGradeIds = objSlabGroupMaster.GradeIds.Split(',');
                int intGradeId = 0;
                foreach (string strGradeId in strGradeIds)
                {
                    // Conversion.Val reads the leading number of each comma-separated piece, so "
                    // 12" gives 12 and an empty piece gives 0. The loop stops at the first grade
                    // the user may not access.
                    intGradeId = Convert.ToInt32(Conversion.Val(strGradeId));
                    if (!SoldaFen.BLL.GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, intGradeId, ref errMsg))
                    {
                        IsValidGroup = false;
                        break;
                    }
                }
            }
            if (IsValidGroup)
            {
                // Copies the stored comma-separated ids into the single-selection object so the
                // form's state and grade pickers open with the saved choices.
                objSlabGroupMaster.objSingleSelection.Sngl_StateID = objSlabGroupMaster.StateIds;
                objSlabGroupMaster.objSingleSelection.Sngl_GradeID = objSlabGroupMaster.GradeIds;
                GetDetails(objSlabGroupMaster.mnth, objSlabGroupMaster.for_col);
                // Edit reuses the Add view with the loaded group and preselects its month and slab
                // column.
                return View("Add", objSlabGroupMaster);
            }
            else
            {
                // When any grade is refused, the reason from ValidateGradeAccess is shown as a
                // toast and the user is sent back to the grid.
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        /// <summary>
        /// Posted form, protected by an anti-forgery token. The reply is JSON carrying a title and
        /// message, and TempData["Saved"] is set only on success.
        /// </summary>
        [ValidateAntiForgeryToken()]
        [HttpPost()]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, SpineMenu.AddUpdateSlabMaster)]
        public ActionResult Save(DraroTro.BO.Salary.SlabGroupMaster obj)
        {
            string Message = string.Empty;
            string strTitle = string.Empty;
            // SaveData writes the static result, and this method reads it back right after the
            // call to decide between the error and success message.
            SaveData(obj);
            if (result != string.Empty)
            {
                Message = result;
                strTitle = "Sorry !!!";
            }
            else { Message = Resources.SaveSuccess; strTitle = "Success"; TempData["Saved"] = true; }

            return Json(new
            {
                title = strTitle,
                message = Message
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// The attribute checks the posted list against the session by SlabGroupId before the
        /// action runs. Each group is then deleted on its own, and one message is collected for
        /// each group.
        /// </summary>
        [ValidateDeleteSess("SlabGroupList", "SlabGroupId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, SpineMenu.AddUpdateSlabMaster)]
        public ActionResult Delete(List<DraroTro.BO.Salary.SlabGroupMaster> SlabGroupList)
        {
            string Deletemsg = string.Empty;
            List<string> lstMsg = new List<string>();
            objSlabGroupMasterManager = new SlabGroupMasterManager(objDalriTra);
            bool IsValidGroup = true;
            // The page field list is handed to the manager's Delete together with each group.
            lstPageField = GethdnCtrlsList();
            foreach (DraroTro.BO.Salary.SlabGroupMaster obj in SlabGroupList)
            {
                objSlabGroupMaster = new DraroTro.BO.Salary.SlabGroupMaster { SlabGroupId = Convert.ToInt32(obj.SlabGroupId) };
                // Reloads the full record so the grade check below uses the stored GradeIds.
                objSlabGroupMaster = objSlabGroupMasterManager.GetItem(objSlabGroupMaster.SlabGroupId);
                // Reset for each group so a refusal on one group does not block the next one.
                IsValidGroup = true;
                if (!string.IsNullOrEmpty(objSlabGroupMaster.GradeIds))
                {
                    string[] strGradeIds = objSlabGroupMaster.GradeIds.Split(',');
                    int intGradeId = 0;
                    foreach (string strGradeId in strGradeIds)
                    {
                        intGradeId = Convert.ToInt32(Conversion.Val(strGradeId));
                        if (!SoldaFen.BLL.GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, intGradeId, ref errMsg))
                        {
                            IsValidGroup = false;
                            break;
                        }
                    }
                    // The group is deleted only when every grade passes. The trimmed text returned
                    // by the manager's Delete becomes this group's message.
                    if (IsValidGroup)
                    {
                        Deletemsg = Convert.ToString(objSlabGroupMasterManager.Delete(objSlabGroupMaster, lstPageField)).Trim();
                    }
                    else
                    {
                        Deletemsg = errMsg;
                    }
                }
                else
                {
                    // Unlike Edit, a group with no GradeIds is not deleted here and gets the
                    // generic delete error message.
                    Deletemsg = Resources.DeleteError;
                }
                // Adds this group's message to lstMsg. After the loop all collected messages are
                // shown as toasts in one pass.
                CommonController.LogDeleteMsg(Deletemsg, lstMsg);
            }

            CommonController.ToastDeleteMsg(lstMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region --Report--

        /// <summary>
        /// Fills the slab column and month-year dropdowns and the CRUD rights for the report page,
        /// then renders it with empty standard filters.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, SpineMenu.AddUpdateSlabMaster)]
        public ActionResult SlabReport()
        {
            FillDropDown();
            GetAccessRights();
            DraroTro.BO.StandardFilters objStandardFilters = new DraroTro.BO.StandardFilters();
            return View(objStandardFilters);
        }

        /// <summary>
        /// Builds the report layout: a map from data key to header text, a header-only HTML table,
        /// and for each column its key plus an alignment class. For example, key "FromSal" gets
        /// header "Sal From" and class text-right. Only State, Grade and Month Year are
        /// left-aligned. Any exception is returned as success = false with its message.
        /// </summary>
        public JsonResult GetSlabReport_TableDef(DraroTro.BO.StandardFilters objStandardFilters, int mnth_year)
        {
            try
            {
                Dictionary<string, string> SlabReportColumns = new Dictionary<string, string>();
                List<string> cls = new List<string>();
                List<object> lis = new List<object>();

                // The heading shows mnth_year as formatted by GetMonthYearName with the "MMM"
                // pattern.
                string tableHeading = string.Format("<h3>Slab Report For {0}</h3>", SpineCommonLib.SpineStdFunctions.GetMonthYearName(mnth_year, "MMM"));
               
                SlabReportColumns.Add("State", "State");
                SlabReportColumns.Add("Grade", "Grade");
                SlabReportColumns.Add("MonthYear", "Month Year");
                SlabReportColumns.Add("Column", "Column");
                SlabReportColumns.Add("FromSal", "Sal From");
                SlabReportColumns.Add("ToSal", "Sal To");
                SlabReportColumns.Add("DedAmt", "Amt Deducted");
                SlabReportColumns.Add("WomAmt", "Women Amt");
                SlabReportColumns.Add("Jan", "Jan");
                SlabReportColumns.Add("Feb", "Feb");
                SlabReportColumns.Add("Mar", "Mar");
                SlabReportColumns.Add("Apr", "Apr");
                SlabReportColumns.Add("May", "May");
                SlabReportColumns.Add("Jun", "Jun");
                SlabReportColumns.Add("Jul", "Jul");
                SlabReportColumns.Add("Aug", "Aug");
                SlabReportColumns.Add("Sep", "Sep");
                SlabReportColumns.Add("Oct", "Oct");
                SlabReportColumns.Add("Nov", "Nov");
                SlabReportColumns.Add("Dec", "Dec");
                SlabReportColumns.Add("CalculateOn", "Calculate On");

                if (SlabReportColumns != null && SlabReportColumns.Count > 0)
                {
                    foreach (KeyValuePair<string, string> item in SlabReportColumns)
                    {
                        cls.Add(item.Value);
                        if (item.Value == "State" || item.Value == "Grade" || item.Value == "Month Year")
                        {
                            lis.Add(new { key = item.Key, classname = "text-left" });
                        }
                        else
                        {
                            lis.Add(new { key = item.Key, classname = "text-right" });
                        }
                    }

                    return Json(new
                    {
                        success = true,
                        table_properties = CreateTable("tblSlabReport", "tblSlabReport", cls),
                        table_columns = lis,
                        heading = tableHeading
                    }, JsonRequestBehavior.AllowGet);
                }

                return Json(new
                {
                    success = false,
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
               return Json(new
                {
                    success = false,
                    message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the report rows for the chosen month-year and slab column. Because this Json
        /// call does not pass AllowGet, MVC rejects GET requests for it, so clients must POST.
        /// </summary>
        public JsonResult GetSlabReportData(DraroTro.BO.StandardFilters objStandardFilters, int mnth_year, string SlabColumn)
        {
            try
            {
                DataTable dt = null;
                // This local errMsg hides the field. The manager fills it through ref, and it is
                // returned under the key "meg" in both the success and the no-table replies.
                string errMsg = string.Empty;
                objPTReportManager = new PTReportManager(objDalriTra);

                dt = objPTReportManager.GetSlabReportData(objStandardFilters, mnth_year, SlabColumn, ref errMsg);

                if (dt != null)
                {
                    List<Dictionary<string, object>> TableRows = GetTableRows(dt);
                    var jsonResult = Json(new
                    {
                        data_list = TableRows == null ? new List<Dictionary<string, object>>() : TableRows,
                        meg = errMsg
                    });
                    // Raises the serializer's default length limit so large reports are not
                    // rejected during serialization.
                    jsonResult.MaxJsonLength = int.MaxValue;
                    return jsonResult;
                }

                return Json(new
                {
                    success = false,
                    meg = errMsg,
                    data_list = new List<Dictionary<string, object>>()
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// The manager returns a dictionary whose first entry's key is the success flag and whose
        /// value is the message. An empty dictionary yields the default pair, which gives success
        /// false and a null message.
        /// </summary>
        public JsonResult NewMaharashtraSlab(DraroTro.BO.SingleSelection objSingleSelection)
        {
            try
            {
                objSlabGroupMasterManager = new SpineSalary.BLL.SlabGroupMasterManager(objDalriTra);
                Dictionary<bool, string> resultList = objSlabGroupMasterManager.NewMaharashtraSlab(objSingleSelection);
                if (resultList != null)
                {
                    return Json(new
                    {
                        success = resultList.FirstOrDefault().Key,
                        message = resultList.FirstOrDefault().Value
                    }, JsonRequestBehavior.AllowGet);
                }

                // Reached only when the manager returns null. The errMsg field is empty unless a
                // grade check earlier on this same instance has set it.
                return Json(new
                {
                    success = false,
                    message = errMsg
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region --PRIVATE FUNCTION--
        /// <summary>
        /// Slab-type salary columns are reduced to one option per col_code, labeled with the
        /// trimmed name of the first matching row. For example, two rows with col_code "A1" give
        /// one option. The available month-years from GetMonthYear are deduplicated and labeled
        /// with GetMonthYearName.
        /// </summary>
        private void FillDropDown()
        {
            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<SelectListItem> lstSlabMastColumn = new List<SelectListItem>();
            List<object> lis = new List<object>();
            lis.Add(DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.Slab);
            List<DraroTro.BO.Salary.SalaryColumn> lstSalaryColCode = objSalaryColumnManager.GetList<object>((List<string>)null, (string)null, (List<int>)null, 0, lis, "");
            var lstdistinct_colcode = lstSalaryColCode?.Select(x => x.col_code).Distinct().ToList();
            if (lstdistinct_colcode != null)
            {
                string colColumnName = string.Empty;
                foreach (var col_code in lstdistinct_colcode)
                {
                    colColumnName = Convert.ToString(lstSalaryColCode.Where(x => x.col_code == col_code)
                     .Select(x => x.col_name).FirstOrDefault() ?? "").Trim();
                    lstSlabMastColumn.Add(new SelectListItem
                    {
                        Value = col_code,
                        Text = colColumnName
                    });
                }
            }

            ViewBag.SlabColumn = lstSlabMastColumn;

            objPTReportManager = new SpineSalary.BLL.Tax.PTReportManager(objDalriTra);
            List<SelectListItem> lstMnthYr = new List<SelectListItem>();
            List<SlabMast> lstSlabMast = objPTReportManager.GetMonthYear();
            List<int> lstMonthYear = lstSlabMast?.Select(x => x.mnth_yr).Distinct().ToList();
            if (lstMonthYear != null)
            {
                foreach (var item in lstMonthYear)
                {
                    lstMnthYr.Add(new SelectListItem
                    {
                        Text = SpineCommonLib.SpineStdFunctions.GetMonthYearName(Convert.ToInt32(item), "MMM"),
                        Value = Convert.ToString(item)
                    });
                }
            }

            ViewBag.mnth_year = lstMnthYr;
        }

        /// <summary>
        /// Turns each DataRow into a dictionary keyed by column name, so the JSON rows match the
        /// keys sent by GetSlabReport_TableDef. Null database values stay as DBNull.Value. A null
        /// table gives null.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null) return null;

            List<Dictionary<string, object>> lstGradewise = new List<Dictionary<string, object>>();
            Dictionary<string, object> dicRowValue = null;
            List<string> lstColumns = new List<string>();

            foreach (DataColumn dc in dt.Columns)
            {
                lstColumns.Add(dc.ColumnName);
            }

            foreach (DataRow dr in dt.Rows)
            {
                dicRowValue = new Dictionary<string, object>();
                foreach (string varColumnName in lstColumns)
                {
                    dicRowValue.Add(varColumnName, dr[varColumnName]);
                }

                lstGradewise.Add(dicRowValue);
            }
            return lstGradewise;
        }

        /// <summary>
        /// Renders a table element containing only a thead. The header strings are inserted through
        /// InnerHtml as given, and the rows come separately from GetSlabReportData.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("name", name);
            table.MergeAttribute("id", id);
            table.MergeAttribute("class", "table table-bordered table-hover compact nowrap dataTable dataTblErr");
            table.InnerHtml = CreateTableHeader(lstColumns);
            return table.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sbHeader = new StringBuilder();
            sbHeader.AppendLine("\t<thead>");
            sbHeader.AppendLine("\t<tr>");
            foreach (string varColumnName in lstColumns)
            {
                sbHeader.AppendFormat("\t\t<th>{0}</th>\n", varColumnName);
            }
            sbHeader.AppendLine("\t</tr>");
            sbHeader.AppendLine("\t</thead>");
            return sbHeader.ToString();
        }

        /// <summary>
        /// The fields for tables "slab_mast" and "slabgroupmaster" are fetched only when the static
        /// list is null. Every call sets ViewBag.lstPageField, which is why GetDetails calls this
        /// method even though it ignores the return value.
        /// </summary>
        private List<SoldaFen.BO.PageField> GethdnCtrlsList()
        {
            if (lstPageField == null)
            {
                objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                List<string> lstForTables = new List<string>();
                lstForTables.Add("slab_mast");
                lstForTables.Add("slabgroupmaster");
                lstPageField = objPageFieldManager.GetList(lstForTables, false, false);
            }

            ViewBag.lstPageField = lstPageField;
            return lstPageField;
        }

        /// <summary>
        /// Joins each group's state names and grade names with ", ", for example states X and Y
        /// become "X, Y". It writes them over StateIds and GradeIds, so the returned items hold
        /// names in those properties instead of ids. lstState and lstGrade are read without a null
        /// check.
        /// </summary>
        private List<DraroTro.BO.Salary.SlabGroupMaster> GetSlabGroupList()
        {
            objSlabGroupMasterManager = new SlabGroupMasterManager(objDalriTra);
            List<DraroTro.BO.Salary.SlabGroupMaster> Slabmast = objSlabGroupMasterManager.GetList();
            if (Slabmast != null)
            {
                foreach (DraroTro.BO.Salary.SlabGroupMaster item in Slabmast)
                {
                    string state = "";
                    for (int i = 0; i < item.lstState.Count; i++)
                    {
                        state += (i < item.lstState.Count - 1) ? item.lstState[i].State_name + ", " : item.lstState[i].State_name;
                    }
                    string grade = "";
                    for (int j = 0; j < item.lstGrade.Count; j++)
                    {
                        grade += (j < item.lstGrade.Count - 1) ? item.lstGrade[j].grade + ", " : item.lstGrade[j].grade;
                    }
                    item.StateIds = state;
                    item.GradeIds = grade;
                }
            }
            return Slabmast;
        }

        /// <summary>
        /// The manager's Save returns an empty string on success or a message otherwise, and that
        /// value is stored in the static result. On an exception a toast is added and result is not
        /// written.
        /// </summary>
        private bool SaveData(DraroTro.BO.Salary.SlabGroupMaster obj)
        {
            try
            {
                objSlabGroupMasterManager = new SpineSalary.BLL.SlabGroupMasterManager(objDalriTra);
                lstPageField = GethdnCtrlsList();
                result = objSlabGroupMasterManager.Save(obj, lstPageField);

                if (result == string.Empty)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
        #endregion

        #region ----For Get Variable Column----
        /// <summary>
        /// Fills ViewBag for the Add/Edit form: page fields, the month list with the selected
        /// month, the slab columns with the selected column, and the variable columns for grade 0.
        /// </summary>
        private void GetDetails(int selectedMonth = 0, string selectedCol_Code = "")
        {
            GethdnCtrlsList();
            GetMonths(selectedMonth);
            GetSlabColumns(selectedCol_Code);
            ViewBag.lstVariables = GetVariableColumns(0);
        }

        /// <summary>
        /// Anonymous types compare by value, so Distinct removes a row only when both col_code and
        /// col_name match an earlier one. With no columns, the SelectList is built over an empty
        /// list.
        /// </summary>
        private void GetSlabColumns(string selectedCol_Code)
        {
            SpineSalary.BLL.SalaryColumnManager objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<object> lis = new List<object>();
            lis.Add(DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.Slab);
            List<DraroTro.BO.Salary.SalaryColumn> lstSalaryColCode = objSalaryColumnManager.GetList<object>(0, lis);
            List<DraroTro.BO.Salary.SalaryColumn> lstSlabMastColumn = new List<DraroTro.BO.Salary.SalaryColumn>();
            if (lstSalaryColCode != null)
            {
                var lstdistinct_colcode = lstSalaryColCode.Select(e => new { e.col_code, e.col_name }).Distinct().ToList();
                if (lstdistinct_colcode.Count > 0)
                {
                    lstSlabMastColumn = new List<DraroTro.BO.Salary.SalaryColumn>();
                    foreach (var item in lstdistinct_colcode)
                    {
                        lstSlabMastColumn.Add(new DraroTro.BO.Salary.SalaryColumn { col_code = item.col_code, col_name = item.col_name });
                    }
                }
            }
            ViewBag.for_col = new SelectList(lstSlabMastColumn, "col_code", "col_name", selectedCol_Code);
        }

        /// <summary>
        /// Same pair-wise deduplication as the slab columns, but this returns null instead of an
        /// empty list when no variables come back.
        /// </summary>
        private List<DraroTro.BO.Salary.SalaryColumn> GetVariableColumns(int GradeId)
        {
            SpineSalary.BLL.SalaryColumnManager objBranchGroupMasterManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<DraroTro.BO.Salary.SalaryColumn> objlist = objBranchGroupMasterManager.GetVariables(GradeId);
            List<DraroTro.BO.Salary.SalaryColumn> lstVariables = null;
            if (objlist != null)
            {
                var lstdistinct_colcode = objlist.Select(e => new { e.col_code, e.col_name }).Distinct().ToList();
                if (lstdistinct_colcode.Count > 0)
                {
                    lstVariables = new List<DraroTro.BO.Salary.SalaryColumn>();
                    foreach (var item in lstdistinct_colcode)
                    {
                        lstVariables.Add(new DraroTro.BO.Salary.SalaryColumn { col_code = item.col_code, col_name = item.col_name });
                    }
                }
            }
            return lstVariables;
        }

        private void GetMonths(int selectedMonth)
        {
            ViewBag.mnth = CommonController.GetMonths(selectedMonth);
        }

        /// <summary>
        /// Loads the user's CRUD button rights for "slab_mast" into ViewBag.MenuRights for the
        /// report page.
        /// </summary>
        private void GetAccessRights()
        {
            SoldaFen.BO.GroupMenuRights objGroupMenuRights = new SoldaFen.BO.GroupMenuRights();
            objGroupMenuRights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("slab_mast",true);
            ViewBag.MenuRights = objGroupMenuRights;
        }
        #endregion
        
    }
}
