/*
 * Serves a loan report page in three steps. Index fills the filter drop-downs and button rights
 * into ViewBag and renders the view with empty StandardFilters. The page then calls
 * GetReportTableStructure, which returns table header markup, one column config per header, and a
 * title for the chosen report and entry type. GetLoanReportData then fetches the rows as a list of
 * column-name-to-value dictionaries. Report type "S" and "G" share one column layout and one
 * manager call, and any other value gets the detail ledger. Every manager the actions create is
 * built from the identity that the constructor reads from session.
 */
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using SoldaFen.BO;
using DraroTro.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using DraroTro.BO.Loan;
using SpineSalary.BLL;
using DraroTro.BLL.Loan;
using DraroTro.BO.Salary;
using System.Linq.Expressions;

namespace AlreRex.Areas.LoanManager.Controllers
{
    /// <summary>
    /// The controller holds per-request state only: the session identity and the managers built
    /// from it inside each action.
    /// </summary>
    public class LoanReportController : Controller
    {
        // GET: /LoanManager/LoanReport/
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Assigned inside GetLoanReportData on each call rather than in the constructor.
        /// </summary>
        private LoanReportManager objLoanReportManager = null;
        /// <summary>
        /// Set by FillDropDown, which reads salary columns from it to build the loan type list.
        /// </summary>
        private SalaryColumnManager objSalaryColumnManager = null;
        private LoanDistMananger objLoanDistMananger = null;

        public LoanReportController()
        {
            // The user identity is stored in session under a key that includes the session id.
            // When it is absent, objDalriTra stays null and the managers below are built
            // with a null identity.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                this.objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager _userPageManager = new UserPageManager(objDalriTra);
                // The title is set only when an identity was found, so without one the view gets
                // no title from here.
                ViewBag.Title = "Loan Report";
            }
        }
        [MenuWelvoVoter(UserAction.View, 146)]
        public ActionResult Index()
        {
            // Both helpers must run before View so that the drop-down lists and menu rights are
            // already in ViewBag when the view renders.
            this.FillDropDown();
            this.GetAccessRights();
            StandardFilters standardFilters = new StandardFilters();
            return View(standardFilters);
        }
        /// <summary>
        /// Builds the grid layout for the chosen report. Header captions and column config objects
        /// come from the same loop over one dictionary, so the n-th caption in the markup always
        /// belongs to the n-th config. Any exception is turned into a JSON result with result =
        /// false and nothing else.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 146)]
        public ActionResult GetReportTableStructure(DateTime fromDate, DateTime toDate, string reportType, string entryType, bool onNewPage)
        {
            try
            {
                // Keys are the data field names the grid binds to, and values are the visible
                // captions. A duplicate key would make Add throw, which would land in the catch
                // below.
                Dictionary<string, string> lstTableStructureList = new Dictionary<string, string>();
                List<string> lstHeaderList = new List<string>();
                List<object> lstTableStructure = new List<object>();
                string header = string.Empty;
                // Summary ("S") and given list ("G") share one column set, and anything else,
                // including "D", falls through to the detail ledger.
                if (reportType == "S" || reportType == "G")
                {
                    if (reportType == "S")
                    {
                        header = @"<h2>Loan Ledger (Summary) From " + SpineStdFunctions.FormatDate(fromDate, "dd-MMM-yyyy") + " To " + SpineStdFunctions.FormatDate(toDate, "dd-MMM-yyyy") + " </h2>";
                    }
                    else
                    {
                        header = @"<h2>Loan Given List From " + SpineStdFunctions.FormatDate(fromDate, "dd-MMM-yyyy") + " To " + SpineStdFunctions.FormatDate(toDate, "dd-MMM-yyyy") + " </h2>";
                    }
                    // Worked layout: "S" yields 14 columns, adding Distributed By and Opening Amt.
                    // "G" also yields 14, dropping those two and adding SBI Interest Rate (%) and
                    // Narration at the end.
                    lstTableStructureList.Add("Emp_T_code", "Employee Code");
                    lstTableStructureList.Add("emp_Name", "Employee Name");
                    lstTableStructureList.Add("Loan_No", "Loan No");
                    lstTableStructureList.Add("LoanName", "Loan Name");
                    if (reportType == "S")
                    {
                        lstTableStructureList.Add("DistName", "Distributed By");
                    }
                    lstTableStructureList.Add("date_taken", "Loan Given Date");
                    lstTableStructureList.Add("LoanDesc", "Loan Type");
                    lstTableStructureList.Add("LoanGiven", "Total Loan Given Amount");
                    if (reportType == "S")
                    {
                        lstTableStructureList.Add("Opening", "Opening Amt");
                    }
                    lstTableStructureList.Add("Given", "Add On Given Amount");
                    lstTableStructureList.Add("RepayAmt", "Repaid Amt");
                    lstTableStructureList.Add("Repaid_INT", "Repaid Int Amt");
                    lstTableStructureList.Add("Balance", "Balance Amt");
                    lstTableStructureList.Add("ins_loan", "Installment Amt");
                    if (reportType == "G")
                    {
                        lstTableStructureList.Add("TaxIntRate", "SBI Interest Rate (%)");
                        lstTableStructureList.Add("Narration", "Narration");
                    }
                    // Each pass adds one caption and one config. The configs are anonymous objects
                    // with differing property sets, so the JSON sent for a column contains only
                    // the properties given here.
                    foreach (KeyValuePair<string, string> change in lstTableStructureList)
                    {
                        lstHeaderList.Add(change.Value);
                        // For repaid entries, the employee code and name columns are hidden.
                        // Repaid Amt and Opening Amt get hasIndexColumn = true, and every other
                        // column is visible and right-aligned.
                        if (entryType == "R")
                        {
                            if (change.Value == "Employee Code" || change.Value == "Employee Name" || change.Value == "LoanDesc")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hidden = true, textAlign = false, columnWidth = 20 });
                            }
                            else if (change.Value == "Repaid Amt" || change.Value == "Opening Amt")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = true, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                            else
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                        }
                        else if (entryType == "G")
                        {
                            if (change.Value == "Employee Code" || change.Value == "Employee Name" || change.Value == "LoanDesc")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hidden = true, textAlign = false, columnWidth = 20 });
                            }
                            else if (change.Value == "Add On Given Amount" || change.Value == "Opening Amt")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = true, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                            else
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                        }
                        else
                        {
                            // Reached for any other entry type, such as "Both". The amount and
                            // rate columns listed here are right-aligned and visible.
                            if (change.Value == "Opening Amt" || change.Value == "Add On Given Amount" || change.Value == "Repaid Amt" || change.Value == "Balance Amt" ||
                                change.Value == "Repaid Int Amt" || change.Value == "Installment Amt" || change.Value == "SBI Interest Rate (%)" || change.Value == "Total Loan Given Amount")
                            {
                                if (change.Value == "Add On Given Amount" && entryType == "R")
                                {
                                    lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                                }
                                else if (change.Value == "Repaid Amt" && entryType == "G")
                                {
                                    lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                                }
                                else
                                {
                                    // This config has no hasIndexColumn property at all, which
                                    // differs from the false set on the text columns.
                                    lstTableStructure.Add(new { dataField = change.Key, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                                }
                            }
                            else if (change.Value == "Interest Amt")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = true });
                            }
                            else
                            {
                                // Text columns such as code, name, loan number and dates get only
                                // a dataField and hasIndexColumn = false.
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false });
                            }
                        }
                    }
                }
                else
                {
                    // Detail ledger layout with 15 columns, from EmployeeCode through LoanDesc.
                    // Its keys differ from the summary keys, for example "Balance1" instead of
                    // "Balance".
                    header = @"<h2>Loan Ledger (Detail) From " + SpineStdFunctions.FormatDate(fromDate, "dd-MMM-yyyy") + " To " + SpineStdFunctions.FormatDate(toDate, "dd-MMM-yyyy") + " </h2>";
                    lstTableStructureList.Add("EmployeeCode", "Employee Code");
                    lstTableStructureList.Add("EmployeeName", "Employee Name");
                    lstTableStructureList.Add("Loan", "Loan No");
                    lstTableStructureList.Add("LoanType", "Loan Name");
                    lstTableStructureList.Add("Date", "Date");
                    lstTableStructureList.Add("Narration", "Narration");
                    lstTableStructureList.Add("Remark", "Remark");
                    lstTableStructureList.Add("GivenAmt", "Given Amt");
                    lstTableStructureList.Add("InterestCharged", "Interest Charged");
                    lstTableStructureList.Add("RepaidAmt", "Repaid Amt");
                    lstTableStructureList.Add("Balance1", "Balance");
                    lstTableStructureList.Add("IntProv", "Int. Prov.");
                    lstTableStructureList.Add("Balance2", "Balance2");
                    lstTableStructureList.Add("Interest", "Interest");
                    lstTableStructureList.Add("LoanDesc", "LoanDesc");
                    foreach (KeyValuePair<string, string> change in lstTableStructureList)
                    {
                        lstHeaderList.Add(change.Value);
                        // For repaid entries, Date, Narration and Remark are visible without
                        // alignment. Repaid Amt and Balance are flagged with hasIndexColumn, and
                        // all others, including employee code and name, are right-aligned.
                        if (entryType == "R")
                        {
                            if (change.Value == "Date" || change.Value == "Narration" || change.Value == "Remark")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hidden = false, columnWidth = 20 });
                            }
                            else if (change.Value == "Repaid Amt" || change.Value == "Balance")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = true, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                            else
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                        }
                        else if (entryType == "G")
                        {
                            if (change.Value == "Date" || change.Value == "Narration" || change.Value == "Remark")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hidden = false, columnWidth = 20 });
                            }
                            else if (change.Value == "Given Amt" || change.Value == "Balance")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = true, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                            else
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                            }
                        }
                        else
                        {
                            // For "Both", the four amount columns are right-aligned. Every
                            // remaining column gets only a dataField and hasIndexColumn = false.
                            if (change.Value == "Given Amt" || change.Value == "Repaid Amt" || change.Value == "Balance" || change.Value == "Interest Charged")
                            {
                                if (change.Value == "Given Amt" && entryType == "R")
                                {
                                    lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                                }
                                else if (change.Value == "Repaid Amt" && entryType == "G")
                                {
                                    lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                                }
                                else
                                {
                                    lstTableStructure.Add(new { dataField = change.Key, cellsAlign = "text-right", hidden = false, columnWidth = 20 });
                                }
                            }
                            else if (change.Value == "Employee Code" || change.Value == "Employee Name" || change.Value == "Loan No" || change.Value == "Loan Name" ||
                                change.Value == "Interest" || change.Value == "Balance2" || change.Value == "Int. Prov." || change.Value == "LoanDesc")
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false });
                            }
                            else
                            {
                                lstTableStructure.Add(new { dataField = change.Key, hasIndexColumn = false });
                            }
                        }
                    }
                }
                // The table markup holds just the thead row built from lstHeaderList. AllowGet
                // lets this result answer a GET request.
                return Json(new { result = true, tableMarkup = CreateTable("tblLoanReport", "tblLoanReport", lstHeaderList), tableStructure = lstTableStructure, header = header }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { result = false }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Fetches the report rows for the same report and entry type choices. The summary/given
        /// path filters rows here, while the detail path passes every flag on to the manager.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 146)]
        public ActionResult GetLoanReportData(StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate, string reportType, string entryType, bool onNewPage, bool currentLoan, bool interestProvision, string loanType, string loanDist, bool basedOn, string LoanTypeId)
        {
            try
            {
                // Built per call from the session identity, so a missing identity reaches the
                // manager as null.
                objLoanReportManager = new LoanReportManager(objDalriTra);
                DataTable dt = new DataTable();
                if (reportType == "S" || reportType == "G")
                {
                    // The entry type is not passed on this path; only the report type and the loan
                    // filters reach the manager.
                    dt = objLoanReportManager.GetLoanSummeryReportNew(objStandardFilters, fromDate, toDate, loanType, reportType, loanDist, LoanTypeId);
                    if (currentLoan)
                    {
                        List<DataRow> currentRows = dt.AsEnumerable().Where(x => Convert.ToDouble(x["Balance"]) > 0).ToList();
                        // CopyToDataTable throws on an empty sequence, so when no row matches,
                        // Clone returns a table with the same columns and no rows.
                        dt = currentRows.Count > 0 ? currentRows.CopyToDataTable() : dt.Clone();
                    }
                }
                else
                {
                    // The detail query receives entryType, onNewPage, currentLoan,
                    // interestProvision and basedOn, and does its own filtering.
                    dt = objLoanReportManager.GetLoanDetailReport(objStandardFilters, fromDate, toDate, entryType, onNewPage, currentLoan, interestProvision, loanType, loanDist, basedOn, LoanTypeId);
                }
                var data = GetTable(dt);
                // GetTable returns null only for a null table, and that case is sent as an empty
                // list so the client always receives an array. This success result omits AllowGet,
                // so MVC refuses to send it in answer to a GET request.
                var json = Json(new { result = data == null ? new List<Dictionary<string, object>>() : data, ErrorMsg = "" });
                // Raises the serializer's length limit so that large reports are not rejected
                // while being written as JSON.
                json.MaxJsonLength = int.MaxValue;
                return json;
            }
            catch (Exception ex)
            {
                // Any failure, including a manager error or a bad balance value, returns an empty
                // result list with a fixed message instead of an error page.
                return Json(new { result = new List<Dictionary<string, object>>(), ErrorMsg = "Something Went Wrong" }, JsonRequestBehavior.AllowGet);
            }
        }
        // Grid Hidden Fields
        public JsonResult GethdnCtrls()
        {
            // Wraps the page field list from GethdnCtrlsList in a JSON object with result = true.
            return Json(new { result = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #region [Bind Dropdowns]
        /// <summary>
        /// Bind Dropdowns
        /// </summary>
        private void FillDropDown()
        {
            // Processed months for the month filter, taken from the shared CommonController
            // helper.
            ViewBag.ForMonth = CommonController.FillProcessedMonthsDropDown(0, false, false, 0);
            objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            objLoanDistMananger = new LoanDistMananger(objDalriTra);
            LoanTypeManager loanTypeManager = new LoanTypeManager(objDalriTra);
            List<SelectListItem> ddlLoanDistData = new List<SelectListItem>();
            List<SelectListItem> ddlLoanData = new List<SelectListItem>();
            #region [Entry Type]
            List<SelectListItem> entryTypeDropDownList = new List<SelectListItem>();
            // These values are the entryType strings tested in GetReportTableStructure. "Both"
            // matches neither "R" nor "G", so it takes the else branches there.
            entryTypeDropDownList.Add(new SelectListItem { Text = "Both", Value = "Both" });
            entryTypeDropDownList.Add(new SelectListItem { Text = "Given", Value = "G" });
            entryTypeDropDownList.Add(new SelectListItem { Text = "Repaid", Value = "R" });
            #endregion

            #region [Report Type]
            List<SelectListItem> reportTypeDropDownList = new List<SelectListItem>();
            // "D" is not tested anywhere directly; it reaches the detail branches because it is
            // neither "S" nor "G".
            reportTypeDropDownList.Add(new SelectListItem { Text = "Detail", Value = "D" });
            reportTypeDropDownList.Add(new SelectListItem { Text = "Summary", Value = "S" });
            reportTypeDropDownList.Add(new SelectListItem { Text = "Loan Given List", Value = "G" });
            #endregion

            // The salary column lookup is limited to these four attach kinds.
            List<object> attachs = new List<object>();
            attachs.Add(DraroTro.BO.Salary.SalaryColumn.AttachAs.Addition);
            attachs.Add(DraroTro.BO.Salary.SalaryColumn.AttachAs.Deduction);
            attachs.Add(DraroTro.BO.Salary.SalaryColumn.AttachAs.Loan);
            attachs.Add(DraroTro.BO.Salary.SalaryColumn.AttachAs.Misc);
            List<DraroTro.BO.Salary.SalaryColumn> loanTypeList = objSalaryColumnManager.GetList<object>(0, attachs);
            // The null-conditional chain leaves loanList null when the manager returns null. Names
            // are de-duplicated and sorted alphabetically.
            List<string> loanList = loanTypeList?.Select(x => x.col_name)?.Distinct()?.OrderBy(x => x)?.ToList();

            List<SelectListItem> loanTypeDropDownList = new List<SelectListItem>();
            if (loanList != null)
            {
                for (int i = 0; i < loanList.Count; i++)
                {
                    // Each distinct name takes the col_code of the first column with that name.
                    // For example, columns "Advance"/A1 and "Advance"/A2 produce one item with
                    // value A1.
                    loanTypeDropDownList.Add(new SelectListItem { Text = loanList[i], Value = loanTypeList.Where(x => x.col_name == loanList[i]).Select(x => x.col_code).FirstOrDefault() });
                }
            }
            List<LoanDist> loanDistList1 = objLoanDistMananger.GetList();
            // Distribution names are de-duplicated but keep the manager's order, unlike the other
            // lists.
            List<string> loanDist = loanDistList1?.Select(x => x.Name)?.Distinct()?.ToList();
            
            if(loanDist != null)
            {
                for (int i = 0; i < loanDist.Count; i++)
                {
                    // Code is converted to a string because SelectListItem values are strings.
                    // Duplicate names keep the first code found.
                    ddlLoanDistData.Add(new SelectListItem { Text = loanDist[i], Value = loanDistList1.Where(x => x.Name == loanDist[i]).Select(x => x.Code.ToString()).FirstOrDefault() });
                }
            }
            // The "Select" placeholder appears only when the manager returned null. An empty list
            // leaves the drop-down with no items.
            if(loanDist == null)
            {
                ddlLoanDistData.Add(new SelectListItem { Text = "Select", Value = "" });
            }

            List<LoanType> lstLoanType = loanTypeManager.GetList();
            // Distinct here is case-sensitive, but the value lookup below compares in lower case.
            // So "Car" and "car" give two items that carry the same first LoanTypeId.
            List<string> lstLoanTypeDropDownList = lstLoanType?.Select(x => x.LoanDesc.ToString())?.Distinct()?.OrderBy(x => x)?.ToList();
            if(lstLoanTypeDropDownList != null)
            {
                for (int i = 0; i < lstLoanTypeDropDownList.Count; i++)
                {
                    ddlLoanData.Add(new SelectListItem { Text = lstLoanTypeDropDownList[i], Value = lstLoanType.Where(x => x.LoanDesc.ToString().ToLower() == lstLoanTypeDropDownList[i].ToString().ToLower()).Select(x => x.LoanTypeId.ToString()).FirstOrDefault() });
                }
            }
            if(ddlLoanData == null)
            {
                ddlLoanData.Add(new SelectListItem { Text = "Select", Value = "" });
            }
            // The ViewBag keys are the names the view reads these lists from. LoanTypeId holds the
            // loan master list, while LoanType holds the salary-column list.
            ViewBag.EntryType = entryTypeDropDownList;
            ViewBag.ReportType = reportTypeDropDownList;
            ViewBag.LoanType = loanTypeDropDownList;
            ViewBag.LoanDist = ddlLoanDistData;
            ViewBag.LoanTypeId = ddlLoanData;
        }
        #endregion

        #region [Create Table & Header]
        /// <summary>
        /// Wraps the header markup in a table element with the given id, name and grid CSS classes,
        /// and renders it with its closing tag.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("id", id);
            table.MergeAttribute("name", name);
            table.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            // InnerHtml takes the string as raw markup, so the header tags are not escaped.
            table.InnerHtml = CreateTableHeader(lstColumns);
            return table.ToString(TagRenderMode.Normal);
        }
        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (string column in lstColumns)
            {
                // Captions are inserted without HTML encoding. AppendFormat adds no line break, so
                // all the th cells sit on one line between the row tags.
                sb.AppendFormat("\t\t<th class='text-center'>{0}</th>", column);
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }
        /// <summary>
        /// Flattens a DataTable into one dictionary per row, keyed by column name in column order,
        /// so the JSON rows match the dataField keys. Database nulls are copied as they are.
        /// </summary>
        private List<Dictionary<string, object>> GetTable(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            DataTable table = new DataTable();
            List<Dictionary<string, object>> objDictTable = new List<Dictionary<string, object>>();
            Dictionary<string, object> objStandardfields = new Dictionary<string, object>();
            List<string> standardFields = new List<string>();
            foreach (DataColumn column in dt.Columns)
            {
                // Column names are collected once and reused for every row instead of being read
                // again per row.
                standardFields.Add(column.ColumnName);
            }
            foreach (DataRow row in dt.Rows)
            {
                // A new dictionary is needed per row, because reusing one would make every list
                // entry point to the same object.
                objStandardfields = new Dictionary<string, object>();
                foreach (string field in standardFields)
                {
                    objStandardfields.Add(field, row[field]);
                }
                objDictTable.Add(objStandardfields);
            }
            return objDictTable;
        }
        #endregion


        #region [User Rights]
        /// <summary>
        /// Loads the create/read/update/delete button rights for the "LoanReport" menu into
        /// ViewBag.MenuRights for the view.
        /// </summary>
        private void GetAccessRights()
        {
            GroupMenuRights _menuRights = new GroupMenuRights();
            _menuRights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("LoanReport", true);
            ViewBag.MenuRights = _menuRights;
        }
        #endregion

        #region [Hidden Fields]
        // Grid Hidden Fields
        private List<PageField> GethdnCtrlsList()
        {
            // The page field list is read with the session identity, for the "user_info" key, and
            // returned as it is.
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }
        #endregion
    }
}
