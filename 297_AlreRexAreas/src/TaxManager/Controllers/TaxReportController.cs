/*
 * Serves a set of tax report screens: two page actions render views with dropdown data and access
 * rights, and paired JSON actions feed a table on the page. For each report, a _TableDef action
 * returns three things: an HTML table that has only a header row, a matching list of column ids
 * with alignment classes, and an HTML heading. A data action asks TaxReportManager for a DataTable
 * and flattens it into a list of row dictionaries. The constructor restores the identity from
 * session, and the managers created later are built from it. Each report JSON action catches
 * exceptions and replies with Success=false and the exception message.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Data;
using SoldaFen.BO;
using SpineSalary.BLL;
using System.Linq;
using System.Web;
using SpineCommonLib;
using DraroTro.BO;
using AlreRex.Models;
using System.Dynamic;
using SpineSalary.BLL.Tax;
using SoldaFen.BLL;
using System.ComponentModel;
using System.Data.SqlClient;
using DraroTro.BLL;
using System.Text;
#endregion

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class TaxReportController : Controller
    {
        #region Constructors
        /// <summary>
        /// Identity restored by the constructor. It stays null when the session holds none, and it
        /// is passed as is to each manager built in this controller.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Recreated at the start of each data action and in FillDropDown, so no state is carried
        /// from one call to the next through this field.
        /// </summary>
        SpineSalary.BLL.Tax.TaxReportManager objTaxReportManager = null;
        /// <summary>
        /// Assigned only in GetTaxDeductReport_TableDef, where the TDS column code is looked up.
        /// </summary>
        ColumnSetupManager objColumnSetupManager = null;
        CompanyManager objCompanyManager = null;
        /// <summary>
        /// Constructor to initialize Dalritra object
        /// </summary>
        public TaxReportController()
        {
            // The identity is stored in session under a key that includes the session id, and it
            // is encrypted and serialized. When it is absent, objDalriTra stays null and
            // every manager below is built with null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                this.objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // Used only here, to look up the page heading for the requested action.
                UserPageManager objUserPageManager = new UserPageManager(this.objDalriTra);

                #region Set Page Header and Title
                // Route is null when no route matched, and then ViewBag.Title is left unset.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    string header = "";
                    var RouteVal = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");

                    // Only Index and IncomeTaxSlabReport have a heading key. Any other action,
                    // including every JSON action, sets ViewBag.Title to an empty string.
                    if (RouteVal == "Index")
                    {
                        header = objUserPageManager.GetPageHeader("TaxReport");
                    }
                    if (RouteVal == "IncomeTaxSlabReport")
                    {
                        header = objUserPageManager.GetPageHeader("TaxSlab");
                    }
                    base.ViewBag.Title = header;
                }
                #endregion
            }
        }
        #endregion

        #region Tax Deduct Report
        [MenuWelvoVoter(UserAction.View, 88)]
        public ActionResult Index()
        {
            // FillDropDown and GetAccessRights must run before View so that ViewBag is populated
            // when the view renders. The view gets a new, empty StandardFilters as its model.
            FillDropDown();
            GetAccessRights("TaxReport");
            StandardFilters sf = new StandardFilters();
            return View(sf);
        }
        /// <summary>
        /// Returns deposit report rows for the filters, challan and financial year bounds. The
        /// success reply is built without JsonRequestBehavior.AllowGet, so MVC serves it only to
        /// non-GET requests, while the error reply allows GET. The two replies also differ in shape
        /// (rows/message versus Success/Message), so callers have to check for both.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult TaxDepositReport(StandardFilters objStandardFilters, string ChallanNo, string FromYear, string ToYear)
        {
            try
            {
                DataTable dts = null;
                string message = string.Empty;
                objTaxReportManager = new TaxReportManager(this.objDalriTra);
                dts = objTaxReportManager.GetTaxDepositReport(objStandardFilters, ChallanNo, FromYear, ToYear);

                // GetTableRows returns null only for a null table. That null is replaced by an
                // empty list below, so the rows property is always an array.
                var rows = GetTableRows(dts);
                JsonResult jsonResult = Json(new
                {
                    rows = rows == null ? new List<Dictionary<string, object>>() : rows,
                    message = message
                });
                // Lifts the serializer's length limit so that large reports can be returned
                // instead of failing on size.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Describes the deposit report table: header-only table markup, column ids with alignment
        /// classes, and a heading for the financial year.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult GetTaxDepositReport_TableDef(string FromYear, string ToYear)
        {
            try
            {
                #region Columns to display
                // Keys become the column ids sent to the client, and values become the header
                // texts. Dictionary.Add throws on a repeated key, and the catch below turns that
                // into the error reply.
                Dictionary<string, string> filterColumns = new Dictionary<string, string>();
                List<string> l = new List<string>();
                List<object> sortingcol = new List<object>();

                // The years arrive as strings, so they are HTML-encoded before being placed inside
                // the heading markup.
                string header = string.Format("<h3>Tax Deposit Report For Financial Year {0}-{1}</h3>", HttpUtility.HtmlEncode(FromYear), HttpUtility.HtmlEncode(ToYear));

                filterColumns.Add("emp_t_code", "Employee Code");
                filterColumns.Add("emp_name", "Employee Name");
                filterColumns.Add("ChallanNo", "Challan No");
                filterColumns.Add("Dt", "Challan Date");
                filterColumns.Add("pan_no_new", "PAN No");
                filterColumns.Add("amt", "TDS Amount");
                filterColumns.Add("SurCharge", "SurCharge");
                filterColumns.Add("Cess", "Cess");
                filterColumns.Add("Total", "Total");

                filterColumns.Add("TaxIncome", "Tax Income");
                filterColumns.Add("Reason", "Reason");


                // One pass fills both lists, so the n-th header text always pairs with the n-th
                // column entry. Alignment is chosen by header text, not by key, so renaming a
                // header changes its alignment. Employee Code and Employee Name are left-aligned
                // and marked issearch=false, PAN No is left-aligned, and the other eight columns
                // are right-aligned.
                foreach (KeyValuePair<string, string> keyvalues in filterColumns)
                {
                    l.Add(keyvalues.Value);
                    if ((keyvalues.Value == "Employee Name") || (keyvalues.Value == "Employee Code"))
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-left", issearch = false });
                    else if ((keyvalues.Value == "PAN No"))
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-left" });
                    else
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-right" });
                }

                // Every _TableDef action in this controller returns this same shape: isSuccess,
                // table_structure, columns and details.
                return Json(new { isSuccess = true, table_structure = CreateTable("tblTaxDepositReport", "tblTaxDepositReport", l), columns = sortingcol, details = header }, JsonRequestBehavior.AllowGet);
                #endregion
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Same flow as TaxDepositReport, except that the period is given as two integer month-year
        /// values, which are passed on unchanged.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult TaxDeductReport(StandardFilters objStandardFilters, int fromMnthYear, int toMnthYear)
        {
            try
            {
                DataTable dts = null;
                string message = string.Empty;
                objTaxReportManager = new TaxReportManager(this.objDalriTra);
                dts = objTaxReportManager.GetTaxDeductReport(objStandardFilters, fromMnthYear, toMnthYear);

                var rows = GetTableRows(dts);
                JsonResult jsonResult = Json(new
                {
                    rows = rows == null ? new List<Dictionary<string, object>>() : rows,
                    message = message
                });
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult GetTaxDeductReport_TableDef(int fromMnthYear, int toMnthYear)
        {
            try
            {
                #region Columns to display
                Dictionary<string, string> filterColumns = new Dictionary<string, string>();
                List<string> l = new List<string>();
                List<object> sortingcol = new List<object>();
                // Both ends are turned into month names with the MMMM format. This is for the
                // heading only; the integers are not otherwise used here.
                string fromMnthYearstring = SpineStdFunctions.GetMonthYearName(fromMnthYear, "MMMM");
                string toMnthYearstring = SpineStdFunctions.GetMonthYearName(toMnthYear, "MMMM");
                string header = string.Format("<h3>TDS Deducted Report for the Month {0} to {1} </h3>", fromMnthYearstring, toMnthYearstring);
                List<String> tdstype = new List<String> { "TDS" };

                objColumnSetupManager = new ColumnSetupManager(this.objDalriTra);
                List<ColumnSetup> objColumnSetuplist = objColumnSetupManager.GetList(tdstype, false);
                // The Amount column id is the col_code of the first TDS column setup, so it
                // follows that configuration rather than a fixed name. With a null list the key is
                // null, Dictionary.Add then throws ArgumentNullException, and the catch reports
                // it.
                string column_name = objColumnSetuplist != null ? objColumnSetuplist.First().col_code : null;

                filterColumns.Add("emp_t_code", "Employee Code");
                filterColumns.Add("emp_name", "Employee Name");
                filterColumns.Add(column_name, "Amount");
                filterColumns.Add("Remarks", "Remarks");

                // Every column except Amount is left-aligned. Amount, matched by its header text,
                // is right-aligned.
                foreach (KeyValuePair<string, string> keyvalues in filterColumns)
                {
                    l.Add(keyvalues.Value);
                    if (keyvalues.Value != "Amount")
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-left" });
                    else
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-right" });
                }

                return Json(new { isSuccess = true, table_structure = CreateTable("tblTaxDeductReport", "tblTaxDeductReport", l), columns = sortingcol, details = header }, JsonRequestBehavior.AllowGet);
                #endregion
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }


        /// <summary>
        /// Returns comparison rows for a financial year. It uses the same null handling, length
        /// limit and reply shapes as the other data actions.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult TaxComparisonReport(StandardFilters objStandardFilters, string FromYear, string ToYear)
        {
            try
            {
                DataTable dts = null;
                string message = string.Empty;
                objTaxReportManager = new TaxReportManager(this.objDalriTra);
                dts = objTaxReportManager.GetTaxComparisonReport(objStandardFilters, FromYear, ToYear);

                var rows = GetTableRows(dts);
                JsonResult jsonResult = Json(new
                {
                    rows = rows == null ? new List<Dictionary<string, object>>() : rows,
                    message = message
                });
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult GetTaxComparisonReport_TableDef(int FromYear, int ToYear)
        {
            try
            {
                #region Columns to display
                Dictionary<string, string> filterColumns = new Dictionary<string, string>();
                List<string> l = new List<string>();
                List<object> sortingcol = new List<object>();

                // The years are integers here, so they go into the heading without encoding. The
                // text fixes the period as April of FromYear to March of ToYear.
                string header = string.Format("<h3>TDS Comparison Report for the Period : April {0} to March {1} </h3>", FromYear, ToYear);

                filterColumns.Add("emp_t_code", "Employee Code");
                filterColumns.Add("emp_name", "Employee Name");
                filterColumns.Add("BalanceTaxAmt", "Balance Tax As Per Tax Projection");
                filterColumns.Add("tax_pay_refund", "Tax Payable/Refundable As Per Form16");


                // Employee Code and Employee Name are left-aligned, and both amount columns are
                // right-aligned.
                foreach (KeyValuePair<string, string> keyvalues in filterColumns)
                {
                    l.Add(keyvalues.Value);
                    if ((keyvalues.Value == "Employee Name") || (keyvalues.Value == "Employee Code"))
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-left" });
                    else

                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-right" });
                }

                return Json(new { isSuccess = true, table_structure = CreateTable("tblTaxComparisonReport", "tblTaxComparisonReport", l), columns = sortingcol, details = header }, JsonRequestBehavior.AllowGet);
                #endregion
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion Tax Deduct Report

        #region IncomeTaxSlabReport

        /// <summary>
        /// Shares FillDropDown with Index, so the slab view also receives the report type, category
        /// and challan lists. Rights are loaded for TaxSlab rather than TaxReport.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 90)]
        public ActionResult IncomeTaxSlabReport()
        {
            FillDropDown();
            GetAccessRights("TaxSlab");
            return View();
        }
        [MenuWelvoVoter(UserAction.View, 90)]
        public JsonResult GetIncomeTaxSlabReport_TableDef(int FromYear, int ToYear, byte Taxregime_2021)
        {
            try
            {
                #region Columns to display
                Dictionary<string, string> filterColumns = new Dictionary<string, string>();
                List<string> l = new List<string>();
                List<object> sortingcol = new List<object>();
                // A value of 0 gives Old, and any other byte value, such as 1 or 2, is labelled
                // New. The same byte is passed unchanged to the data action.
                string taxCatagory = Taxregime_2021 == 0 ? "Old" : "New";
                string header = string.Format("<h3>For the Financial Year : {0} - {1} {2} Tax Regime </h3>", FromYear, ToYear, taxCatagory);

                filterColumns.Add("IncomeFrom", "Income From");
                filterColumns.Add("IncomeTo", "Income To");
                filterColumns.Add("Rate", "Rate %");
                filterColumns.Add("Surcharge", "Surcharge %");
                filterColumns.Add("Cess", "Edu. Cess %");
                filterColumns.Add("HCess", "High Edu. Cess%");



                // All six slab columns are right-aligned, with no special case by name.
                foreach (KeyValuePair<string, string> keyvalues in filterColumns)
                {
                    l.Add(keyvalues.Value);
                    sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-right" });
                }

                return Json(new { isSuccess = true, table_structure = CreateTable("tblIncomeTaxSlabReport", "tblIncomeTaxSlabReport", l), columns = sortingcol, details = header }, JsonRequestBehavior.AllowGet);
                #endregion
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Category is forwarded as a string. The category dropdown filled in FillDropDown offers
        /// the values 1 to 4 for General, Women, Sr.Citizen and Super Sr.Citizen.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 90)]
        public JsonResult GetIncomeTaxSlabReport(string FromYear, string ToYear, string Category, byte Taxregime_2021)
        {
            try
            {
                DataTable dts = null;
                string message = string.Empty;
                objTaxReportManager = new TaxReportManager(this.objDalriTra);
                dts = objTaxReportManager.GetIncomeTaxSlabReport(FromYear, ToYear, Category, Taxregime_2021);

                var rows = GetTableRows(dts);
                JsonResult jsonResult = Json(new
                {
                    rows = rows == null ? new List<Dictionary<string, object>>() : rows,
                    message = message
                });
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Carries menu id 88 like the deduct report actions, not 90 like the other slab actions,
        /// even though it sits in this region.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult GetIncomeTaxReport_TableDef(int FromYear, int ToYear)
        {
            try
            {
                #region Columns to display
                Dictionary<string, string> filterColumns = new Dictionary<string, string>();
                List<string> l = new List<string>();
                List<object> sortingcol = new List<object>();

                string header = string.Format("<h3>Income Tax Report for the Period : April {0} to March {1} </h3>", FromYear, ToYear);
                // Appends a second heading, so details holds two h3 elements, one after the other.
                header += string.Format("<h3>TDS Challan Vs Form16 Comparison </h3>");

                filterColumns.Add("emp_t_code", "Employee Code");
                filterColumns.Add("emp_name", "Employee Name");
                filterColumns.Add("tds", "TDS");
                filterColumns.Add("surcharge", "Surcharge");
                filterColumns.Add("cess", "Edu.Cess");
                filterColumns.Add("HCess", "High.Cess");
                filterColumns.Add("TaxIncome", "Total Income");
                filterColumns.Add("gross_sal", "Income As Per Form16");
                filterColumns.Add("variance", "Variance");

                foreach (KeyValuePair<string, string> keyvalues in filterColumns)
                {
                    l.Add(keyvalues.Value);
                    // The two employee columns are left-aligned, and the seven numeric columns are
                    // right-aligned.
                    if ((keyvalues.Value == "Employee Code") || (keyvalues.Value == "Employee Name"))
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-left" });

                    else
                    {
                        sortingcol.Add(new { id = keyvalues.Key, displaytext = "text-right" });
                    }
                }

                return Json(new { isSuccess = true, table_structure = CreateTable("tblIncomeTaxReport", "tblIncomeTaxReport", l), columns = sortingcol, details = header }, JsonRequestBehavior.AllowGet);
                #endregion
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// chkDateRange, FromDate and ToDate are forwarded together with the year bounds. DateTime
        /// is not nullable, so MVC throws when either date is missing from the request, even when
        /// the range box is unchecked.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 88)]
        public JsonResult GetIncomeTaxReport(StandardFilters objStandardFilters, string FromYear, string ToYear, bool chkDateRange, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                DataTable dts = null;
                string message = string.Empty;
                objTaxReportManager = new TaxReportManager(this.objDalriTra);
                dts = objTaxReportManager.GetIncomeTaxReport(objStandardFilters, FromYear, ToYear, chkDateRange, FromDate, ToDate);

                var rows = GetTableRows(dts);
                JsonResult jsonResult = Json(new
                {
                    rows = rows == null ? new List<Dictionary<string, object>>() : rows,
                    message = message
                });
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    Success = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion End Tax Deduct Report

        #region Common Function

        /// <summary>
        /// Returns the page field list for user_info. Unlike the report actions it has no
        /// try/catch, so a failure is not wrapped in a Success=false reply.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { isSuccess = true, hdnctrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);


        }
        /// <summary>
        /// Fill Dropdowns
        /// </summary>
        private void FillDropDown()
        {

            //Report Type
            objTaxReportManager = new TaxReportManager(this.objDalriTra);
            // Fetched before the fixed lists are built. A null result still leads to a Challan
            // entry being set below, so the view never reads a null ViewBag.Challan.
            List<DraroTro.BO.Tax.Form16B> challanList = objTaxReportManager.GetChallanList();
            List<SelectListItem> reporttypelist = new List<SelectListItem>();
            // Report type values 1 to 4 stand for deducted, deposited, comparison and income tax
            // reports, in that order.
            reporttypelist.Add(new SelectListItem { Text = "Tax Deducted Report", Value = "1" });
            reporttypelist.Add(new SelectListItem { Text = "Tax Deposited Report", Value = "2" });
            reporttypelist.Add(new SelectListItem { Text = "Tax Comparison Report", Value = "3" });
            reporttypelist.Add(new SelectListItem { Text = "Income Tax Report", Value = "4" });

            List<SelectListItem> categorylist = new List<SelectListItem>();
            categorylist.Add(new SelectListItem { Text = "General", Value = "1" });
            categorylist.Add(new SelectListItem { Text = "Women", Value = "2" });
            categorylist.Add(new SelectListItem { Text = "Sr.Citizen", Value = "3" });
            categorylist.Add(new SelectListItem { Text = "Super Sr.Citizen", Value = "4" });

            ViewBag.Category = categorylist;
            ViewBag.ReportType = reporttypelist;
            // Each challan entry uses its ChallanNo for both the option text and the option value.
            if (challanList != null)
                ViewBag.Challan = new SelectList(challanList, "ChallanNo", "ChallanNo");
            else
                ViewBag.Challan = new SelectList(string.Empty, "ChallanNo", "ChallanNo");

        }

        /// <summary>
        /// Generates List<Dictionary<string, object>> from a DataTable
        /// </summary>
        /// <param name="dt">DataTable object</param>
        /// <returns>same datatable as list</returns>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            // A null table gives null, not an empty list. Every caller here replaces that null
            // before serializing.
            if (dt == null)
            {
                return null;
            }

            var rows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            // Column names are read once, so each row dictionary gets the same keys in column
            // order. For example, columns emp_t_code and amt with three rows give three
            // dictionaries, each holding those two keys with that row's cells; database nulls stay
            // as DBNull.Value.
            List<string> columns = new List<string>();
            foreach (DataColumn dc in dt.Columns)
            {
                columns.Add(dc.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in columns)
                {
                    row.Add(col, dr[col]);
                }
                rows.Add(row);
            }
            return rows;
        }
        /// <summary>
        /// Create Table
        /// </summary>
        /// <param name="id">Table Id</param>
        /// <param name="name">Table Name</param>
        /// <param name="lstColumns">Column List</param>        
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("name", name);
            table.MergeAttribute("id", id);
            // These class names are what the page's table styling and scripts see on the generated
            // element.
            table.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            //TableHeader
            table.InnerHtml = CreateTableHeader(lstColumns);
            // TagRenderMode.Normal writes both the start and end tags around the header markup.
            return table.ToString(TagRenderMode.Normal);
        }
        /// <summary>
        /// Create Table Header
        /// </summary>
        /// <param name="lstColumns">Column List</param>        
        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("	<thead>");
            html.AppendLine("	<tr>");
            // Header texts are written in list order, one th per entry, so the number of header
            // cells equals the number of column entries returned alongside.
            foreach (string col in lstColumns)
            {
                html.AppendFormat("		<th>{0}</th>\n", col);
            }
            html.AppendLine("	</tr>");
            html.AppendLine("	</thead>");
            return html.ToString();
        }
        /// <summary>
        /// gets accessrights ie crud buttons rights for modue
        /// </summary>
        /// <param name="moduleName"></param>
        private void GetAccessRights(string moduleName)
        {
            GroupMenuRights right = new GroupMenuRights();
            // The rights for the named module are stored in ViewBag.MenuRights for the view to
            // read.
            right = EmployeeManager.GetUserCRUDButtonRights(moduleName, true);
            ViewBag.MenuRights = right;
        }
        private List<PageField> GethdnCtrlsList()
        {
            // Built from the session identity, like the other managers.
            PageFieldManager objpagefieldmanager = new PageFieldManager(objDalriTra);
            return objpagefieldmanager.GetList("user_info", false, false);
        }

        #endregion common function
    }
}
