/*
 * Saves, lists and deletes employee loan requests for a company, and in the bulk path also locks
 * the month's loan basket, writing a user-log entry for each change. The constructor decrypts the
 * caller's company code once, and every data-access object in the class is built with that plain
 * code. The first Save overload stamps each request with a calculation date taken from the loan
 * setup and the salary month, saves the requests, then locks the selected ad hoc loans. The second
 * overload saves only unprocessed rows, and the single-record Save checks the month lock and runs
 * ValidateData before saving. All save paths return an empty string on success and a message on
 * failure, and all of them log through AddLog.
 */
#region Using
using System;
using SpineCommonLib;
using SoldaFen.BO;

using DraroTro.BO.Loan;
using SoldaFen.DAL;
using DraroTro.DAL.Loan;
using DraroTro.BO;
using DraroTro.BO.Salary;
using DraroTro.DAL;
using static DraroTro.BO.Employee;
using SpineSalary.DAL;
using SoldaFen.BLL;

using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.VisualBasic;
using static SoldaFen.BO.UserLog;

#endregion
namespace DraroTro.BLL.Loan
{
    public class EmpRequestManager
    {
        #region declaration

        /// <summary>
        /// Name handed to Type.GetType in every catch block to tell the exception log which class
        /// failed.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.EmpRequestManager";
        /// <summary>
        /// Shared by every save, list and delete method, and created in the constructor with the
        /// decrypted company code.
        /// </summary>
        DraroTro.DAL.Loan.EmpRequestDB objEmpRequestDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        List<EmpRequest> lstEmpRequest =null;
        SalaryMonthDB objSalaryMonthDB=null;
        /// <summary>
        /// Written by ValidateData through ref and read back by the single-record Save, so the two
        /// must run on the same instance in that order.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Shared result code used by Delete and the single-record Save; the list Save overloads
        /// declare their own local retVal instead.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Remark text that the save methods rebuild before each AddLog call.
        /// </summary>
        string remark = string.Empty;
        DraroTro.DAL.BudgetDB objBudgetDB = null;
        /// <summary>
        /// Field captions loaded by the list Save overloads and passed to FieldCaption to label the
        /// employee name in log remarks.
        /// </summary>
        List<SoldaFen.BO.PageField> lstPageField = null;

        public bool IsImport = false;
        #endregion
        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public EmpRequestManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code is decrypted with the hash key from the library constant,
            // and every DB object in this class receives the decrypted code, not the stored one.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt (SpineCommonLib.GlobalFunctions.getHashKey (SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objEmpRequestDB = new DraroTro.DAL.Loan.EmpRequestDB(mCompanyCode);
        }

        #endregion
        #region save methods

        /// <summary>
        /// saves EmpRequest records to database and locks the loan basket
        /// </summary>
        /// <param name="lstEmpRequest">EmpRequest objects to be saved</param>
        public string Save(List<EmpRequest> lstEmpRequest, List<int> lstLockLoanBasket, int mnth_year)
        {
            try
            {
                int retVal = 0;
                // CalcDt becomes the RequestDt of every saved request and also the lock date of
                // the basket, so both halves of this method use one date.
                DateTime CalcDt = new DateTime();
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                SalaryMonth objSalaryMonth = objSalaryMonthDB.GetItem(mnth_year);
                SoldaFen.BLL.AppSetUpManager objLoanProcessDate = new SoldaFen.BLL.AppSetUpManager(objDalriTra);

                objBudgetDB = new DraroTro.DAL.BudgetDB(mCompanyCode);
                lstPageField = objBudgetDB.GetFieldCaption();

                string Empname = FieldCaption(lstPageField, "emp_name");

                List<SoldaFen.BO.AppSetUp> lstAppSetUp = objLoanProcessDate.GetList("Loan", false);
                // Reads LoanProcessDate from the Loan setup rows. A missing row, a null list or a
                // non-numeric value goes through Conversion.Val to 0, which selects the month-end
                // branch below.
                int _LstDateValue = Convert.ToInt32(Conversion.Val((lstAppSetUp?.Where(x => (x.SetupType == "LoanProcessDate"))?.Select(y => y.SetupValue)?.FirstOrDefault()) ?? ""));
                // DontDeductInterest is parsed the same way and passed unchanged to
                // LockLoanBasket.
                int DontDeductInterest = Convert.ToInt32(Conversion.Val((lstAppSetUp?.Where(x => (x.SetupType == "DontDeductInterest"))?.Select(y => y.SetupValue)?.FirstOrDefault()) ?? ""));

                // Example: with LoanProcessDate set to 1 and no process date stored for the month
                // (ProcessDT equal to DateTime.MinValue), CalcDt is 28 days after the month's
                // start date, which is the 29th when that start date is the 1st. With a stored
                // ProcessDT, that date is used; any other setup value uses the month's last date.
                if (_LstDateValue == 1)
                {
                    CalcDt = (objSalaryMonth.ProcessDT == DateTime.MinValue ? SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(mnth_year).AddDays(28) : objSalaryMonth.ProcessDT);
                }
                else
                {
                    CalcDt = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(objSalaryMonth.mnth_year);
                }

                DraroTro.DAL.Loan.LoanProcessDB objLoanProcessDB = new DraroTro.DAL.Loan.LoanProcessDB(mCompanyCode, objDalriTra);
                // Loads the month's loan basket with a null first filter and -1 as the last
                // argument, then keeps only ad hoc entries. That filtered list is what
                // LockLoanBasket locks and where the lock log looks up loan numbers.
                List<LoanTransaction> lstLoanTransAll = objLoanProcessDB.GetLoanBasketList(null, mnth_year, -1);
                List<LoanTransaction> lstLoanTrans = lstLoanTransAll?.Where(a => a.EntryType == DraroTro.BO.StrEnum.StringValueAttribute.GetStringValue(DraroTro.BO.Loan.EntryType.AdHoc))?.ToList();
            
                if (lstEmpRequest != null)
                {
                    foreach (EmpRequest objEmpRequest in lstEmpRequest)
                    {
                        // Null narrations become empty strings before saving.
                        objEmpRequest.Narration = (objEmpRequest.Narration == null ? "" : objEmpRequest.Narration);
                        // Overwrites any date the caller set with the calculated date.
                        objEmpRequest.RequestDt = CalcDt;
                        retVal = objEmpRequestDB.Save(objEmpRequest);
                        // A negative result stops the method at once: requests saved before it
                        // stay saved, and the basket is not locked.
                        if (retVal < 0)
                        {
                            return SpineCommonLib.Properties.Resources.SaveError;
                        }

                        remark = string.Format("{0} - {1}, Loan No.- {2}, Date- {3}, Month-Year- {4}", Empname, objEmpRequest.emp_name, objEmpRequest.loan_no, SpineCommonLib.SpineStdFunctions.FormatDate(objEmpRequest.RequestDt, SpineCommonLib.SpineStdFunctions.dateFormatNo), objEmpRequest.mnth_year);
                        // Entries of type E are logged under the EmpRequest page header instead of
                        // the LoanProcess one, because AddLog uses the header of its last argument
                        // when IsLoanAdjEntry is true.
                        AddLog(UserLogMode.Add, remark, "LoanProcess", false, objEmpRequest.EntryType == "E" ? true : false, objEmpRequest.EntryType == "E" ? "EmpRequest" : "");

                    }
                }

                // Reset so the lock result is judged on its own, not on the last request save.
                retVal = 0;
                if (lstLockLoanBasket != null)
                {
                    LoanTransaction objLoanTransaction = null;

                    // Locks the selected loan numbers against the ad hoc basket, using the
                    // calculated date and the current user.
                    retVal = objLoanProcessDB.LockLoanBasket(lstLoanTrans, lstLockLoanBasket, CalcDt, objDalriTra.UserId, mnth_year, DontDeductInterest);
                    if (retVal < 0)
                    {
                        return "Failed to lock Loan Process.";
                    }

                    foreach (int loanNo in lstLockLoanBasket)
                    {
                        // Finds each locked loan in the ad hoc list to get the employee name and
                        // loan month for the log remark.
                        objLoanTransaction = lstLoanTrans.Where(x => x.Loan_No == loanNo).ToList().FirstOrDefault();
                        remark = string.Format(" locked for {0} - {1}, Loan No.- {2}, Month-Year- {3}", Empname, objLoanTransaction.objEmployee.emp_name, objLoanTransaction.Loan_No, objLoanTransaction.loan_mnth_year);
                        // Passing pIsLock as true sends AddLog to its lock branch, which joins the
                        // module header and this remark with a space instead of the new-record
                        // wording.
                        AddLog(UserLogMode.Add, remark, "LoanProcess",true);

                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to get loan data for processing.", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// saves unprocessed EmpRequest records to database
        /// </summary>
        /// <param name="lstEmpRequest">EmpRequest objects to be saved</param>
        public string Save(List<EmpRequest> lstEmpRequest, int mnth_year)
        {
            try
            {
                int retVal = 0;
                int RequestID = 0;
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                if (lstEmpRequest != null)
                {
                    objBudgetDB = new DraroTro.DAL.BudgetDB(mCompanyCode);
                    lstPageField = objBudgetDB.GetFieldCaption();
                    string Empname = FieldCaption(lstPageField, "emp_name");

                    foreach (EmpRequest objEmpRequest in lstEmpRequest)
                    {
                        // RequestID is captured before the save so the log can tell a new request
                        // (id 0, logged as Add) from an existing one (logged as Edit).
                        RequestID = objEmpRequest.RequestID;
                        // Only requests still marked N are saved and logged; all others are passed
                        // over without a message.
                        if (objEmpRequest.Processed == "N")
                        {
                            objEmpRequest.Narration = (objEmpRequest.Narration == null ? "" : objEmpRequest.Narration);

                            retVal = objEmpRequestDB.Save(objEmpRequest);
                            if (retVal < 0)
                            {
                                return SpineCommonLib.Properties.Resources.SaveError;
                            }

                            // This remark also records the amount and interest, which the
                            // bulk-lock path does not log.
                            remark = string.Format("{0} - {1}, Loan No.- {2}, Date- {3}, Month-Year - {4}, amount - {5}, interest - {6} ", Empname, objEmpRequest.emp_name, objEmpRequest.loan_no, SpineCommonLib.SpineStdFunctions.FormatDate(objEmpRequest.RequestDt, SpineCommonLib.SpineStdFunctions.dateFormatNo), objEmpRequest.mnth_year, objEmpRequest.Amount, objEmpRequest.IntAmt);
                            AddLog(RequestID == 0 ? UserLogMode.Add : UserLogMode.Edit, remark, "EmpRequest");                        
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to save loan request for processing.", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        #endregion


        #region get methods

        /// <summary>
        /// To get the EmpRequest List
        /// </summary>
        /// <param name="objStandardFilters"> Custom filter</param>
        /// <returns>List of EmpRequest</returns>
        public List<EmpRequest> GetList(StandardFilters objStandardFilters, DalriTra objDalriTra, int mnth_year, string LoanType)
        {
            try
            {

                lstEmpRequest = new List<EmpRequest>();
                objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                // The salary month's DtTo1 is passed as the date bound for the request query,
                // together with the month and the loan type.
                SalaryMonth objSalaryMonth = objSalaryMonthDB.GetItem(mnth_year);

                // Replaces the list created above and keeps the result in the lstEmpRequest field.
                lstEmpRequest = objEmpRequestDB.GetList(objStandardFilters, objDalriTra, objSalaryMonth.DtTo1, mnth_year, LoanType, true);
                return lstEmpRequest;
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to get EmpRequest for processing.", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);
                // Returns null rather than an empty list when the call throws.
                return null;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes a EmpRequest record from database
        /// </summary>
        public string Delete(EmpRequest objEmpRequest)
        {
            try
            {
                // Deletes by RequestID with 0 as the second argument. A result below 1 means no
                // row was removed and is reported with the reference error message, while an
                // exception gives the general delete error.
                retVal = objEmpRequestDB.Delete(objEmpRequest.RequestID, 0);
                if (retVal < 1)
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                else
                    return "";
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete loan adjustment.", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }


        #endregion

        #region log
        /// <summary>
        /// To add entry in log
        /// </summary>
        /// <param name="pIsLock">whether the record is locked or not</param>

        public bool AddLog(UserLogMode pAction, string pRemark, string pTabName, bool pIsLock = false, bool IsLoanAdjEntry = false,string LoanAdjModuleName = "")
        {
            // Builds one user-log entry for the current user and saves it, returning true only
            // when UserLogManager.Save returns an empty string.
            SoldaFen.DAL.UserPageDB objcomn = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            // Header of the loan-adjustment page, used as the remark prefix only for unlocked adds
            // that come with IsLoanAdjEntry set to true.
            string LoanAdjModenm = objcomn.GetPageHeader(LoanAdjModuleName);
            // User id and action are stored as bytes, so both must lie between 0 and 255 for the
            // conversion to succeed.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = System.DateTime.Now;
            objLog.ModuleId = objcomn.GetPageHeader(pTabName);
            objLog.ActionId = Convert.ToByte(pAction);
            // An unlocked Add or Import gives the new-record wording, Edit and Delete get their
            // own wording, and a locked Add gets only the header plus the remark. A locked Import
            // matches no branch and leaves Remarks unset.
            if ((pAction == UserLogMode.Add || pAction == UserLogMode.Import) && !pIsLock)
                objLog.Remarks = (!IsLoanAdjEntry ? objLog.ModuleId : LoanAdjModenm) +" new record added : " + pRemark;
            else if (pAction == UserLogMode.Edit)
                objLog.Remarks = objLog.ModuleId + " record edited : " + pRemark;
            else if (pAction == UserLogMode.Delete)
                objLog.Remarks = objLog.ModuleId + " record deleted : " + pRemark;
            else if (pAction == UserLogMode.Add && pIsLock)
                objLog.Remarks = objLog.ModuleId + " " + pRemark;

            UserLogManager objLogManager = new UserLogManager(objDalriTra);
            if (objLogManager.Save(objLog) == string.Empty)
                return true;
            else
                return false;
        }

        public string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            // Delegates to PageFieldManager with an empty third argument.
            return SoldaFen.BLL.PageFieldManager.FieldCaption(lstPageField, FieldName, "");
        }
        #endregion

        #region Single save methods

        /// <summary>
        /// saves a EmpRequest record to database
        /// </summary>
        /// <param name="obj">A EmpRequest object to be saved</param>
        public string Save(EmpRequest obj)
        {
            try
            {
                SoldaFen.BLL.PageFieldManager objPFMas = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                LoanMasterManager objLoanMst = new LoanMasterManager(objDalriTra);
                // Captions come from the EmpRequest page fields and label both the validation
                // messages and the log remark.
                List<SoldaFen.BO.PageField> lstPageField = objPFMas.GetList("EmpRequest");
                // Every record saved through this overload is marked as entry type E.
                obj.EntryType = "E";
                SalaryMonthDB objSalMonDB = new SalaryMonthDB(mCompanyCode);

                // The month is derived from RequestDt, not from obj.mnth_year, and a locked salary
                // month rejects the save before any validation runs.
                if (objSalMonDB.GetItem(SpineCommonLib.SpineStdFunctions.MonthYear(obj.RequestDt)).lock_st == "Y")
                {
                    return "Month is locked";
                }

                // Reset so that a failed validation, which skips the save, falls through to the
                // error branch.
                retVal = 0;
                if (ValidateData(lstPageField, obj))
                {
                    retVal = objEmpRequestDB.Save(obj);

                }
                if (retVal > 0)
                {
                    EmployeeManager objManager = new EmployeeManager(objDalriTra);
                    Employee objMaster = objManager.GetEmpMasterItem(obj.emp_code);

                    remark = string.Format("{0} - {1},{2}- {3}, {4} - {5}", FieldCaption(lstPageField, "emp_t_code"), objMaster.emp_t_code, FieldCaption(lstPageField, "loan_no"), obj.loan_no, FieldCaption(lstPageField, "mnth_year"), obj.mnth_year);
                    // Logged as an Import, with the employee code, loan number and month.
                    AddLog(UserLogMode.Import, remark, "EmpRequest");
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                    return SpineCommonLib.Properties.Resources.SaveError;
                else
                    return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not save Loan Adjustment master", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        #endregion
        #region private definition
        public static string MODULENAME = "EmpRequest";

        /// <summary>
        /// Fills in derived fields before checking: mnth_year comes from RequestDt, and emp_code
        /// comes from the loan master when the loan exists, so the save uses those values whatever
        /// the caller sent. The checks run in order and stop at the first failure, whose message is
        /// prefixed with the field caption and left in ErrorMsg.
        /// </summary>
        bool ValidateData(List<SoldaFen.BO.PageField> lstPageField, EmpRequest obj)
        {
            try
            {
                bool retVal = true;
                obj.mnth_year = SpineCommonLib.SpineStdFunctions.MonthYear(obj.RequestDt);
                LoanMasterManager objLoan = new LoanMasterManager(objDalriTra);
                LoanMaster objMast = objLoan.GetItem(obj.loan_no);
                if (objMast != null)
                {
                    obj.emp_code = objMast.emp_code;
                }
                // Date, loan number, loan existence, month and amounts are checked in that order.
                // For example, a known loan with Amount 0 and IntAmt 0 passes every check except
                // the last.
                if (!SpineCommonLib.Validate.InputDate(Convert.ToDateTime(obj.RequestDt), ref ErrorMsg, true, false))
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "RequestDt") + " " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputInteger(obj.loan_no, ref ErrorMsg, true, false))
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "loan_no") + " " + ErrorMsg;
                }
                else if (objMast == null)
                {
                    retVal = false;
                    ErrorMsg = "Invalid " + FieldCaption(lstPageField, "loan_no");
                }
                else if (!SpineCommonLib.Validate.InputInteger(obj.mnth_year, ref ErrorMsg, true, false))
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "mnth_year") + " " + ErrorMsg;
                }
                else if (obj.IntAmt == 0 && obj.Amount==0)
                {
                    retVal = false;
                    ErrorMsg = "Either " + FieldCaption(lstPageField, "IntAmt") + " or " + FieldCaption(lstPageField, "Amount") + " should be present";
                }
                return retVal;
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to Validate!", ex, callingClass, SpineException.SpineExceptionType.DataAccessException);
                // An exception counts as invalid and sets a fixed message in place of the
                // caption-prefixed ones.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        #endregion
    }
}
