/*
 * Serves the reimbursement reports page in three steps. Index fills ViewBag with salary columns,
 * starting months, report types and menu rights. For the chosen report type, Preview returns table
 * header markup, column definitions and a title, and GetLedgerReport or GetDetailReport then
 * returns the rows. Both data actions load a DataTable through ReimMasterManager, using the _New
 * method when NewReport is set, and pass it to GetTableRows, which turns each row into a
 * name-keyed dictionary. The identity read from session in the constructor is handed to the
 * managers these methods create, so a missing session entry reaches them all as null.
 */
#region Namespaces

using Newtonsoft.Json;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL.Reim;
using DraroTro.BO;
using DraroTro.BO.Reim;
using DraroTro.BO.Salary;
using DraroTro.BO.StrEnum;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Areas.ReportWriter.Models;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
#endregion

namespace AlreRex.Areas.Reim.Controllers
{
    public class ReportController : Controller
    {
        /// <summary>
        /// Identity decrypted from the session in the constructor; stays null when the session
        /// holds no entry for the current session id.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Assigned by each data action before use rather than in the constructor.
        /// </summary>
        DraroTro.BLL.Reim.ReimMasterManager objReimMasterManager = null;

        public ReportController()
        {
            // The session key carries the session id, so an identity is only read for the current
            // session. When it is absent, objDalriTra stays null and every manager below
            // is built with a null identity.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                // The page header is looked up only when an identity was found, so without one
                // ViewBag.Title is never set.
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = objUserPageManager.GetPageHeader("reim_reports");
            }
        }


        [MenuWelvoVoter(UserAction.View, 55)]
        public ActionResult Index()
        {
            // These calls fill the ViewBag entries the view reads for its dropdowns and button
            // rights; the model itself is an empty StandardFilters.
            FillColCodes();
            FillFromMonths();
            FillReportType();
            GetAccessRights();

            StandardFilters objStandardFilters = new StandardFilters();
            return View(objStandardFilters);
        }

        [HttpPost, ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.View, 55)]
        public ActionResult Preview(ReimReport objReimReportBO)
        {
            List<Column> lstColumns = null;

            // The values handled here are the four offered by FillReportType (1, 2, 3 and 7);
            // ledger report and ledger summary share one column layout.
            if (objReimReportBO.rptType == 1 || objReimReportBO.rptType == 2) //Ledger Report/Ledger Summary
                lstColumns = GetLedgerReportColumns(objReimReportBO);
            else if (objReimReportBO.rptType == 3) //Detail Report
                lstColumns = GetDetailedReportColumns(objReimReportBO);
            else if (objReimReportBO.rptType == 7)  //Reimbursement List report
                lstColumns = GetReimbursementListReportColumns(objReimReportBO.UseGroupBy);
            // The column list is sent with the header markup so the client can map each header
            // position to a data key from the row dictionaries.
            var res = new
            {
                success = true,
                table = CreateTable("myTable", "myTable", lstColumns),
                cols = lstColumns,
                title = GetReportTitle(objReimReportBO)
            };

            // AllowGet is set even though the attributes limit this action to POST.
            return Json(res, JsonRequestBehavior.AllowGet);
        }

        [HttpPost, ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.View, 55)]
        public ActionResult GetLedgerReport(ReimReport objReimReportBO)
        {
            // Filled by reference by the manager and sent back as errMsg, so the client can show a
            // failure message alongside an empty data list.
            string strErrMsg = string.Empty;
            objReimMasterManager = new ReimMasterManager(objDalriTra);
            DataTable dt = null;
            // NewReport picks between the _New query and the older one; both feed the same column
            // layout from GetLedgerReportColumns.
            if (objReimReportBO.NewReport)
            {
                dt = objReimMasterManager.GetLedgerReportData_New(objReimReportBO, ref strErrMsg);
            }
            else
            {
                dt = objReimMasterManager.GetLedgerReportData(objReimReportBO, ref strErrMsg);
            }
            // GetTableRows returns null for a null table, which the response replaces with an
            // empty list so the client always gets an array.
            var rows = GetTableRows(dt);
            var res = new
            {
                data = (rows == null ? new List<Dictionary<string, object>>() : rows),
                errMsg = strErrMsg
            };
            JsonResult jsResult = Json(res);
            // Raised to int.MaxValue so large ledger results are not rejected by the serializer's
            // default length limit.
            jsResult.MaxJsonLength = int.MaxValue;
            return jsResult;
        }

        [HttpPost, ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.View, 55)]
        public ActionResult GetDetailReport(ReimReport objReimReportBO)
        {
            DataTable dt = null;
            objReimMasterManager = new ReimMasterManager(objDalriTra);

            // Only types 3 and 7 load data; for any other type dt stays null and the response
            // carries an empty list.
            if (objReimReportBO.rptType == 3) //Detail Report
            {
                if (objReimReportBO.NewReport)
                {
                    dt = objReimMasterManager.GetDetailReportData_New(objReimReportBO);
                }
                else
                {
                    dt = objReimMasterManager.GetDetailReportData(objReimReportBO);
                }
            }
            else if (objReimReportBO.rptType == 7)  //Reimbursement List report
            {
                if (objReimReportBO.NewReport)
                {
                    dt = objReimMasterManager.GetReimbursementListReportData_New(objReimReportBO);
                }
                else
                {
                    dt = objReimMasterManager.GetReimbursementListReportData(objReimReportBO);
                }
            }

            // None of the manager calls above report an error, so errMsg is sent as an empty
            // string.
            string strErrMsg = string.Empty;
            var rows = GetTableRows(dt);
            var res = new
            {
                data = (rows == null ? new List<Dictionary<string, object>>() : rows),
                errMsg = strErrMsg
            };
            // Unlike GetLedgerReport, this result keeps the serializer's default length limit.
            return Json(res);
        }

        /// <summary>
        /// To get list of records of hdnCtrl list to be get the users selected value in edit mode
        /// </summary>
        /// <returns></returns>
        public JsonResult GethdnCtrls()
        {
            // Sends the page fields listed under "user_info" so the client can restore the user's
            // earlier selections in edit mode.
            return Json(new { Success = true, lstHiddenCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #region Functions

        /// <summary>
        /// To Get SalaryColumn Data based on filter
        /// </summary>
        private void FillColCodes()
        {
            // Only reimbursement, tax and non-reimbursement columns are requested through the
            // filter list.
            SalaryColumnManager objBeneficiaryType = new SalaryColumnManager(objDalriTra);
            List<object> objLstfilter = new List<object>();
            objLstfilter.Add(SalaryColumn.SalaryColumnType.Reimbursement);
            objLstfilter.Add(SalaryColumn.SalaryColumnType.Tax);
            objLstfilter.Add(SalaryColumn.SalaryColumnType.NonReimbursement);
            List<SalaryColumn> lstSalaryColumns = objBeneficiaryType.GetList(0, objLstfilter);
            // The full column list is serialized for client script, separately from the dropdown
            // built below.
            ViewBag.lstSalaryColumn = JsonConvert.SerializeObject(lstSalaryColumns);
            if (lstSalaryColumns != null)
            {
                // Distinct on the anonymous type compares both values, so two entries with code
                // "A" and name "Fuel" collapse to one, while code "A" under two different names
                // stays as two options.
                var col_code = new SelectList(lstSalaryColumns.Select(e => new { e.col_code, e.col_name }).ToList().Distinct(), "col_code", "col_name");
                ViewBag.col_code = col_code;
            }
            else
            {
                // An empty list still gives the view a SelectList to bind, so the dropdown renders
                // with no options.
                ViewBag.col_code = new SelectList(new List<string>(), "col_code", "col_name");
            }
        }

        private void FillFromMonths()
        {
            // Month items whose Value holds the month number as a string; they are matched against
            // the number ReturnPeriod returns.
            List<SelectListItem> lstMonthNames = CommonController.ListMonths();
            StandardReimManager newStandardReimManager = new StandardReimManager(objDalriTra);
            List<StandardReimbursement> lstCals = newStandardReimManager.GetList();

            // Each distinct cal value yields one entry; when GetList returns null, cals is null
            // and the list stays empty.
            var cals = lstCals?.Select(e => e.cal).Distinct();
            List<SelectListItem> lstMonthLength = new List<SelectListItem>();

            if (cals != null)
            {
                foreach (var i in cals)
                {
                    Int32 toYear = 0;
                    // ReturnPeriod converts the cal value into a starting period, which is turned
                    // into a string and matched to a month item; toYear is an output the code does
                    // not use.
                    lstMonthLength.Add(lstMonthNames.Where(a => a.Value == Convert.ToString(Convert.ToInt32(SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)i, 0, ref toYear)))).FirstOrDefault());
                }
            }
            // The fourth argument marks the item with value 1 as selected.
            ViewBag.fromMonth = new SelectList(lstMonthLength, "Value", "Text", 1);
        }

        /// <summary>
        /// To Get Report Types
        /// </summary>
        /// <returns></returns>
        private void FillReportType()
        {
            List<SelectListItem> lstReportTypes = new List<SelectListItem>();
            // Display text comes from each RptType member's string value attribute, so the labels
            // here and in GetReportTitle come from the same source.
            lstReportTypes.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue((RptType)1), Value = Convert.ToString(1) });
            lstReportTypes.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue((RptType)2), Value = Convert.ToString(2) });
            lstReportTypes.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue((RptType)3), Value = Convert.ToString(3) });
            lstReportTypes.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue((RptType)7), Value = Convert.ToString(7) });

            ViewBag.rptType= new SelectList(lstReportTypes, "Value", "Text");
        }

        private string GetReportTitle(ReimReport objReimReportBO)
        {
            // The "MMMM" pattern gives the full month name, so the title names whole months and
            // not numbers.
            string frMonth = SpineStdFunctions.GetMonthYearName(objReimReportBO.fromMonth, objReimReportBO.fromYear, "MMMM");
            string toMonth = SpineStdFunctions.GetMonthYearName(objReimReportBO.toMonth, objReimReportBO.toYear, "MMMM");
            // The cast assumes rptType is one of the RptType values offered by FillReportType.
            string rptType = StringValueAttribute.GetStringValue((RptType)objReimReportBO.rptType);
            return string.Format("Reimbursement {0} report for the period {1} to {2}", rptType, frMonth, toMonth);
        }

        private List<Column> GetLedgerReportColumns(ReimReport objReimReportBO)
        {
            List<Column> lstCols = new List<Column>();
            // With UseGroupBy set, the employee columns stay in the list but are hidden and cannot
            // be sorted, so column positions keep matching the data keys.
            lstCols.Add(new Column() { data = "emp_t_code", name = "Emp. Code", visible = !objReimReportBO.UseGroupBy, orderable = !objReimReportBO.UseGroupBy });
            lstCols.Add(new Column() { data = "emp_name", name = "Emp. Name", visible = !objReimReportBO.UseGroupBy, orderable = !objReimReportBO.UseGroupBy });

            // showNonZeroRecords switches between a month-by-month amount layout and an employee
            // attribute layout; each data key must match a column name in the ledger DataTable,
            // since rows are keyed by column name.
            if (objReimReportBO.showNonZeroRecords)
            {
                lstCols.Add(new Column() { data = "col_name", name = "Column Name",visible= !objReimReportBO.UseGroupBy, orderable = !objReimReportBO.UseGroupBy });
                lstCols.Add(new Column() { data = "mnth_year_text", name = "Month Year", orderable = true });
                lstCols.Add(new Column() { data = "OpBal", name = "Opening Amt." });
                lstCols.Add(new Column() { data = "MonthlyIncrem", name = "Monthly Increm" });
                lstCols.Add(new Column() { data = "used_amount", name = "Used Amt." });
                lstCols.Add(new Column() { data = "bal_amount", name = "Closing Amt." });
            }
            else
            {
                lstCols.Add(new Column() { data = "ticket_no", name = "Ticket No." });
                lstCols.Add(new Column() { data = "grade", name = "Grade" });
                lstCols.Add(new Column() { data = "branch", name = "Branch" });
                lstCols.Add(new Column() { data = "dept", name = "Department" });
                lstCols.Add(new Column() { data = "col_name", name = "Column Name" });
            }
            return lstCols;
        }

        private List<Column> GetDetailedReportColumns(ReimReport objReimReport)
        {
            List<Column> lstCols = new List<Column>();

            // A local manager is used here, separate from the field that the data actions assign.
            ReimMasterManager objReimMasterManager = new ReimMasterManager(objDalriTra);

            lstCols.Add(new Column() { data = "emp_t_code", name = "Emp. Code", visible = !objReimReport.UseGroupBy, orderable = !objReimReport.UseGroupBy });
            lstCols.Add(new Column() { data = "emp_name", name = "Emp. Name", visible = !objReimReport.UseGroupBy, orderable = !objReimReport.UseGroupBy });
            lstCols.Add(new Column() { data = "grade", name = "Grade", visible = !objReimReport.UseGroupBy, orderable = !objReimReport.UseGroupBy });
            lstCols.Add(new Column() { data = "mnth_year_text", name = "Month Year" });

            // The report data is loaded here only to find which salary columns occur; each
            // distinct col_code and col_name pair becomes a column keyed by col_code, so detail
            // rows are read by those codes.
            DataTable dtRptData = objReimMasterManager.GetReportData(objReimReport, objDalriTra);

            if (dtRptData != null)
            {
                var filteredCols = dtRptData.AsEnumerable().Select(a => new
                {
                    col_name = Convert.ToString(a["col_name"]),
                    col_code = Convert.ToString(a["col_code"])
                }).Distinct();

                foreach (var filteredCol in filteredCols)
                {
                    lstCols.Add(new Column() { data = filteredCol.col_code, name = filteredCol.col_name });
                }
            }
            return lstCols;
        }

        private List<Column> GetReimbursementListReportColumns(bool UseGroupBy)
        {
            // UseGroupBy hides the first three columns and turns off their sorting, as in the
            // other layouts.
            List<Column> lstCols = new List<Column>();
            lstCols.Add(new Column() { data = "emp_t_code", name = "Emp. Code", visible = !UseGroupBy, orderable = !UseGroupBy });
            lstCols.Add(new Column() { data = "emp_name", name = "Emp. Name", visible = !UseGroupBy, orderable = !UseGroupBy });
            lstCols.Add(new Column() { data = "col_name", name = "Column Name", visible = !UseGroupBy, orderable = !UseGroupBy });
            lstCols.Add(new Column() { data = "CTCAmt", name = "CTC Amt." });
            lstCols.Add(new Column() { data = "OpBal", name = "Opening Amt." });
            lstCols.Add(new Column() { data = "YearAmt", name = "Year Amt." });
            lstCols.Add(new Column() { data = "amount", name = "Total Amt." });
            lstCols.Add(new Column() { data = "AvailableAmt", name = "Available Amt." });
            lstCols.Add(new Column() { data = "used_amount", name = "Used Amt." });
            lstCols.Add(new Column() { data = "bal_amount", name = "Balance Amt." });
            lstCols.Add(new Column() { data = "AvailableBal", name = "Available Balance Amt"});
            lstCols.Add(new Column() { data = "SupportingAmt", name = "Exempted Amt."});
            lstCols.Add(new Column() { data = "TaxDecAmt", name = "Exempted Declaration Amt."});
            lstCols.Add(new Column() { data = "MonthlyIncrem", name = "Monthly Increament" });
            return lstCols;
        }

        private string CreateTable(string id, string name, List<Column> lstColumns)
        {
            // Builds only the table shell with its header; rows are supplied to the client
            // separately by the data actions.
            TagBuilder tag = new TagBuilder("table");
            tag.MergeAttribute("name", name);
            tag.MergeAttribute("id", id);
            // These class names are what client script and styles use to find and style the table.
            tag.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            // InnerHtml takes the header markup as given, with no further encoding by TagBuilder.
            tag.InnerHtml = CreateTableHeader(lstColumns);
            // Normal render mode writes both the opening and the closing table tag.
            return tag.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<Column> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (Column col in lstColumns)
            {
                // One header cell per column in list order, so header positions line up with the
                // cols array sent by Preview.
                sb.AppendFormat("\t\t<th>{0}</th>\n", col.name);
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }

        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            // A null table yields null; both data actions turn that into an empty list.
            if (dt == null)
                return null;

            List<Dictionary<string, object>>rows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            List<string> cols = new List<string>();
            // Column names are collected once and reused as dictionary keys for every row.
            foreach (DataColumn col in dt.Columns)
            {
                cols.Add(col.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in cols)
                {
                    // The type is checked by name, so DBNull values are not reformatted and pass
                    // through unchanged.
                    if(dr[col].GetType().Name=="Decimal" || dr[col].GetType().Name == "Double")
                    {
                        // Val parses the text to a double and "{0:n}" formats it with group
                        // separators and two decimals, so 1234.5 becomes "<span
                        // class='pull-right'>1,234.50</span>" under a culture with comma grouping
                        // and point decimals.
                        row.Add(col, string.Format("<span class='pull-right'>{0:n}</span>",Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[col]))));
                    }
                    else
                    {
                        row.Add(col, dr[col]);
                    }
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// To Get the Rights for Reimbursement Reports
        /// </summary>
        private void GetAccessRights()
        {
            SoldaFen.BO.GroupMenuRights MenuRightsObject = new SoldaFen.BO.GroupMenuRights();
            // Rights are read by a static call keyed by "reim_reports", the same key the
            // constructor uses for the page header; the object created on the line above is
            // replaced.
            MenuRightsObject = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("reim_reports", true);
            ViewBag.MenuRights = MenuRightsObject;
        }

        /// <summary>
        /// To Get List of records of hdnCtrl list 
        /// </summary>
        /// <returns></returns>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Fetches the page fields stored under "user_info" for the current identity.
            return objPageFieldManager.GetList("user_info", false, false);
        }

        #endregion
    }
}
