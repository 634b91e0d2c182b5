/*
 * Runs salary processing for one pay batch. Most actions read a PaySalaryBO from TempData under
 * TempData_ProcessSalary and check its batch and month-year. They then call SalaryProcessManager
 * to generate payslips, save final salary or start reprocessing. Results are reported as toast
 * messages, followed by a redirect to the object's BatchRedirectUrl. The constructor restores the
 * user identity into objDalriTra, and every manager built here receives it. RegeneratePaySlip runs
 * the private GeneratePaySlip and then Save, in that order, while Index only prepares the month
 * list.
 */
using FarPoint.Mvc.Spread;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.PaySalary.Models;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class ProcessSalaryController : Controller
    {
        /// <summary>
        /// User identity decrypted from session in the constructor; it stays null when the session
        /// holds none, and it is passed to each manager created by this controller.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Recreated inside each method before use, so its ErrorMsg is always read from the same
        /// instance that just reported failure.
        /// </summary>
        private SalaryProcessManager objSalaryProcessManager = null;
        /// <summary>
        /// Key under which the batch and month data for these actions is expected in TempData;
        /// every action below returns an error toast when nothing is stored under it.
        /// </summary>
        private string TempData_ProcessSalary = "ProcessSalary_PaySalaryBO";

        public ProcessSalaryController()
        {
            // The user identity is stored encrypted under a session key that includes the session
            // id. When it is missing, objDalriTra stays null and the managers are created
            // without a user.
            if(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                // The title is set only when a stored identity was found.
                ViewBag.Title = "Process Salary";
            }

        }

        /// <summary>
        /// Shows the filter page with the locked months in ViewBag.mnth_year, no month preselected
        /// and empty StandardFilters.
        /// </summary>
        public ActionResult Index()

        {
            FillMonths(null);
            StandardFilters filters = new StandardFilters();
            return View(filters);
        }

        /// <summary>
        /// Checks run in a fixed order: TempData entry present, Batchid above zero, mnth_year above
        /// zero, then salary month status. The first check that fails adds its error toast and
        /// skips generation.
        /// </summary>
        [HttpGet]
        public ActionResult GeneratePaySlip([MvcSpread] FpSpread FpSpread1)
        {
            PaySalaryBO objPaySalaryBO = null;
            if (TempData[TempData_ProcessSalary] != null)
            {
                objPaySalaryBO = (PaySalaryBO)(TempData[TempData_ProcessSalary]);
                if (objPaySalaryBO.objBatchMast.Batchid > 0)
                {
                    if (objPaySalaryBO.mnth_year > 0)
                    {
                        SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
                        // A month status of 0 stops generation with the MonthOpenForAttendanceOnly
                        // message; any other status lets the payslip be generated.
                        if (objSalaryMonthManager.GetItem(objPaySalaryBO.mnth_year).status != 0)
                        {
                            GeneratePaySlip(FpSpread1, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid);
                        }
                        else
                        {
                            this.AddToastMessage("Error", Resources.MonthOpenForAttendanceOnly, ToastType.Error);
                        }
                    }
                    else
                    {
                        this.AddToastMessage("Error", "Invalid Month - Year", ToastType.Error);
                    }
                }
                else
                {
                    this.AddToastMessage("Error", "Invalid Batch", ToastType.Error);
                }
            }
            else
            {
                this.AddToastMessage("Error", Resources.GeneratePaySlipFail, ToastType.Error);
            }
            // The redirect happens on every path, so the outcome reaches the user only through the
            // toast messages.
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }

        /// <summary>
        /// Uses the same checks as GeneratePaySlip, then generates and saves in one request; Save
        /// is called after GeneratePaySlip returns, whatever that call reported.
        /// </summary>
        [HttpGet]
        public ActionResult RegeneratePaySlip([MvcSpread] FpSpread FpSpread1)
        {
            PaySalaryBO objPaySalaryBO = null;
            if (TempData[TempData_ProcessSalary] != null)
            {
                objPaySalaryBO = (PaySalaryBO)(TempData[TempData_ProcessSalary]);
                if (objPaySalaryBO.objBatchMast.Batchid > 0)
                {
                    if (objPaySalaryBO.mnth_year > 0)
                    {
                        SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
                        if (objSalaryMonthManager.GetItem(objPaySalaryBO.mnth_year).status != 0)
                        {
                            GeneratePaySlip(FpSpread1, objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.Batchid);
                            Save(objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.SettledEmp, objPaySalaryBO.objBatchMast.GU_BatchId, objPaySalaryBO.objBatchMast.Batchid);
                            ((Toastr)TempData["Toastr"]).ToastMessages = new List<ToastMessage>();
                            this.AddToastMessage("Success", "Salary Slip Generated and Saved Successfully.", ToastType.Success);
                        }
                        else
                        {
                            this.AddToastMessage("Error", Resources.MonthOpenForAttendanceOnly, ToastType.Error);
                        }
                    }
                    else
                    {
                        this.AddToastMessage("Error", "Invalid Month - Year", ToastType.Error);
                    }
                }
                else
                {
                    this.AddToastMessage("Error", "Invalid Batch", ToastType.Error);
                }
            }
            else
            {
                this.AddToastMessage("Error", Resources.GeneratePaySlipFail, ToastType.Error);
            }
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }

        /// <summary>
        /// Saves the final salary for the batch after the TempData, batch id and month-year checks.
        /// Unlike the generate actions, it does not look at the salary month status before saving.
        /// </summary>
        public ActionResult SaveSalarySlip()
        {
            PaySalaryBO objPaySalaryBO = null;
            if (TempData[TempData_ProcessSalary] != null)
            {
                objPaySalaryBO = (PaySalaryBO)(TempData[TempData_ProcessSalary]);
                if (objPaySalaryBO.objBatchMast.Batchid > 0)
                {
                    if (objPaySalaryBO.mnth_year > 0)
                    {
                        Save(objPaySalaryBO.mnth_year, objPaySalaryBO.objBatchMast.SettledEmp, objPaySalaryBO.objBatchMast.GU_BatchId, objPaySalaryBO.objBatchMast.Batchid);
                    }
                    else
                    {
                        this.AddToastMessage("Error", "Invalid Month - Year", ToastType.Error);
                    }
                }
                else
                {
                    this.AddToastMessage("Error", "Invalid Batch", ToastType.Error);
                }
            }
            else
            {
                this.AddToastMessage("Error", Resources.SavePaySlipFail, ToastType.Error);
            }
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }

        /// <summary>
        /// Answers an AJAX call: true when at least one deduction column for the batch's grades has
        /// a deduction priority from 1 to 999. Otherwise it returns false with an empty message,
        /// and on an exception it returns false with the exception message.
        /// </summary>
        [HttpPost]
        public ActionResult ChkDeductionPriority(int mnth_year, int batchId)
        {
            try
            {
                SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
                SalaryStructureManager objSalaryStructureManager = new SalaryStructureManager(DraroTro.BO.Salary.SalaryStructure.SalaryPayType.Admin, objDalriTra);
                List<object> lstConditionProperty = null;
                // Nullable because the null-conditional chain below yields null when no column
                // list comes back; a null count fails the "> 0" test, so false is returned.
                int? count = 0;
                // Uses mnth_year as both range bounds, so only structures for that single month in
                // this batch supply grade ids; a null result from GetList gives a null grade list
                // instead of an exception.
                List<int> lstGradeId = objSalaryStructureManager.GetList(null, 0, mnth_year, mnth_year, batchId, false, "", 0)?.Select(a => a.objGrade.GradeId)?.ToList();
                List<SalaryColumn> lstSalaryColumn = objSalaryColumnManager.GetList(null, null, lstGradeId, 0, lstConditionProperty, "d");
                // Bounds are exclusive: priorities 0 and 1000 are not counted, while a column with
                // priority 5 makes the count 1 and the answer true.
                count = lstSalaryColumn?.Where(x => (x.dedPriOrder > 0 && x.dedPriOrder < 1000))?.ToList()?.Count;
                if (count > 0)
                {
                    return Json(new Errors<bool>(true), JsonRequestBehavior.AllowGet);
                }
                return Json(new ErrorMsg<bool, string>(false, ""), JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new ErrorMsg<bool, string>(false, ex.Message), JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Identifies the batch by GU_BatchId rather than Batchid, then lets the manager start
        /// reprocessing. A blank returned string means success; any other text is shown as the
        /// error.
        /// </summary>
        public ActionResult StartReprocess()
        {
            PaySalaryBO objPaySalaryBO = null;
            if (TempData[TempData_ProcessSalary] != null)
            {
                objPaySalaryBO = (PaySalaryBO)(TempData[TempData_ProcessSalary]);
                if (!string.IsNullOrWhiteSpace(objPaySalaryBO.objBatchMast.GU_BatchId))
                {
                    if (objPaySalaryBO.mnth_year > 0)
                    {
                        objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
                        string errMsg = objSalaryProcessManager.StartReprocess(objPaySalaryBO.objBatchMast.GU_BatchId);
                        if (!string.IsNullOrWhiteSpace(errMsg))
                        {
                            this.AddToastMessage("Error", errMsg, ToastType.Error);
                        }
                        else
                        {
                            this.AddToastMessage("Success", "You Can Proceed for Salary Reprocessing", ToastType.Success);
                        }
                    }
                    else
                    {
                        this.AddToastMessage("Error", "Invalid Month - Year", ToastType.Error);
                    }
                }
                else
                {
                    this.AddToastMessage("Error", "Invalid Batch", ToastType.Error);
                }
            }
            else
            {
                this.AddToastMessage("Error", Resources.SavePaySlipFail, ToastType.Error);
            }
            return Redirect(objPaySalaryBO.BatchRedirectUrl);
        }

        /// <summary>
        /// Builds the month dropdown from locked months only, in the order GetLockedMonths returns
        /// them, and preselects mnth_year when it is given.
        /// </summary>
        private void FillMonths(int? mnth_year)
        {
            SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            List<SalaryMonth> lstSalaryMonths = objSalaryMonthManager.GetList();
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            var lstMonths = objSalaryProcessManager.GetLockedMonths();
            var lstSalaryMonth = new List<SalaryMonth>();
            foreach (int mnthYear in lstMonths)
            {
                // FirstOrDefault adds null for a locked month that has no matching SalaryMonth, so
                // the list always has one entry per locked month.
                lstSalaryMonth.Add(lstSalaryMonths.Where(a => a.mnth_year == mnthYear).FirstOrDefault());
            }
            ViewBag.mnth_year = new SelectList(lstSalaryMonth, "mnth_year", "mnth_year_name", mnth_year);
        }

        /// <summary>
        /// Asks the manager to generate payslips for the batch and month. On success it advances
        /// the batch's progress records, with the update depending on how many records the batch
        /// already has.
        /// </summary>
        private void GeneratePaySlip([MvcSpread] FpSpread FpSpread1, int mnth_year, int batchId)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            if (objSalaryProcessManager.GeneratePayslip(FpSpread1, mnth_year, batchId))
            {
                BatchMastManager objBatchMastManager = new BatchMastManager(objDalriTra);
                BatchMast objBatchMast = objBatchMastManager.GetItem(batchId, 0);
                // A batch with exactly four records marks stages 1 and 2 Success while keeping
                // their LastModified, marks stage 3 Success now and stage 4 Warning now.
                if (objBatchMast.lstSalaryProgress.Count == 4)
                {
                    SalaryProgress objSalaryProgress = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage == 1).FirstOrDefault();
                    objBatchMastManager.UpdateSalaryProgress(new SalaryProgress { BatchId = batchId, ProcessStage = 1, ProcessStatus = (byte)SalaryProgress.ProgressStatus.Success, LastModified = objSalaryProgress.LastModified });
                    objSalaryProgress = objBatchMast.lstSalaryProgress.Where(x => x.ProcessStage == 2).FirstOrDefault();
                    objBatchMastManager.UpdateSalaryProgress(new SalaryProgress { BatchId = batchId, ProcessStage = 2, ProcessStatus = (byte)SalaryProgress.ProgressStatus.Success, LastModified = objSalaryProgress.LastModified });
                    objBatchMastManager.UpdateSalaryProgress(new SalaryProgress { BatchId = batchId, ProcessStage = 3, ProcessStatus = (byte)SalaryProgress.ProgressStatus.Success, LastModified = DateTime.Now });
                    objBatchMastManager.UpdateSalaryProgress(new SalaryProgress { BatchId = batchId, ProcessStage = 4, ProcessStatus = (byte)SalaryProgress.ProgressStatus.Warning, LastModified = DateTime.Now });
                }
                else if(objBatchMast.lstSalaryProgress.Count > 4)
                {
                    // Sorting by LastModified before filtering makes FirstOrDefault pick the most
                    // recent stage 7 record when the stage has several.
                    SalaryProgress objSalaryProgress = objBatchMast.lstSalaryProgress.OrderByDescending(x=> x.LastModified).Where(x => x.ProcessStage == 7).FirstOrDefault();
                    objSalaryProgress.ProcessStatus = (byte)SalaryProgress.ProgressStatus.Success;
                    objSalaryProgress.LastModified = DateTime.Now;
                    objBatchMastManager.UpdateSalaryProgressByName(objSalaryProgress);
                    objSalaryProgress = objBatchMast.lstSalaryProgress.OrderByDescending(x=> x.LastModified).Where(x => x.ProcessStage == 8).FirstOrDefault();
                    objSalaryProgress.ProcessStatus = (byte)SalaryProgress.ProgressStatus.Warning;
                    // Stage 8 is stamped one second after stage 7, so ordering by LastModified
                    // places it after stage 7.
                    objSalaryProgress.LastModified = DateTime.Now.AddSeconds(1);
                    objBatchMastManager.UpdateSalaryProgressByName(objSalaryProgress);
                }
                this.AddToastMessage("Success", Resources.GeneratePaySlipSuccess, ToastType.Success);
            }
            else
                this.AddToastMessage("Error", objSalaryProcessManager.ErrorMsg, ToastType.Error);
        }

        /// <summary>
        /// Saves the final salary for the batch; SettledEmp and GU_BatchId are passed through
        /// unchanged. After a successful save, it checks the saved payslips for negative net pay
        /// and queues that info toast ahead of the success toast.
        /// </summary>
        private void Save(int mnth_year, byte SettledEmp, string GU_BatchId, int batchId)
        {
            objSalaryProcessManager = new SalaryProcessManager(objDalriTra);
            if (objSalaryProcessManager.SaveFinalSalary(mnth_year, SettledEmp, GU_BatchId, batchId))
            {
                if (objSalaryProcessManager.IsNegativeSalaryInPaySlip(batchId))
                {
                    this.AddToastMessage("Info", "Net salary of some employees are going in negative.", ToastType.Info);
                }
                this.AddToastMessage("Success", Resources.SavePaySlipSuccess, ToastType.Success);
            }
            else
                this.AddToastMessage("Error", objSalaryProcessManager.ErrorMsg, ToastType.Error);
        }
    }
}
