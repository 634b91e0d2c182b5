/*
 * Fills the ViewBag dropdown lists for the app-settings screens, and saves app setup values with
 * one user-log entry per changed value. FillDropDown_Process builds several lists: round-off
 * choices, salary columns, the variable columns that exist for every grade of current employees, a
 * budget display flag and payment columns. FillDropDown_Utility turns DictionaryModule's
 * key-to-label map into a module list. The three SaveAppSetup overloads all reach one body, which
 * fills blank numeric values with zero, saves through AppSetUpManager and then sends only the
 * changed values to SaveLog. Outcomes reach the user as toast messages, and the fields result,
 * objAppSetUpManager and objEmployeeManager are overwritten along the way.
 */
using DocumentFormat.OpenXml;
using Newtonsoft.Json;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SpineDBHelper;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.AppSettings.Controllers
{
    public partial class ConfigController : Controller
    {
        #region FillDropDown

        private void FillDropDown_Process()
        {
            // UAE or international versions label the options with "Amount", otherwise "Rupee", so
            // with the UAE flag set the second option reads "Near to Amount".
            string suffix = (SpinePayFilters.UAE_Version || SpinePayFilters.International_version) ? "Amount" : "Rupee";
            List<SelectListItem> lstSelectListItem = new List<SelectListItem>();

            // Values 0 to 3 are the round-off codes posted back with the form; basic salary offers
            // only these four.
            lstSelectListItem.Add(new SelectListItem { Text = "No Round Off", Value = "0" });
            lstSelectListItem.Add(new SelectListItem { Text = String.Format("Near to {0}", suffix), Value = "1" });
            lstSelectListItem.Add(new SelectListItem { Text = String.Format("Next to {0}", suffix), Value = "2" });
            lstSelectListItem.Add(new SelectListItem { Text = String.Format("Prior to {0}", suffix), Value = "3" });
            ViewBag.RoundBasic = lstSelectListItem;
            List<SelectListItem> lstSelectListItem1 = new List<SelectListItem>();

            lstSelectListItem1.Add(new SelectListItem { Text = "No Round Off", Value = "0" });
            lstSelectListItem1.Add(new SelectListItem { Text = String.Format("Near to {0}", suffix), Value = "1" });
            lstSelectListItem1.Add(new SelectListItem { Text = String.Format("Next to {0}", suffix), Value = "2" });
            lstSelectListItem1.Add(new SelectListItem { Text = String.Format("Prior to {0}", suffix), Value = "3" });
            // Net salary adds two more codes, 4 and 5, for rounding to tens.
            lstSelectListItem1.Add(new SelectListItem { Text = String.Format("Near to 10 {0}", suffix), Value = "4" });
            lstSelectListItem1.Add(new SelectListItem { Text = String.Format("Next to 10 {0}", suffix), Value = "5" });
            ViewBag.RoundNetSalary = lstSelectListItem1;

            List<SelectListItem> ColumnList = new List<SelectListItem>();
            SalaryColumnManager salaryColumnManager = new SalaryColumnManager(objDalriTra);
            // If GetList returns null, the null-conditional chain makes lstColumnName null and
            // both column lists stay empty rather than throwing.
            List<string> lstColumnName = salaryColumnManager.GetList()?.Select(x => x.col_code)?.Distinct().ToList();
            if (lstColumnName != null)
            {
                foreach (string strColName in lstColumnName)
                {
                    ColumnList.Add(new SelectListItem { Value = strColName, Text = strColName });
                }
            }
            // The sorted list is shared by ColumnList and VariableList, so both appear in the same
            // alphanumeric order.
            ColumnList.Sort((s1, s2) => GlobalFunctions.SortByAlphaNumeric(s1.Text, s2.Text));

            ViewBag.ColumnList = ColumnList;
            // Keeps codes that contain the letter v in either case, so "V01" and "Lev" both pass.
            ViewBag.VariableList = ColumnList.Where(x => x.Text.ToLower().Contains("v")).ToList();
            List<SelectListItem> lstSelectListItem3 = new List<SelectListItem>();

            // Asks the employee list for GradeId from the empinfo source, restricted to current
            // employees.
            Dictionary<string, string> dicBasicInfo = new Dictionary<string, string>();
            dicBasicInfo.Add("GradeId", "empinfo");
            objEmployeeManager = new EmployeeManager(objDalriTra);
            DataTable dtblEmployee = objEmployeeManager.GetList(new StandardFilters() { EmployeeStatus = "Current" }, dicBasicInfo, 0);
            // empctr is the number of distinct grades among current employees; for example,
            // employees in grades 1, 1, 2 and 3 give 3.
            int empctr = dtblEmployee.AsEnumerable().Select(x => x.Field<int>("GradeId")).ToList().Distinct().ToList().Count();

            List<SalaryColumn> dbSetVar = salaryColumnManager.GetVariables(0);
            if (dbSetVar != null)
            {
                List<string> printvarists = dbSetVar?.Select(x => x.col_code)?.Distinct().ToList();
                if (printvarists != null)
                {
                    foreach (string item in printvarists)
                    {
                        // A variable is offered only if its code has exactly empctr rows: with 3
                        // grades, a code with 3 rows is listed, and one with 2 or 4 rows is not.
                        if (dbSetVar.Where(x => x.col_code == item).Count() == empctr)
                        {
                            lstSelectListItem3.Add(new SelectListItem { Value = item, Text = item });
                        }
                    }
                }
                // ColumnSetup is assigned only when GetVariables returns a list; otherwise it is
                // left unset.
                ViewBag.ColumnSetup = lstSelectListItem3;
            }

            List<AppSetUp> appSetUp = new List<AppSetUp>();
            AppSetUpManager appSetUpManager = new AppSetUpManager(objDalriTra);
            appSetUp = appSetUpManager.GetList(appSetup_Budget, false);
            // The budget flag is set when either setup value is exactly the string "1"; a missing
            // setup gives null and does not match.
            if (appSetUp.Where(x => x.SetupType == "BudgWorkForceCount").Select(x => x.SetupValue).FirstOrDefault() == "1"
                || appSetUp.Where(x => x.SetupType == "BudgExpenditure").Select(x => x.SetupValue).FirstOrDefault() == "1")
            {
                ViewBag.showBudgetBaseOrder = "showBudgetBaseOrder";
            }

            List<SelectListItem> lstalldet = new List<SelectListItem>();
            List<SelectListItem> lstpaymentcol = new List<SelectListItem>();
            List<SelectListItem> lstpaymentcol2 = new List<SelectListItem>();
            // For constant-master entries the Text is used as both value and label.
            MultiSelectList lstcmastdet = CommonController.FillConstMasterDropDown("EMPPAY", "SAL_TYPE", "1");

            if (lstcmastdet != null)
            {
                foreach (SelectListItem cmast in lstcmastdet)
                {
                    lstalldet.Add(new SelectListItem { Text = cmast.Text, Value = cmast.Text });
                }
            }

            if (dbSetVar != null)
            {
                List<string> isVariableAndBase = dbSetVar?.Select(x => x.col_code)?.Distinct().ToList();
                if (isVariableAndBase != null)
                {
                    foreach (string item in isVariableAndBase)
                    {
                        // The label reads "name - code", so col_name "Basic" with code "V1" shows
                        // "Basic - V1"; a null name leaves the part before the dash empty.
                        var str = dbSetVar.Where(x => x.col_code == item)?.FirstOrDefault()?.col_name;
                        lstpaymentcol2.Add(new SelectListItem { Value = item, Text = String.Format("{0} - {1}", str, item) });
                    }
                }
            }

            // Constant-master entries come first, followed by the variable columns.
            lstpaymentcol = lstalldet.Concat(lstpaymentcol2).ToList();

            ViewBag.PaymentCol = lstpaymentcol;
        }

        private void FillDropDown_Utility()
        {
            List<SelectListItem> moduleList = new List<SelectListItem>();
            Dictionary<string, Dictionary<string, string>> dicModul = DictionaryModule();
            if (dicModul != null)
            {
                foreach (var item in dicModul)
                {
                    // The table key becomes the value, and the first inner key, such as "Grade",
                    // becomes the visible text.
                    moduleList.Add(new SelectListItem
                    {
                        Value = item.Key,
                        Text = item.Value.FirstOrDefault().Key
                    });
                }
            }
            ViewBag.Module = moduleList;
        }

        private Dictionary<string, Dictionary<string, string>> DictionaryModule()
        {
            Dictionary<string, Dictionary<string, string>> dictModule = new Dictionary<string, Dictionary<string, string>>();
            // Each key maps to a single pair of display label and column name; for example,
            // "empgrade" gives Grade and grade.
            dictModule.Add("empinfo", new Dictionary<string, string>() { { "Employee", "emp_name" } });
            dictModule.Add("empgrade", new Dictionary<string, string>() { { "Grade", "grade" } });
            dictModule.Add("empbranch", new Dictionary<string, string>() { { "Branch", "branch" } });
            dictModule.Add("empdept", new Dictionary<string, string>() { { "Department", "dept" } });
            dictModule.Add("empcategory", new Dictionary<string, string>() { { "Category", "categoryname" } });
            dictModule.Add("desigmaster", new Dictionary<string, string>() { { "Designation", "designame" } });
            dictModule.Add("divisionmaster", new Dictionary<string, string>() { { "Division", "divisionname" } });
            dictModule.Add("empgroup", new Dictionary<string, string>() { { "Project", "groupname" } });
            dictModule.Add("empunit", new Dictionary<string, string>() { { "Unit", "unitname" } });
            return dictModule;
        }

        #endregion FillDropDown

        #region SaveAppSetup

        private bool SaveAppSetup(List<AppSetUp> lstAppSetUp, string forModule)
        {
            // Passing a null module list makes the main overload save and log everything under
            // forModule.
            return SaveAppSetup(lstAppSetUp, forModule, null);
        }

        private bool SaveAppSetup(List<AppSetUp> lstAppSetUp, List<string> lstForModule)
        {
            // With a module list, forModule is empty and the log entries are split per module name
            // instead.
            return SaveAppSetup(lstAppSetUp, string.Empty, lstForModule);
        }

        private bool SaveAppSetup(List<AppSetUp> lstAppSetUp, string forModule, List<string> lstForModule)
        {
            try
            {
                bool Flag = true;
                if (lstAppSetUp != null)
                {
                    objAppSetUpManager = new AppSetUpManager(objDalriTra);

                    //Convert NULL to 0 for Numeric Setup Value
                    foreach (AppSetUp item in lstAppSetUp.Where(x => x.ValueType == 1))
                    {
                        // Blank or whitespace values of numeric settings (ValueType 1) become "0"
                        // before saving; this changes the caller's own items.
                        if (Convert.ToString(item.SetupValue ?? "").Trim() == string.Empty)
                        {
                            item.SetupValue = "0";
                        }
                    }
                    // A null module list selects the single-module Save; otherwise the list-based
                    // Save runs.
                    if (lstForModule == null)
                    {
                        result = objAppSetUpManager.Save(lstAppSetUp, forModule);
                    }
                    else
                    {
                        result = objAppSetUpManager.Save(lstAppSetUp, lstForModule);
                    }

                    // An empty string from Save means success; any other text is shown to the user
                    // as the error message.
                    if (result == String.Empty)
                    {
                        // Only real changes are logged, and at least one side must be non-blank:
                        // old "5" and new "5" is skipped, old null and new "" is skipped, and old
                        // "0" and new "1" is logged.
                        List<AppSetUp> lstAppSetUp_Log = lstAppSetUp.Where(x => (!string.IsNullOrWhiteSpace(x.SetupValue) || !string.IsNullOrWhiteSpace(x.OldSetupValue)) && x.SetupValue != x.OldSetupValue).ToList();

                        if (lstForModule == null)
                        {
                            SaveLog(lstAppSetUp_Log, String.Format("App Setup {0}", forModule));
                        }
                        else
                        {
                            foreach (string moduleName in lstForModule)
                            {
                                // Rows are matched to a module through DisplayValue; rows that
                                // match no listed module are not logged.
                                List<AppSetUp> lst = lstAppSetUp_Log.Where(x => x.DisplayValue == moduleName).ToList();
                                if (lst != null && lst.Count > 0)
                                {
                                    SaveLog(lst, String.Format("App Setup {0}", moduleName));
                                }
                            }
                        }

                        ControllerExtensions.AddToastMessage(this, "Success", Resources.AppSettingsSave, ToastType.Info);
                        Flag = true;
                    }
                    else
                    {
                        ControllerExtensions.AddToastMessage(this, "Error", result, ToastType.Error);
                        Flag = false;
                    }
                }
                else
                {
                    ControllerExtensions.AddToastMessage(this, "Error", Resources.AppSettingsNotFound, ToastType.Error);
                    Flag = false;
                }
                return Flag;
            }
            catch (Exception)
            {
                // Any exception returns false without a toast, including one raised while logging
                // after the save has already succeeded.
                return false;
            }
        }

        #endregion SaveAppSetup

        #region Save Log

        private void SaveLog(List<AppSetUp> lstAppSetUp_Log, string forModule)
        {
            // A null list writes no log entries.
            if (lstAppSetUp_Log != null)
            {
                UserLog objUserLog = null;
                UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                // The module name is normalised once before the loop, and the same name goes into
                // both ModuleId and the remark.
                forModule = GetFiexedModuleName(forModule);
                foreach (AppSetUp appsetups in lstAppSetUp_Log)
                {
                    objUserLog = new UserLog();
                    // Convert.ToByte throws when the user id is above 255, and SaveAppSetup's
                    // catch turns that into false.
                    objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                    objUserLog.EntryTime = DateTime.Now;
                    objUserLog.ModuleId = forModule;
                    objUserLog.ActionId = 2;
                    objUserLog.Remarks = GetRemarkForLog(appsetups, forModule);

                    // Each changed setting is saved as its own log row, stamped with the local
                    // time.
                    objUserLogManager.Save(objUserLog);
                }
            }
        }

        #endregion Save Log
    }
}
