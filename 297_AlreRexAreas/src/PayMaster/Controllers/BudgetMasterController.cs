/*
 * Serves the pay master budget screens: choosing the budget base fields, generating and editing
 * budget transactions, a budget report, and a hierarchy of budget nodes. The constructor restores
 * a session object and sets the page title. Each action then builds a fresh BudgetManager from
 * that object and either renders a view or returns JSON for client-side scripts. Save and Generate
 * are allowed only while no budget master exists, and Reinitialise only once one does. Private
 * helpers turn a DataTable into row dictionaries, fill ViewBag dropdowns and setup flags, and
 * build the empty HTML table that the report fills on the client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SpineCommonLib.Properties;
using AlreRex.Models;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.BLL;
using System.Data.SqlClient;
using System.Web.Security;
using System.Text;
using SpineSalary.BLL;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class BudgetMasterController : Controller
    {
        /// <summary>
        /// Restored from the session in the constructor and handed to every manager this controller
        /// creates. It stays null when the session has no entry, and the managers then receive
        /// null.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Reassigned by each action that needs it, so no state carries over between actions.
        /// </summary>
        BudgetManager objBudgetManager = null;
        EmployeeManager objEmployeeManager = null;
        /// <summary>
        /// Module name that BudgetBase passes to GetSetup, which selects the app setup rows loaded
        /// for that view.
        /// </summary>
        private string appSetup_Budget = "Budget";
        public BudgetMasterController()
        {
            // The key joins the fixed text with the current session ID, so a request reads only
            // its own session's entry. Nothing runs when the entry is missing, which leaves
            // ViewBag.Title unset.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);

                // Route data can be absent outside normal routing. In that case the title lookup
                // is skipped.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    string PageHeader = "";
                    // Only the BudgetBase and Budget actions look up a header. Every other action
                    // leaves PageHeader empty, so its title becomes an empty string.
                    string actionName = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    if (actionName == "BudgetBase")
                    {
                        PageHeader = objUserPageManager.GetPageHeader("BudgetBase");
                    }
                    else if (actionName == "Budget")
                    {
                        PageHeader = objUserPageManager.GetPageHeader("BudgetMaster");
                    }
                    //to set the Page Header
                    ViewBag.Title = PageHeader;
                }
            }
        }

        [MenuWelvoVoter(UserAction.View, (int)UserRight.View_Budget_Base)]
        public ActionResult BudgetBase()
        {
            // Fills ViewBag.ColumnSetup, which the view reads, so it must run before the view is
            // returned.
            FillDropDown_Process();

            // This default is set before GetSetup runs, because GetSetup may overwrite it with
            // "showBudgetBaseOrder". Reversing the two steps would lose that override.
            if (ViewBag.showBudgetBaseOrder == null)
                ViewBag.showBudgetBaseOrder = "hideSettings";

            // The model is the Budget module's setup rows, keyed as "SetupType_DisplayValue".
            return View(GetSetup(appSetup_Budget));
        }

        [MenuWelvoVoter(UserAction.Add, (int)UserRight.View_Budget_Base)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult BudgetBase(List<BudgetBase> lstBudgetBase, string btnAction)
        {
            try {
                string errMsg = string.Empty;
                objBudgetManager = new BudgetManager(objDalriTra);
                // Checked once before branching. This gates which button actions are allowed.
                bool isBudgetExist = objBudgetManager.IsBudgetMasterExist();

                if (lstBudgetBase != null)
                {


                    // Save and Generate need no existing budget master, and Reinitialise needs
                    // one. Any other combination falls to the fixed message below.
                    if (btnAction == "Save" && !isBudgetExist)
                    {
                        errMsg = objBudgetManager.Save(lstBudgetBase);
                    }
                    else if (btnAction == "Generate" && !isBudgetExist)
                    {
                        errMsg = objBudgetManager.BudgetTrans();
                    }
                    else if (btnAction == "Reinitialise" && isBudgetExist)
                    {
                        errMsg = objBudgetManager.ResetBudget();
                    }
                    else
                    {
                        // Also reached when btnAction matches none of the three expected values.
                        errMsg = "Budget Base Can not be save or generate its already available";
                    }
                    // The managers report success with an empty string and failure with a
                    // non-empty message.
                    if (errMsg == string.Empty)
                    {
                        if (btnAction == "Save")
                        {
                            errMsg = Resources.SaveSuccess;
                        }
                        else if (btnAction == "Generate")
                        {
                            errMsg = "Record generated successfully.";
                        }
                        if (btnAction == "Reinitialise")
                        {
                            errMsg = "Budget reinitialised successfully";
                        }
                        this.AddToastMessage("Message", errMsg, ToastType.Success);
                        // Redirects to the GET action, so a page refresh does not repost the form.
                        return RedirectToAction("BudgetBase");
                    }
                }
                else
                {
                    // A null posted list renders the view directly, with no toast.
                    return View(lstBudgetBase);
                }

                // On failure the manager's message is shown as an error toast, and the posted list
                // is redisplayed.
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return View(lstBudgetBase);
            }
            catch (Exception ex)
            {
                // On an exception the view is rendered without a model, so it must cope with a
                // null model.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return View();
            }


        }


        [MenuWelvoVoter(UserAction.View, (int)UserRight.View_Budget)]
        public ActionResult Budget()
        {
            objBudgetManager = new BudgetManager(objDalriTra);


            List<BudgetBase> lstBudgetBase = objBudgetManager.GetBudgetBaseList();
            GetCompany();

            return View(lstBudgetBase);
        }

        [HttpPost]
        [MenuWelvoVoter(UserAction.View, (int)UserRight.View_Budget)]
        [ValidateAntiForgeryToken]
        public JsonResult Budget(SingleSelection objSingleSelection)
        {
            try
            {
                string errMsg = string.Empty;
                DataTable dt = null;
                objBudgetManager = new BudgetManager(objDalriTra);
                bool hideWorkForce = false;
                bool hideExpenditure = false;
                List<BudgetBase> lstBudgetBase = null;
                // Returns the transaction table and fills lstBudgetBase through the ref argument.
                // Both are sent to the client.
                dt = objBudgetManager.GetBudgetMasterList(objSingleSelection, ref lstBudgetBase);
                
                // A null table gives null here, and the JSON response replaces that with an empty
                // list.
                List<Dictionary<string, object>> lstBudgetByNode = GetTableRows(dt);



                AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
                AppSetUp objAppSetUp_WorkForceCount = objAppSetUpManager.GetItem("Budget", "BudgWorkForceCount");

                // A missing setting or the value "0" hides the work force column. Any other value,
                // such as "1", shows it.
                if (objAppSetUp_WorkForceCount is null || objAppSetUp_WorkForceCount?.SetupValue == "0")
                {
                    hideWorkForce = true;
                }
                else
                {
                    hideWorkForce = false;
                }

                AppSetUp objAppSetUp_Expenditure = objAppSetUpManager.GetItem("Budget", "BudgExpenditure");
                // Same rule for the expenditure column: a missing setting or "0" hides it.
                if (objAppSetUp_Expenditure is null || objAppSetUp_Expenditure?.SetupValue == "0")
                {
                    hideExpenditure = true;
                }
                else
                {

                    hideExpenditure = false;
                }
                // The client receives the rows, the budget base list and both hide flags in one
                // response. The message is always empty on this path.
                return Json(new { status = true, TransRows = lstBudgetByNode == null ? new List<Dictionary<string, object>>() : lstBudgetByNode, BudgetMasters = lstBudgetBase, hideWorkForce = hideWorkForce, hideExpenditure = hideExpenditure, Message = errMsg }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Logged before a status false response, so the client gets only the message.
                LogHelper.LogEntry(ex.StackTrace, System.Diagnostics.TraceEventType.Error, ex.Message, "AlreRex.SalaryController");
                return Json(new { status = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }


        [HttpPost]
        [MenuWelvoVoter(UserAction.Add, (int)UserRight.View_Budget)]
        public ActionResult SaveBudgetTrans(List<BudgetMaster> lstBudgetTrans)
        {
            try
            {
                string errMsg = string.Empty;
                objBudgetManager = new BudgetManager(objDalriTra);

                // An empty string means the whole list was saved. Any other text goes back to the
                // client as the failure message.
                errMsg = objBudgetManager.SaveBudgetTrans(lstBudgetTrans);
                if (errMsg == string.Empty)
                {
                    return Json(new { status = true, Message = Resources.SaveSuccess }, JsonRequestBehavior.AllowGet);
                }


                return Json(new { status = false, Message = errMsg }, JsonRequestBehavior.AllowGet);


            }
            catch (Exception ex)
            {
                return Json(new { status = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }

        }



        [HttpPost]
        [MenuWelvoVoter(UserAction.Add, (int)UserRight.View_Budget)]
        public ActionResult SaveBudget(List<BudgetBase> lstBudgetBase, string btnAction)
        {
            try
            {
                string errMsg = string.Empty;
                objBudgetManager = new BudgetManager(objDalriTra);
                // Captured before the action runs, so IsNodePopulate reports the earlier state.
                // Save with no budget master gives false, and Reinitialise on an existing one
                // gives true.
                bool isBudgetExist = objBudgetManager.IsBudgetMasterExist();

                if (lstBudgetBase != null)
                {


                    if (btnAction == "Save" && !isBudgetExist)
                    {
                        errMsg = objBudgetManager.Save(lstBudgetBase);
                    }
                    else if (btnAction == "Generate" && !isBudgetExist)
                    {
                        errMsg = objBudgetManager.BudgetTrans();
                    }
                    else if (btnAction == "Reinitialise" && isBudgetExist)
                    {
                        errMsg = objBudgetManager.ResetBudget();
                    }
                    else
                    {
                        errMsg = "Budget Base Can not be save or generate its already available";
                    }
                    if (errMsg == string.Empty)
                    {
                        if (btnAction == "Save")
                        {
                            errMsg = Resources.SaveSuccess;
                        }
                        else if (btnAction == "Generate")
                        {
                            errMsg = "Record generated successfully.";
                        }
                        if (btnAction == "Reinitialise")
                        {
                            errMsg = "Budget reinitialised successfully";
                        }

                        return Json(new { status = true, Message = errMsg, IsNodePopulate = isBudgetExist }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    // A null list returns a view result here rather than JSON.
                    return View(lstBudgetBase);
                }

                return Json(new { status = false, Message = errMsg }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { status = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }


        }
        [HttpPost]
        [MenuWelvoVoter(UserAction.View, (int)UserRight.View_Budget)]
        public ActionResult GetBudgetOrder()
        {
            try
            {
                objBudgetManager = new BudgetManager(objDalriTra);
                List<BudgetBase> lstBudgetBase = objBudgetManager.GetList().OrderBy(x => x.FieldId).OrderBy(x => x.EntityOrder).OrderByDescending(x => Convert.ToInt32(x.Select)).ToList();

                // Sent as IsNodePopulate so the client knows whether a budget master already
                // exists.
                bool isBudgetExist = objBudgetManager.IsBudgetMasterExist();

                return Json(new { Data = true, lstBudgetBase = lstBudgetBase, IsNodePopulate = isBudgetExist }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { Data = false }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult Report()
        {
            objBudgetManager = new BudgetManager(objDalriTra);

            GetCompany();


            // The view reads this flag alongside the budget base list used as its model.
            ViewBag.IsBudgetExist = objBudgetManager.IsBudgetMasterExist();
            List<BudgetBase> lstBudgetBase = objBudgetManager.GetBudgetBaseList();




            return View(lstBudgetBase);
        }
        public ActionResult GetReportTableStructure(bool groupBy)
        {
            try
            {
                objBudgetManager = new BudgetManager(objDalriTra);




                Dictionary<string, string> selectColumns = new Dictionary<string, string>();


                List<string> header = new List<string>();


                List<dynamic> column = new List<dynamic>();
                // HTML markup returned as-is for the client to place above the table.
                string subTitle = "<h2> Budget Report </h2>";



                List<BudgetBase> lstBudgetBase = objBudgetManager.GetBudgetBaseList();

                // Keys are field names. Dictionary.Add throws on a repeated field name, or on a
                // name equal to one of the four fixed keys added next, and the catch below
                // rethrows.
                foreach (BudgetBase item in lstBudgetBase)
                {
                    selectColumns.Add(item.FieldName, item.DisplayName);
                }

                // Four fixed columns always follow the budget base fields.
                selectColumns.Add("BudgetDate", "Date");
                selectColumns.Add("eCount", "Count");
                selectColumns.Add("eAmt", "Amount");
                selectColumns.Add("Remark", "Remark");


                // Header text and column definitions are built in one pass, so header cell N
                // always matches definition N. For example, two base fields give six headers and
                // six definitions.
                foreach (var item in selectColumns)
                {
                    header.Add(item.Value);

                    // The amount column is right-aligned, and Remark carries only its data key and
                    // orderable false. Every other column is sortable, with ordering and
                    // visibility flags set off.
                    if (item.Key == "eAmt")
                    {
                        column.Add(new { data = item.Key, sortable = true, @class = "text-right", orderable = false, visibility = false });
                    }
                    else if (item.Key == "Remark")
                    {
                        column.Add(new { data = item.Key, orderable = false });
                    }
                    else
                    {
                        column.Add(new { data = item.Key, sortable = true, orderable = false, visibility = false });
                    }
                }

                // Returns the empty table markup, the column definitions and the subtitle, so the
                // client can set up the grid before requesting data.
                return Json(new { success = true, tableStructure = CreateTable("tblBudgetReport", "tblBudgetReport", header), columns = column, subTitle = subTitle }, JsonRequestBehavior.AllowGet);


            }
            catch (Exception)
            {
                throw;

            }


        }

        public ActionResult GetReportData(SingleSelection objSingleSelection, DateTime fromDate, DateTime toDate, bool groupBy)
        {
            try
            {
                objBudgetManager = new BudgetManager(objDalriTra);

                // Passes the selection, date range and groupBy flag to the manager and gets each
                // row back as a dictionary of column name to value.
                List<Dictionary<string, object>> dt = objBudgetManager.GetReportData(objSingleSelection, fromDate, toDate, groupBy);

                return Json(new { data = dt, lengthCalculated = true }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception)
            {
                return Json(JsonRequestBehavior.AllowGet);
            }
        }


        public ActionResult Hierarchy()
        {
            objBudgetManager = new BudgetManager(objDalriTra);

            GetCompany();

            List<BudgetBase> lstBudgetBase = objBudgetManager.GetBudgetBaseList();


            return View(lstBudgetBase);
        }

        public ActionResult GetHierarchyData()
        {
            try
            {
                objBudgetManager = new BudgetManager(objDalriTra);

                List<BudgetBase> lstBudgetBase = objBudgetManager.GetBudgetBaseList();

                List<BudgetBase> lstHierarchyData = objBudgetManager.GetHierarchyData();


                // Sends the hierarchy rows together with the budget base list in one response.
                return Json(new { success = true, data = lstHierarchyData, lstBudgetBase = lstBudgetBase }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception)
            {
                return Json(new { success = true }, JsonRequestBehavior.AllowGet);
            }
        }
        public ActionResult GenerateHierarchy()
        {
            try
            {
                objBudgetManager = new BudgetManager(objDalriTra);

                string errMsg = "";

                // The manager's return value becomes success, and its message comes back through
                // the ref argument.
                bool isduplicateNodeId = objBudgetManager.GenerateHierarchy(ref errMsg);

                return Json(new { success = isduplicateNodeId, Message = errMsg }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                // Logs the exception. The client then receives success false with no message.
                LogHelper.LogEntry(ex.StackTrace, System.Diagnostics.TraceEventType.Error, ex.Message, "Saral.ExceptionPolicy");

                return Json(new { success = false }, JsonRequestBehavior.AllowGet);

            }
        }

        public ActionResult DeleteHierarchy(List<int> ids)
        {
            try
            {

                string Message = "";

                bool showIgnoredMessage = false;
                List<int> nodesPresent = new List<int>();


                objBudgetManager = new BudgetManager(objDalriTra);
                // The manager fills the message, the ignored-message flag and the list of nodes
                // still present through ref arguments. All of them are returned to the client.
                bool isDeleted = objBudgetManager.DeleteHierarchy(ids, ref Message, ref showIgnoredMessage, ref nodesPresent);

                return Json(new { success = isDeleted, Message = Message, showIgnoredMessage = showIgnoredMessage, nodesPresent = nodesPresent }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {

                LogHelper.LogEntry(ex.StackTrace, System.Diagnostics.TraceEventType.Error, ex.Message, "Saral.ExceptionPolicy");

                return Json(new { success = false }, JsonRequestBehavior.AllowGet);

            }
        }
        /// <summary>
        /// Converts each DataRow into a dictionary of column name to cell value, in row order. For
        /// example, columns A and B with two rows give two dictionaries, each keyed A and B.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            // A null table gives null, not an empty list. The Budget POST action handles that
            // case.
            if (dt == null)
            {
                return null;
            }

            List<Dictionary<string, object>> lstDictionary = new List<Dictionary<string, object>>();
            Dictionary<string, object> objDictionary = null;
            // Column names are collected once and reused for every row.
            List<string> headerDataTable = new List<string>();

            foreach (DataColumn column in dt.Columns)
            {
                headerDataTable.Add(column.ColumnName);
            }

            foreach (DataRow row in dt.Rows)
            {
                objDictionary = new Dictionary<string, object>();
                foreach (string column in headerDataTable)
                {
                    // Cell values are copied as stored, so database nulls stay DBNull.Value in the
                    // output.
                    objDictionary.Add(column, row[column]);

                }
                lstDictionary.Add(objDictionary);
            }

            return lstDictionary;

        }

        /// <summary>
        /// Puts the company dropdown into ViewBag.CompId for the Budget, Report and Hierarchy
        /// views.
        /// </summary>
        private void GetCompany()
        {
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            List<Company> lstCompany = objCompanyManager.GetList();

            if (lstCompany != null)
            {
                // Preselects the first company whose IsDefault is 1. If there is none,
                // FirstOrDefault yields the default value of CompId's type.
                ViewBag.CompId = new SelectList(lstCompany, "CompId", "com_name", lstCompany.Where(x => x.IsDefault == 1).Select(x => x.CompId).FirstOrDefault());
            }
            else
            {
                // An empty SelectList keeps the view's dropdown renderable when no companies are
                // returned.
                ViewBag.CompId = new SelectList(new List<string>(), "CompId", "com_name");
            }
        }

        /// <summary>
        /// Loads the setup rows for one module and turns on the budget base order section when
        /// either budget option is enabled.
        /// </summary>
        private Dictionary<string, AppSetUp> GetSetup(string forModule)
        {
            List<AppSetUp> lstAppSetUp = new List<AppSetUp>();
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            lstAppSetUp = objAppSetUpManager.GetList(forModule);

            // Either setting equal to "1" shows the section. A missing setting yields null, which
            // does not match.
            if(lstAppSetUp.Where(x=>x.SetupType== "BudgWorkForceCount").Select(x=>x.SetupValue).FirstOrDefault()=="1" || 
                    lstAppSetUp.Where(x => x.SetupType == "BudgExpenditure").Select(x => x.SetupValue).FirstOrDefault() == "1")
            {
                ViewBag.showBudgetBaseOrder = "showBudgetBaseOrder";
            }
            return GetDictionaryObj(lstAppSetUp);

        }

        /// <summary>
        /// Keys each setup row as SetupType, an underscore, then DisplayValue. When two rows
        /// produce the same key the first one wins, and a null list returns null rather than an
        /// empty dictionary.
        /// </summary>
        private Dictionary<string, AppSetUp> GetDictionaryObj(List<AppSetUp> lstAppSetUp)
        {
            Dictionary<string, AppSetUp> objDictionary = null;
            if (lstAppSetUp != null)
            {
                objDictionary = new Dictionary<string, AppSetUp>();
                foreach (AppSetUp objSetUp in lstAppSetUp)
                {
                    if (objDictionary.Keys.Contains(string.Format("{0}_{1}", objSetUp.SetupType, objSetUp.DisplayValue)) == false)
                    {
                        objDictionary.Add(string.Format("{0}_{1}", objSetUp.SetupType, objSetUp.DisplayValue), objSetUp);
                    }
                }
            }
            return objDictionary;
        }

        /// <summary>
        /// Builds ViewBag.ColumnSetup: the salary variable codes that have at least as many rows as
        /// current employees have distinct grades.
        /// </summary>
        private void FillDropDown_Process()
        {
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);


            List<SelectListItem> SelectColumn = new List<SelectListItem>();


            Dictionary<string, string> selectSalaryColumns = new Dictionary<string, string>();
            // Asks the employee query for only the GradeId column from the empinfo source.
            selectSalaryColumns.Add("GradeId", "empinfo");
            objEmployeeManager = new EmployeeManager(objDalriTra);

            StandardFilters objStandardFilters = new StandardFilters();
            objStandardFilters.EmployeeStatus = "Current";
            DataTable dt = objEmployeeManager.GetList(objStandardFilters, selectSalaryColumns);

            // Counts distinct grades among current employees. For example, employees in grades 1,
            // 1, 2 and 5 give 3.
            int noOfGrade = dt.AsEnumerable().Select(x => x.Field<int>("GradeId")).Distinct().ToList().Count();




            List<DraroTro.BO.Salary.SalaryColumn> lstSalaryColumn = objSalaryColumnManager.GetVariables();

            if (lstSalaryColumn != null)
            {
                List<string> lstcolumnCode = lstSalaryColumn != null ? lstSalaryColumn.Select(x => x.col_code).Distinct().ToList() : null;

                if (lstcolumnCode != null)
                {
                    foreach (string item in lstcolumnCode)
                    {
                        // With 3 grades, a code with 3 or more rows is kept and a code with 2 rows
                        // is dropped. With no current employees the count is 0, so every code is
                        // kept.
                        if (lstSalaryColumn.Where(x => x.col_code == item).Count() >= noOfGrade)
                        {
                            SelectColumn.Add(new SelectListItem()
                            {
                                Value = item,
                                Text = item
                            });
                        }
                    }
                }

                // Set only when the variable list is not null. Otherwise ViewBag.ColumnSetup stays
                // unset.
                ViewBag.ColumnSetup = SelectColumn;
            }
        }

        /// <summary>
        /// Wraps the header markup in a table element with the given id and name, plus the styling
        /// and DataTables classes.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder tableTagBuilder = new TagBuilder("table");
            tableTagBuilder.MergeAttribute("id", id);
            tableTagBuilder.MergeAttribute("name", name);
            tableTagBuilder.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            // The header markup is assigned as raw inner HTML, so column text appears exactly as
            // given.
            tableTagBuilder.InnerHtml = CreateTableHeader(lstColumns);
            return tableTagBuilder.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Builds a thead with one centred th per column. For example, Date and Count give two th
        /// cells inside one tr.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (string column in lstColumns)
            {
                // Cells are written without line breaks between them, each prefixed by two tabs.
                sb.AppendFormat("\t\t<th class='text-center'>{0}</th>", column);
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();

        }


    }
}
