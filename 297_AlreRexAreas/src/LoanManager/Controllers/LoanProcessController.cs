/*
 * An ASP.NET MVC controller for a monthly loan processing screen that returns JSON for loading
 * loans, saving or locking employee requests, unlocking, deleting processed loans and looking up a
 * salary month. The constructor restores a decrypted object from session state, keyed by the
 * session ID, and builds a loan process manager from it. Every action passes that same object to
 * the managers it creates. Loading loans first checks the salary month's lock status, so a locked
 * month returns a message instead of data. Save and Lock go through the same employee request save
 * call and differ only in whether a lock list is passed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using FarPoint.Mvc.Spread;
using SpineCommonLib;
using AlreRex.Models;
using DraroTro.BO;
using SoldaFen.BO;
using DraroTro.BLL;

namespace AlreRex.Areas.LoanManager.Controllers
{
    /// <summary>
    /// Loan Process Controller
    /// </summary>
    public class LoanProcessController : Controller
    {
        #region Variable Declaration

        /// <summary>
        /// Deserialized session object handed to every manager; it stays null when the session
        /// holds no entry for the current session ID.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Created in the constructor only when the session entry exists; GetEmployees uses this
        /// instance, UnLock builds its own local one, and DeleteProcessLoan overwrites this field
        /// with a new one.
        /// </summary>
        DraroTro.BLL.Loan.LoanProcessManager objLoanProcessManager = null;

        #endregion
        #region Controller

        public LoanProcessController()
        {
            // The session key is the fixed prefix followed by the session ID, so session ID "abc"
            // looks up "DalriTraabc"; each session reads only its own entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The stored value is decrypted and deserialized before use, and the title is set
                // only along this path.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                ViewBag.Title = "Loan Process";

                objLoanProcessManager = new DraroTro.BLL.Loan.LoanProcessManager(objDalriTra);
            }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Action method for Process view.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 145)]
        public ActionResult Index()
        {
            // The month dropdown source must be in ViewBag before the view renders.
            FillDetails();
            return View();
        }

        /// <summary>
        /// Get Employees
        /// </summary>
        /// <param name="FpSpread1"></param>
        /// <param name="objStandardFilters"></param>
        /// <param name="mnth_year"></param>
        /// <param name="isGetData"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, 145)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GetEmployees([MvcSpread(true)] FarPoint.Mvc.Spread.FpSpread FpSpread1, DraroTro.BO.StandardFilters objStandardFilters, int mnth_year, bool isGetData = false)
        {
            string sMessage = string.Empty;
            string sError = string.Empty;
            string strData = string.Empty;
            
            SpineSalary.BLL.SalaryMonthManager objSalaryMonthManager = new SpineSalary.BLL.SalaryMonthManager(objDalriTra);
            // The month record fetched here decides whether loans may be loaded at all.
            DraroTro.BO.Salary.SalaryMonth objSalaryMonth = objSalaryMonthManager.GetItem(mnth_year);
            string JV_List = string.Empty;
            List<DraroTro.BO.Loan.LoanTransaction> lstLoanDetails = null;

            // Only lock_st "N" loads loans; any other value leaves data null and puts the
            // month-locked resource text in strData.
            if (objSalaryMonth.lock_st == "N")
            {
                // The manager reports messages and errors through the ref strings, which go into
                // the JSON unchanged; isGetData is passed straight through.
                lstLoanDetails = objLoanProcessManager.GetLoanForProcessing(FpSpread1, objStandardFilters, mnth_year, ref sMessage, ref sError, isGetData);
            }
            else
            {
                strData = SpineCommonLib.Properties.Resources.MonthLocked;
            }

            // The client tells the outcomes apart by which field is filled: data for loaded loans,
            // strData for a locked month, serror or smessage from the manager.
            return Json(new
            {
                data = lstLoanDetails,
                serror = sError,
                smessage = sMessage,
                strData = strData

            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="lstEmpRequest">EmpRequest List</param>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 145)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(List<DraroTro.BO.Loan.EmpRequest> lstEmpRequest, int mnth_year)
        {
            string sMessage = string.Empty;
            string sError = string.Empty;
            DraroTro.BLL.Loan.EmpRequestManager objEmpRequestManager = new DraroTro.BLL.Loan.EmpRequestManager(objDalriTra);

            // A null lock list means the requests are saved without locking; an empty returned
            // string is treated as success.
            sError = objEmpRequestManager.Save(lstEmpRequest, null, mnth_year);
            if (sError == string.Empty)
            {
                sMessage = SpineCommonLib.Properties.Resources.SaveSuccess;
            }

            return Json(new
            {
                sError,
                sMessage
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Lock
        /// </summary>
        /// <param name="lstEmpRequest">EmpRequest List</param>
        /// <param name="lstLockLoanbasket"></param>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 145)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Lock(List<DraroTro.BO.Loan.EmpRequest> lstEmpRequest, List<int> lstLockLoanbasket, int mnth_year)
        {
            string sMessage = string.Empty;
            string sError = string.Empty;
            DraroTro.BLL.Loan.EmpRequestManager objEmpRequestManager = new DraroTro.BLL.Loan.EmpRequestManager(objDalriTra);

            // Same save call as Save, but passing the lock list so saving and locking happen in
            // one call.
            sError = objEmpRequestManager.Save(lstEmpRequest, lstLockLoanbasket, mnth_year);

            if (sError == string.Empty)
            {
                // The message depends on which lists arrived: both present gives "saved and
                // locked", otherwise "locked" alone, though both paths rely on the same
                // empty-error check.
                if ((lstEmpRequest != null) && (lstLockLoanbasket != null))
                {
                    sMessage = "Record saved and locked successfully.";
                }
                else
                {
                    sMessage = "Record locked successfully.";
                }
            }
            
            return Json(new
            {
                sError,
                sMessage
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// UnLock
        /// </summary>
        /// <param name="lstUnLockLoanbasket"></param>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 145)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult UnLock(List<DraroTro.BO.Loan.LoanTransaction> lstUnLockLoanbasket, int mnth_year)
        {
            string sMessage = string.Empty;
            string sError = string.Empty;
            DraroTro.BLL.Loan.LoanProcessManager objLoanProcessManager = new DraroTro.BLL.Loan.LoanProcessManager(objDalriTra);

            // The manager returns one message string for both success and failure.
            sMessage = objLoanProcessManager.UnLockProcessing(lstUnLockLoanbasket, mnth_year);
            // Only the exact text "Failed to Unlock" counts as an error; it moves to sError and
            // sMessage is cleared, while any other text is reported as a success message.
            if (sMessage == "Failed to Unlock")
            {
                sError = sMessage;
                sMessage = "";
            }

            return Json(new
            {
                sError,
                sMessage
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Delete Process Loan
        /// </summary>
        /// <param name="loanNoList"></param>
        /// <param name="mnth_year"></param>
        /// <param name="lstEmpRequest"></param>
        /// <returns></returns>
        public ActionResult DeleteProcessLoan(List<int> loanNoList, int mnth_year, List<DraroTro.BO.Loan.EmpRequest> lstEmpRequest)
        {
            try
            {
                bool blnIsSuccess = true;
                string sError = "";
                // An empty list skips the manager and returns IsSuccess false with the
                // select-error resource text.
                if (loanNoList.Count > 0)
                {
                    // Replaces the constructor-built manager with a fresh one built from the same
                    // session object.
                    objLoanProcessManager = new DraroTro.BLL.Loan.LoanProcessManager(objDalriTra);
                    // On failure the manager fills sError, which is returned as Message; on
                    // success Message holds whatever sError contains.
                    blnIsSuccess = objLoanProcessManager.DeleteProcessLoan(loanNoList, mnth_year, lstEmpRequest, ref sError);
                }
                else
                {
                    blnIsSuccess = false;
                    sError = SpineCommonLib.Properties.Resources.SelectError;
                }
                return Json(new
                {
                    IsSuccess = blnIsSuccess,
                    Message = sError,
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any exception from the block above becomes IsSuccess false with the exception's
                // message, so the client always gets the same JSON shape.
                return Json(new
                {
                    IsSuccess = false,
                    Message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Get DateRange By MnthYear
        /// </summary>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDateRangeByMnthYear(int mnth_year)
        {
            try
            {
                DraroTro.BO.Salary.SalaryMonth objSalaryMonth = null;
                bool blnIsSuccess = false;
                // A mnth_year of zero or below skips the lookup and returns IsSuccess false with
                // null data.
                if (mnth_year > 0)
                {
                    SpineSalary.BLL.SalaryMonthManager objSalaryMonthManager = new SpineSalary.BLL.SalaryMonthManager(objDalriTra);
                    objSalaryMonth = objSalaryMonthManager.GetItem(mnth_year);
                    // A missing month record also gives IsSuccess false, with data null.
                    if (objSalaryMonth != null)
                    {
                        blnIsSuccess = true;
                    }
                }
                return Json(new
                {
                    IsSuccess = blnIsSuccess,
                    data = objSalaryMonth
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // Unlike the other actions, a failure here returns a null JSON body rather than an
                // IsSuccess flag, so the client must handle a null response.
                return Json(null, JsonRequestBehavior.AllowGet);
            }
        }


        #endregion
        #region Private Methods
        private void FillDetails()
        {
            // The months list for the Index view is built by the shared common controller, called
            // here with an argument of 0.
            ViewBag.mnth_year = Areas.GeneralUtility.Controllers.CommonController.FillMonthsDropDown(0);
        }
        #endregion
    }
}
