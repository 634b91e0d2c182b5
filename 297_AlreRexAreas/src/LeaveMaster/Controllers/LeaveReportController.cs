/*
 * Serves a leave balance report page in two forms, a summary and a per-month detail, each fetched
 * by the browser in two calls. A table-definition action returns an HTML table header, a matching
 * list of column definitions and a heading. A data action then asks LeaveMasterManager for a
 * DataTable and converts each row into a column-name-to-value dictionary for JSON. The constructor
 * reads the session identity once per request, and every manager created later is built from that
 * identity.
 */
using SpineCommonLib;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BLL.Leave;
using DraroTro.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;

namespace AlreRex.Areas.LeaveMaster.Controllers
{
    public class LeaveReportController : Controller
    {
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Decrypted identity shared by the page header lookup, the report managers and the page
        /// field manager.
        /// </summary>
        DalriTra objDalriTra = null;

        /// <summary>
        /// Created anew inside each report action rather than in the constructor.
        /// </summary>
        LeaveMasterManager objLeaveMasterManager = null;

        public LeaveReportController()
        {
            // The identity is stored per session under a key that ends with the session id. When
            // it is absent, objDalriTra stays null and no title is set. The report
            // actions still pass that null into the managers.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session value is decrypted and deserialized back into a DalriTra before any
                // manager can use it.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objPageManager = new UserPageManager(objDalriTra);
                // Uses the same "leave_report" key that GetAccessRights passes when it looks up
                // button rights.
                ViewBag.Title = objPageManager.GetPageHeader("leave_report");
            }
        }

        [MenuWelvoVoter(UserAction.View, 50)]
        public ActionResult Index()
        {
            // Fills ViewBag with the dropdown lists and the menu rights before the view renders,
            // then passes an empty StandardFilters as the model.
            FillDropDown();
            GetAccessRights();
            StandardFilters objStandardFilters = new StandardFilters();
            return View(objStandardFilters);
        }
        #region "Leave Summary Report"

        [MenuWelvoVoter(UserAction.View, 50)]
        public JsonResult GetLeaveSummaryReport_TableDef(bool showEmpName)
        {
            try
            {
                // Each key is a data column name and each value its header text; one loop fills
                // the header list and the definition list, so header cell n and definition n
                // describe the same key.
                Dictionary<string, string> lstCols = new Dictionary<string, string>();
                List<string> lstColumnsNames = new List<string>();
                List<object> lstColumnsDef = new List<object>();
                string reportHeading = "<h2>Leave Balance Summary Report</h2>";
                lstCols.Add("emp_T_code", "Employee Code");
                lstCols.Add("emp_name", "Employee Name");
                lstCols.Add("LeaveType", "Leave Type");
                lstCols.Add("Open_Leave", "Opening");
                lstCols.Add("Incr_Leave", "Monthly Increment");
                lstCols.Add("Credit_Leave", "Accrued");
                lstCols.Add("Used_Leave", "Used");
                lstCols.Add("Ench_Leave", "Encashment");
                lstCols.Add("Bal_Leave", "Closing");
                foreach (var lstKey in lstCols)
                {
                    lstColumnsNames.Add(lstKey.Value);
                    // Only the employee code and name columns follow showEmpName; every other
                    // summary column stays visible and is right-aligned as a number.
                    if (lstKey.Key == "emp_T_code" || lstKey.Key == "emp_name")
                    {
                        lstColumnsDef.Add(new
                        {
                            data = lstKey.Key,
                            visible = showEmpName
                        });
                    }
                    else
                    {
                        lstColumnsDef.Add(new
                        {
                            data = lstKey.Key,
                            className = "text-right"
                        });
                    }
                }
                // tableheader holds the rendered table markup, tableheader_def the per-column
                // settings in header order, and rpt the heading HTML.
                return Json(new
                {
                    success = true,
                    tableheader = CreateTable("leaveSummaryReport", "leaveSummaryReport", lstColumnsNames),
                    tableheader_def = lstColumnsDef,
                    rpt = reportHeading
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any exception while building the definition is reported as success false with
                // its message instead of an error response.
                return Json(new
                {
                    success = false,
                    message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 50)]
        public ActionResult LeaveSummaryReport(StandardFilters objStandardFilters, int fromMonthYear, int toMonthYear, string leaveType)
        {
            DataTable lstData = null;
            string errorMessage = string.Empty;
            objLeaveMasterManager = new LeaveMasterManager(objDalriTra);
            lstData = objLeaveMasterManager.GetLeaveBalanceSummaryReport(objStandardFilters, fromMonthYear, toMonthYear, leaveType);
            var listTableRows = GetTableRows(lstData);
            // Json is called without AllowGet, so MVC refuses to serve this result to a GET
            // request.
            var jsonResult =  Json(new
            {
                data = (listTableRows == null) ? new List<Dictionary<string, object>>() : listTableRows,
                message = errorMessage
            });
            // Raised to the largest int so that a long report does not exceed the serializer's
            // default length limit.
            jsonResult.MaxJsonLength = Int32.MaxValue;
            return jsonResult;
        }

        #endregion "Leave Summary Report"

        #region "Leave Detail Report"

        [MenuWelvoVoter(UserAction.View, 50)]
        public JsonResult GetLeaveDetailReport_TableDef(bool showEmpName, bool showNonZeroRecords)
        {
            try
            {
                Dictionary<string, string> lstCols = new Dictionary<string, string>();
                List<string> lstColumnsNames = new List<string>();
                List<object> lstColumnsDef = new List<object>();
                string reportHeading = "<h2>Leave Balance Detail Report</h2>";
                lstCols.Add("emp_T_code", "Employee Code");
                lstCols.Add("emp_name", "Employee Name");
                lstCols.Add("leavetype", "Leave Type");
                lstCols.Add("mnth", "For Month");
                lstCols.Add("opening", "Opening");
                lstCols.Add("credit", "Accrued");
                lstCols.Add("monthlyincr", "Monthly Increment");
                lstCols.Add("used", "Used");
                lstCols.Add("encashment", "Encashment");
                lstCols.Add("balance", "Closing");
                foreach (var lstKey in lstCols)
                {
                    lstColumnsNames.Add(lstKey.Value);
                    // Leave type and month are hidden whatever the flags say.
                    if (lstKey.Key == "leavetype" || lstKey.Key == "mnth" || lstKey.Key == "gr_code" || lstKey.Key == "br_code" || lstKey.Key == "dept" || lstKey.Key == "ticket_no")
                    {
                        lstColumnsDef.Add(new
                        {
                            data = lstKey.Key,
                            visible = false
                        });
                    }
                    else if (lstKey.Key == "emp_T_code" || lstKey.Key == "emp_name")
                    {
                        // Employee code and name columns follow showEmpName, as in the summary
                        // definition.
                        lstColumnsDef.Add(new
                        {
                            data = lstKey.Key,
                            visible = showEmpName
                        });
                    }
                    else
                    {
                        // Numeric columns start hidden but keep right alignment. With showEmpName
                        // false, every column in the detail definition is hidden.
                        lstColumnsDef.Add(new
                        {
                            data = lstKey.Key,
                            visible = false,
                            className = "text-right"
                        });
                    }
                }
                return Json(new
                {
                    success = true,
                    tableheader = CreateTable("leaveDetailReport", "leaveDetailReport", lstColumnsNames),
                    tableheader_def = lstColumnsDef,
                    rpt = reportHeading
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

        [MenuWelvoVoter(UserAction.View, 50)]
        public ActionResult LeaveDetailReport(StandardFilters objStandardFilters, int fromMonthYear, int toMonthYear, string leaveType, bool showNonZeroRecords)
        {
            DataTable lstData = null;
            string errorMessage = string.Empty;
            objLeaveMasterManager = new LeaveMasterManager(objDalriTra);
            // showNonZeroRecords is passed straight to the manager. No try/catch surrounds this
            // call, so a manager exception propagates instead of becoming a success false reply.
            lstData = objLeaveMasterManager.GetLeaveBalanceDetailReport(objStandardFilters, fromMonthYear, toMonthYear, leaveType, showNonZeroRecords);
            var listTableRows = GetTableRows(lstData);
            var jsonResult = Json(new
            {
                data = (listTableRows == null) ? new List<Dictionary<string, object>>() : listTableRows,
                message = errorMessage
            });
            jsonResult.MaxJsonLength = Int32.MaxValue;
            return jsonResult;
        }
        #endregion "Leave Detail Report"

        /// <summary>
        /// Returns the "user_info" page field list under the YearValue key, and allows GET.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                success = true,
                YearValue = GethdnCtrlsList()
            }, JsonRequestBehavior.AllowGet);
        }

        #region "Private Method"

        private void FillDropDown()
        {
            List<SelectListItem> reportType = new List<SelectListItem>();
            // Values "1" and "2" identify the summary and detail reports to the view's report type
            // selector.
            reportType.Add(new SelectListItem { Text = "Leave Balance Summary Report", Value = "1" });
            reportType.Add(new SelectListItem { Text = "Leave Balance Detail Report", Value = "2" });

            ViewBag.ReportType = reportType;
            // The arguments "empgrade", "cal" and "0" are passed through unchanged to the shared
            // dropdown helper.
            ViewBag.cal = CommonController.FillConstMasterDropDown("empgrade", "cal", "0");
        }

        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            // Null in gives null out; both report actions replace that null with an empty list.
            if (dt == null)
            {
                return null;
            }
            var list = new List<Dictionary<string, object>>();
            Dictionary<string, object> dict = null;
            var colnames = new List<string>();
            // Column names are read once and reused for every row. A table with no rows gives an
            // empty list, not null.
            foreach (DataColumn dc in dt.Columns)
            {
                colnames.Add(dc.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                dict = new Dictionary<string, object>();
                foreach (string colName in colnames)
                {
                    // Cell values are copied as they are, DBNull included. Example: columns
                    // emp_T_code and Bal_Leave with two rows give two dictionaries, each with
                    // those two keys.
                    object objValue = dr[colName];
                    dict.Add(colName, objValue);
                }
                list.Add(dict);
            }
            return list;
        }

        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            // The id and name come from the caller, so the summary table and the detail table can
            // be told apart on the page.
            TagBuilder tb = new TagBuilder("table");
            tb.MergeAttribute("name", name);
            tb.MergeAttribute("id", id);
            tb.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            // The header markup is assigned as raw inner HTML, so the th tags are emitted as
            // markup.
            tb.InnerHtml = CreateTableHeader(lstColumns);
            // Normal render mode writes both the opening and the closing table tags around the
            // thead.
            return tb.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder dtTable = new StringBuilder();

            dtTable.AppendLine("\t<thead>");
            dtTable.AppendLine("\t<tr>");
            foreach (var col in lstColumns)
            {
                // Each column title becomes one th, in list order, which keeps the cells aligned
                // with the column definitions.
                dtTable.AppendFormat("\t\t<th>{0}</th>\n", col);
            }
            dtTable.AppendLine("\t</tr>");
            dtTable.AppendLine("\t</thead>");

            return dtTable.ToString();
        }

        private void GetAccessRights()
        {
            GroupMenuRights objMenus = new GroupMenuRights();
            // The result replaces the empty GroupMenuRights created just above, and the view reads
            // it from ViewBag.MenuRights.
            objMenus = EmployeeManager.GetUserCRUDButtonRights("leave_report", true);
            ViewBag.MenuRights = objMenus;
        }
        #endregion "Private Method"

        #region"SelectListItem"

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldMgr = new PageFieldManager(objDalriTra);
            // Builds the page field manager from the session identity.
            return objPageFieldMgr.GetList("user_info", false, false);
        }

        #endregion
    }
}
