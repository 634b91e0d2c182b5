/*
 * Serves the loan adjustment screen. The constructor restores the session's DalriTra object, and
 * each action passes it to a new business-layer manager. Index fills the month and loan-type
 * dropdowns. GetEmployees returns the employee requests for a month only when that salary month is
 * unlocked. Save stores edited requests, and Delete removes them one at a time, logging each
 * success and collecting distinct failure messages. GetDateRangeByMnthYear returns a salary month
 * record along with a found flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SpineSalary.BLL;
using DraroTro.BLL.Loan;
using SoldaFen.BLL;
using DraroTro.BO.Loan;
using DraroTro.BO;
using DraroTro.BLL;
using AlreRex.Models;
using SpineCommonLib;
using SpineCommonLib.Properties;
using static SoldaFen.BO.UserLog;
using DraroTro.BO.Salary;


namespace AlreRex.Areas.LoanManager.Controllers
{
    public class LoanAdjustmentController : Controller
    {
        /// <summary>
        /// Set from the session in the constructor; it stays null when the session entry is
        /// missing, and the managers are then built with null.
        /// </summary>
        DalriTra objDalriTra = null;
        SpineSalary.BLL.SalaryColumnManager objSalaryColumnManager = null;
        EmpRequestManager objEmpRequestManager = null;
        /// <summary>
        /// Filled only by GetEmployees when the month is unlocked; otherwise the JSON sends null
        /// under lstEmpRequest.
        /// </summary>
        List<EmpRequest> lstEmpRequest = null;

        public LoanAdjustmentController()
        {
            // The session key is "DalriTra" joined to the session ID, and the stored value must go
            // through Validate.Decrypt_Deserialize_Object before use.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // The "EmpRequest" page header becomes the title; ViewBag values set in the
                // constructor are available to any view this request renders.
                ViewBag.Title = objUserPageManager.GetPageHeader("EmpRequest");
            }
        }


        [MenuWelvoVoter(UserAction.View, 144)]
        public ActionResult Index()
        {
            // The dropdown data has to be in ViewBag before View() renders the page.
            FillDetails();
            return View();
        }

        [MenuWelvoVoter(UserAction.View, 144)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult GetEmployees(StandardFilters objStandardFilters, int mnth_year, string LoanType)
        {
            string error = string.Empty;
            string result = string.Empty;
            objEmpRequestManager = new EmpRequestManager(objDalriTra);
            string WarningMsg = string.Empty;

            SpineSalary.BLL.SalaryMonthManager objSalaryMonthManager = new SpineSalary.BLL.SalaryMonthManager(objDalriTra);

            SalaryMonth objSalaryMonth = objSalaryMonthManager.GetItem(mnth_year);
            string filePath = String.Empty;
            // Only the exact value "N" counts as unlocked, so any other lock_st, including null,
            // yields the MonthLocked warning and no list.
            if (objSalaryMonth.lock_st == "N")
            {
                lstEmpRequest = objEmpRequestManager.GetList(objStandardFilters, objDalriTra, mnth_year, LoanType);
            }
            else
            {
                WarningMsg = Resources.MonthLocked;
            }

            // Both keys are always sent; when the month is locked, lstEmpRequest is null and
            // WarningMsg holds the resource text.
            return Json(new { lstEmpRequest = lstEmpRequest, WarningMsg = WarningMsg }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 144)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Save(List<DraroTro.BO.Loan.EmpRequest> lstEmpRequest, int mnth_year)
        {
            string toastMsg = string.Empty;
            string error = string.Empty;

            DraroTro.BLL.Loan.EmpRequestManager objEmpRequestManager = new DraroTro.BLL.Loan.EmpRequestManager(objDalriTra);
            // The manager returns an empty string on success and error text otherwise; toastMsg is
            // filled only when error is exactly empty.
            error = objEmpRequestManager.Save(lstEmpRequest, mnth_year);
            if (error == string.Empty)
            {
                toastMsg = Resources.SaveSuccess;
            }

            return Json(new { error = error, toastMsg = toastMsg }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Delete, 144)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public JsonResult Delete(List<DraroTro.BO.Loan.EmpRequest> EmpRequestList)
        {
            string result = string.Empty;
            string errorMessage = string.Empty;
            List<string> LstMsg = new List<string>();
            objEmpRequestManager = new DraroTro.BLL.Loan.EmpRequestManager(objDalriTra);
            DraroTro.BLL.BudgetManager objBudgetManager = new DraroTro.BLL.BudgetManager(objDalriTra);
            List<SoldaFen.BO.PageField> lstControl = objBudgetManager.GetFieldCaption();
            // Each item is deleted independently, so a failure on one does not stop the rest.
            foreach (DraroTro.BO.Loan.EmpRequest item in EmpRequestList)
            {
                // A null reply becomes "" and whitespace is trimmed, so an empty or blank reply
                // counts as a successful delete.
                result = Convert.ToString(objEmpRequestManager.Delete(item) ?? "").Trim();
                if (result == string.Empty)
                {
                    // Builds the audit text. For an item with Amount 500 and IntAmt 0, the text
                    // gets " Amount - 500," and no Interest part, then ends with the month from
                    // GetMonthYearName in "MMM" format.
                    errorMessage = string.Format("Employee name {0} - {1}, Loan No - {2},", item.emp_t_code, item.emp_name, item.loan_no);
                    if (item.Amount != 0) errorMessage += string.Format(" Amount - {0},", item.Amount);
                    if (item.IntAmt != 0) errorMessage += string.Format(" Interest - {0},", item.IntAmt);
                    errorMessage += string.Format(" for month year {0}", SpineStdFunctions.GetMonthYearName(item.mnth_year, "MMM"));
                    objEmpRequestManager.AddLog(UserLogMode.Delete, errorMessage, "EmpRequest", false, false, "");
                }
                else if (!LstMsg.Exists(x => x == result))
                {
                    // Only distinct failure texts are kept, so two rows failing with the same
                    // message add it once.
                    LstMsg.Add(result);
                }
            }



            // status is true only when every item was deleted without a message.
            var status = (LstMsg.Count() == 0) ? true : false;

            return Json(new { LstMsg = LstMsg, status = status }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult GetDateRangeByMnthYear(int mnth_year)
        {
            try
            {
                DraroTro.BO.Salary.SalaryMonth objsalmnth = null;
                bool status = false;
                // Zero or negative values skip the lookup and return status false with a null
                // month.
                if (mnth_year > 0)
                {
                    SpineSalary.BLL.SalaryMonthManager objSalaryMonthManager = new SpineSalary.BLL.SalaryMonthManager(objDalriTra);
                    objsalmnth = objSalaryMonthManager.GetItem(mnth_year);
                    if (objsalmnth != null)
                    {
                        status = true;
                    }
                }
                return Json(new { status = status, objsalmnth = objsalmnth }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // Any exception yields a JSON null body instead of the status object, so callers
                // see two response shapes.
                return Json(null, JsonRequestBehavior.AllowGet);
            }
        }

        #region Non Action Methods

        private void FillDetails()
        {
            ViewBag.mnth_year = Areas.GeneralUtility.Controllers.CommonController.FillMonthsDropDown(0);

            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            // Only salary columns attached as advance wages, loan wages, loan amount or OT amount
            // are offered as loan types.
            List<object> lstAttachAs = new List<object>
            {
                 SalaryColumn.AttachAs.AdvanceWages
                ,SalaryColumn.AttachAs.LoanWages
                ,SalaryColumn.AttachAs.LoanAmt
                ,SalaryColumn.AttachAs.OTAmt
            };

            List<SalaryColumn> objSalaryColumnlist = objSalaryColumnManager.GetList(0, lstAttachAs);
            // Names are deduplicated and sorted. The ?. operator leaves loanList null when GetList
            // returns null; the loop is then skipped and the dropdown is empty.
            List<string> loanList = objSalaryColumnlist?.Select(x => x.col_name).Distinct().OrderBy(x => x).ToList();


            var LoanSListItem = new List<SelectListItem>();
            if (loanList != null)
            {
                for (int i = 0; i < loanList.Count; i++)
                {
                    // Each name maps to the col_code of the first matching column in GetList
                    // order. For example, columns "Advance"/"A1" and "Advance"/"A2" give one item
                    // with Text "Advance" and Value "A1".
                    LoanSListItem.Add(new SelectListItem()
                    {
                        Text = loanList[i],
                        Value = objSalaryColumnlist.Where(x => x.col_name == loanList[i]).Select(x => x.col_code).FirstOrDefault()
                    });
                }
            }
            ViewBag.LoanType = LoanSListItem;
        }

        #endregion
    }
}
