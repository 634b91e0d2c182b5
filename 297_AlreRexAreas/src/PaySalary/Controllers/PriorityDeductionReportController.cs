/*
 * Builds a priority deduction report for a month-year range in two requests. The first request
 * returns an HTML header-only table and a matching list of column definitions. Each definition
 * pairs a data key with an alignment class: emp_t_code, emp_name, mnth_year, then one key per
 * deduction col_code, then Total. The second request fetches rows from SalaryStructureManager and
 * flattens each DataTable row into a dictionary keyed by column name. Both requests depend on the
 * session object that the constructor decrypts into objDalriTra.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineSalary.BLL;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Data.OleDb;
using FarPoint.Mvc.Spread;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Models;
using RestSharp;
using HiQPdf;
using OpenXmlPowerTools;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DraroTro.BO.Salary;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class PriorityDeductionReportController : Controller
    {
        #region Variables
        /// <summary>
        /// Stays null when the session has no entry, and is then passed unchanged into every
        /// manager created below.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Created anew on each call to GetPriorityDeductionData rather than in the constructor.
        /// </summary>
        SalaryStructureManager objSalaryStructureManager = null;
        #endregion

        #region Constructor
        public PriorityDeductionReportController()
        {
            //Check session if exist
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // The page key "priorityDeduction" is the same key GetAccessRights uses for button
                // rights.
                string strModuleHeader = objUserPageManager.GetPageHeader("priorityDeduction");
                ViewBag.Title = strModuleHeader;
            }
        }
        #endregion
        #region Action Methods

        /// <summary>
        /// Index and both JSON actions carry the same attribute arguments, so they share one view
        /// check.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 167)]
        public ActionResult Index()
        {
            // ViewBag.MenuRights must be set before the view renders. The view receives empty
            // StandardFilters.
            GetAccessRights();
            return View(new StandardFilters());
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 167)]
        public JsonResult GetPriorityDeductionReport_TableDef(StandardFilters objStandardFilters, int FromMnthYear, int ToMnthYear)
        {
            try
            {
                Dictionary<string, string> objTableColumn = new Dictionary<string, string>();
                List<string> lstTableCols = new List<string>();
                List<object> lstTableDefs = new List<object>();
                string Title = "Priority Deduction Report From "
                    + SpineStdFunctions.GetMonthYearName(FromMnthYear, "MMM")
                    + " To "
                    + SpineStdFunctions.GetMonthYearName(ToMnthYear, "MMM")
                    + ".";

                SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
                // Only deductions whose dedPriOrder is between 1 and 999 inclusive become report
                // columns. Deductions with 0 or any value of 1000 or more are left out.
                List<SalaryColumn> lstDeductionCol = objSalaryColumnManager.GetDeductions().Where(x => x.dedPriOrder > 0 && x.dedPriOrder < 1000).ToList();


                objTableColumn.Add("emp_t_code", "Employee Code");
                objTableColumn.Add("emp_name", "Employee Name");
                objTableColumn.Add("mnth_year", "Month Year");
                if (lstDeductionCol != null)
                {
                    // Dictionary.Add throws on a repeated key, so col_codes are made distinct
                    // first. For example, two PF entries yield one PF column, named after the
                    // first match. A col_code equal to one of the fixed keys would still throw,
                    // and the catch below would then report it.
                    var objLstDistinctCol = lstDeductionCol.Select(x => x.col_code).Distinct().ToList();
                    string strColName = string.Empty;
                    foreach (var col_code in objLstDistinctCol)
                    {
                        // A null col_name becomes an empty header rather than throwing.
                        strColName = Convert.ToString(lstDeductionCol.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault() ?? "").Trim();
                        objTableColumn.Add(col_code, strColName);
                    }
                }
                // Total is added after all deduction columns, so it follows them in the header.
                objTableColumn.Add("Total", "Total");

                if (objTableColumn?.Count > 0)
                {
                    // Headers and definitions are filled from the same loop, so position n in
                    // lstTableCols matches position n in lstTableDefs.
                    foreach (var col in objTableColumn)
                    {
                        lstTableCols.Add(col.Value);

                        // Alignment is chosen by header text, not by key. The three fixed columns
                        // are left-aligned; every deduction column and Total are right-aligned.
                        if (col.Value == "Employee Code" || col.Value == "Employee Name" || col.Value == "Month Year")
                        {
                            lstTableDefs.Add(new
                            {
                                data = col.Key,
                                className = "text-left"
                            });
                        }
                        else
                        {
                            lstTableDefs.Add(new
                            {
                                data = col.Key,
                                className = "text-right"
                            });
                        }
                    }

                    // data holds the table markup and msg carries the report title built from both
                    // month-years.
                    return Json(new
                    {
                        success = true,
                        data = CreateTable("tblPriorityDeductionReport", "tblPriorityDeductionReport", lstTableCols),
                        columnDef = lstTableDefs,
                        msg = Title
                    }, JsonRequestBehavior.AllowGet);
                }

                return Json(new
                {
                    success = false,
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any exception, including a duplicate column key, comes back as success false
                // with the exception message.
                return Json(new
                {
                    success = false,
                    msg = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 167)]
        public JsonResult GetPriorityDeductionData(StandardFilters objStandardFilters, int FromMnthYear, int ToMnthYear)
        {
            try
            {
                DataTable dtRows = null;
                string strMsg = string.Empty;

                // Rows are read for the CORP pay type only.
                objSalaryStructureManager = new SalaryStructureManager(SalaryStructure.SalaryPayType.CORP, objDalriTra);

                dtRows = objSalaryStructureManager.GetAttenPriorityData(objStandardFilters, FromMnthYear, ToMnthYear);

                // A null table becomes an empty list. This response has no success flag, unlike
                // the error branch. Without JsonRequestBehavior.AllowGet, MVC rejects a GET
                // request for this result.
                var result = Json(new
                {
                    data = GetTableRows(dtRows) ?? new List<Dictionary<string, object>>(),
                    msg = strMsg
                });

                // Raises the serializer's default size limit so that long month ranges with many
                // employees do not fail serialization.
                result.MaxJsonLength = int.MaxValue;
                return result;
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    msg = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        #region methods
        /// <summary>
        /// Column names are collected once, then each row becomes a dictionary with one entry per
        /// column. For example, columns emp_t_code and PF with a row ("E1", 500) give {emp_t_code:
        /// "E1", PF: 500}. A null table returns null; a table with no rows returns an empty list.
        /// Database nulls stay as DBNull values.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
                return null;

            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            List<string> dataColumnNameList = new List<string>();

            foreach (DataColumn dataColumn in dt.Columns)
            {
                dataColumnNameList.Add(dataColumn.ColumnName);
            }

            foreach (DataRow dataRow in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string columnName in dataColumnNameList)
                {
                    row.Add(columnName, dataRow[columnName]);
                }
                list.Add(row);
            }
            return list;
        }
        /// <summary>
        /// Renders a table with only a thead. The id and name attributes both come from the caller.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            var tb = new TagBuilder("table");
            tb.MergeAttribute("name", name);
            tb.MergeAttribute("id", id);
            tb.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            tb.InnerHtml = CreateTableHeader(lstColumns);
            return tb.ToString(TagRenderMode.Normal);
        }
        /// <summary>
        /// Emits one th per entry, in list order, inside a single header row.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            var headerBuilder = new StringBuilder();

            headerBuilder.AppendLine("\t<thead>");
            headerBuilder.AppendLine("\t<tr>");

            foreach (string column in lstColumns)
            {
                headerBuilder.AppendFormat("\t\t<th>{0}</th>\n", column);
            }

            headerBuilder.AppendLine("\t</tr>");
            headerBuilder.AppendLine("\t</thead>");
            return headerBuilder.ToString();
        }
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // Rights are looked up for the "priorityDeduction" page, and the result replaces the
            // instance created on the line above.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("priorityDeduction", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }
        #endregion
        #endregion
    }
}
