/*
 * ASP.NET MVC controller for the pay-days (attendance) entry screen of a salary batch, built
 * around a FarPoint spread grid. The batch page stores a PaySalaryBO in TempData under
 * "Days_PaySalaryBO". LoadForm reads it, asks SalaryProcessManager to generate the month's salary
 * data, and fills the grid. Save, Lock, UnLock, SaveAndLock and FetchAndValidate send the posted
 * grid back to the manager and restore the BO from TempData through MaintainPaySalaryBOData. The
 * import region keeps column-mapping templates as JSON in .txt files and imports an uploaded file
 * with one of them. Every action uses the session user context loaded in the constructor, so the
 * session and TempData entries must exist before these actions run.
 */
using SpineSalary.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FarPoint.Mvc.Spread;
using FarPoint.Web.Spread;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SoldaFen.BLL;
using SoldaFen.BO;
using System.Data;
using System.IO;
using DraroTro.BLL;
using Newtonsoft.Json;
using AlreRex.Models;
using FpSpread = FarPoint.Mvc.Spread.FpSpread;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class AtPayDaysController : Controller
    {
        /// <summary>
        /// Zero-based column positions in the pay-days grid. UpdateCommand uses D_DAY_PAID and
        /// D_DAY_PRESENT, and treats every column after index 6 (D_EMP_NAME) as an editable value
        /// column.
        /// </summary>
        private const int D_CHECKBOX = 0;
        private const int D_EMP_CODE = 1;
        private const int D_GRADEID = 2;
        private const int D_MNTH_YEAR = 3;
        private const int D_REDPROC = 4;
        private const int D_EMP_T_CODE = 5;
        private const int D_EMP_NAME = 6;
        private const int D_MONTH_DAILY = 7;
        private const int D_DAY_PAID = 8;
        private const int D_DAY_PRESENT = 9;
        private const int D_SK_LEAVE = 10;
        private const int D_PRIV_LEAVE = 11;
        private const int D_CAS_LEAVE = 12;
        private const int D_COMP_LEAVE_ENJOY = 13;
        private const int D_COMP_LEAVE_ACCRUED = 14;
        private const int D_OTHLEAVE = 15;
        private const int D_WKLY_OFF = 16;
        private const int D_PAID_HOLIDAY = 17;
        private const int D_LEAVE_WO_PAY = 18;
        private const int D_DAY_ABSENT = 19;
        private const int D_PLENCH = 20;
        private const int D_CLENCH = 21;
        private const int D_SKENCH = 22;
        private const int D_OTENCH = 23;
        private const int D_COENCH = 24;
        private const int D_OT_HOURS = 25;
        private const int D_NOT_HOURS = 26;
        private const int D_SHIFT_1 = 27;
        private const int D_SHIFT_2 = 28;
        private const int D_SHIFT_3 = 29;
        private const int D_SK_INCREM = 30;
        private const int D_CAS_INCREM = 31;
        private const int D_PRIV_INCREM = 32;
        private const int D_COMPEN_INCREM = 33;
        private const int D_OTHINCREMENT = 34;
        private const int D_HR_RATE = 35;
        private const int D_L1 = 36;
        private const int D_L1_INCREM = 37;
        private const int D_L1_ENCH = 38;
        private const int D_L2 = 39;
        private const int D_L2_INCREM = 40;
        private const int D_L2_ENCH = 41;
        private const int D_L3 = 42;
        private const int D_L3_INCREM = 43;
        private const int D_L3_ENCH = 44;
        private const int D_L4 = 45;
        private const int D_L4_INCREM = 46;
        private const int D_L4_ENCH = 47;
        private const int D_L5 = 48;
        private const int D_L5_INCREM = 49;
        private const int D_L5_ENCH = 50;

        /// <summary>
        /// The user and connection context that every manager in this controller is built with. It
        /// stays null when the session has no entry for this session id.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Each action or helper assigns a fresh manager to this field before using it. Code that
        /// reads ErrorMsg must use the instance that made the call.
        /// </summary>
        SalaryProcessManager objSalaryProcessManager = null;
        /// <summary>
        /// TempData key under which the batch's PaySalaryBO moves between requests.
        /// </summary>
        string TempData_Days = "Days_PaySalaryBO";
        /// <summary>
        /// These four paths are stored unmapped and passed through GetServerMapPath just before
        /// use.
        /// </summary>
        string sErrorLogFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.sAtPayDaysErrorLogFilePath;
        string sAtteandanceSampleFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.sAtteandanceSampleFilePath;
        string sImportFileUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.sAtPayDaysImportFileUploadPath;
        string sImportSavedTemplatePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.sAtPayDaysImportSavedTemplatePath;

        string ErrorMsg = string.Empty;

        /// <summary>
        /// Rebuilds the user context from the encrypted, serialized session value keyed by
        /// "DalriTra" plus the session id. It also picks the page title from the current route
        /// action. Without that session value both steps are skipped.
        /// </summary>
        public AtPayDaysController()
            : base()
        {
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);

                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    // GetRequiredString throws when the route has no "action" value, so this runs
                    // only after the null-route check above.
                    string currentAction = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    if (currentAction == "Index" || currentAction == "Home")
                    {
                        ViewBag.Title = "At Pay Days";
                    }
                    else
                    {
                        ViewBag.Title = "At Pay Days Entry";
                    }

                }
            }
        }
        // GET: PaySalary/AtPayDays
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.View, 70)]
        public ActionResult Index()
        {
            // Passing no month gives FillMonths its default of 0, so the dropdown opens without a
            // preselected period.
            FillMonths();
            return View(new Areas.PaySalary.Models.PaySalaryBO());
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        [HttpGet]
        [ActionName("LoadForm")]
        public ActionResult LoadFormGetMethod([MvcSpread(true)]FpSpread FpSpread1)
        {
            sErrorLogFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sErrorLogFilePath);
            // The timestamp names this request's log file. "hh" is a 12-hour clock, so a morning
            // and an afternoon request in the same minute and second get the same name.
            string SessionErrorLogFileName = "AtPayDaysLoad_" + DateTime.Now.ToString("ddMMyyyyhhmmss");
            var objPaySalaryBO = (Areas.PaySalary.Models.PaySalaryBO)TempData[TempData_Days];

            // The "MMM" format stores a short month-name label for the period on the BO.
            objPaySalaryBO.mnth_year_text = SpineCommonLib.SpineStdFunctions.GetMonthYearName(objPaySalaryBO.mnth_year, "MMM");

            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            // The manager writes loan details to the log file. The view gets that file name only
            // when the check is true, so it can offer the download.
            ViewBag.IsEmpHavingLoan = objSalaryProcessManager.CheckEmployeeHavingLoan(SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(objPaySalaryBO.mnth_year), SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(objPaySalaryBO.mnth_year), objPaySalaryBO.objBatchMast.Batchid, sErrorLogFilePath, SessionErrorLogFileName);
            if (ViewBag.IsEmpHavingLoan == true)
                ViewBag.sErrorLogFileName = SessionErrorLogFileName;

            // Default EmpSettleType passes the enum's zero value. The grid is filled only when the
            // salary data generation succeeds.
            if (objSalaryProcessManager.GenerateSalaryData(objPaySalaryBO.mnth_year, default(SpineDBHelper.SpinePayFilters.EmpSettleType), objPaySalaryBO.objStandardFilters, objPaySalaryBO.objBatchMast.GU_BatchId, 
                                        objPaySalaryBO.objBatchMast.Batchid, sErrorLogFilePath, SessionErrorLogFileName))
            {
                var result = FillSpreadAtPayDays(FpSpread1, objPaySalaryBO);
                // Writing the BO back keeps it for the next request, because reading a TempData
                // entry marks it for removal at the end of this one.
                TempData[TempData_Days] = objPaySalaryBO;

                // result is the employee count from FillSpreadAtPayDays. Zero rows send the user
                // back to the batch page rather than showing an empty grid.
                if (result > 0)
                {
                    return View(objPaySalaryBO);
                }
                else
                {
                    return Redirect(objPaySalaryBO.BatchRedirectUrl);
                }
            }
            else
            {
                // The message depends on why generation failed. An existing batch transaction list
                // gives an error toast and a downloadable log. A null list gives an info toast
                // saying no employees were found.
                BatchMastManager objBatchMastManager = new BatchMastManager(objDalriTra);

                var batchTransList = objBatchMastManager.GetBatchTransList(objPaySalaryBO.objBatchMast.Batchid);
                if (batchTransList != null)
                {
                    this.AddToastMessage("Sorry !!!", SpineCommonLib.Properties.Resources.DaysBasketFillError, AlreRex.Models.ToastType.Error);
                    // TempData is used here because the next step is a redirect, and ViewBag would
                    // not survive it.
                    TempData["sErrorLogFileName"] = SessionErrorLogFileName;
                }
                else
                {
                    this.AddToastMessage("", "No employee(s) found.", AlreRex.Models.ToastType.Info);
                }
                return Redirect(objPaySalaryBO.BatchRedirectUrl);
            }
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        [HttpPost]
        [ActionName("LoadForm")]
        [ValidateAntiForgeryToken]
        public ActionResult LoadFormPostMethod([MvcSpread(true)]FpSpread FpSpread1, Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO, StandardFilters objStandardFilters)
        {
            sErrorLogFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sErrorLogFilePath);
            string SessionErrorLogFileName = "AtPayDaysLoad_" + DateTime.Now.ToString("ddMMyyyyhhmmss");

            objPaySalaryBO.objStandardFilters = objStandardFilters;

            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            if (objSalaryProcessManager.GenerateSalaryData(objPaySalaryBO.mnth_year, default(SpineDBHelper.SpinePayFilters.EmpSettleType), objPaySalaryBO.objStandardFilters, objPaySalaryBO.objBatchMast.GU_BatchId, 
                                    objPaySalaryBO.objBatchMast.Batchid, sErrorLogFilePath, SessionErrorLogFileName))
            {
                var result = FillSpreadAtPayDays(FpSpread1, objPaySalaryBO);
                TempData[TempData_Days] = objPaySalaryBO;

                if (result > 0)
                {
                    return View(objPaySalaryBO);
                }
                else
                {
                    return Redirect(objPaySalaryBO.BatchRedirectUrl);
                }
            }
            else
            {
                BatchMastManager objBatchMastManager = new BatchMastManager(objDalriTra);

                var batchTransList = objBatchMastManager.GetBatchTransList(objPaySalaryBO.objBatchMast.Batchid);
                if (batchTransList != null)
                {
                    this.AddToastMessage("Sorry !!!", SpineCommonLib.Properties.Resources.DaysBasketFillError, AlreRex.Models.ToastType.Error);
                    ViewBag.sErrorLogFileName = SessionErrorLogFileName;
                }
                else
                {
                    this.AddToastMessage("", "No employee(s) found.", AlreRex.Models.ToastType.Info);
                }
                return Redirect(objPaySalaryBO.BatchRedirectUrl);
            }
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save([MvcSpread(true)]FpSpread FpSpread1, Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            bool isLocked = false;

            // The null-conditional chain makes the comparison false when the BO or its batch is
            // missing, and so is a batch id of 0. In either case the lock check is skipped and the
            // save goes ahead.
            if (objPaySalaryBO?.objBatchMast?.Batchid > 0)
            {
                BatchMastManager objBatchMastManager = new BatchMastManager(objDalriTra);
                var item = objBatchMastManager.GetItem(objPaySalaryBO.objBatchMast.Batchid, 0);
                if (item != null)
                {
                    // A progress entry with ProcessStage 2 and ProcessStatus 3 is what this code
                    // treats as a locked days entry.
                    if (item.lstSalaryProgress.Exists(x => x.ProcessStage == 2 && x.ProcessStatus == 3))
                    {
                        this.AddToastMessage("Error", "Salary Days entry is already locked.", AlreRex.Models.ToastType.Error);
                        isLocked = true;
                    }
                }
            }
            if (!isLocked)
            {
                if (objSalaryProcessManager.SaveAtPayDays(FpSpread1, objPaySalaryBO.mnth_year))
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, AlreRex.Models.ToastType.Success);
                }
                else
                {
                    this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.SaveError, AlreRex.Models.ToastType.Error);
                }
            }

            // Replaces the posted BO with the TempData copy, so the values shown next come from
            // the stored batch context. The posted form keeps only its uploader and Methods.
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);
            ViewBag.lstAppSetUpValues = this.GetAppSetValues();

            // Rendering the view directly means ViewBag must be filled again here: import columns,
            // app setup values, loan flag and sample file.
            GetImportColumns();
            sErrorLogFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sErrorLogFilePath);
            string SessionErrorLogFileName = "AtPayDaysLoad_" + DateTime.Now.ToString("ddMMyyyyhhmmss");

            ViewBag.IsEmpHavingLoan = objSalaryProcessManager.CheckEmployeeHavingLoan(SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(objPaySalaryBO.mnth_year), SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(objPaySalaryBO.mnth_year), 
                                objPaySalaryBO.objBatchMast.Batchid, sErrorLogFilePath, SessionErrorLogFileName);
            if (ViewBag.IsEmpHavingLoan == true)
                ViewBag.sErrorLogFileName = SessionErrorLogFileName;

            CreateAttendanceSampleFile();
            return View("LoadForm", objPaySalaryBO);
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveAndLock([MvcSpread(true)]FpSpread FpSpread1, Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            if (objSalaryProcessManager.SaveAndLockProccessing(FpSpread1, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid))
            {
                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.LockForProcessSuccess, AlreRex.Models.ToastType.Success);
            }
            else
            {
                if (objSalaryProcessManager.ErrorMsg != string.Empty)
                {
                    this.AddToastMessage("Warning", objSalaryProcessManager.ErrorMsg, AlreRex.Models.ToastType.Warning);
                }
                else
                {
                    this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.LockForProcessFail, AlreRex.Models.ToastType.Error);
                }
            }
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);
            // The grid is refilled, but the response is a redirect, so the user sees the batch
            // page rather than this grid.
            FillSpreadAtPayDays(FpSpread1, objPaySalaryBO);
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Lock([MvcSpread(true)]FpSpread FpSpread1, Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            if (objSalaryProcessManager.LockForProcessing(FpSpread1, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid))
            {
                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.LockForProcessSuccess, AlreRex.Models.ToastType.Success);
            }
            else
            {
                if (objSalaryProcessManager.ErrorMsg != string.Empty)
                {
                    this.AddToastMessage("Warning", objSalaryProcessManager.ErrorMsg, AlreRex.Models.ToastType.Warning);
                }
                else
                {
                    this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.LockForProcessFail, AlreRex.Models.ToastType.Error);
                }
            }
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);
            FillSpreadAtPayDays(FpSpread1, objPaySalaryBO);
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult UnLock([MvcSpread(true)]FpSpread FpSpread1, Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            if (objSalaryProcessManager.UnLockForProcessing(FpSpread1, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid, false))
            {
                this.AddToastMessage("Success", "Salary days entry unlocked successfully.", AlreRex.Models.ToastType.Success);
            }
            else
            {
                this.AddToastMessage("Error", "Failed to unlock Salary days entry.", AlreRex.Models.ToastType.Error);
            }

            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);
            FillSpreadAtPayDays(FpSpread1, objPaySalaryBO);
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        public ActionResult Revoke()
        {
            var objPaySalaryBO = (Areas.PaySalary.Models.PaySalaryBO)TempData["Days_Revoke"];
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            if (objSalaryProcessManager.UnLockForProcessing(null, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid, true))
            {
                this.AddToastMessage("Success", "Generate salary slip revoked successfully.", AlreRex.Models.ToastType.Success);
            }
            else
            {
                this.AddToastMessage("Error", "Failed to revoked salary slip.", AlreRex.Models.ToastType.Error);
            }
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult FetchAndValidate([MvcSpread(true)]FpSpread FpSpread1, Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO, FileUploder objFileUploder)
        {
            bool result = false;

            sErrorLogFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sErrorLogFilePath);
            // Uses a "Process_" prefix rather than "AtPayDaysLoad_", so the loan log and the
            // validation log of this request share one file name.
            string SessionErrorLogFileName = "Process_" + DateTime.Now.ToString("ddMMyyyyhhmmss");

            if (objFileUploder != null)
                if (!string.IsNullOrWhiteSpace(objFileUploder.uploadPath))
                {
                    // The upload path arrives encoded from the client. It is decoded and mapped to
                    // a physical folder before the manager reads the file from it.
                    objFileUploder.RootUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(AlreRex.Areas.GeneralUtility.Controllers.CommonController.DecodePath(objFileUploder.uploadPath));
                }

            objPaySalaryBO.objFileUploder = objFileUploder;
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);

            BatchMast objBatchMast = objPaySalaryBO.objBatchMast;
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            ViewBag.IsEmpHavingLoan = objSalaryProcessManager.CheckEmployeeHavingLoan(SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(objPaySalaryBO.mnth_year), SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(objPaySalaryBO.mnth_year), 
                        objPaySalaryBO.objBatchMast.Batchid, sErrorLogFilePath, SessionErrorLogFileName);
            if (ViewBag.IsEmpHavingLoan == true)
                ViewBag.sErrorLogFileName = SessionErrorLogFileName;

            if (objBatchMast.Emp_codes != "Y")
                result = objSalaryProcessManager.FetechAndValidate(objBatchMast, objPaySalaryBO.mnth_year, sErrorLogFilePath, SessionErrorLogFileName, objPaySalaryBO.objFileUploder);
            else
            {
                this.AddToastMessage("Error", "Cannot fetch and validate, as it is already done once.", AlreRex.Models.ToastType.Error);
                // This early return shows LoadForm without refilling the grid.
                return View("LoadForm", objPaySalaryBO);
            }

            // Three outcomes are shown. Failure gives an error toast and the log file name.
            // Success with a manager message gives that message as info. Success without one gives
            // the standard success text.
            if (result == false)
            {
                ViewBag.sErrorLogFileName = SessionErrorLogFileName;
                ViewBag.result = result;
                this.AddToastMessage("Error", objSalaryProcessManager.ErrorMsg, AlreRex.Models.ToastType.Error);
            }
            else if (result == true && objSalaryProcessManager.ErrorMsg != string.Empty)
            {
                this.AddToastMessage("", objSalaryProcessManager.ErrorMsg, AlreRex.Models.ToastType.Info);
            }
            else if (result == true && objSalaryProcessManager.ErrorMsg == string.Empty)
            {
                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.FetchAndValidateSuccess, AlreRex.Models.ToastType.Success);
            }

            FillSpreadAtPayDays(FpSpread1, objPaySalaryBO);

            return View("LoadForm", objPaySalaryBO);
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.View, 70)]
        [ActionName("Home")]
        public ActionResult BackToIndex()
        {
            var objPaySalaryBO = (Areas.PaySalary.Models.PaySalaryBO)TempData[TempData_Days];
            if (objPaySalaryBO == null)
            {
                objPaySalaryBO = new Areas.PaySalary.Models.PaySalaryBO();
            }

            FillMonths(objPaySalaryBO.mnth_year);
            return View("Index", objPaySalaryBO);
        }
        [MvcSpreadEvent("UpdateCommand", "FpSpread1")]
        private void UpdateCommand(object sender, SpreadCommandEventArgs e)
        {
            FpSpread FpSpread1 = (FpSpread)sender;
            Cells cells = FpSpread1.ActiveSheetView.Cells;
            var itemindex = (int)e.CommandArgument;
            int TRemoveOffset = 0;

            // Only the first changed column after index 6 is applied. A blank value becomes 0, and
            // that column index is saved in TRemoveOffset. Changes to the key and name columns 0–6
            // are not written by this loop.
            for (int i = 0; i <= e.EditValues.Count - 1; i++)
            {
                if (e.EditValues[i] != FarPoint.Web.Spread.FpSpread.Unchanged)
                {
                    if (i > 6)
                    {
                        TRemoveOffset = i;
                        e.EditValues[i] = e.EditValues[i].ToString()=="" ? 0 : e.EditValues[i];
                        FpSpread1.ActiveSheetView.Cells[itemindex, i].Value = e.EditValues[i];
                        break;
                    }
                }
                
            }

            // Sets the checkbox column to 1 on every update, including one where no value column
            // changed.
            FpSpread1.ActiveSheetView.Cells[itemindex, 0].Value = 1;

            // Each derived total is recomputed unless it is the column the user just typed.
            // Editing sick leave (10) recomputes both totals. Editing day present (9) recomputes
            // only days paid and keeps the typed figure. When nothing after column 6 changed,
            // TRemoveOffset stays 0 and both are recomputed.
            if (TRemoveOffset != D_DAY_PRESENT)
            {
                FpSpread1.ActiveSheetView.Cells[itemindex, D_DAY_PAID].Value = GetDays_Paid(FpSpread1, itemindex);
            }
            if (TRemoveOffset != D_DAY_PAID)
            {
                FpSpread1.ActiveSheetView.Cells[itemindex, D_DAY_PRESENT].Value = GetDay_Present(FpSpread1, itemindex);
            }
        }

        [AlreRex.Models.SkipDecryptActionParam]
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 70)]
        public ActionResult DownloadErrorLogFile(string sErrorLogFileName)
        {
            try
            {
                // Normalises the download name to .txt. "AtPayDaysLoad_X" becomes
                // "AtPayDaysLoad_X.txt" and "abc.log" becomes "abc.txt". The lookup on the next
                // lines uses only the file-name part, with any directory removed.
                sErrorLogFileName = System.IO.Path.GetExtension(sErrorLogFileName) == "" ? sErrorLogFileName + ".txt" : Path.GetFileNameWithoutExtension(sErrorLogFileName) + ".txt";
                sErrorLogFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sErrorLogFilePath);
                string file = sErrorLogFilePath + Path.GetFileNameWithoutExtension(sErrorLogFileName) + "_error.txt";
                if (System.IO.File.Exists(file))
                    return File(file, "text/plain", sErrorLogFileName);
                return Content("File not found.");

            }
            catch (Exception )
            {
                return Content("File not found.");
            }

        }

        #region Import salary

        [HttpPost]
        public ActionResult GetReportTemplates()
        {           
            List<AlreRex.Areas.ReportWriter.Models.ReportTemplate> lstTemplate = new List<AlreRex.Areas.ReportWriter.Models.ReportTemplate>();            

            string basePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportSavedTemplatePath);
            if (!System.IO.Directory.Exists(basePath)) System.IO.Directory.CreateDirectory(basePath);
            // With no .txt files the array is empty and no template is read.
            string[] fileArray = new string[System.IO.Directory.GetFiles(basePath, "*.txt").Count()];

            if (fileArray.Count() > 0)
                fileArray = System.IO.Directory.GetFiles(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportSavedTemplatePath), "*.txt").Select(Path.GetFileNameWithoutExtension).ToArray();
            foreach (var templateName in fileArray)
            {
                // "%20" in a stored name is turned into a space before the file is read.
                var jsonString = System.IO.File.ReadAllText(basePath + templateName.Replace("%20", " ") + ".txt");
                try
                {
                    // Parsing acts only as a check. A template whose JSON fails to deserialize is
                    // left out of the list without any error.
                    var objPaySalaryImport = JsonConvert.DeserializeObject<Areas.PaySalary.Models.PaySalaryImport>(jsonString);
                    lstTemplate.Add(new AlreRex.Areas.ReportWriter.Models.ReportTemplate { FileName = templateName, CreatedDate = System.IO.File.GetLastWriteTime(basePath + templateName + ".txt") });
                }
                catch (Exception ex) { }
            }
            return Json(new { templates = lstTemplate }, JsonRequestBehavior.AllowGet);

        }
        /// <summary>
        /// Stores an import template as indented JSON. The name always gets a .txt extension:
        /// "Monthly" and "Monthly.csv" both become "Monthly.txt". An existing file of that name is
        /// overwritten.
        /// </summary>
        public ActionResult SaveSettings(Areas.PaySalary.Models.PaySalaryImport objPaySalaryImport)
        {
            try
            {
                objPaySalaryImport.TemplateName = string.Format("{0}.txt", Path.GetFileNameWithoutExtension(objPaySalaryImport.TemplateName));
                string json = JsonConvert.SerializeObject(objPaySalaryImport, Formatting.Indented);

                string basePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportSavedTemplatePath);
                if (!System.IO.Directory.Exists(basePath)) System.IO.Directory.CreateDirectory(basePath);
                // save modified template
                bool exists = System.IO.File.Exists(basePath + objPaySalaryImport.TemplateName);
                System.IO.File.WriteAllText(basePath + objPaySalaryImport.TemplateName, json);

                //get the object back from file
                var jsonString = System.IO.File.ReadAllText(basePath + objPaySalaryImport.TemplateName);
                var obj = JsonConvert.DeserializeObject<Areas.PaySalary.Models.PaySalaryImport>(jsonString);
                objPaySalaryImport = obj;

                if (exists) SaveUserLog(UserLog.UserLogMode.ModifyTemplate, string.Format("Import template modified with name: {0}", objPaySalaryImport.TemplateName.Replace(".txt", ""))); // modified
                else SaveUserLog(UserLog.UserLogMode.AddTemplate, string.Format("Import template added with name: {0}", objPaySalaryImport.TemplateName.Replace(".txt", ""))); // added

                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            { return Json(false, JsonRequestBehavior.AllowGet); }

        }
        /// <summary>
        /// Deletes a template by name, adding .txt when no extension is given. A name that resolves
        /// outside the template folder returns false and nothing is deleted.
        /// </summary>
        public ActionResult DeleteSettings(string fileName)
        {
            try
            {
                string basePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportSavedTemplatePath);
                if (!System.IO.Directory.Exists(basePath)) System.IO.Directory.CreateDirectory(basePath);
                string templatePath = basePath + (Path.GetExtension(fileName) == "" ? fileName + ".txt" : fileName);
                if (!IsPathInsideFolder(basePath, templatePath))
                    return Json(false, JsonRequestBehavior.AllowGet);
                // File.Delete does not throw for a file that does not exist, so deleting a missing
                // template still returns true and is logged.
                System.IO.File.Delete(templatePath);
                SaveUserLog(UserLog.UserLogMode.DeleteTemplate, string.Format("Import Template deleted with name: {0}", fileName));

                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            { return Json(false, JsonRequestBehavior.AllowGet); }

        }
        /// <summary>
        /// Returns the template's JSON as a PaySalaryImport. The result is null for an empty name,
        /// a path outside the folder, or an empty file.
        /// </summary>
        public JsonResult SelectTemplate(string template)
        {
            string origin = template;
            Areas.PaySalary.Models.PaySalaryImport objPaySalaryImport = null;
            if (!string.IsNullOrEmpty(template))
            {
                string basePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportSavedTemplatePath);
                string templatePath = basePath + template.Replace("%20", " ") + ".txt";
                var jsonString = IsPathInsideFolder(basePath, templatePath) ? System.IO.File.ReadAllText(templatePath) : "";
                if (jsonString != "")
                {
                    objPaySalaryImport = JsonConvert.DeserializeObject<Areas.PaySalary.Models.PaySalaryImport>(jsonString);
                    // The name is reset to the requested value. CompCode and User are cleared so
                    // the stored values are not sent back to the client.
                    objPaySalaryImport.TemplateName = origin;
                    objPaySalaryImport.CompCode = "";
                    objPaySalaryImport.User = "";
                }
            }
            return Json(objPaySalaryImport, JsonRequestBehavior.AllowGet);
        }
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 69)]
        [HttpPost]
        public ActionResult Import(Areas.PaySalary.Models.PaySalaryImport objPaySalaryImport, FileUploder objFileUploder)
        {
            string message = "";
            string template = objPaySalaryImport.TemplateName;
            // The month and the "do not update zero" choice are read from the posted object before
            // it is replaced by the template loaded from disk. Their order matters.
            int rptMonthYear = objPaySalaryImport.mnth_year;
            bool DoNotUpdateZero = objPaySalaryImport.DoNotUpdateZero;

            var objPaySalaryBO = new Areas.PaySalary.Models.PaySalaryBO();
            // Gets the batch and filters of the current days session from TempData; the new empty
            // BO only supplies the uploader and Methods slots.
            objPaySalaryBO = MaintainPaySalaryBOData(objPaySalaryBO);

            template = string.Format("{0}", template);
            string basePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportSavedTemplatePath);
            // The template must resolve inside the template folder and exist. The file is read
            // only after both checks pass.
            if (IsPathInsideFolder(basePath, basePath + template.Replace("%20", " ") + ".txt") && System.IO.File.Exists(basePath + template.Replace("%20", " ") + ".txt"))
            {
                var jsonString = System.IO.File.ReadAllText(basePath + template.Replace("%20", " ") + ".txt");
                var obj = JsonConvert.DeserializeObject<Areas.PaySalary.Models.PaySalaryImport>(jsonString);
                objPaySalaryImport = obj;
                // The uploaded file is used only if it has a saved name and resolves inside the
                // upload folder.
                if (!string.IsNullOrEmpty(objFileUploder.savedFileName)
                    && IsPathInsideFolder(AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportFileUploadPath),
                                          AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportFileUploadPath + objFileUploder.savedFileName)))
                {
                    #region importing salary excel or csv

                    objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
                    var filePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportFileUploadPath + objFileUploder.savedFileName);

                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    DataTable dtAllEmp = null;
                    // Maps each sort column to the "empinfo" table for the employee query.
                    Dictionary<string, string> tableSortedColumnNames = new Dictionary<string, string> {
                    { "emp_code", "empinfo" },
                    { "emp_t_code", "empinfo" },
                    { "gradeid", "empinfo" }};
                    // A batch id above 0 limits the employee list to that batch. Otherwise the
                    // stored standard filters select the employees.
                    if (objPaySalaryBO.objBatchMast.Batchid > 0)
                    {
                        dtAllEmp = objEmployeeManager.GetList(null, tableSortedColumnNames, Convert.ToInt32(objPaySalaryBO.objBatchMast.Batchid));
                    }
                    else
                    {
                        dtAllEmp = objEmployeeManager.GetList(objPaySalaryBO.objStandardFilters, tableSortedColumnNames, 0);
                    }

                    message = objSalaryProcessManager.ImportAtPayDaysOrSalary(filePath, DraroTro.BO.Salary.Enum.ImportType.AtPayDays, rptMonthYear, DoNotUpdateZero,
                                                            objPaySalaryImport.lstSalaryColumn, dtAllEmp);
                    // An empty manager message means success. The manager's NoEmployeeFound text
                    // is turned into an info reply. Any other text is sent back as the error.
                    if (message == "")
                    {
                        return Json(new { code = "Success", message = "At Pay days " + SpineCommonLib.Properties.Resources.ImportSuccess }, JsonRequestBehavior.AllowGet);
                    }
                    else if (message == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                    {
                        return Json(new { code = "Info", message = "No employee(s) found to import data." }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { code = "Error", message = message }, JsonRequestBehavior.AllowGet);
                    }
                    #endregion

                }
                else
                {
                    return Json(new { status = false, message = "Please upload the file" }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { status = false, message = "Template not found." }, JsonRequestBehavior.AllowGet);
            }

        }
        #endregion Import salary

        #region private methods

        /// <summary>
        /// Fills the grid through the manager and stores the employee count on the BO. The callers
        /// use the returned count to choose between showing the grid and redirecting.
        /// </summary>
        private int FillSpreadAtPayDays([MvcSpread(true)]FpSpread FpSpread1, Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            objPaySalaryBO.NoOfEmployees = objSalaryProcessManager.FillSpreadAtPayDays(FpSpread1, objPaySalaryBO.objStandardFilters, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid);

            if (objPaySalaryBO.NoOfEmployees > 0)
            {
                // In view-only mode every column is locked and tinted, so the grid cannot be
                // edited. Otherwise the view gets the import and sample-file data it needs for
                // editing.
                if (objPaySalaryBO.ViewPayBaskSalaryDays == true)
                {
                    for (int i = 0; i < FpSpread1.ActiveSheetView.ColumnCount; i++)
                    {
                        FpSpread1.ActiveSheetView.Columns[i].Locked = true;
                        FpSpread1.ActiveSheetView.Columns[i].BackColor = System.Drawing.Color.MistyRose;
                    }
                }
                else
                {
                    GetImportColumns();
                    CreateAttendanceSampleFile();

                    ViewBag.lstAppSetUpValues = this.GetAppSetValues();
                }
            }

            // The manager's ErrorMsg becomes the toast. The "no employees" message is shown as
            // info rather than as an error.
            if (objSalaryProcessManager.ErrorMsg == SpineCommonLib.Properties.Resources.NoEmployeeFound)
            {
                this.AddToastMessage("", "No employee(s) found.", AlreRex.Models.ToastType.Info);
            }
            else if (objSalaryProcessManager.ErrorMsg != string.Empty)
            {
                this.AddToastMessage("Sorry !!!", objSalaryProcessManager.ErrorMsg, AlreRex.Models.ToastType.Error);
            }

            return objPaySalaryBO.NoOfEmployees;
        }

        /// <summary>
        /// Calls a new manager to compute the days-paid total from the values in the given row.
        /// UpdateCommand writes the result to D_DAY_PAID.
        /// </summary>
        private double GetDays_Paid(FpSpread FpSpread1, int RowIndex)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            return objSalaryProcessManager.GetDays_Paid(FpSpread1, RowIndex);
        }

        /// <summary>
        /// Calls a new manager to compute the day-present total for the row. UpdateCommand writes
        /// the result to D_DAY_PRESENT.
        /// </summary>
        private double GetDay_Present(FpSpread FpSpread1, int RowIndex)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            return objSalaryProcessManager.GetDay_Present(FpSpread1, RowIndex);
        }

        private void FillMonths(int mnth_year = 0)
        {
            // A mnth_year of 0 leaves the dropdown without a preselected period.
            ViewBag.mnth_year = Areas.GeneralUtility.Controllers.CommonController.FillMonthsDropDown(mnth_year);
        }

        private Areas.PaySalary.Models.PaySalaryBO MaintainPaySalaryBOData(Areas.PaySalary.Models.PaySalaryBO objPaySalaryBO)
        {
            // The TempData copy is taken as the source of truth for batch, month and filters. Only
            // the posted uploader and Methods are copied onto it. It is stored again so later
            // requests can still read it.
            var tempBO = (Areas.PaySalary.Models.PaySalaryBO)TempData[TempData_Days];
            tempBO.objFileUploder = objPaySalaryBO.objFileUploder;
            tempBO.Methods = objPaySalaryBO.Methods;
            objPaySalaryBO = tempBO;

            TempData[TempData_Days] = objPaySalaryBO;

            return objPaySalaryBO;
        }

        /// <summary>
        /// Reads the "Process"/"SubProcess" setup value as a list of integers. It returns null, not
        /// an empty list, when the setup row or its value is missing.
        /// </summary>
        private List<int> GetAppSetValues()
        {
            List<int> lstAppSetup = null;
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            var objAppSetup = objAppSetUpManager.GetItem("Process", "SubProcess");

            if (objAppSetup != null)
            {
                if (!string.IsNullOrEmpty(objAppSetup.SetupValue))
                {
                    lstAppSetup = SpineCommonLib.CsharpHelper.ConvertToListInt(objAppSetup.SetupValue);
                }
            }
            return lstAppSetup;
        }

        private void GetImportColumns()
        {
            // Sets up the view's file uploader to accept only .txt and .csv files, saved to the
            // import upload folder.
            FileUploder objFileUploder = new FileUploder();
            objFileUploder.uploadPath = sImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;

            SalaryProcessManager objSalaryProcess = new SalaryProcessManager(objDalriTra);
            // The 0 argument is passed as is to the manager's import column lookup for pay days.
            ViewBag.lstColumnCodes = objSalaryProcess.GetImportColumns(DraroTro.BO.Salary.Enum.ImportType.AtPayDays, 0);
        }

        private void CreateAttendanceSampleFile()
        {
            // Column headers of the downloadable sample attendance file, written in this order.
            List<string> listcolumnNames = new List<string>() { "Code", "Day Present", "Sick Leave", "Previledge Leave", "Casual Leave", "Compansatory Leave (+)",
            "Compansatory Leave(-)", "Other Leave", "Weekly Pay", "Leave Without Pay", "Absent", "OT Hours", "Shift 1", "Shift 2", "Shift 3",  };

            sAtteandanceSampleFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sAtteandanceSampleFilePath);
            if (!Directory.Exists(sAtteandanceSampleFilePath))
                Directory.CreateDirectory(sAtteandanceSampleFilePath);
            // The sample is created only once. An existing file is never rewritten, so changes to
            // the header list above do not reach a file that already exists.
            if (!System.IO.File.Exists(sAtteandanceSampleFilePath + "Sample_Attendance_File.txt"))
            {
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(sAtteandanceSampleFilePath + "Sample_Attendance_File.txt"))
                {
                    // Write header.  
                    for (int i = 0; i < listcolumnNames.Count; i++)
                    {
                        // Writes one header line with tab separators. A tab follows every name
                        // except the last, and no line break follows.
                        if (i < listcolumnNames.Count - 1)
                        {
                            writer.Write(listcolumnNames[i]);
                            writer.Write("\t");
                        }
                        else
                        {
                            writer.Write(listcolumnNames[i]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resolves both paths to full form and checks that the target starts with the base folder.
        /// A trailing separator is added to the base first so "C:\imp" does not match
        /// "C:\import\x". The comparison ignores case, and a relative ".." that climbs out of the
        /// folder fails the check. An empty base means the current directory.
        /// </summary>
        private static bool IsPathInsideFolder(string basePath, string fullPath)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            return Path.GetFullPath(fullPath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Writes an audit entry for template changes under the "At Pay Days" module.
        /// Convert.ToByte throws OverflowException for a user id above 255. The callers' catch
        /// blocks then return false even though the file change has already happened.
        /// </summary>
        private void SaveUserLog(UserLog.UserLogMode pAction, string Remark)
        {
            UserLogManager objUserLog = new UserLogManager(objDalriTra);
            UserLog objLog = new UserLog();
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = System.DateTime.Now;
            objLog.ModuleId = "At Pay Days";
            objLog.ActionId = (byte)pAction;
            objLog.Remarks = Remark;
            objUserLog.Save(objLog);
        }
        #endregion private methods
    }
}
