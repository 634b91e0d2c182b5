/*
 * Serves the arrears screens: running arrears for a month range and deleting saved arrears
 * batches. The constructor restores the session's DalriTra object, and every action passes it to
 * the business managers it creates. On the run side, Run renders the form, GetEmpForArrearProcess
 * returns the matching employees with a batch code and dates, and Save posts the edited grid back.
 * On the delete side, Delete renders the form, GetBatch and LoadDeleteEmployees fill it, and the
 * posted Delete removes the chosen rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;
using System.Data;
using SoldaFen.BO;
using AlreRex.Models;
using System.Web.Hosting;
using System.Runtime.InteropServices;
using HiQPdf;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Body = DocumentFormat.OpenXml.Wordprocessing.Body;
using DraroTro.BO.ListView;
using FarPoint.Mvc.Spread;
using DraroTro.BO.Salary;
using AlreRex.Areas.PaySalary.Models;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class ArrearsController : Controller
    {
        /// <summary>
        /// Stays null when the session holds no entry under the expected key; every manager below
        /// is built from it regardless.
        /// </summary>
        SoldaFen.BO.DalriTra objDalriTra = null;
        public static string sEmployeeUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.arrpayEmployeeUploadPath;
        /// <summary>
        /// Derived from the payslip path by swapping the "/PaySlip/" segment for "/Arrears/"; a
        /// base path without that exact segment is left unchanged.
        /// </summary>
        public string sPaySlipGeneratedPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.paySlipGenratePath.Replace("/PaySlip/", "/Arrears/");

        private string mDbName = string.Empty;

        public ArrearsController()
        {
            // The session key embeds the session ID, for example "DalriTra" followed by the ID, so
            // each entry is bound to its own session.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>((String)System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    string mAction = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    SoldaFen.BLL.UserPageManager objPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                    // Only the Run and Delete actions get a page title here; other actions leave
                    // ViewBag.Title unset by the constructor.
                    if (mAction == "Run")
                    {
                        ViewBag.Title = objPageManager.GetPageHeader("RunArrears");
                    }
                    else if (mAction == "Delete")
                    {
                        ViewBag.Title = objPageManager.GetPageHeader("DeleteArrears");
                    }
                }
            }
        }

        /// <summary>
        /// Run-side actions share menu number 101 and delete-side actions share 102, so permissions
        /// are checked per side.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 101)]
        public ActionResult Run()
        {
            FillDropDowns(true);

            return View("Index", new DraroTro.BO.StandardFilters());
        }

        [MenuWelvoVoter(UserAction.View, 101)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GetEmpForArrearProcess(PaySalaryBO objPaySalaryBO, string fileName)
        {
            string csvPath = string.Empty;
            // With an uploaded file, the employee filter is rebuilt entirely from the file's code
            // column and replaces any filters posted from the form.
            if (!string.IsNullOrEmpty(fileName))
            {
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                List<PageField> lstField = objPageFieldManager.GetList(new List<string>() { "empinfo" }, new List<string>() { "emp_t_code" });
                // The column header to look for is the configured caption of emp_t_code,
                // lower-cased so it can match the lower-cased header row.
                string codeCaption = lstField?.Where(b => b.FieldName == "emp_t_code")?.FirstOrDefault()?.FieldCaption.ToLower();
                DraroTro.BLL.EmployeeManager objEmployeeManager = new DraroTro.BLL.EmployeeManager(objDalriTra);
                List<EmpInfoListView> lstEmp = objEmployeeManager.GetList();
                string uploadFolder = Path.GetFullPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sEmployeeUploadPath))
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                csvPath = Path.GetFullPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sEmployeeUploadPath + fileName));
                // The resolved path must sit inside the upload folder. The trailing separator
                // added above stops a sibling folder sharing the same prefix from passing, and
                // names with ".." segments that resolve elsewhere are rejected.
                if (!csvPath.StartsWith(uploadFolder, StringComparison.OrdinalIgnoreCase))
                {
                    List<BatchTrans> list = null;
                    return Json(new { data = list, msg = "Invalid file name." }, JsonRequestBehavior.DenyGet);
                }
                using (StreamReader streamReader = new StreamReader(csvPath))
                {
                    char separator = '\0';
                    // Any path containing ".txt" is read as tab-separated, for example
                    // "arrears.txt"; everything else is split on commas.
                    if (csvPath.Contains(".txt"))
                        separator = '\t';
                    else
                        separator = ',';

                    string headerLine = streamReader.ReadLine();
                    var headers = headerLine.Split(separator).Select(s => s.ToLowerInvariant()).ToArray();

                    if (headers.Where(a => a.ToLower() == codeCaption?.ToLower()).FirstOrDefault() != null)
                    {
                        // Both sides are lower-case, so IndexOf finds the same column the check
                        // above matched.
                        var codeIndex = headers.ToList().IndexOf(codeCaption);

                        List<int> empCodes = new List<int>();
                        while (!streamReader.EndOfStream)
                        {
                            string line = streamReader.ReadLine();
                            string values = line.Split(separator)[codeIndex];
                            // Each row's code is mapped to the internal emp_code. A code with no
                            // matching employee converts to 0, so it still adds an entry rather
                            // than being skipped.
                            empCodes.Add(Convert.ToInt32(lstEmp?.Where(x => x.emp_t_code == values)?.FirstOrDefault()?.emp_code));
                        }


                        objPaySalaryBO.objStandardFilters = new DraroTro.BO.StandardFilters();
                        // The collected codes become a single comma-separated string in
                        // EmployeeID, for example codes 12 and 15 become "12,15".
                        objPaySalaryBO.objStandardFilters.EmployeeID = SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(empCodes);
                    }
                    else
                    {
                        List<BatchTrans> list = null;
                        return Json(new { data = list, msg = string.Format("{0} column is missing when upload.", codeCaption) }, JsonRequestBehavior.DenyGet);
                    }
                }
            }

            SpineSalary.BLL.ArrearsManager objArrearsManager = new SpineSalary.BLL.ArrearsManager(objDalriTra);
            SpineSalary.BLL.BatchMastManager objBatchMastManager = new SpineSalary.BLL.BatchMastManager(objDalriTra);
            List<DraroTro.BO.Employee> empList = objArrearsManager.GetEmpForArrearProcess(objPaySalaryBO.objStandardFilters, objPaySalaryBO.mnth_year, objPaySalaryBO.toMnthYear, objPaySalaryBO.AdjustInMnth_Year);
            SpineSalary.BLL.SalaryMonthManager objSalaryMonthManager = new SpineSalary.BLL.SalaryMonthManager(objDalriTra);
            DraroTro.BO.Salary.SalaryMonth salaryMonth = objSalaryMonthManager.GetItem(objPaySalaryBO.mnth_year);
            DraroTro.BO.Salary.SalaryMonth toMonth = objSalaryMonthManager.GetItem(objPaySalaryBO.toMnthYear);
            // The paid date is the start of the from-month in yyyyMMdd form. It comes from the
            // salary month record when one exists, otherwise from the computed first day of
            // mnth_year.
            string PaidDate = salaryMonth != null ? SpineCommonLib.SpineStdFunctions.FormatDate(salaryMonth.DtFrom1, (int)SpineCommonLib.SpineStdFunctions.EnumDateTime.yyyyMMdd) : SpineCommonLib.SpineStdFunctions.FormatDate(SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(objPaySalaryBO.mnth_year), (int)SpineCommonLib.SpineStdFunctions.EnumDateTime.yyyyMMdd);
            // The batch prefix is "A_" plus the adjust month's name with " - " replaced by "_",
            // and a trailing underscore. It is looked up as an Arrears-type batch for the adjust
            // month.
            var batch = objBatchMastManager.GetBatchCode(string.Format("A_{0}_", SpineCommonLib.SpineStdFunctions.GetMonthYearName(objPaySalaryBO.AdjustInMnth_Year, "MMM").Replace(" - ", "_")), objPaySalaryBO.AdjustInMnth_Year, (byte)SpineSalary.BLL.BatchMastManager.BatchType.Arrears);
            // The session value is a fresh GUID with its hyphens removed, giving 32 hex characters
            // per call.
            return Json(new { data = empList, session = (Guid.NewGuid()).ToString().Replace("-", ""), batchCode = batch?.BatchCode, paidDate = PaidDate, salaryMonth.DtFrom1, toMonth.DtTo1 }, JsonRequestBehavior.DenyGet);
        }

        [MenuWelvoVoter(UserAction.Add, 101)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save([MvcSpread(true)] FpSpread FpSpread1, PaySalaryBO objPaySalaryBO, List<DraroTro.BO.Salary.ListView.SalaryDaysListView> lstEmployees)
        {
            string msg = string.Empty;
            bool Result = false;
            SpineSalary.BLL.ArrearsManager objHolidayManager = new SpineSalary.BLL.ArrearsManager(objDalriTra);
            // The grid, the filters, the posted employees, the batch and all three months go to
            // the manager in one call; any message it produces comes back through msg.
            Result = objHolidayManager.Save(FpSpread1, objPaySalaryBO.objStandardFilters, lstEmployees, objPaySalaryBO.objBatchMast, objPaySalaryBO.mnth_year, objPaySalaryBO.toMnthYear, objPaySalaryBO.AdjustInMnth_Year, ref msg);
            return Json(new { status = Result, msg = msg }, JsonRequestBehavior.DenyGet);
        }

        // Delete
        [MenuWelvoVoter(UserAction.Delete, 102)]
        public ActionResult Delete()
        {
            FillDropDowns(false);
            return View("Index", new DraroTro.BO.StandardFilters());
        }

        [MenuWelvoVoter(UserAction.View, 102)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult LoadDeleteEmployees(PaySalaryBO objPaySalaryBO)
        {
            SpineSalary.BLL.ArrearsManager objArrearsManager = new SpineSalary.BLL.ArrearsManager(objDalriTra);
            SpineSalary.BLL.SalaryMonthManager objSalaryMonthManager = new SpineSalary.BLL.SalaryMonthManager(objDalriTra);
            DraroTro.BO.Salary.SalaryMonth salaryMonth = objSalaryMonthManager.GetItem(objPaySalaryBO.AdjustInMnth_Year);
            List<DraroTro.BO.Salary.SalaryStructure> data = null;
            string msg = string.Empty;
            // Only an exact "N" counts as unlocked; any other value returns the month-locked
            // message and null data.
            if (salaryMonth.lock_st == "N")
            {
                data = objArrearsManager.GetList(objPaySalaryBO.objStandardFilters, objPaySalaryBO.objBatchMast.Batchid, objPaySalaryBO.AdjustInMnth_Year);
            }
            else
            {
                msg = SpineCommonLib.Properties.Resources.MonthLocked;
            }
            return Json(new { data = data, msg = msg }, JsonRequestBehavior.DenyGet);
        }

        [MenuWelvoVoter(UserAction.Delete, 102)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(List<DraroTro.BO.Salary.ListView.SalaryDaysListView> lstArrears)
        {
            string msg = string.Empty;
            bool result = false;
            SpineSalary.BLL.SuplimenManager objSuplimenManager = new SpineSalary.BLL.SuplimenManager(objDalriTra);
            // "A" selects arrears rows for the shared supplementary delete; msg is never filled
            // here, so the reply carries only the status.
            result = objSuplimenManager.Delete(lstArrears, "A", "");
            return Json(new { status = result, msg = msg }, JsonRequestBehavior.DenyGet);
        }

        [MenuWelvoVoter(UserAction.View, 102)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        
        public ActionResult GetBatch(int mnth_year)
        {
            List<DraroTro.BO.Salary.BatchMast> list = GetBatchList(mnth_year);
            return Json(new { data = list }, JsonRequestBehavior.DenyGet);
        }

        private void FillDropDowns(bool isRun)
        {
            // From and to months are filled from the same processed-months list.
            ViewBag.fromMonthYear = AlreRex.Areas.GeneralUtility.Controllers.CommonController.FillProcessedMonthsDropDown(0, false, false);
            ViewBag.toMonthYear = AlreRex.Areas.GeneralUtility.Controllers.CommonController.FillProcessedMonthsDropDown(0, false, false);
            // Running arrears needs an unlocked month to pay into, while deleting lists processed
            // months with the extra +1 argument.
            if (isRun)
                ViewBag.PaidInMonthYear = AlreRex.Areas.GeneralUtility.Controllers.CommonController.FillUnlockedMonthsDropDown();
            else
                ViewBag.PaidInMonthYear = AlreRex.Areas.GeneralUtility.Controllers.CommonController.FillProcessedMonthsDropDown(0, false, true, +1);
        }

        private List<BatchMast> GetBatchList(int mnth_year)
        {
            var objManager = new SpineSalary.BLL.BatchMastManager(objDalriTra);
            // The list is filtered by the PaySalary batch type for the given month.
            return objManager.GetList(mnth_year, (byte)SpineSalary.BLL.BatchMastManager.BatchType.PaySalary);
        }
    }
}
