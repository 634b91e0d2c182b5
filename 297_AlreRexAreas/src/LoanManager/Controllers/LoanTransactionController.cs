/*
 * Serves the loan transaction screen: page actions render the Add view or return JSON, and every
 * manager they create is built from the DalriTra object that the constructor restores from
 * session. Lookups fetch loan masters by employee or loan number and transactions by loan number.
 * Save and Delete push changes through LoanTransactionManager, which reports problems as message
 * strings where an empty string means success. The field list from GethdnCtrlsList is handed to
 * each save and also stored in the shared lstPageField field.
 */
#region namespace
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO.Loan;
using DraroTro.BLL.Loan;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;
using AlreRex.Models;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using Newtonsoft.Json;

#endregion
namespace AlreRex.Areas.LoanManager.Controllers
{
    public class LoanTransactionController : Controller
    {
        #region Declaration
        LoanTransaction objLoanTransaction = null;
        LoanTransactionManager objLoanTransactionManager = null;
        /// <summary>
        /// Restored from session in the constructor and left null when the session has no entry;
        /// every manager in this controller is built from it.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Overwritten each time GethdnCtrlsList runs, so it holds the fields of the latest lookup.
        /// </summary>
        List<PageField> lstPageField = null;
        #endregion

        #region Constructor

        public LoanTransactionController()
        {
            // The session key joins the text DalriTra with the current session id, so each session
            // reads only its own entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type, so the header is shared by every user
                // of LoanTransactionManager, and the title reads it straight after.
                DraroTro.BLL.Loan.LoanTransactionManager.MODULENAME = objUserPageManager.GetPageHeader("LoanTrans");
                ViewBag.Title = LoanTransactionManager.MODULENAME;
            }
        }

        #endregion

        #region Page Events
        #region GethdnCtrls
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnList = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Add
        [MenuWelvoVoter(UserAction.View, 113)]
        public ActionResult Add()
        {
            objLoanTransaction = new LoanTransaction();
            FillDropDown();
            return View(objLoanTransaction);
        }
        /// <summary>
        /// Opens the Add view for an existing loan: the loan master reaches the view as JSON in
        /// ViewBag.Loan, while the model itself is a blank transaction.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 113)]
        public ActionResult TransList(int loan_no)
        {
            FillDropDown();
            LoanMasterManager objLoanMasterManager = new LoanMasterManager(objDalriTra);
            LoanMaster objLoanMaster = objLoanMasterManager.GetItem(loan_no);
            if (objLoanMaster != null)
            {
                // Narration is blanked before serializing, so the JSON carries the loan without
                // its narration; a loan that is not found serializes as the JSON literal null.
                objLoanMaster.Narration = "";
            }
            ViewBag.Loan = JsonConvert.SerializeObject(objLoanMaster);
            return View("Add", new LoanTransaction());
        }
        #endregion

        #region Save

        [ValidateAntiForgeryToken]
        [HttpPost]
        public JsonResult Save(LoanTransaction obj)
        {
            // SaveData returns an empty string on success and an error message otherwise, and the
            // JSON carries both the derived flag and that message.
            string success = SaveData(obj);
            return Json(new { success = success == string.Empty ? true : false, message = success }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region GetLoanTransByLoanNo
        [MenuWelvoVoter(UserAction.View, 113)]
        [HttpPost]
        public JsonResult GetLoanTransByLoanNo(int loanNo)
        {
            List<LoanTransaction> trans = null;
            // A loan number of zero or below skips the lookup, leaving trans null so isTrans comes
            // back false.
            if (loanNo > 0)
            {
               trans = GetList(loanNo);
            }
            // isTrans only tells whether a list came back, not whether it has any entries.
            return Json(new { isTrans = trans != null ? true : false, trans = trans }, JsonRequestBehavior.AllowGet);
        }
        #endregion
        #region GetLoanNameByEmpCode
        [MenuWelvoVoter(UserAction.View, 113)]
        [HttpPost]
        public JsonResult GetLoanNameByEmpCode(int empCode)
        {
            LoanMasterManager objLoanMasterManager = new LoanMasterManager(objDalriTra);
            List<LoanMaster> masterList = objLoanMasterManager.GetList(empCode);
            // isMaster is true whenever the manager returns a list, even an empty one.
            return Json(new { isMaster = masterList != null ? true : false, masterList = masterList }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Delete
        [MenuWelvoVoter(UserAction.Delete, 113)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult Delete(List<LoanTransaction> LoanTransList)
        {
            string result = string.Empty;
            List<string> lstResult = new List<string>();
            string LogRemark = string.Empty;
            lstPageField = GethdnCtrlsList();
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            // The employee is read once from the first item's selection and used in every log
            // line, so the posted list must hold at least one entry and all items are logged under
            // that employee.
            Employee objEmp = objEmployeeManager.GetItem(Convert.ToInt32(LoanTransList[0].objSingleSelection.Sngl_EmployeeID));
            objLoanTransactionManager = new LoanTransactionManager(objDalriTra);
            LoanTransaction objTrans = null;
            foreach (LoanTransaction obj in LoanTransList)
            {
                // The row is fetched before deletion so its amount can still be written to the log
                // afterwards.
                objTrans = objLoanTransactionManager.GetItem(obj.SrNo);
                // A null reply becomes an empty string, which is treated as a delete that went
                // through.
                result = Convert.ToString(objLoanTransactionManager.Delete(obj) ?? "").Trim();
                // Each distinct error message is kept once; results that are empty or already
                // listed fall to the branch that writes the delete log.
                if (result != string.Empty && !lstResult.Exists(x => x == result))
                {
                    lstResult.Add(result);
                }
                else
                {
                    // The remark combines the employee code and name, the loan number, the entry
                    // type name and the amount read before the delete.
                    LogRemark = String.Format("Employee Name {0} - {1}, Loan No. - {2} and Type - {3}, Amount: {4}", objEmp.emp_t_code, objEmp.emp_name,
                       obj.objLoanMaster.loan_no, obj.EntryTypeName,objTrans.Amt);
                    objLoanTransactionManager.AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, LogRemark);
                }
            }
            // Success is reported only when no error message was collected during the loop.
            return Json(new { success = lstResult.Count == 0 ? true : false, result = lstResult });
        }
        #endregion

        #region GetLoanDetail
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult GetLoanDetail(int loanNo)
        {
            LoanMasterManager objLoanMasterManager = new LoanMasterManager(objDalriTra);
            return Json(objLoanMasterManager.GetItem(loanNo), JsonRequestBehavior.AllowGet);
        }
        #endregion

        #endregion


        #region Methods

        #region GethdnCtrlsList
        /// <summary>
        /// Combines the LoanTrans page fields with the emp_t_code field of the empinfo form, with
        /// the LoanTrans fields first and the employee field appended at the end.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            List<string> lstPageName = new List<string>();
            lstPageName.Add("emp_t_code");
            List<string> lstFormName = new List<string>();
            lstFormName.Add("empinfo");
            List<PageField> lstPageField3 = objPageFieldManager.GetList(lstFormName, lstPageName, false, false);
            lstPageField = objPageFieldManager.GetList("LoanTrans", false, false);
            lstPageField.AddRange(lstPageField3);
            return lstPageField;
        }
        #endregion

        #region GetList
        public List<LoanTransaction> GetList(int Loan_No)
        {
            objLoanTransactionManager = new LoanTransactionManager(objDalriTra);
            return objLoanTransactionManager.GetList(Loan_No);
        }
        #endregion

        #region GetDetails
        private LoanTransaction GetDetails(int id)
        {
            objLoanTransactionManager = new LoanTransactionManager(objDalriTra);
            return objLoanTransactionManager.GetItem(id);
        }
        #endregion
        #region SaveData
        /// <summary>
        /// Returns the manager's reply to Save unchanged, so an empty string signals success; any
        /// exception is caught and replaced by the shared SaveError resource text.
        /// </summary>
        private string SaveData(LoanTransaction obj)
        {
            try
            {
                PropertyInfo p = null;
                string IdName = string.Empty;
                lstPageField = GethdnCtrlsList();
                foreach (PageField dr in lstPageField)
                {
                    if (dr.IsActive == 0)
                    {
                        if (p != null)
                        {
                            p.SetValue(obj, null);
                        }
                    }
                }
                objLoanTransactionManager = new LoanTransactionManager(objDalriTra);
                // The page-field list is passed to the manager together with the transaction.
                IdName = objLoanTransactionManager.Save(obj, lstPageField);
                return IdName;
            }
            catch (Exception)
            {
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        #endregion

        #region FillDropDown
        private void FillDropDown()
        {
            // Both lists come from the LOANTRANS constant groups, ENTRYTYPE and SUBTYPE, and are
            // placed in ViewBag for the page.
            ViewBag.EntryType = CommonController.FillConstMasterDropDown("LOANTRANS", "ENTRYTYPE");
            ViewBag.subtype = CommonController.FillConstMasterDropDown("LOANTRANS", "SUBTYPE");
        }
        #endregion
        #endregion

    }
}
