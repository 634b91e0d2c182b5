/*
 * Prepares view data for the app settings screens: choice lists for the Form 16 setup, a list of
 * budget variables that are set up for every grade in use, and a mapping from setup module titles
 * to the titles used elsewhere. The methods write their results to ViewBag instead of returning
 * them, so an action must call them before it renders a view that reads those keys. Each manager
 * they create shares the same data-access object, objDalriTra, and GetActiveBudgetVariables also
 * replaces the objEmployeeManager field.
 */
#region USING
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.BLL;
using SpineSalary.BLL;
using DraroTro.BO.Salary;
using AlreRex.Areas.GeneralUtility.Controllers;
#endregion

namespace AlreRex.Areas.AppSettings.Controllers
{
    public partial class ConfigController : Controller
    {
        private void FillDropDown_Form16()
        {
            ViewBag.HRAExemption = CommonController.FillConstMasterDropDown("Form16", "HRAExemption", "");

            PageFieldManager _objfieldMgr = new PageFieldManager(objDalriTra);

            // Bank account and account code columns are kept out of the TAN field choices, which
            // come only from the empinfo table.
            List<string> lstExclude = new List<string>() { "bank_acno", "AltBankAccNo", "AltBankAccNo1", "AltBankAccNo2", "AccountCode" };
            List<string> lstTables = new List<string>() { "empinfo" };
            var lst = _objfieldMgr.GetList(lstTables, lstExclude, false, false);
            // Each option's value is the field name and its text is the caption, sorted by
            // caption.
            ViewBag.TanFields = new SelectList(lst?.OrderBy(x => x.FieldCaption), "FieldName", "FieldCaption");

            List<SelectListItem> lstRoundRupees = new List<SelectListItem>();
            lstRoundRupees.Add(new SelectListItem() { Text = "Near to Rs. 10/-", Value = "1" });
            lstRoundRupees.Add(new SelectListItem() { Text = "Next to Rs. 10/-", Value = "2" });
            ViewBag.RoundRupees = lstRoundRupees;
        }
        private void GetActiveBudgetVariables()
        {
            SalaryColumnManager objMgr = new SalaryColumnManager(objDalriTra);
            List<SelectListItem> lstVariables = new List<SelectListItem>();

            Dictionary<string, string> conditionClause = new Dictionary<string, string>();
            conditionClause.Add("GradeId", "empinfo");

            objEmployeeManager = new EmployeeManager(objDalriTra);
            StandardFilters objFilter = new StandardFilters() { EmployeeStatus = "Current" };
            DataTable dt = objEmployeeManager.GetList(objFilter, conditionClause, 0);
            // The number of distinct grades among current employees sets the bar a variable must
            // reach.
            int iTotalGrades = dt.AsEnumerable().Select(x => x.Field<int>("GradeId")).Distinct().ToList().Count();
            List<SalaryColumn> lstVariable = objMgr.GetVariables(0);
            if (lstVariable != null)
            {
                List<string> lstGroupColumns = lstVariable?.Select(x => x.col_code).Distinct().ToList();
                if (lstGroupColumns != null)
                {
                    foreach (var item in lstGroupColumns)
                    {
                        int iCount = lstVariable.Where(x => x.col_code == item).Count();
                        // A column code is listed when it has at least one row per grade counted.
                        // For example, with 3 grades a code with 3 rows is listed and one with 2
                        // is not. With no current employees the bar is 0, so every code is listed.
                        if (iCount >= iTotalGrades) lstVariables.Add(new SelectListItem { Value = item, Text = item });
                    }
                }

                // ColumnSetup is set only when GetVariables returns a list; otherwise the key
                // stays unset.
                ViewBag.ColumnSetup = lstVariables;
                
            }
        }
        private string GetFiexedModuleName(string forModule)
        {
            // The budget title is replaced by the page header stored under BudgetBase.
            if (forModule == $"App Setup {appSetup_Budget}")
            {
                UserPageManager _objUserPageMgr = new UserPageManager(objDalriTra);
                forModule = _objUserPageMgr.GetPageHeader("BudgetBase");
            }
            else
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add($"App Setup {appSetup_TaxProjection}", "App Setup Income Tax");
                dic.Add($"App Setup {appSetup_Form16}", "App Setup Income Tax");

                // Tax projection and Form 16 titles both map to the income tax title; any other
                // title is returned unchanged.
                if (dic.ContainsKey(forModule))
                    forModule = dic.Where(x => x.Key == forModule).Select(y => y.Value).FirstOrDefault().ToString();
            }
            return forModule;
        }
    }
}
