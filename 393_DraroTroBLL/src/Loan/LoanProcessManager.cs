/*
 * Builds the monthly salary loan deduction basket. For a salary month that is open and unlocked,
 * it works out each loan's principal installment and interest, saves one basket row per loan, and
 * adds extra rows taken from employee requests. One LoanProcessDB is created in the constructor
 * and shared by UnLockProcessing and GetLoanForProcessing; DeleteProcessLoan replaces it with a
 * new instance. GetLoanForProcessing calls CalMonthIntAmt for EMI interest and CalcIntSlab for
 * formula-based interest, which is evaluated in a spreadsheet cell. Exceptions are logged and
 * turned into message strings, false or null returns rather than being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using DraroTro.BO.Loan;
using SoldaFen;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.StrEnum;
using DraroTro.DAL.Loan;
using SpineSalary.DAL;
using DraroTro.BO.Salary;
using Microsoft.VisualBasic;

using Arpm = SoldaFen.BLL;
using FarPoint.Mvc.Spread;
using System.Data;

namespace DraroTro.BLL.Loan
{
    /// <summary>
    /// Business layer for salary loan processing. Every public method here goes through the
    /// data-access object held in objLoanProcessDB.
    /// </summary>
    public class LoanProcessManager
    {
        /// <summary>
        /// Name passed to Type.GetType when an exception is logged, so the log entry can carry a
        /// type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.LoanProcessManager";
        /// <summary>
        /// Shared data-access object. Both constructors create it; DeleteProcessLoan overwrites it
        /// with a fresh instance built from mCompanyCode.
        /// </summary>
        LoanProcessDB objLoanProcessDB = null;
        DalriTra objDalriTra = null;
        String ErrorMsg = "";
        /// <summary>
        /// Status from the last DeleteLoanBasket or SaveLoanBasket call in GetLoanForProcessing. A
        /// negative value aborts processing.
        /// </summary>
        int retVal = 0;
        public static string MODULENAME = "Loan Process Master";
        /// <summary>
        /// Decrypted company code, set only by the first constructor. With the pool-based
        /// constructor it stays empty, and that empty value reaches every DB object built from it
        /// later.
        /// </summary>
        string mCompanyCode = string.Empty;
        public LoanProcessManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The encrypted company code is decrypted with a hash key before use. Every
            // company-scoped DB object in this class is built from the decrypted value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLoanProcessDB = new LoanProcessDB(mCompanyCode, objDalriTra);
        }
        /// <summary>
        /// override constructor for Pool based connection
        /// </summary>
        /// <param name="mProvider"></param>
        /// <param name="objDalriTra"></param>
        /// <param name="dbType"></param>
        public LoanProcessManager(String mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            // The provider and database type go straight to the data layer, and mCompanyCode is
            // not assigned here.
            objLoanProcessDB = new LoanProcessDB(mProvider, objDalriTra, dbType);
        }
        public string UnLockProcessing(List<LoanTransaction> lstUnLockLoanBasket, int mnth_year)
        {
            try
            {
                string CLFieldName = string.Empty;
                // The data layer returns a negative count on failure and writes a field name into
                // CLFieldName through the ref argument. The caller gets either that name or a
                // failure text, so it has to tell the two apart.
                int unLockBasket = objLoanProcessDB.UnLockLoanBasket(lstUnLockLoanBasket, mnth_year, objDalriTra.UserId, ref CLFieldName);
                if (unLockBasket < 0) { return "Failed to Unlock"; }
                else { return CLFieldName; }
            }
            catch (Exception ex)
            {
                // Logs the exception and returns a fixed failure text instead of throwing.
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to get loan data for processing.", ex, MyType,SpineException.SpineExceptionType.DataEntry);
                return "Failed to lock.";
            }
        }

        /// <summary>
        /// When isGetData is false, computes and saves this month's salary loan rows. When it is
        /// true, only reads the saved rows and adds request rows. Returns the rows sorted by
        /// employee code, or null with either Warning (month state) or ErrMsg (failure) set.
        /// </summary>
        public List<LoanTransaction> GetLoanForProcessing(FpSpread FpSpread1, StandardFilters objStandardFilters, int mnth_year, ref string ErrMsg, ref string Warning, bool isGetData)
        {
            try
            {
                List<LoanTransaction> lstLoanBasket = new List<LoanTransaction>();
                LoanMasterManager mgr = new LoanMasterManager(objDalriTra);
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                EmpRequestDB objEmpRequestDB = new EmpRequestDB(mCompanyCode);
                SalaryStructureDB empSal = new SalaryStructureDB(SalaryStructure.SalaryPayType.PayStructure, objDalriTra);
                LoanTransactionDB objLoanBasketDB = new LoanTransactionDB(mCompanyCode, objDalriTra);

                SalaryMonth objSalaryMonth = objSalaryMonthDB.GetItem(mnth_year);
                // Loans eligible for an installment in this month (third argument true), limited
                // to those taken on or before DtTo1. The null-conditional keeps this null if
                // GetList returns null.
                List<LoanMaster> lstEmpIns = mgr.GetList(objStandardFilters, mnth_year, true)?.Where(x => x.date_taken <= objSalaryMonth.DtTo1).ToList();

                // All loans with no month filter. They are used only to look up objLoanMaster and
                // loan_name for rows that are already locked or already saved.
                List<LoanMaster> lstEmpLoan = mgr.GetList(objStandardFilters, 0, false);

                List<EmpRequest> lstEmpRequest = objEmpRequestDB.GetList(mnth_year, "");

                // Previous month: a January mnth_year gives month 12 of the prior year, and May
                // gives April of the same year.
                int cMonth = SpineStdFunctions.GetMnthFromMnthYear(mnth_year) == 1 ? 12 : SpineStdFunctions.GetMnthFromMnthYear(mnth_year) - 1;
                int cYear = SpineStdFunctions.GetMnthFromMnthYear(mnth_year) == 1 ? SpineStdFunctions.GetYearFromMnthYear(mnth_year) - 1 : SpineStdFunctions.GetYearFromMnthYear(mnth_year);

                Arpm.AppSetUpManager objAppSetup = new Arpm.AppSetUpManager(this.objDalriTra);
                List<AppSetUp> lstAppSetup = objAppSetup.GetList(new List<String> { "Loan", "Form16" }, false);
                // LoanProcessDate set to 1 dates transactions from the salary month's process
                // date. Any other value, or a missing setup list, uses the month's last date.
                int mIsProcessDateForLoanProcess = lstAppSetup != null ? Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstAppSetup, "LoanProcessDate")) : 0;

                // The previous month's record, or an empty SalaryMonth when none exists, so the
                // date lookups below always have an object to work with.
                SalaryMonth objPostMonth = objSalaryMonthDB.GetItem(SpineStdFunctions.MonthYear(cYear, cMonth)) ?? new SalaryMonth();

                List<LoanTransaction> lstForm16Basket = new List<LoanTransaction>();
                if (mIsProcessDateForLoanProcess == 1)
                {
                    // Transactions already recorded for the previous month, used as the Form16
                    // basket. If that month has no process date (DateTime.MinValue), the month
                    // start plus 28 days is used, which is the 29th.
                    lstForm16Basket = objLoanBasketDB.GetList(objPostMonth.ProcessDT == DateTime.MinValue ? SpineStdFunctions.GetStartDateOfMonth(objPostMonth.mnth_year).AddDays(28) : objPostMonth.ProcessDT);
                }
                else
                {
                    lstForm16Basket = objLoanBasketDB.GetList(SpineStdFunctions.GetLastDateOfMonth(objPostMonth.mnth_year));
                }

                List<string> colNames = new List<string>() { "atten_basket.emp_code", "atten_basket.Redproc" };

                DataTable dt = empSal.GetList(objStandardFilters, colNames, mnth_year, 0);

                // Employee codes whose Redproc column is 1. Appending "" turns a DBNull cell into
                // an empty string, which Conversion.Val reads as 0. These employees get no new
                // basket rows.
                List<double> lstEmp = dt.AsEnumerable().Where(x => Conversion.Val(x["Redproc"] + "") == 1).Select(x => Conversion.Val(x["emp_code"] + "")).ToList();

                if (objSalaryMonth.lock_st == "N" && objSalaryMonth.status == 1)
                {
                    if (isGetData == false)
                    {

                        // Salary-type rows already in the basket for this month. Loans found here
                        // are removed from lstEmpIns1 below, so they are not recalculated.
                        lstLoanBasket = objLoanProcessDB.GetLoanBasketList(objStandardFilters, mnth_year, 1, 0, "")?.Where(a => a.EntryType == (StringValueAttribute.GetStringValue(EntryType.Salary))).ToList();
                        // Rounding digits for loan amounts: 2 when the LoanIntDeci setup value is
                        // non-zero, otherwise 0.
                        int mRoundFigureIntLoan = lstAppSetup != null ? Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstAppSetup, "LoanIntDeci")) != 0 ? 2 : 0 : 0;
                        List<LoanMaster> lstEmpIns1 = lstEmpIns;

                        if (lstLoanBasket != null && lstEmpIns != null)
                            lstEmpIns1 = lstEmpIns.Where(a => !lstLoanBasket.Exists(c => c.Loan_No == a.loan_no)).ToList();

                        if (lstEmpIns1 != null)
                        {
                            foreach (LoanMaster empLoan in lstEmpIns1)
                            {
                                List<EmpRequest> lstEmpRequest1 = null;
                                if (lstEmpRequest != null)
                                    lstEmpRequest1 = lstEmpRequest.Where(a => a.loan_no == empLoan.loan_no).ToList();

                                LoanTransaction loanBasketNew = null;
                                // Days between the start of the month chosen by
                                // CheckForDecember(mnth_year, "A") and the loan date. Daily
                                // interest uses this value capped at the month's tot_day.
                                int dayDiff = SpineStdFunctions.GetDaysDiff(SpineStdFunctions.GetStartDateOfMonth(SpineStdFunctions.CheckForDecember(mnth_year, "A")), Convert.ToDateTime(empLoan.date_taken), false);

                                if (empLoan.date_taken <= objSalaryMonth.DtTo1)
                                {
                                    // A loan taken in an earlier month than DtTo1 has to appear in
                                    // the previous month's Form16 basket. If it is missing, or
                                    // that basket is null, its process row is deleted and the loan
                                    // is skipped. Loans taken in the current month skip this
                                    // check.
                                    if (SpineStdFunctions.MonthYear(Convert.ToDateTime(empLoan.date_taken)) != SpineStdFunctions.MonthYear(objSalaryMonth.DtTo1))
                                    {
                                        if (lstForm16Basket == null || lstForm16Basket.Exists(a => a.Loan_No == empLoan.loan_no) == false)
                                        {
                                            objLoanProcessDB.DeleteLoanProcess(empLoan.loan_no, mnth_year);
                                            continue;
                                        }
                                    }

                                    // Only a positive balance produces a principal row. A zero or
                                    // negative balance deletes the process row and skips the loan
                                    // entirely, including interest.
                                    if (empLoan.bal_loan > 0)
                                    {
                                        loanBasketNew = new LoanTransaction();
                                        if (empLoan.Emi_Loan == "Y")
                                        {
                                            // EMI loan: principal is the installment minus the
                                            // interest part of installment number Emi_Paid + 1,
                                            // capped at the remaining balance.
                                            loanBasketNew.Amt = empLoan.ins_loan - SpineStdFunctions.RoundOff(CalMonthIntAmt(empLoan.int_amount, empLoan.Emi_Months, empLoan.Emi_Loan_Amt, empLoan.Emi_Paid + 1), mRoundFigureIntLoan);

                                            if (empLoan.bal_loan <= loanBasketNew.Amt)
                                                loanBasketNew.Amt = empLoan.bal_loan;
                                        }
                                        else if (empLoan.Emi_Loan == "S")
                                        {
                                            if (empLoan.IntCalcMode == "M")
                                            {
                                                // Monthly mode: principal is the installment minus
                                                // one month's interest on the balance. With a
                                                // balance of 120000 at 12%, interest is 1200, so an
                                                // installment of 5000 leaves 3800.
                                                loanBasketNew.Amt = SpineStdFunctions.RoundOff((empLoan.ins_loan - ((empLoan.bal_loan * empLoan.int_amount) / 100 / 12)), mRoundFigureIntLoan);
                                            }
                                            else
                                            {
                                                // Daily mode: interest is balance × rate / 100 / 365
                                                // × days. With 36500 at 10% over 30 days, that is
                                                // 300, which is taken off the installment.
                                                loanBasketNew.Amt = SpineStdFunctions.RoundOff((empLoan.ins_loan - ((empLoan.bal_loan * empLoan.int_amount) / 100 / 365 * Math.Min(objSalaryMonth.tot_day, dayDiff))), mRoundFigureIntLoan);
                                            }
                                            if (empLoan.bal_loan <= loanBasketNew.Amt)
                                                loanBasketNew.Amt = empLoan.bal_loan;
                                        }
                                        else
                                        {
                                            // Plain loan: deducts the installment, or the whole
                                            // balance if that is smaller.
                                            loanBasketNew.Amt = empLoan.bal_loan >= empLoan.ins_loan ? empLoan.ins_loan : empLoan.bal_loan;
                                        }
                                        if (mIsProcessDateForLoanProcess == 1)
                                        {
                                            // Transaction date follows the same LoanProcessDate
                                            // rule used for the previous month's basket, but
                                            // applied to this salary month.
                                            loanBasketNew.Dt = objSalaryMonth.ProcessDT == DateTime.MinValue ? SpineStdFunctions.GetStartDateOfMonth(mnth_year).AddDays(28) : objSalaryMonth.ProcessDT;
                                        }
                                        else
                                        {
                                            loanBasketNew.Dt = SpineStdFunctions.GetLastDateOfMonth(objSalaryMonth.mnth_year);
                                        }
                                    }
                                    else
                                    {
                                        objLoanProcessDB.DeleteLoanProcess(empLoan.loan_no, mnth_year);
                                        continue;
                                    }
                                }
                                // Interest is added only when it is not stopped, an interest code
                                // exists, the balance is positive, and the loan was taken before
                                // the month start. This can create a row that has interest but no
                                // principal.
                                if (empLoan.StopInterestFlag == 0)
                                {
                                    if (!string.IsNullOrEmpty(empLoan.IntCode) && empLoan.bal_loan > 0)
                                    {
                                        if (empLoan.date_taken < SpineStdFunctions.GetStartDateOfMonth(SpineStdFunctions.CheckForDecember(mnth_year, "A")))
                                        {
                                            if (loanBasketNew == null)
                                            {
                                                loanBasketNew = new LoanTransaction();
                                            }
                                            // Precedence for interest: a fixed int_amt first, then
                                            // EMI amortisation, then "S" monthly or daily
                                            // interest, and otherwise a formula or a flat rate.
                                            if (empLoan.int_amt > 0)
                                            {
                                                loanBasketNew.SalInt = empLoan.int_amt;
                                            }
                                            else if (empLoan.Emi_Loan == "Y")
                                            {
                                                loanBasketNew.SalInt = SpineStdFunctions.RoundOff(CalMonthIntAmt(empLoan.int_amount, empLoan.Emi_Months, empLoan.Emi_Loan_Amt, empLoan.Emi_Paid + 1), mRoundFigureIntLoan);
                                            }
                                            else if (empLoan.Emi_Loan == "S")
                                            {
                                                if (empLoan.IntCalcMode == "M")
                                                {
                                                    loanBasketNew.SalInt = SpineStdFunctions.RoundOff(((empLoan.bal_loan * empLoan.int_amount) / 100 / 12), mRoundFigureIntLoan);
                                                }
                                                else
                                                {
                                                    loanBasketNew.SalInt = SpineStdFunctions.RoundOff(((empLoan.bal_loan * empLoan.int_amount) / 100 / 365 * Math.Min(objSalaryMonth.tot_day, dayDiff)), mRoundFigureIntLoan);
                                                }
                                            }
                                            else
                                            {
                                                if (empLoan.IntCalcMode == "M")
                                                {
                                                    if (!string.IsNullOrEmpty(empLoan.IntFormula))
                                                    {
                                                        // The formula gives an annual figure for the
                                                        // balance. Dividing by 12 gives one month's share,
                                                        // and the multiplier 0 means no day scaling.
                                                        loanBasketNew.SalInt = SpineStdFunctions.RoundOff(CalcIntSlab(FpSpread1, empLoan.IntFormula, empLoan.bal_loan, 12, 0), mRoundFigureIntLoan);
                                                    }
                                                    else
                                                    {
                                                        loanBasketNew.SalInt = SpineStdFunctions.RoundOff(((empLoan.bal_loan * empLoan.int_amount) / 100 / 12), mRoundFigureIntLoan);
                                                    }
                                                }
                                                else
                                                {
                                                    if (!string.IsNullOrEmpty(empLoan.IntFormula))
                                                    {
                                                        // Daily variant: the annual formula value divided by
                                                        // 365 and multiplied by the capped day count.
                                                        loanBasketNew.SalInt = SpineStdFunctions.RoundOff(CalcIntSlab(FpSpread1, empLoan.IntFormula, empLoan.bal_loan, 365, Math.Min(objSalaryMonth.tot_day, dayDiff)), mRoundFigureIntLoan);
                                                    }
                                                    else
                                                    {
                                                        loanBasketNew.SalInt = SpineStdFunctions.RoundOff(((empLoan.bal_loan * empLoan.int_amount) / 100 / 365 * Math.Min(objSalaryMonth.tot_day, dayDiff)), mRoundFigureIntLoan);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if (loanBasketNew != null)
                                {
                                    // Loans of employees flagged with Redproc are neither saved
                                    // nor returned.
                                    if (lstEmp.Contains(empLoan.emp_code) == false)
                                    {
                                        loanBasketNew.Loan_No = empLoan.loan_no;
                                        loanBasketNew.Narration = "Salary Installment";
                                        loanBasketNew.EntryType = StringValueAttribute.GetStringValue(EntryType.Salary);
                                        loanBasketNew.loan_mnth_year = mnth_year;
                                        loanBasketNew.UserId = objDalriTra.UserId;
                                        loanBasketNew.objEmployee.emp_code = empLoan.emp_code;
                                        loanBasketNew.objEmployee.emp_t_code = empLoan.emp_t_code;
                                        loanBasketNew.objEmployee.emp_name = empLoan.emp_name;
                                        loanBasketNew.objLoanMaster = empLoan;
                                        // Any existing "S" row for this loan and month is deleted
                                        // before the save, so running the process again does not
                                        // duplicate it. A failure in either call returns null, and
                                        // rows already saved for earlier loans stay saved.
                                        retVal = objLoanProcessDB.DeleteLoanBasket(empLoan.loan_no, mnth_year, "S");
                                        if (retVal < 0)
                                        {
                                            ErrMsg = "Failed to get loan data for processing";
                                            return null;
                                        }
                                        retVal = objLoanProcessDB.SaveLoanBasket(loanBasketNew);
                                        if (retVal < 0)
                                        {
                                            ErrMsg = "Failed to get loan data for processing";
                                            return null;
                                        }

                                        if (lstLoanBasket == null)
                                        {
                                            lstLoanBasket = new List<LoanTransaction>();
                                        }
                                        // Initialised lazily, because the GetLoanBasketList call
                                        // above may have returned null.
                                        lstLoanBasket.Add(loanBasketNew);
                                        // Request-based rows are added only to the returned list;
                                        // they are not saved here.
                                        if (lstEmpRequest1 != null)
                                        {
                                            foreach (EmpRequest objReq in lstEmpRequest1)
                                            {
                                                loanBasketNew = new LoanTransaction();
                                                loanBasketNew.Amt = objReq.Amount;
                                                loanBasketNew.SalInt = objReq.IntAmt;
                                                loanBasketNew.Loan_No = empLoan.loan_no;
                                                loanBasketNew.Narration = objReq.Narration;
                                                loanBasketNew.EntryType = objReq.EntryType;
                                                loanBasketNew.loan_mnth_year = mnth_year;
                                                loanBasketNew.UserId = objDalriTra.UserId;
                                                loanBasketNew.objEmployee.emp_code = empLoan.emp_code;
                                                loanBasketNew.objEmployee.emp_t_code = empLoan.emp_t_code;
                                                loanBasketNew.objEmployee.emp_name = empLoan.emp_name;
                                                loanBasketNew.objLoanMaster = empLoan;
                                                lstLoanBasket.Add(loanBasketNew);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (lstLoanBasket != null)
                        {
                            List<EmpRequest> lstEmpRequest12 = null;
                            // Rows already locked in the basket were never recalculated. They only
                            // get their loan master and request rows attached here.
                            List<LoanTransaction> lstLockLoanBasket = lstLoanBasket.Where(a => a.Locked == 1).ToList();

                            if (lstLockLoanBasket != null)
                            {
                                foreach (LoanTransaction loanBasket in lstLockLoanBasket)
                                {
                                    // Locked rows get their loan master from the unfiltered loan
                                    // list, so loan details are available even for loans not
                                    // eligible this month.
                                    loanBasket.objLoanMaster = lstEmpLoan.Where(a => a.loan_no == loanBasket.Loan_No).FirstOrDefault();
                                    if (lstEmpRequest != null)
                                    {
                                        lstEmpRequest12 = lstEmpRequest.Where(a => a.loan_no == loanBasket.Loan_No).ToList();
                                    }
                                    if (lstEmpRequest12 != null)
                                    {
                                        foreach (EmpRequest objReq in lstEmpRequest12)
                                        {
                                            LoanTransaction _NewItem = new LoanTransaction();
                                            _NewItem.Amt = objReq.Amount;
                                            _NewItem.SalInt = objReq.IntAmt;
                                            _NewItem.Loan_No = loanBasket.Loan_No;
                                            _NewItem.Narration = objReq.Narration;
                                            _NewItem.EntryType = objReq.EntryType;
                                            _NewItem.loan_mnth_year = mnth_year;
                                            _NewItem.UserId = objDalriTra.UserId;
                                            // Request rows attached to locked loans are marked
                                            // locked as well.
                                            _NewItem.Locked = 1;
                                            _NewItem.objEmployee.emp_code = loanBasket.objEmployee.emp_code;
                                            _NewItem.objEmployee.emp_t_code = loanBasket.objEmployee.emp_t_code;
                                            _NewItem.objEmployee.emp_name = loanBasket.objEmployee.emp_name;
                                            _NewItem.objLoanMaster.loan_name = lstEmpLoan.Where(x => x.loan_no == loanBasket.Loan_No).Select(x => x.loan_name).FirstOrDefault();
                                            lstLoanBasket.Add(_NewItem);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Read-only path: loads saved rows (argument -1) without deleting or
                        // saving anything.
                        lstLoanBasket = objLoanProcessDB.GetLoanBasketList(objStandardFilters, mnth_year, -1, 0, "");
                        if (lstLoanBasket != null)
                        {
                            lstLoanBasket = lstLoanBasket.Where(a => a.EntryType == (StringValueAttribute.GetStringValue(EntryType.Salary))).ToList();
                        }
                        if (lstLoanBasket != null)
                        {
                            if (lstEmpRequest != null)
                            {
                                // Iterates over a copy because request rows are appended to
                                // lstLoanBasket inside the loop. Adding to the list being
                                // enumerated would throw InvalidOperationException.
                                foreach (LoanTransaction loanBasket in lstLoanBasket.ToList())
                                {
                                    loanBasket.objLoanMaster.loan_name = lstEmpLoan.Where(x => x.loan_no == loanBasket.Loan_No).Select(x => x.loan_name).FirstOrDefault();
                                    List<EmpRequest> lstEmpRequest12 = lstEmpRequest.Where(x => x.loan_no == loanBasket.Loan_No).ToList();
                                    foreach (EmpRequest objReq in lstEmpRequest12)
                                    {
                                        LoanTransaction _NewItem = new LoanTransaction();
                                        _NewItem.Amt = objReq.Amount;
                                        _NewItem.SalInt = objReq.IntAmt;
                                        _NewItem.Loan_No = loanBasket.Loan_No;
                                        _NewItem.Narration = objReq.Narration;
                                        _NewItem.EntryType = objReq.EntryType;
                                        _NewItem.loan_mnth_year = mnth_year;
                                        _NewItem.UserId = objDalriTra.UserId;
                                        // Request rows take the lock state of the saved row they
                                        // belong to.
                                        _NewItem.Locked = loanBasket.Locked;
                                        _NewItem.objEmployee.emp_code = loanBasket.objEmployee.emp_code;
                                        _NewItem.objEmployee.emp_t_code = loanBasket.objEmployee.emp_t_code;
                                        _NewItem.objEmployee.emp_name = loanBasket.objEmployee.emp_name;
                                        _NewItem.objLoanMaster.loan_name = lstEmpLoan.Where(x => x.loan_no == loanBasket.Loan_No).Select(x => x.loan_name).FirstOrDefault();
                                        lstLoanBasket.Add(_NewItem);
                                    }
                                }
                            }
                            else
                            {
                                foreach (LoanTransaction loanBasket in lstLoanBasket.ToList())
                                {
                                    loanBasket.objLoanMaster.loan_name = lstEmpLoan.Where(x => x.loan_no == loanBasket.Loan_No).Select(x => x.loan_name).FirstOrDefault();
                                }
                            }
                        }
                    }
                    // Sorting by employee code keeps each employee's principal and request rows
                    // together.
                    return lstLoanBasket == null ? null : lstLoanBasket.OrderBy(a => a.objEmployee.emp_code).ToList();
                }
                else
                {
                    // The warning is set only for a locked month or status 0. Any other state
                    // returns null and leaves Warning unchanged.
                    if (objSalaryMonth.lock_st == "Y")
                    {
                        Warning = "Month is locked.";
                    }
                    else if (objSalaryMonth.status == 0)
                    {
                        Warning = "Month is not open for salary processing.";
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to get loan data for processing.", ex, MyType,SpineException.SpineExceptionType.DataEntry);
                ErrMsg = "Failed to get loan data for processing";
                return null;
            }
        }
        /// <summary>
        /// Returns true whenever the data-layer call does not throw. Any message that call writes
        /// into errorMsg is left for the caller to inspect. Only an exception yields false, with
        /// its message.
        /// </summary>
        public bool DeleteProcessLoan(List<Int32> loanNoList, int mnth_year, List<EmpRequest> lstEmpRequest, ref string errorMsg)
        {
            try
            {
                // Replaces the shared data-access object with a new company-scoped instance before
                // deleting.
                objLoanProcessDB = new LoanProcessDB(mCompanyCode, objDalriTra);
                objLoanProcessDB.DeleteProcessLoan(loanNoList, mnth_year, lstEmpRequest, ref errorMsg);
                return true;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
               SpineException.ExceptionLog("Failed to delete loan data from processing.", ex, MyType,SpineException.SpineExceptionType.DataEntry);
                errorMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Interest part of one EMI: the full payment (Pmt) minus its principal part (PPmt) at the
        /// monthly rate rate/12/100. The loan amount is negated so both results come out positive.
        /// For 12000 at 12% over 12 months, installment 1 gives about 1066.19 − 946.19 = 120.00.
        /// </summary>
        private Double CalMonthIntAmt(Double rate, Double month, Double loan_amt, int noInstPaid)
        {
            Double retVal = 0;
            // Guards keep the inputs valid for PPmt: the installment number is at least 1, the
            // term is at least 1, and the term is never less than the installment number.
            if (!(noInstPaid > 0)) noInstPaid = 1;
            if (month <= 0) month = 1;
            if (month < noInstPaid) month = noInstPaid;
            retVal = SpineStdFunctions.RoundOff((Financial.Pmt(rate / 12 / 100, month, -1 * loan_amt, 0, DueDate.EndOfPeriod)
                                  - Financial.PPmt(rate / 12 / 100, noInstPaid, month, -1 * loan_amt, 0, DueDate.EndOfPeriod)), 2);
            return retVal;
        }
        /// <summary>
        /// Replaces the "Bal" token with the balance and evaluates the formula in cell [0,0] of the
        /// spread's active sheet. The result is then divided by divideBy and multiplied by
        /// multipleBy, each only when it is positive. An annual 1200 with 365 and 30 gives about
        /// 98.63.
        /// </summary>
        public Double CalcIntSlab(FpSpread FpSpread1, string frmla, double bal_amount, double divideBy, double multipleBy)
        {
            Double slabAmt = 0;

            frmla = frmla.Replace("Bal", bal_amount + "");
            try
            {
                // Writing the formula and reading the cell value back makes the spread component
                // do the calculation. It overwrites whatever was in cell [0,0].
                FpSpread1.ActiveSheetView.Cells[0, 0].Formula = frmla;
                slabAmt = Convert.ToDouble(FpSpread1.ActiveSheetView.Cells[0, 0].Value);
            }
            catch (Exception)
            {
                // Any evaluation or conversion error counts as zero interest instead of failing
                // the loan run.
                return 0;
            }
            if (divideBy > 0)
            {
                slabAmt = slabAmt / divideBy;
            }
            if (multipleBy > 0)
            {
                slabAmt = slabAmt * multipleBy;
            }
            return slabAmt;
        }
    }
}
