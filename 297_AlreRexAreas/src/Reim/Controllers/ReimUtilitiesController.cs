/*
 * Runs bulk reimbursement utilities for a chosen year and set of filters. Index fills a
 * salary-column dropdown with grade allowance, compensatory allowance and leave encashment
 * columns, then shows an empty filter form. StartProcess removes duplicate column codes and passes
 * the request to Processes, which maps the numeric Utility code to one ReimMasterManager
 * operation. The outcome comes back as JSON holding a flag and a message. Processes creates the
 * manager that StartProcess later reads ErrorMsg from, so it must run before those reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL.Reim;
using DraroTro.BO;
using DraroTro.BO.Salary;
using AlreRex.Models;

namespace AlreRex.Areas.Reim.Controllers
{
    public class ReimUtilitiesController : Controller
    {
        /// <summary>
        /// Identity restored from session in the constructor and handed to every manager this
        /// controller creates; it is null when the session holds no identity.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Assigned only inside Processes, once per request, and read by StartProcess afterwards.
        /// </summary>
        ReimMasterManager objReimMasterManager = null;
        public ReimUtilitiesController()
        {
            // Session keys include the session id; without a stored identity objDalriTra
            // stays null and no page title is set.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                UserPageManager pageManager = new UserPageManager(objDalriTra);
                ViewBag.Title = pageManager.GetPageHeader("reim_utilities");
            }
        }
        /// <summary>
        /// Index Page
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Edit, 54)]
        public ActionResult Index()
        {
            // The view reads the column list and select list from ViewBag, so these must be filled
            // before rendering.
            FillDropDown();
            return View(new StandardFilters());
        }
        /// <summary>
        /// Do the Process based on the selection
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="forYear"></param>
        /// <param name="Utility"></param>
        /// <param name="colList"></param>
        /// <param name="bUpdateExemptedTaxDec"></param>
        /// <returns></returns>
        [HttpPost]
        [MenuWelvoVoter(UserAction.Edit, 54)]
        [ValidateAntiForgeryToken]
        public ActionResult StartProcess(StandardFilters objStandardFilters, int forYear, int Utility, List<string> colList, bool bUpdateExemptedTaxDec)
        {
            // Each column is processed once even if the form posts it twice, so ["A","A","B"]
            // becomes ["A","B"].
            colList = colList.Distinct().ToList();
            bool result = Processes(objStandardFilters, forYear, Utility, colList, bUpdateExemptedTaxDec);
            // There are three outcomes: success with no message, success carrying a manager
            // message, or failure with the manager's message.
            if (result && objReimMasterManager.ErrorMsg == string.Empty)
            {
                return Json(new { result = true, msg = "" }, JsonRequestBehavior.AllowGet);
            }
            else
                if (result && objReimMasterManager.ErrorMsg != string.Empty)
            {
                return Json(new { result = true, msg = objReimMasterManager.ErrorMsg }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { result = false, msg = objReimMasterManager.ErrorMsg }, JsonRequestBehavior.AllowGet);
            }

        }
        /// <summary>
        /// function to fill the dropdowns
        /// </summary>
        private void FillDropDown(string col_code = "", int GradeId = 0)
        {
            // With the default GradeId of 0, Index asks for columns without choosing a particular
            // grade.
            var objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<object> types = new List<object>();
            types.Add(SalaryColumn.SalaryColumnType.GradeAllowance);
            types.Add(SalaryColumn.SalaryColumnType.CompensatoryAllowance);
            types.Add(SalaryColumn.SalaryColumnType.LeaveEncashmentAmount);
            List<SalaryColumn> listSalaryColumn = objSalaryColumnManager.GetList(GradeId, types);
            // The full column list is also sent to the page as JSON, alongside the select list.
            ViewBag.lstSalaryColumn = Newtonsoft.Json.JsonConvert.SerializeObject(listSalaryColumn);
            if (listSalaryColumn != null)
            {

                // Projecting to an anonymous type lets Distinct compare by value, so rows with the
                // same code and name collapse into one option.
                var lstColumns = listSalaryColumn.Select(e => new { col_code = e.col_code, col_name = e.col_name }).ToList();
                var list = lstColumns.Distinct();
                ViewBag.col_code = new SelectList(list, "col_code", "col_name", col_code);
            }
            else
            {
                // An empty SelectList keeps ViewBag.col_code non-null, so the view can still
                // render when no columns come back.
                ViewBag.col_code = new SelectList(new List<string>(), "col_code", "col_name", col_code);
            }
        }
        /// <summary>
        /// function to do the process based on the selection
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="forYear"></param>
        /// <param name="Utility"></param>
        /// <returns></returns>
        private bool Processes(StandardFilters objStandardFilters, int forYear, int Utility, List<string> colList, bool bUpdateExemptedTaxDec)
        {
            // A new manager is made per call, so ErrorMsg only reflects this request.
            objReimMasterManager = new ReimMasterManager(objDalriTra);
            var objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<object> types = new List<object>();
            types.Add(SalaryColumn.SalaryColumnType.GradeAllowance);
            types.Add(SalaryColumn.SalaryColumnType.CompensatoryAllowance);
            types.Add(SalaryColumn.SalaryColumnType.LeaveEncashmentAmount);
            // The same three column types are fetched with grade 0 and passed to the Utility 2–5
            // operations.
            List<SalaryColumn> listSalaryColumn = objSalaryColumnManager.GetList(0, types);

            // Codes 1 and 8 update reimbursement values, 2–4 update other amounts, 5 recalculates
            // balances, 6 deletes records for the chosen columns, and 7 removes duplicate entries.
            switch (Utility)
            {
                case 1:
                    return objReimMasterManager.UpdateReimValues(objStandardFilters, forYear, colList, 0, false, false);
                case 2:
                case 3:
                case 4:
                    // Utility is passed on so the manager can tell codes 2, 3 and 4 apart.
                    return objReimMasterManager.UpdateOtherAmount(objStandardFilters, forYear, Utility, colList, listSalaryColumn, bUpdateExemptedTaxDec);
                case 5:
                    return objReimMasterManager.RecalculateBalances(objStandardFilters, forYear, colList, listSalaryColumn, bUpdateExemptedTaxDec);
                case 6:
                    return objReimMasterManager.DeleteMultipleRecords(objStandardFilters, forYear, colList);
                case 7:                    
                        return objReimMasterManager.DeleteDuplicateEntries(objStandardFilters, forYear);
                case 8:
                    return objReimMasterManager.UpdateReimValues_New(objStandardFilters, forYear, colList, 0, false, false);
                default:
                    // An unknown code returns false, and StartProcess then reports failure with
                    // whatever ErrorMsg the new manager holds.
                    return false;
            }
        }
    }
}
