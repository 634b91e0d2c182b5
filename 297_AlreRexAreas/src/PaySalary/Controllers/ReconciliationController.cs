/*
 * An MVC controller for the reconciliation report page. The constructor restores a DalriTra object
 * from session and uses it to set the shared module name and the page title. Each action then
 * passes that object to a business manager. Index fills dropdowns and access rights in ViewBag
 * before rendering the filter view. The JSON actions return salary column codes for a grade, the
 * reconciliation rows for a chosen month against the month before it, and a page-field list. Large
 * JSON payloads are allowed by raising MaxJsonLength.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using SpineSalary.BLL;
using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Models;
using DraroTro.BLL;
using DraroTro.BO.Salary;
using System.Xml.Serialization;
using System.Dynamic;
using Newtonsoft.Json;
using System.Web.Configuration;

namespace AlreRex.Areas.PaySalary.Controllers
{
    #region "Class for Reconciliation Flow Wise"

    public class ReconciliationController : Controller
    {
        #region " decalaration "

        FilterAndFields objFilterAndFields = null;
        ReconciliationManager objReconciliationManager = null;
        SalaryColumnManager objSalaryColumnManager = null;
        SalaryMonthManager objSalaryMonthManager = null;
        /// <summary>
        /// Set only in the constructor and passed to every manager below; it stays null when the
        /// session entry is missing.
        /// </summary>
        DalriTra objDalriTra = null;
        CompanyManager objCompanyManager = null;

        #endregion

        #region " creator "

        public ReconciliationController()
        {
            // The session key is the literal prefix followed by the current session ID, so each
            // session reads its own stored entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned on the class, not on this instance, so each constructed
                // controller overwrites the same value that the title on the next line reads.
                ReconciliationManager.MODULENAME = objUserPageManager.GetPageHeader("ReconcilationRpt");
                // GetRequiredString throws when the route has no "action" value, so construction
                // depends on routing having supplied one.
                ViewBag.Title = General.SetTitle(ReconciliationManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }

        }

        #endregion

        #region " events "

        //
        // GET: /Reconciliation/   
        [MenuWelvoVoter(UserAction.View, 123)]
        public ActionResult Index()
        {
            objFilterAndFields = new FilterAndFields();
            // The dropdowns and rights must be placed in ViewBag before View is returned, because
            // the view reads them while rendering.
            FillDropDown();
            GetAccessRights();
            return View(objFilterAndFields);
        }

        //
        // GET: /Reconciliation/ JSON Return the column list
        [MenuWelvoVoter(UserAction.View, 123)]
        public JsonResult GetColumnMastList(int GradeId)
        {
            objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<SalaryColumn> lstSalaryColumn = objSalaryColumnManager.GetList(GradeId);
            List<SalaryColumn> lstSalaryColumnCode = null;
            string colName=string.Empty;
            if (lstSalaryColumn != null)
            {
                lstSalaryColumnCode = new List<SalaryColumn>();
                // Several rows can share a col_code; each distinct code is kept once, paired with
                // the first name found for it. For example, (A,"Basic"), (A,"Basic2") and
                // (B,"HRA") yield A "Basic" and B "HRA".
                List<string> colcodes = (from row in lstSalaryColumn select row.col_code).Distinct().ToList();

                foreach (string val in colcodes)
                {
                    colName = Convert.ToString((from x in lstSalaryColumn where x.col_code == val select x.col_name).FirstOrDefault());
                    lstSalaryColumnCode.Add(new SalaryColumn { col_code = val, col_name = colName });
                }
            }
            // success is false only when the manager returned null, and modeldata is then null. An
            // empty list gives success true with an empty list.
            JsonResult json = new JsonResult
                  {
                      Data = new
                      {
                          success = (lstSalaryColumn == null ? false : true),
                          modeldata = lstSalaryColumnCode
                      },
                      JsonRequestBehavior = JsonRequestBehavior.AllowGet
                  };
            // Raised to the maximum so that long result lists are not rejected by the serializer's
            // default length limit.
            json.MaxJsonLength = int.MaxValue;
            return json;
        }

        /// <summary>
        /// To get the reconciliation list based on company, frommonthyear and tomonthyear.
        /// </summary>    
        [MenuWelvoVoter(UserAction.View, 123)]
        public JsonResult PreViewData(FilterAndFields obj, int compId, int toMonthYear)
        {
            int year = 0;
            int month = 0;
            int fromMonthYear = 0;
            string fromMnthYearName = string.Empty;
            string toMnthYearName = string.Empty;

            // When toMonthYear is 0, year and month keep their initial value of 0 before the
            // step-back below.
            if (toMonthYear != 0)
            {
                year = SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(toMonthYear);
                month = SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(toMonthYear);
            }
            // Steps back one calendar month to get the comparison period: month 5 becomes 4, and
            // month 1 becomes month 12 of the previous year.
            if (month != 1)
            {
                month = month - 1;
            }
            else
            {
                month = 12;
                year = year - 1;
            }
            fromMonthYear = SpineCommonLib.SpineStdFunctions.MonthYear(year, month);
            objReconciliationManager = new ReconciliationManager(objDalriTra);           
            // The report compares the selected month (toMonthYear) with the derived previous month
            // (fromMonthYear).
            DataTable dt = objReconciliationManager.GetReconciliation(obj, compId, toMonthYear, fromMonthYear);
            List<Dictionary<string, object>> tableRows = null;
            List<string> ItemCols = null;
            bool isSuccess = true;

            // A null or empty table yields success false, null rows and columns, and empty month
            // names.
            if (dt != null && dt.Rows.Count > 0)
            {
                ItemCols= new List<string>();
                tableRows = GetTableRows(dt);
                // The column list is read from the keys of the first row. Every row is built from
                // the same column set, so these keys describe all rows.
                foreach(KeyValuePair<string, object> flex in tableRows[0])
                {
                    ItemCols.Add(Convert.ToString(flex.Key));
                }                
                // The month names are formatted only when data exists, so the client receives
                // labels for the two compared periods.
                fromMnthYearName = SpineCommonLib.SpineStdFunctions.GetMonthYearName(fromMonthYear, "MMM");
                toMnthYearName = SpineCommonLib.SpineStdFunctions.GetMonthYearName(toMonthYear, "MMM");
            }
            else
            {
                isSuccess = false;
            }
            JsonResult json = new JsonResult
            {
                Data = new
                {
                    success = isSuccess,
                    modeldata = tableRows,
                    ItemCols = ItemCols,
                    fromMnthYearName = fromMnthYearName,
                    toMnthYearName = toMnthYearName
                },
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            json.MaxJsonLength = int.MaxValue;
            return json;
        }

        public JsonResult GethdnCtrls()
        {
            // success is always true here; modeldata carries whatever GethdnCtrlsList returns.
            JsonResult json = new JsonResult
            {
                Data = new
                {
                    success = true,
                    modeldata = GethdnCtrlsList()
                },
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        #region " helper method "

        /// <summary>
        /// Converts each DataRow into a dictionary keyed by column name so the rows serialize as
        /// JSON objects. A null table returns null, and a table with no rows returns an empty list.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(System.Data.DataTable dt)
        {
            if (dt == null) return null;
            List<Dictionary<string, object>> tableRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            List<string> ColumnsName = new List<string>();

            foreach (DataColumn col in dt.Columns)
            {
                ColumnsName.Add(col.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in ColumnsName)
                {
                    // Cell values are copied as stored, so database nulls remain DBNull values in
                    // the dictionary.
                    row.Add(col, dr[col]);
                }
                tableRows.Add(row);
            }
            return tableRows;
        }

        private void FillDropDown()
        {
            objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            List<SalaryMonth> lstmnthSalaryMonth = objSalaryMonthManager.GetList();
            // When the manager returns null, an empty SelectList is still assigned so the view
            // always finds a month list.
            if (lstmnthSalaryMonth != null)
                ViewBag.month = new SelectList(lstmnthSalaryMonth, "mnth_year", "mnth_year_name");
            else
                ViewBag.month = new SelectList(new List<string>(), "mnth_year", "mnth_year_name");

            objCompanyManager = new CompanyManager(objDalriTra);
            List<DraroTro.BO.Company> lstCompany = objCompanyManager.GetList();
            if (lstCompany != null)
                ViewBag.CompId = new SelectList(lstCompany, "CompId", "com_name", (from x in lstCompany
                                                                                   where x.IsDefault == 1
                                                                                   select x.CompId).FirstOrDefault());
            else
                ViewBag.CompId = new SelectList(string.Empty, "CompId", "com_name");

        }

        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // Rights are looked up under "ReconcilationRpt", the same key used for the page header
            // in the constructor.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("ReconcilationRpt", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objUserfieldManager = new PageFieldManager(objDalriTra);
            // Page fields are requested for "user_info"; the list is returned to the caller
            // without any filtering here.
            return objUserfieldManager.GetList("user_info", false, false);
        }

        #endregion

        #endregion
    }
    #endregion
}
