/*
 * Serves an employee count report as an MVC controller. Index renders the filter page, with three
 * dropdown lists placed in ViewBag and the user's button rights. GetEmpCountReport_TableDef
 * returns an HTML table shell holding only a header row, plus alignment data for each column.
 * EmpCountReport returns the counted rows as a list of column-name-to-value dictionaries. All of
 * these actions share one piece of state: the session identity objDalriTra, which the constructor
 * loads. Each action passes that identity to the managers it builds, and a JSON action creates a
 * new EmployeeManager on every call.
 */
using DocxToHtml;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;
using DraroTro.BLL;
using DraroTro.BO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Security;
using System.Data.SqlClient;

namespace AlreRex.Areas.PayMaster.Controllers
{
    /// <summary>
    /// Each request gets a new controller instance, so objDalriTra and objEmployeeManager hold
    /// values for one request only.
    /// </summary>
    public class EmployeeReportController : Controller
    {
        /// <summary>
        /// Holds the session identity, or null when the session entry is missing. It is passed to
        /// every UserPageManager, EmployeeManager, BudgetManager and PageFieldManager built in this
        /// controller.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Stays null until a JSON action assigns it. GetAccessRights calls a static
        /// EmployeeManager method instead of using this field.
        /// </summary>
        EmployeeManager objEmployeeManager = null;
        public EmployeeReportController()
        {
            // The session key joins the fixed prefix with the session id, e.g. "DalriTra"
            // plus the id. If the entry is absent, objDalriTra stays null and
            // ViewBag.Title is not set; the managers below are then built with a null identity.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The raw session value goes through Validate.Decrypt_Deserialize_Object, which
                // turns it back into a DalriTra before any manager can use it.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager PageManager = new UserPageManager(objDalriTra);
                // The key "EmpCountRpt" is also used in GetAccessRights, so the page title and the
                // button rights come from the same page entry.
                string PageHead = PageManager.GetPageHeader("EmpCountRpt");
                ViewBag.Title = PageHead;
            }                        
        }
        [MenuWelvoVoter(UserAction.View, 121)]
        public ActionResult Index()
        {
            // FillDropDown must run before View so that ViewBag.Vertical, Horizontal and GroupBy
            // exist when the view renders.
            FillDropDown();
            // The view starts with an empty StandardFilters, so no filter values are preselected.
            StandardFilters std = new StandardFilters { };
            GetAccessRights();
            return View(std);
        }
        [MenuWelvoVoter(UserAction.View, 121)]
        public JsonResult EmpCountReport(StandardFilters objStandardFilters, string VerticalColumn, string HorizontalColumn, string GroupByColumn, string BasedOn, string AsOnDate, int MnthYear, bool PrintRowTotal, bool PrintPercentage)
        {
            try
            {
                DataTable dataTable = null;
                string errorMessageForUI = string.Empty;
                objEmployeeManager = new EmployeeManager(objDalriTra);
                // The selection arguments are passed straight through unchanged. The result may be
                // null, and GetTableRows handles that case.
                dataTable = objEmployeeManager.GetEmployeeCountReport(objStandardFilters, VerticalColumn, HorizontalColumn, GroupByColumn, BasedOn, AsOnDate, MnthYear, PrintRowTotal, PrintPercentage, 0);
                List<Dictionary<string, object>> tableRows = GetTableRows(dataTable);
                // A null table becomes an empty list, so the client always gets an array. The
                // message is always empty on this path. This Json call has no AllowGet, so success
                // responses only go to non-GET requests, while the error branch below allows GET.
                var result = Json(new { data = tableRows == null ? new List<Dictionary<string, object>>() : tableRows, message = errorMessageForUI });
                // Removes the serializer's default length limit, so a large report is not rejected
                // during serialization.
                result.MaxJsonLength = int.MaxValue;
                return result;
            }
            catch (Exception ex) { return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet); }
        }
        [MenuWelvoVoter(UserAction.View, 121)]
        public JsonResult GetEmpCountReport_TableDef(StandardFilters objStandardFilters, string VerticalColumn, string HorizontalColumn, string GroupByColumn, string BasedOn, bool PrintRowTotal, bool PrintPercentage)
        {
            try
            {
                List<string> ListHeaders = new List<string>();
                objEmployeeManager = new EmployeeManager(objDalriTra);
                Dictionary<string, string> data = new Dictionary<string, string>();
                List<string> lstColumns = new List<string>();
                List<object> lstCols = new List<object>();
                // The report name is returned as ready-made HTML markup.
                var reportName = "<h2>" + "Employee Count Report" + "</h2>";

                // The order of the returned headers sets both the table header order and the order
                // of the lstCols alignment entries.
                ListHeaders = objEmployeeManager.GetEmployeeCountRptHeaders(objStandardFilters, VerticalColumn, HorizontalColumn, GroupByColumn, BasedOn, PrintRowTotal, PrintPercentage);

                foreach (string columns in ListHeaders)
                {
                    // The row-label column and the group-by column are left aligned, and every
                    // other column is treated as numeric and right aligned. For example, with
                    // GroupByColumn "Branch" the header must equal "Group By Branch " exactly,
                    // including the trailing space. Otherwise it falls through to right alignment.
                    if (columns == VerticalColumn || columns == "Group By " + GroupByColumn + " ")
                    {
                        lstColumns.Add(columns);
                        lstCols.Add(new { Text = columns, ClassName = "text-left" });
                    }
                    else
                    {
                        lstColumns.Add(columns);
                        lstCols.Add(new { Text = columns, ClassName = "text-right" });
                    }
                }

                // lstColumns and lstCols are built in the same loop, so the header cells and the
                // alignment entries line up by index.
                return Json(new { success = true, data = CreateTable("empCountReport", "empCountReport", lstColumns), columns = lstCols, reportName = reportName }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex) { return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet); }
        }
        /// <summary>
        /// This action carries no MenuWelvoVoterAttribute, unlike the report actions.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            // Returns the page fields of "user_info" from GethdnCtrlsList.
            return Json(new { success = true, data = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #region
        private void FillDropDown()
        {
            BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
            // fieldCaption may be null. The ?. operators then leave the Text of each item null
            // instead of throwing.
            List<PageField> fieldCaption = objBudgetManager.GetFieldCaption();

            List<SelectListItem> items = new List<SelectListItem>();

            // Company appears only in the vertical list and is the default selection there.
            items.Add(new SelectListItem
            {
                Value = "Company",
                Text = fieldCaption?.Where(x => x.FieldName == "com_name").Select(a => a.FieldCaption).FirstOrDefault(),
                Selected = true
            });
            items.Add(new SelectListItem
            {
                Value = "Category",
                Text = fieldCaption?.Where(x => x.FieldName == "CategoryName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items.Add(new SelectListItem
            {
                Value = "Branch",
                Text = fieldCaption?.Where(x => x.FieldName == "branch").Select(a => a.FieldCaption).FirstOrDefault(),
            });
            items.Add(new SelectListItem
            {
                Value = "Department",
                Text = fieldCaption?.Where(x => x.FieldName == "dept").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items.Add(new SelectListItem
            {
                Value = "Division",
                Text = fieldCaption?.Where(x => x.FieldName == "DivisionName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items.Add(new SelectListItem
            {
                Value = "Designation",
                Text = fieldCaption?.Where(x => x.FieldName == "DesigName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items.Add(new SelectListItem
            {
                Value = "Grade",
                Text = fieldCaption?.Where(x => x.FieldName == "grade").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items.Add(new SelectListItem
            {
                Value = "Project",
                Text = fieldCaption?.Where(x => x.FieldName == "GroupName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items.Add(new SelectListItem
            {
                Value = "Unit",
                Text = fieldCaption?.Where(x => x.FieldName == "UnitName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            // Sorting by Value puts Branch, Category and Company first. Company's Selected flag is
            // kept through the sort.
            items = items.OrderBy(x => x.Value).ToList();
            ViewBag.Vertical = items;

            List<SelectListItem> items1 = new List<SelectListItem>();

            items1.Add(new SelectListItem
            {
                Value = "Branch",
                Text = fieldCaption?.Where(x => x.FieldName == "branch").Select(a => a.FieldCaption).FirstOrDefault(),
            });
            items1.Add(new SelectListItem
            {
                Value = "Department",
                Text = fieldCaption?.Where(x => x.FieldName == "dept").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items1.Add(new SelectListItem
            {
                Value = "Division",
                Text = fieldCaption?.Where(x => x.FieldName == "DivisionName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items1.Add(new SelectListItem
            {
                Value = "Designation",
                Text = fieldCaption?.Where(x => x.FieldName == "DesigName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items1.Add(new SelectListItem
            {
                Value = "Grade",
                Text = fieldCaption?.Where(x => x.FieldName == "grade").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items1.Add(new SelectListItem
            {
                Value = "Project",
                Text = fieldCaption?.Where(x => x.FieldName == "GroupName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items1.Add(new SelectListItem
            {
                Value = "Unit",
                Text = fieldCaption?.Where(x => x.FieldName == "UnitName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items1.Add(new SelectListItem
            {
                Value = "Category",
                Text = fieldCaption?.Where(x => x.FieldName == "CategoryName").Select(a => a.FieldCaption).FirstOrDefault()
            });
            items1 = items1.OrderBy(x => x.Value).ToList();
            // None is inserted after sorting, so it stays at index 0 instead of being sorted among
            // the other entries.
            items1.Insert(0, new SelectListItem
            {
                Value = "None",
                Text = "None"
            });
            ViewBag.Horizontal = items1;
            // Horizontal and GroupBy refer to the same list instance, so a change to one shows in
            // the other.
            ViewBag.GroupBy = items1;
        }

        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            // A null table returns null here. EmpCountReport turns that into an empty list.
            if (dt == null)
            {
                return null;
            }

            var rows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            // Column names are collected once and then reused for every row.
            List<string> lstColumn = new List<string>();
            foreach (DataColumn col in dt.Columns)
            {
                lstColumn.Add(col.ColumnName);
            }

            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in lstColumn)
                {
                    // Each value is stored exactly as the DataRow returns it, so a database null
                    // is kept as DBNull.Value and not converted to null.
                    row.Add(col, dr[col]);
                }
                rows.Add(row);
            }

            return rows;
        }

        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("name", name);
            table.MergeAttribute("id", id);
            table.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            // The table gets only a thead. No tbody or data rows are generated here.
            table.InnerHtml = CreateTableHeader(lstColumns);

            return table.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");

            foreach (var item in lstColumns)
            {
                // Header text is HTML-encoded, so a caption containing "<" is written as "&lt;"
                // and cannot inject markup.
                sb.AppendFormat("\t\t<th>{0}</th>\n", HttpUtility.HtmlEncode(item));
            }

            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");

            return sb.ToString();
        }

        private void GetAccessRights()
        {
            GroupMenuRights objMenuRights = new GroupMenuRights();
            // This static call does not receive objDalriTra. The "EmpCountRpt" key matches the one
            // used for the page title.
            objMenuRights = EmployeeManager.GetUserCRUDButtonRights("EmpCountRpt", true);
            ViewBag.MenuRights = objMenuRights;
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // The list is returned unchanged to the caller, GethdnCtrls.
            var ListPageFields = objPageFieldManager.GetList("user_info", false, false);
            return ListPageFields;
        }        
        #endregion
    }
}
