/*
 * Business logic for employee loan records: listing, validated saving, deleting, a bulk column
 * update, a file import of interest rates, a bulk balance update, and user-log entries describing
 * each change. The constructor decrypts the company code once and every database helper is built
 * with it and the shared DalriTra context. Single saves run employee lookup, then ValidateData,
 * then the database save, then SetLog, which writes a field-by-field remark through AddLog.
 * ErrorMsg and retVal are instance fields shared by these steps, so validation messages reach Save
 * through the object rather than through return values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Web;
using SylaTec;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Loan;
using DraroTro.DAL.Loan;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineSalary.DAL;
using Microsoft.VisualBasic;
using DraroTro.BO.Salary;
using static DraroTro.BO.Loan.LoanMaster;
using DraroTro.DAL;

namespace DraroTro.BLL.Loan
{
    public class LoanMasterManager
    {
        /// <summary>
        /// Fully qualified name of this class, resolved with Type.GetType in every catch block so
        /// the exception log is tagged with this type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.Loan.LoanMasterManager";
        private LoanMasterDB objLoanMasterDB = null;
        private DalriTra objDalriTra = null;
        private LoanTransactionDB objLoanTransactionDB = null;
        private EmpRequestDB objEmpRequestDB = null;
        private EmployeeDB objEmployeeDB = null;
        private LoanDistMananger objLoanDistManager = null;
        private LoanTypeManager objLoanTypeManager = null;
        /// <summary>
        /// When true, ValidateData treats loan_code and IntCode as salary column names typed by a
        /// user and replaces them with the matching column codes before the mandatory-field checks.
        /// </summary>
        public bool IsImport = false;
        public static string MODULENAME = "Loan Master";

        /// <summary>
        /// Holds the last validation or import message; ValidateData and ImportSBIRateData write
        /// it, and Save and ImportSBIRateData return it to the caller.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the most recent database save or delete; values of 1 or more are treated as
        /// success by Save, Delete and the list Save.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Decrypted company code, set once in the constructor and passed to every DB helper this
        /// class creates.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Last remark built by SetLog; it is cleared at the start of each SetLog call.
        /// </summary>
        private string remark = string.Empty;

        public LoanMasterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code stored on the context is encrypted; it is decrypted with a key
            // derived from a GlobalFunctions constant, and the result is reused for all later
            // database access.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLoanMasterDB = new LoanMasterDB(mCompanyCode, objDalriTra);
        }

        /// <summary>
        /// Returns loan records, all of them when emp_code is 0 or those of one employee otherwise,
        /// with loan_name filled in from the salary column list; on any exception it logs and
        /// returns null.
        /// </summary>
        public List<LoanMaster> GetList(int emp_code = 0)
        {
            try
            {
                List<LoanMaster> lstLoanMaster = null;
                SpineSalary.DAL.SalaryColumnDB objSalaryColumnDB = new SpineSalary.DAL.SalaryColumnDB(mCompanyCode, this.objDalriTra);
                var lstSalaryColumn = objSalaryColumnDB.GetList();
                // The first argument passes the context and the null takes the place of filters,
                // so only emp_code narrows the query here.
                lstLoanMaster = objLoanMasterDB.GetList(objDalriTra, null, emp_code);

                // Names are filled only when both lists have entries; otherwise the loans come
                // back with loan_name as loaded.
                if (lstLoanMaster != null && lstLoanMaster.Count > 0 && lstSalaryColumn != null && lstSalaryColumn.Count > 0)
                {
                    foreach (var objLoanMaster in lstLoanMaster)
                    {
                        // loan_code holds a salary column code, so the display name is the
                        // col_name of the column whose col_code matches; a loan with no matching
                        // column gets null.
                        objLoanMaster.loan_name = lstSalaryColumn.Where(x => x.col_code == objLoanMaster.loan_code)?.Select(x => x.col_name)?.FirstOrDefault();
                    }
                }
                return lstLoanMaster;
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Loan Master list.", exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                return null;
            }
        }

        /// <summary>
        /// get loan list for loan processing
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="mnth_year"></param>
        /// <param name="notLoanProcessing"></param>
        /// <returns></returns>
        public List<LoanMaster> GetList(StandardFilters objStandardFilters, int mnth_year, bool notLoanProcessing)
        {
            // Same name lookup as the first overload, but the rows come from the filtered query
            // for one month, with notLoanProcessing passed through to the database layer
            // unchanged.
            try
            {
                List<LoanMaster> lstLoanMaster = null;
                SpineSalary.DAL.SalaryColumnDB objSalaryColumnDB = new SpineSalary.DAL.SalaryColumnDB(mCompanyCode, this.objDalriTra);
                var lstSalaryColumn = objSalaryColumnDB.GetList();
                lstLoanMaster = objLoanMasterDB.GetList(objDalriTra, objStandardFilters, 0, mnth_year, notLoanProcessing);
                // Here only null lists skip the lookup; an empty column list simply leaves every
                // loan_name null.
                if (lstLoanMaster != null && lstSalaryColumn != null)
                {
                    foreach (var objLoanMaster in lstLoanMaster)
                    {
                        objLoanMaster.loan_name = lstSalaryColumn.Where(x => x.col_code == objLoanMaster.loan_code).Select(x => x.col_name).FirstOrDefault();
                    }
                }
                return lstLoanMaster;
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Loan Master list.", exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                return null;
            }
        }

        /// <summary>
        /// Saves one loan and returns an empty string on success or a message on failure. The
        /// employee row is read first because validation needs the grade and resign date, and the
        /// existing row is read before writing so SetLog can compare old and new values.
        /// </summary>
        public string Save(LoanMaster objLoanMaster, List<PageField> lstPageField)
        {
            try
            {
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                int oldId = 0;
                DateTime? empResignDate = null;
                LoanMaster oldObject = null;

                // Callers that pass no page fields get the definitions for the "emploan" page,
                // which supply captions for messages and the user-defined mandatory checks.
                if (lstPageField == null)
                {
                    lstPageField = GetPageFieldList();
                }

                // Copies grade, grade id and employee code from the employee master onto the loan,
                // so these values always come from the employee record and not from the caller.
                if (objLoanMaster != null)
                {
                    var emp = objEmployeeDB.GetItem(objLoanMaster.emp_code);
                    objLoanMaster.gr_code = emp.gr_code;
                    objLoanMaster.GradeId = emp.GradeId;
                    objLoanMaster.emp_t_code = emp.emp_t_code;

                    empResignDate = emp.do_resign;
                }


                // Nothing is written unless validation passes; on failure ErrorMsg already holds
                // the message that is returned below.
                if (ValidateData(objLoanMaster, lstPageField, empResignDate))
                {
                    // it returns item from database
                    oldObject = GetItem(objLoanMaster.loan_no);
                    oldId = objLoanMaster.loan_no;
                    LoanTransaction objLoanTrans = null;
                    // A loan_no of 0 marks a new loan. A new loan with a positive sanctioned
                    // amount gets an opening-balance transaction for that amount, dated on the
                    // date taken, and the database layer saves it together with the loan.
                    if (oldId == 0 && objLoanMaster.sac_amt > 0)
                    {
                        objLoanTrans = new LoanTransaction();
                        objLoanTrans.Amt = objLoanMaster.sac_amt;
                        objLoanTrans.EntryType = DraroTro.BO.StrEnum.StringValueAttribute.GetStringValue((EntryType)EntryType.OpeningBalance);
                        objLoanTrans.subtype = "N";
                        objLoanTrans.Loan_No = objLoanMaster.loan_no;
                        objLoanTrans.Dt = objLoanMaster.date_taken.Value;
                        objLoanTrans.objLoanMaster = objLoanMaster;
                    }
                    // The loan and the optional opening transaction go to the database layer in
                    // one call; its return value decides success below.
                    retVal = objLoanMasterDB.Save(objLoanMaster, objLoanTrans);
                }

                // When validation failed, retVal is not assigned in this call, so only a save that
                // ran and returned 1 or more leads to logging.
                if (retVal >= 1)
                {
                    SetLog(objLoanMaster, oldId, oldObject);
                    return "";
                }
                else
                {
                    // Validation messages take priority; the generic save-error resource is used
                    // only when no specific message was set.
                    if (ErrorMsg == string.Empty)
                        return SylaTec.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save Loan Master record.", exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Convenience overload; passing null makes the main Save load the page field definitions
        /// itself.
        /// </summary>
        public string Save(LoanMaster objLoanMaster)
        {
            return Save(objLoanMaster, null);
        }

        /// <summary>
        /// Fetches one loan by number; exceptions are logged and null is returned, which callers
        /// such as Save and the import must allow for.
        /// </summary>
        public LoanMaster GetItem(int loan_no)
        {
            try
            {
                LoanMaster objLoanMaster = null;
                objLoanMaster = objLoanMasterDB.GetItem(loan_no);
                return objLoanMaster;
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Loan Master record.", exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                return null;
            }
        }

        /// <summary>
        /// Deletes a loan only when it has no transactions; returns an empty string on success,
        /// otherwise a resource message.
        /// </summary>
        public string Delete(LoanMaster objLoanMaster)
        {
            try
            {
                objLoanTransactionDB = new LoanTransactionDB(mCompanyCode, this.objDalriTra);
                // Transactions are looked up by both loan number and employee code, so both must
                // be set on the object passed in.
                var lstLoanTransaction = objLoanTransactionDB.GetList(objLoanMaster.loan_no, objLoanMaster.emp_code);

                // Any existing transaction blocks the delete with the reference-error message, and
                // the database delete is not called.
                if (lstLoanTransaction != null && lstLoanTransaction.Count() > 0)
                {
                    return SylaTec.Properties.Resources.DeleteRefError;
                }

                retVal = objLoanMasterDB.Delete(objLoanMaster);

                if (retVal >= 1)
                {
                    return "";
                }
                else
                    return SylaTec.Properties.Resources.DeleteError;
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot delete Loan Master.", exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns true when the loan passes all checks; on failure ErrorMsg is set and false is
        /// returned. It may also rewrite loan_code and IntCode when IsImport is set.
        /// </summary>
        private bool ValidateData(LoanMaster objLoanMaster, List<PageField> lstPageField, DateTime? resignDate)
        {
            try
            {
                bool returnValue = true;

                // The fixed checks form one else-if chain, so only the first failing field is
                // reported; its message is prefixed with that field's caption from the page
                // definitions.
                if (!Validate.InputInteger(objLoanMaster.emp_code, ref ErrorMsg, true))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_code") + ErrorMsg;
                }
                else if (!Validate.InputDate(objLoanMaster.date_taken, ref ErrorMsg, true))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "date_taken") + ErrorMsg;
                }
                else if (!Validate.InputInteger(objLoanMaster.Code, ref ErrorMsg, true))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Code") + ErrorMsg;
                }
                else if (!Validate.InputString(objLoanMaster.loan_code, ref ErrorMsg, true, false, false, 0, false))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "loan_code") + ErrorMsg;
                }
                else if (!Validate.InputDouble(objLoanMaster.sac_amt, ref ErrorMsg, false, true, 0, 99999999999999.99))
                {
                    // Amount-like fields are each checked against an explicit 0 to upper-bound
                    // range; the rate fields int_amount, CommIntRate and TaxIntRate use 100 as
                    // their upper bound.
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "sac_amt") + ErrorMsg;
                }
                else if (!Validate.InputDouble(objLoanMaster.int_amount, ref ErrorMsg, false, true, 0, 100))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "int_amount") + ErrorMsg;
                }
                else if (!Validate.InputDouble(objLoanMaster.CommIntRate, ref ErrorMsg, false, true, 0, 100))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CommIntRate") + ErrorMsg;
                }
                else if (!Validate.InputString(objLoanMaster.loan_ac_code, ref ErrorMsg, false, true, true, 15, false))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "loan_ac_code") + ErrorMsg;
                }
                else if (!Validate.InputDouble(objLoanMaster.ins_loan, ref ErrorMsg, false, true, 0, 9999999999.99))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "ins_loan") + ErrorMsg;
                }
                else if (!Validate.InputString(objLoanMaster.loan_int_code, ref ErrorMsg, false, true, true, 15, false))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "loan_int_code") + ErrorMsg;
                }
                else if (!Validate.InputDouble(objLoanMaster.int_amt, ref ErrorMsg, false, true, 0, 99999999999999.99))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "int_amt") + ErrorMsg;
                }
                else if (!Validate.InputDouble(Conversion.Val(objLoanMaster.TaxIntRate + ""), ref ErrorMsg, false, true, 0, 100))
                {
                    // TaxIntRate is converted through string concatenation and Conversion.Val
                    // before the range check, so its value is read as a number whatever its
                    // declared type.
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "TaxIntRate") + ErrorMsg;
                }
                else if (!Validate.InputDouble(objLoanMaster.LoanOpIntAmt, ref ErrorMsg, false, true, 0, 99999999999999.99))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "LoanOpIntAmt") + ErrorMsg;
                }
                else if (!Validate.InputDouble(objLoanMaster.Emi_Loan_Amt, ref ErrorMsg, false, true, 0, 9999999999.99))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Emi_Loan_Amt") + ErrorMsg;
                }
                else if (!Validate.InputInteger(objLoanMaster.Emi_Months, ref ErrorMsg, false, true, 0, 99999))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Emi_Months") + ErrorMsg;
                }
                else if (!Validate.InputInteger(objLoanMaster.Emi_Paid, ref ErrorMsg, false, true, 0, 99999))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Emi_Paid") + ErrorMsg;
                }
                else if (!Validate.InputString(objLoanMaster.Narration, ref ErrorMsg, false, true, true, 255, false))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Narration") + ErrorMsg;
                }
                else if (!Validate.InputString(objLoanMaster.IntFormula, ref ErrorMsg, false, false, true, 255, false))
                {
                    returnValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "IntFormula") + ErrorMsg;
                }
                else if (objLoanMaster.date_taken >= resignDate)
                {
                    // Lifted comparison on nullable dates is false when either side is null, so an
                    // employee with no resign date always passes this check; a loan dated on or
                    // after the resign date fails.
                    returnValue = false;
                    ErrorMsg = "Loan given date should not be greater than resign date";
                }

                // During import the loan name arrives as the column's display name. It is matched,
                // ignoring case and surrounding spaces, against the salary columns of the
                // employee's grade that are attached as Loan, LoanTDS or LoanAdvance.
                if (IsImport)
                {
                    var objSalaryColumnDB = new SpineSalary.DAL.SalaryColumnDB(this.mCompanyCode, this.objDalriTra);

                    var lstAttachAs = new List<object>() { DraroTro.BO.Salary.SalaryColumn.AttachAs.Loan, DraroTro.BO.Salary.SalaryColumn.AttachAs.LoanTDS,
                        DraroTro.BO.Salary.SalaryColumn.AttachAs.LoanAdvance};

                    var lstcol = objSalaryColumnDB.GetList<object>(null, null, null, objLoanMaster.GradeId, lstAttachAs);
                    string loanCode = lstcol.Where(x => x.col_name.ToLower().Trim() == objLoanMaster.loan_code.ToLower().Trim()).Select(x => x.col_code)?.FirstOrDefault();

                    // On a match the stored value becomes the column code; without a match
                    // validation stops at once with an "Invalid" message and the mandatory checks
                    // below are skipped.
                    if (!string.IsNullOrEmpty(loanCode))
                    {
                        objLoanMaster.loan_code = loanCode;
                    }

                    else
                    {
                        returnValue = false;
                        ErrorMsg = "Invalid " + FieldCaption(lstPageField, "loan_code");
                        return returnValue;
                    }

                    // The interest column is looked up the same way, but only among columns of the
                    // Loan_Interest kind for the grade, and only when an IntCode was supplied.
                    var lstCalcAs = new List<object>() { DraroTro.BO.Salary.SalaryColumn.enLoanInt.Loan_Interest };

                    var calcAsCols = objSalaryColumnDB.GetList<object>(null, null, null, objLoanMaster.GradeId, lstCalcAs);

                    if (!string.IsNullOrEmpty(objLoanMaster.IntCode))
                    {
                        string intCode = calcAsCols.Where(x => x.col_name.ToLower().Trim() == objLoanMaster.IntCode?.ToLower().Trim()).Select(x => x.col_code)?.FirstOrDefault();

                        if (!string.IsNullOrEmpty(intCode))
                        {
                            objLoanMaster.IntCode = intCode;

                        }
                        else
                        {
                            returnValue = false;
                            ErrorMsg = "Invalid " + FieldCaption(lstPageField, "intCode");
                            return returnValue;
                        }
                    }
                }

                // The user-defined mandatory checks run only when everything above passed.
                if (returnValue)
                {
                    // Fields already covered by the fixed checks, plus emp_t_code (copied from the
                    // employee master in Save), are excluded so they are not checked twice.
                    List<string> lstAlreadyValidated = new List<string>() { "emp_code", "date_taken", "Code", "loan_code", "LoanTypeId" };
                    var lstFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)) && a.FieldName != "emp_t_code")?.ToList();
                    if (lstFields != null)
                    {
                        foreach (var field in lstFields)
                        {
                            // Page fields are matched to LoanMaster properties by name through
                            // reflection; a field with no property of that name is skipped without
                            // error.
                            Type propType = objLoanMaster.GetType().GetProperty(field.FieldName)?.PropertyType;
                            if (propType != null)
                            {
                                object val = objLoanMaster.GetType().GetProperty(field.FieldName).GetValue(objLoanMaster);
                                // The first empty mandatory field ends the loop with its caption
                                // in ErrorMsg; later fields are not checked.
                                returnValue = Validate.UserDefinedMandatory(field.FieldCaption, propType, val, ref ErrorMsg);
                                if (returnValue == false)
                                    break;
                            }
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog("Validation failed for loan master.", exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                // A thrown exception is logged and reported as a validation failure, so Save
                // returns this short message instead of throwing.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Thin wrapper so callers of this manager can resolve captions without referring to
        /// PageFieldManager.
        /// </summary>
        public string FieldCaption(List<PageField> lstPageField, string FieldName, string TabName = "")
        {
            return PageFieldManager.FieldCaption(lstPageField, FieldName, TabName);
        }

        /// <summary>
        /// Writes a user-log entry for the loan page. The remark text depends on the action: New
        /// and Import share the "added" wording, View ignores pRemark, and other actions leave
        /// Remarks unset. It returns true when the log manager's Save returns an empty string.
        /// </summary>
        public bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string pRemark)
        {
            var objUserPageDB = new UserPageDB(mCompanyCode);
            string pageHeader = objUserPageDB.GetPageHeader("emploan");

            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();

            // The acting user's id is converted to a byte for the log record.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            // ModuleId is the page header for "emploan" and also begins every remark below.
            objUserLog.ModuleId = pageHeader;
            objUserLog.ActionId = (byte)pAction;

            if (pAction == SoldaFen.BO.UserLog.UserLogMode.New || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added: " + pRemark;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited: " + pRemark;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted: " + pRemark;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed";
            }
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // get page column defination list
        /// <summary>
        /// method to get page field list 
        /// </summary>
        /// <returns>returns page field list</returns>
        public List<PageField> GetPageFieldList()
        {
            // Page field definitions for the "emploan" page; the two false arguments are passed to
            // PageFieldManager.GetList unchanged.
            var pageFieldManager = new PageFieldManager(objDalriTra);
            return pageFieldManager.GetList("emploan", false, false);
        }


        /// <summary>
        /// mass save records
        /// </summary>
        /// <param name="lstLoanMaster"></param>
        /// <param name="gradeId"></param>
        /// <returns></returns>
        public string Save(List<LoanMaster> lstLoanMaster, int gradeId)
        {
            // Updates only the TlyLoanAcName column of each listed loan, stopping at the first row
            // the database rejects. It returns an empty string on success, the save-error resource
            // on failure, and null when an exception is caught.
            try
            {
                Dictionary<string, object> dClumn = null;
                foreach (LoanMaster item in lstLoanMaster)
                {
                    dClumn = new Dictionary<string, object>();
                    // A null account name is stored as an empty string.
                    item.TlyLoanAcName = Convert.ToString(item.TlyLoanAcName ?? "");
                    dClumn.Add("TlyLoanAcName " , item.TlyLoanAcName);
                    // The dictionary maps column names to values, so this database Save overload
                    // writes just the listed columns for the loan, employee and grade given.
                    retVal = this.objLoanMasterDB.Save(dClumn, item.loan_no, item.emp_code, gradeId);
                    // Rows before a failed one stay saved; rows after it are not attempted.
                    if (retVal <= 0)
                        break;
                }

                return retVal < 1 ? SylaTec.Properties.Resources.SaveError : "";
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save loan master data.", exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                return null;
            }
        }

        /// <summary>
        /// Reads a tab- or comma-separated file of loan numbers and new TaxIntRate values and
        /// updates each changed loan. The first line must name exactly the page captions of loan_no
        /// and TaxIntRate. Each data row fetches its loan, validates the rate and saves it only if
        /// it differs. It returns an empty string when every row succeeds, otherwise the first
        /// error message.
        /// </summary>
        public string ImportSBIRateData(string FileWithPath)
        {
            int count = 0, count1 = 0;
            string columnName = "";

            bool isValid = true;
            List<string> lstColumnName = new List<string>();
            Dictionary<string, string> typedColumn = new Dictionary<string, string>();
            Dictionary<string, object> dClumn = null;
            SoldaFen.BO.PageField pField = new SoldaFen.BO.PageField();
            // Only these two page fields are accepted; the header check and the column mapping
            // below are both built from them.
            List<string> lstFields = new List<string>() { "loan_no","TaxIntRate".ToLower() };
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            string remarks = string.Empty;

            try
            {
                // Page definitions are narrowed to the "emploan" tab and the two accepted fields;
                // their captions are the header names the file must use and also label the error
                // messages.
                var lstPageFields = this.GetPageFieldList()?.Where(x => x.TabName.ToLower() == "emploan" && lstFields.Contains(x.FieldName.ToLower()))?.ToList();
                string loanNoName = lstPageFields?.Where(a => a.FieldName == "loan_no".ToLower()).FirstOrDefault().FieldCaption;
                string taxIntRateName = lstPageFields?.Where(a => a.FieldName.ToLower() == "TaxIntRate".ToLower()).FirstOrDefault().FieldCaption;

                using (StreamReader sread = new StreamReader(FileWithPath))
                {
                    char splitChar = new char();
                    // Any path containing ".txt" is read as tab-separated; every other file is
                    // split on commas.
                    if (FileWithPath.Contains(".txt")) splitChar = '\t';
                    else splitChar = ',';

                    string firstLine = sread.ReadLine();
                    if (!string.IsNullOrEmpty(firstLine))
                    {
                        count += 1;
                        string[] arrHeaderColumnName = firstLine.Split(splitChar);
                        string[] srsColumnName = arrHeaderColumnName;

                        //checking for missing column
                        foreach (var cName in lstPageFields)
                        {
                            if (arrHeaderColumnName.Where(a => a.ToLower().Trim() == cName.FieldCaption.ToLower()).Count() <= 0)
                            {
                                ErrorMsg = "'" + cName.FieldCaption + "' column is not present. Please refer the name in given table.";
                                isValid = false;
                                break;
                            }
                        }
                        //validating fields
                        if (isValid)
                        {
                            // Every header cell must also map back to an accepted field, so an
                            // extra column such as "Remarks" fails the import. lstColumnName keeps
                            // the field names in header order, so position i in a data row is read
                            // as field lstColumnName[i].
                            foreach (var data in arrHeaderColumnName)
                            {
                                pField = lstPageFields.Where(a => a.FieldCaption.ToLower().Trim() == data.ToLower().Trim())?.FirstOrDefault();

                                if (pField != null)
                                {
                                    lstColumnName.Add((pField.FieldName));
                                    typedColumn.Add(pField.FieldName, pField.objFieldType.FieldTypeName);
                                }
                                else
                                {
                                    isValid = false;
                                    ErrorMsg = "Column '" + data + "' is an invalid column. Please refer the name in given table.";
                                    break;
                                }
                            }
                        }
                        if (isValid)
                        {
                            // A file with only a header line updates nothing and returns the empty
                            // ErrorMsg.
                            if (!sread.EndOfStream)
                            {
                                double oldTaxIntRate = 0;
                                // One LoanMaster variable and one DB helper serve all rows; the
                                // loan_no cell of each row replaces the object with the fetched
                                // record that the rate cell then writes into.
                                LoanMaster objLoanMaster = new LoanMaster();
                                LoanMasterDB objLoanMasterDB = new LoanMasterDB(mCompanyCode, objDalriTra);

                                while (!sread.EndOfStream)
                                {
                                    // The previous rate is reset for each row so a row never
                                    // compares against another loan's value.
                                    oldTaxIntRate = 0;

                                    bool isValidEntry = true;
                                    count += 1;
                                    firstLine = sread.ReadLine();
                                    srsColumnName = firstLine.Split(splitChar);
                                    count1 = 0;

                                    // Any message set while handling the previous row stops the
                                    // loop here, so the import ends at the first bad row and rows
                                    // before it stay saved.
                                    if (ErrorMsg != "")
                                    {
                                        break;
                                    }
                                    else if (srsColumnName.Length > 1 && srsColumnName.Any(a => !a.Trim().Equals("")))
                                    {
                                        // Save data in temp table
                                        if (srsColumnName.Length < lstPageFields.Count - 1)
                                        {
                                            // A row with too few cells stops the import with its
                                            // line number.
                                            ErrorMsg = string.Format("Record missing at line no. {0}.", count);
                                            isValidEntry = false;
                                            break;
                                        }
                                        else
                                        {
                                            // count1 walks the cells in step with the header, so
                                            // cell 0 is read as whichever field the first header
                                            // cell named.
                                            foreach (var data in srsColumnName)
                                            {
                                                columnName = arrHeaderColumnName[count1];
                                                if (lstColumnName[count1].ToLower() == "loan_no".ToLower())
                                                {
                                                    if (data.Trim() != "")
                                                    {
                                                        // Conversion.Val reads the leading number of the
                                                        // cell, so "12abc" gives 12 and a non-numeric cell
                                                        // gives 0, which is rejected as zero or blank.
                                                        if (!string.IsNullOrWhiteSpace(data.Trim()) && Conversion.Val(data.Trim()) > 0)
                                                            objLoanMaster = objLoanMasterDB.GetItem(Convert.ToInt32(Conversion.Val(data.Trim())));
                                                        else
                                                        {
                                                            ErrorMsg = string.Format("{0}: can not be zero or blank at line no. {1}.",loanNoName, count);
                                                            isValidEntry = false;
                                                            break;
                                                        }

                                                        // GetItem returns null both for an unknown number
                                                        // and on a database exception, and either case is
                                                        // reported as an incorrect loan number.
                                                        if (objLoanMaster != null)
                                                        {
                                                            // A stored rate that is not positive is treated as 0
                                                            // when deciding whether the new rate is a change.
                                                            oldTaxIntRate = objLoanMaster.TaxIntRate > 0 ? objLoanMaster.TaxIntRate : 0;
                                                        }
                                                        else
                                                        {
                                                            ErrorMsg = string.Format("{0} is incorrect at line no. {1}.", loanNoName,  count);
                                                            isValidEntry = false;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = string.Format("{0} is missing at line no. {1}.",loanNoName,  count);
                                                        isValidEntry = false;
                                                        break;
                                                    }
                                                }
                                                else if (lstColumnName[count1].ToLower() == "TaxIntRate".ToLower())
                                                {
                                                    if (!string.IsNullOrWhiteSpace(data.Trim()))
                                                    {
                                                        double val = 0;
                                                        // If the cell cannot be parsed, TryParse leaves val
                                                        // at 0, so a non-numeric rate is range-checked and
                                                        // stored as 0.
                                                        double.TryParse(data.Trim(), out val);

                                                        // The rate is checked against the range 0 to 99; the
                                                        // message combines the caption, the raw cell text,
                                                        // the validator's message and the line number.
                                                        if (!Validate.InputDouble(val, ref ErrorMsg, false, true, 0, 99))
                                                        {
                                                            var oldErrorMsg = ErrorMsg;
                                                            isValidEntry = false;
                                                            ErrorMsg = string.Format("{0}: {1} {2} at line no. {3}.",taxIntRateName, data.Trim(), oldErrorMsg, count);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            objLoanMaster.TaxIntRate = Conversion.Val(val);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = string.Format("'{0} is missing at line no. {1}.", taxIntRateName, count);
                                                        isValidEntry = false;
                                                        break;
                                                    }
                                                }

                                                count1++;
                                            }

                                            #region Save public record
                                            // The save is skipped when any cell in the row failed,
                                            // and the non-empty ErrorMsg then stops the loop on
                                            // the next pass.
                                            if (objLoanMaster != null && isValidEntry)
                                            {
                                                dClumn = new Dictionary<string, object>();
                                                dClumn.Add("TaxIntRate " , objLoanMaster.TaxIntRate);
                                                var saveRetVal = 0;

                                                // Unchanged rates are not written or logged. For
                                                // example, a stored 7.5 with a file value 7.5 is
                                                // skipped, while a file value 8 is saved and logged
                                                // as changed from 7.5 to 8.
                                                if (objLoanMaster.TaxIntRate != oldTaxIntRate)
                                                {
                                                    saveRetVal = objLoanMasterDB.Save(dClumn, objLoanMaster.loan_no, objLoanMaster.emp_code, objLoanMaster.GradeId);

                                                    if (saveRetVal >= 1)
                                                    {
                                                        // The remark names the employee, the loan number and
                                                        // the old and new rate using the page captions, and
                                                        // goes to the import-specific AddLog overload.
                                                        remarks = string.Format("For Employee {0} - {1} with {2}: {3}, {4} has been changed from {5} to {6}.", objLoanMaster.emp_name, objLoanMaster.emp_t_code, loanNoName, objLoanMaster.loan_no, taxIntRateName, oldTaxIntRate, objLoanMaster.TaxIntRate);

                                                        if (remarks != "")
                                                            this.AddLog(remarks);
                                                    }
                                                    else
                                                    {
                                                        // A rejected database save ends the import at that
                                                        // line; earlier rows stay saved.
                                                        ErrorMsg = string.Format("Record not saved at line no {0}.", count);
                                                        break;
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Type objType = Type.GetType(LoanMasterManager.MYNAMESPACE);
                BelvaVik.ExceptionLog(SylaTec.Properties.Resources.ImportFailed, exp, objType, BelvaVik.BelvaVikType.CriticalLow);
                // Exceptions return a message with the current line number and last column header,
                // and with the file path removed from the exception text.
                return "Error: Line no. " + count + " column name " + columnName + ", " + exp.Message?.Replace(FileWithPath, "");
            }
            // An empty string here means every data row was processed without error.
            return ErrorMsg;
        }

        /// <summary>
        /// Builds a user-log remark for a saved loan: for a new loan (id 0) it lists every field,
        /// for an edit only the fields that differ from oldLoanMaster. Save has already written the
        /// record, so the "blank" placeholders and display names put into both objects here affect
        /// only the log text and the caller's objects.
        /// </summary>
        private void SetLog(LoanMaster newLoanMaster, int id, LoanMaster oldLoanMaster)
        {
            remark = string.Empty;
            string tempLog = string.Empty;
            string newLoanDistName = string.Empty, oldLoanDistName = string.Empty, newLoanType = string.Empty, oldLoanType = string.Empty;
            objLoanDistManager = new LoanDistMananger(objDalriTra);
            objLoanTypeManager = new LoanTypeManager(objDalriTra);
            var empConstantDB = new EntityConstantDB(mCompanyCode);
            // Entity constants for the "emploan" page map stored codes of EMI working and interest
            // calculation mode to display text; a code with no matching constant shows as null in
            // the remark.
            var emiCategories = empConstantDB.GetList("emploan", "EMI_LOAN");
            var intCalcCategories = empConstantDB.GetList("emploan", "INTCALCMODE");
            if (id == 0)
            {
                // Distributor and loan type ids are turned into names through their managers; a
                // null id logs as "blank".
                newLoanMaster.LoanDistName = newLoanMaster.Code == null ? "blank" : this.objLoanDistManager.GetItem((int)newLoanMaster.Code)?.Name;
                tempLog += " , Distributed By:" + newLoanMaster.LoanDistName;
                newLoanType = newLoanMaster.LoanTypeId == null ? "blank" : this.objLoanTypeManager.GetItem((int)newLoanMaster.LoanTypeId)?.LoanDesc;
                tempLog += " , Loan Type:" + newLoanType;
                // For a new loan, empty or whitespace text fields are logged as "blank" rather
                // than left empty.
                if (string.IsNullOrWhiteSpace(newLoanMaster.loan_code))
                {
                    newLoanMaster.loan_code = "blank";
                }
                tempLog += " , Loan Name:" + newLoanMaster.loan_code;
                if (string.IsNullOrWhiteSpace(newLoanMaster.IntCode))
                {
                    newLoanMaster.IntCode = "blank";
                }
                tempLog += " , Interest:" + newLoanMaster.IntCode;
                if (newLoanMaster.date_taken.HasValue)
                {
                    tempLog += " , Given Date:" + string.Format("{0}", (newLoanMaster.date_taken).Value);
                }
                else
                {
                    tempLog += " , Given Date:" + "blank";
                }
                if (newLoanMaster.Loan_SanctionDate.HasValue)
                {
                    tempLog += " , Sanction Date:" + string.Format("{0}", (newLoanMaster.Loan_SanctionDate).Value);
                }
                else
                {
                    tempLog += " , Sanction Date:" + "blank";
                }
                if (string.IsNullOrWhiteSpace(newLoanMaster.loan_ac_code))
                {
                    newLoanMaster.loan_ac_code = "blank";
                }
                tempLog += " , AC Code:" + newLoanMaster.loan_ac_code;
                if (string.IsNullOrWhiteSpace(newLoanMaster.loan_int_code))
                {
                    newLoanMaster.loan_int_code = "blank";
                }
                tempLog += " , Int.Code:" + newLoanMaster.loan_int_code;
                if (!string.IsNullOrWhiteSpace(newLoanMaster.IntCalcMode))
                {
                    // The stored interest calculation mode is replaced by its display text from
                    // the INTCALCMODE constants.
                    newLoanMaster.IntCalcMode = intCalcCategories.Where(x => x.ItemVal == Convert.ToString(newLoanMaster.IntCalcMode))?.Select(z => z.ItemText)?.FirstOrDefault();
                }
                else
                {
                    newLoanMaster.IntCalcMode = "blank";
                }
                tempLog += " , Calculate Interest on:" + newLoanMaster.IntCalcMode; 
                // Numeric amounts and rates are logged as they are, with no "blank" substitution.
                tempLog += string.Format(" , Sanctioned Amt: {0}, Installment Amt: {1}, Interest Rate: {2}, Interest Amt: {3}, SBI Interest Rate: {4}", newLoanMaster.sac_amt, newLoanMaster.ins_loan, newLoanMaster.int_amount,
                    newLoanMaster.int_amt, newLoanMaster.TaxIntRate);
                if (!string.IsNullOrWhiteSpace(newLoanMaster.Emi_Loan))
                {
                    newLoanMaster.Emi_Loan = emiCategories.Where(x => x.ItemVal == Convert.ToString(newLoanMaster.Emi_Loan))?.Select(z => z.ItemText)?.FirstOrDefault(); 
                }
                else
                {
                    newLoanMaster.Emi_Loan = "blank";
                }
                tempLog = tempLog + " , EMI Workings:" + newLoanMaster.Emi_Loan;
                if (string.IsNullOrWhiteSpace(newLoanMaster.Narration))
                {
                    newLoanMaster.Narration = "blank";
                }
                tempLog = tempLog + " , Narration:" + newLoanMaster.Narration;
                if (string.IsNullOrWhiteSpace(newLoanMaster.IntFormula))
                {
                    newLoanMaster.IntFormula = "blank";
                }
                tempLog = tempLog + " , Interest Formula:" + newLoanMaster.IntFormula;
                // LoanTaxCategory 0 logs as not tax free; any other value logs as tax free.
                if (newLoanMaster.LoanTaxCategory == 0)
                {
                    tempLog += " , Tax Free Loan: No";
                }
                else
                {
                    tempLog += " , Tax Free Loan: Yes";
                }
            }
            else
            {
                // In edit mode each field is compared separately and only differences are
                // appended, each as a "changed from old to new" phrase.
                if (newLoanMaster.Code != oldLoanMaster.Code)
                {
                    newLoanMaster.LoanDistName = newLoanMaster.Code == null ? "blank" : this.objLoanDistManager.GetItem((int)newLoanMaster.Code)?.Name;
                    oldLoanMaster.LoanDistName = oldLoanMaster.Code == null ? "blank" : this.objLoanDistManager.GetItem((int)oldLoanMaster.Code)?.Name;
                    tempLog = " , Distributed By changed from " + oldLoanMaster.LoanDistName + " to " + newLoanMaster.LoanDistName;
                }
                // A loan type change is logged only when the new type is set; clearing the type
                // produces no entry.
                if (newLoanMaster.LoanTypeId != null && newLoanMaster.LoanTypeId != oldLoanMaster.LoanTypeId)
                {
                    newLoanType = newLoanMaster.LoanTypeId == null ? "blank" : this.objLoanTypeManager.GetItem((int)newLoanMaster.LoanTypeId)?.LoanDesc;
                    oldLoanType = oldLoanMaster.LoanTypeId == null ? "blank" : this.objLoanTypeManager.GetItem((int)oldLoanMaster.LoanTypeId)?.LoanDesc;
                    tempLog = tempLog + " , Loan Type changed from " + oldLoanType + " to " + newLoanType;
                }
                if (newLoanMaster.loan_code != oldLoanMaster.loan_code)
                {
                    if (string.IsNullOrWhiteSpace(newLoanMaster.loan_code))
                    {
                        newLoanMaster.loan_code = "blank";
                    }
                    if (string.IsNullOrWhiteSpace(oldLoanMaster.loan_code))
                    {
                        oldLoanMaster.loan_code = "blank";
                    }
                    tempLog = tempLog + " , Loan Name changed from " + oldLoanMaster.loan_code + " to " + newLoanMaster.loan_code;
                }
                // Text fields are logged only when at least one side has visible text and the
                // values differ. For example, old Narration null and new "" are both blank and
                // give no entry, while old null and new "Advance" logs "changed from blank to
                // Advance".
                if ((!string.IsNullOrWhiteSpace(newLoanMaster.IntCode) || !string.IsNullOrWhiteSpace(oldLoanMaster.IntCode))
                    && newLoanMaster.IntCode != oldLoanMaster.IntCode)
                {
                    if (string.IsNullOrWhiteSpace(newLoanMaster.IntCode))
                    {
                        newLoanMaster.IntCode = "blank";
                    }
                    if (string.IsNullOrWhiteSpace(oldLoanMaster.IntCode))
                    {
                        oldLoanMaster.IntCode = "blank";
                    }
                    tempLog = tempLog + " , Interest changed from " + oldLoanMaster.IntCode + " to " + newLoanMaster.IntCode;
                }
                // Dates are compared as nullable values, so setting or clearing a date counts as a
                // change; they are printed with the default DateTime.ToString format.
                if (newLoanMaster.date_taken != oldLoanMaster.date_taken)
                {
                    string oldDate = string.Empty, newDate = string.Empty;
                    newDate = newLoanMaster.date_taken == null ? "blank" : newLoanMaster.date_taken.Value.ToString();
                    oldDate = oldLoanMaster.date_taken == null ? "blank" : oldLoanMaster.date_taken.Value.ToString();
                    tempLog = tempLog + " , Given Date changed from " + oldDate + " to " + newDate;
                }
                if (newLoanMaster.Loan_SanctionDate != oldLoanMaster.Loan_SanctionDate)
                {
                    string oldDate = string.Empty, newDate = string.Empty;
                    newDate = newLoanMaster.Loan_SanctionDate == null ? "blank" : newLoanMaster.Loan_SanctionDate.Value.ToString();
                    oldDate = oldLoanMaster.Loan_SanctionDate == null ? "blank" : oldLoanMaster.Loan_SanctionDate.Value.ToString();
                    tempLog = tempLog + " , Sanction Date changed from " + oldDate + " to " + newDate;
                }
                if ((!string.IsNullOrWhiteSpace(newLoanMaster.loan_ac_code) || !string.IsNullOrWhiteSpace(oldLoanMaster.loan_ac_code))
                    && newLoanMaster.loan_ac_code != oldLoanMaster.loan_ac_code)
                {
                    newLoanMaster.loan_ac_code = !string.IsNullOrWhiteSpace(newLoanMaster.loan_ac_code) ? newLoanMaster.loan_ac_code : "blank" ;
                    oldLoanMaster.loan_ac_code = !string.IsNullOrWhiteSpace(oldLoanMaster.loan_ac_code) ? oldLoanMaster.loan_ac_code : "blank";
                    tempLog = tempLog + " , AC Code changed from " + oldLoanMaster.loan_ac_code + " to " + newLoanMaster.loan_ac_code;
                }
                if ((!string.IsNullOrWhiteSpace(newLoanMaster.loan_int_code) || !string.IsNullOrWhiteSpace(oldLoanMaster.loan_int_code))
                    && newLoanMaster.loan_int_code != oldLoanMaster.loan_int_code)
                {
                    newLoanMaster.loan_int_code = !string.IsNullOrWhiteSpace(newLoanMaster.loan_int_code) ? newLoanMaster.loan_int_code : "blank" ;
                    oldLoanMaster.loan_int_code = !string.IsNullOrWhiteSpace(oldLoanMaster.loan_int_code) ? oldLoanMaster.loan_int_code : "blank";
                    tempLog = tempLog + " , Int.Code changed from " + oldLoanMaster.loan_int_code + " to " + newLoanMaster.loan_int_code;
                }
                // Interest mode and EMI working are compared on their stored codes, and only after
                // a difference are both codes turned into display text for the remark.
                if (newLoanMaster.IntCalcMode != oldLoanMaster.IntCalcMode)
                {
                    newLoanMaster.IntCalcMode = !string.IsNullOrWhiteSpace(newLoanMaster.IntCalcMode) ? intCalcCategories.
                        Where(x => x.ItemVal == Convert.ToString(newLoanMaster.IntCalcMode))?.Select(z => z.ItemText)?.FirstOrDefault() : "blank";
                    oldLoanMaster.IntCalcMode = !string.IsNullOrWhiteSpace(oldLoanMaster.IntCalcMode) ? intCalcCategories.
                        Where(x => x.ItemVal == Convert.ToString(oldLoanMaster.IntCalcMode))?.Select(z => z.ItemText)?.FirstOrDefault() : "blank"; ;
                    tempLog = tempLog + " , Calculate Interest Mode changed from " + oldLoanMaster.IntCalcMode + " to " + newLoanMaster.IntCalcMode;
                }
                if (newLoanMaster.sac_amt != oldLoanMaster.sac_amt)
                {
                    tempLog += string.Format(" , Sanctioned Amt Changed from {0} To {1}", oldLoanMaster.sac_amt, newLoanMaster.sac_amt);
                }
                if (newLoanMaster.ins_loan != oldLoanMaster.ins_loan)
                {
                    tempLog += string.Format(" , Installment Amt Changed from {0} To {1}", oldLoanMaster.ins_loan, newLoanMaster.ins_loan);
                }
                if (newLoanMaster.int_amount != oldLoanMaster.int_amount)
                {
                    tempLog += string.Format(" , Interest Rate Changed from {0} To {1}", oldLoanMaster.int_amount, newLoanMaster.int_amount);
                }
                if (newLoanMaster.int_amt != oldLoanMaster.int_amt)
                {
                    tempLog += string.Format(" , Interest Amt Changed from {0} To {1}", oldLoanMaster.int_amt, newLoanMaster.int_amt);
                }
                if (newLoanMaster.TaxIntRate != oldLoanMaster.TaxIntRate)
                {
                    tempLog += string.Format(" , SBI Interest Rate Changed from {0} To {1}", oldLoanMaster.TaxIntRate, newLoanMaster.TaxIntRate);
                }
                // Both old and new EMI values are translated through the EMI_LOAN constants, with
                // "blank" for an empty value.
                if (newLoanMaster.Emi_Loan != oldLoanMaster.Emi_Loan)
                {
                    newLoanMaster.Emi_Loan = !string.IsNullOrWhiteSpace(newLoanMaster.Emi_Loan) ? emiCategories.
                        Where(x => x.ItemVal == Convert.ToString(newLoanMaster.Emi_Loan))?.Select(z => z.ItemText)?.FirstOrDefault() : "blank";
                    oldLoanMaster.Emi_Loan = !string.IsNullOrWhiteSpace(oldLoanMaster.Emi_Loan) ? emiCategories.
                        Where(x => x.ItemVal == Convert.ToString(oldLoanMaster.Emi_Loan))?.Select(z => z.ItemText)?.FirstOrDefault() : "blank";
                    tempLog = tempLog + " , EMI Workings changed from " + oldLoanMaster.Emi_Loan + " to " + newLoanMaster.Emi_Loan;
                }
                if ((!string.IsNullOrWhiteSpace(newLoanMaster.Narration) || !string.IsNullOrWhiteSpace(oldLoanMaster.Narration))
                    && newLoanMaster.Narration != oldLoanMaster.Narration)
                {
                    newLoanMaster.Narration = !string.IsNullOrWhiteSpace(newLoanMaster.Narration) ? newLoanMaster.Narration : "blank" ;
                    oldLoanMaster.Narration = !string.IsNullOrWhiteSpace(oldLoanMaster.Narration) ? oldLoanMaster.Narration : "blank";
                    tempLog = tempLog + " , Narration changed from " + oldLoanMaster.Narration + " to " + newLoanMaster.Narration;
                }
                if ((!string.IsNullOrWhiteSpace(newLoanMaster.IntFormula) || !string.IsNullOrWhiteSpace(oldLoanMaster.IntFormula))
                    && newLoanMaster.IntFormula != oldLoanMaster.IntFormula)
                {
                    newLoanMaster.IntFormula = !string.IsNullOrWhiteSpace(newLoanMaster.IntFormula) ? newLoanMaster.IntFormula : "blank" ;
                    oldLoanMaster.IntFormula = !string.IsNullOrWhiteSpace(oldLoanMaster.IntFormula) ? oldLoanMaster.IntFormula : "blank";
                    tempLog = tempLog + " , Interest Formula changed from " + oldLoanMaster.IntFormula + " to " + newLoanMaster.IntFormula;
                }
                if (newLoanMaster.LoanTaxCategory != oldLoanMaster.LoanTaxCategory)
                {
                    string newOpt = string.Empty, oldOpt = string.Empty;
                    newOpt = newLoanMaster.LoanTaxCategory == 0 ? "No" : "Yes";
                    oldOpt = oldLoanMaster.LoanTaxCategory == 0 ? "No" : "Yes";
                    tempLog += " , Tax Free Loan changed from " + oldOpt + " to " + newOpt;
                }
            }
            // build remark string
            if (!string.IsNullOrWhiteSpace(tempLog))
            {
                // No log is written when nothing changed. Otherwise the remark starts with
                // employee code, name and loan number, and its length is capped at 1900
                // characters.
                remark = string.Format("Employee Code - {0} - {1}, Loan No. - {2}{3}", newLoanMaster.emp_t_code, newLoanMaster.emp_name, newLoanMaster.loan_no, tempLog);
                // restrict remark to 1900 characters
                remark = remark.Substring(0, remark.Length <= 1900 ? remark.Length : 1900);
                // A new loan is logged with the New action and an edit with the Edit action;
                // AddLog then prefixes the page header and the matching wording.
                AddLog(id == 0 ? SoldaFen.BO.UserLog.UserLogMode.New : SoldaFen.BO.UserLog.UserLogMode.Edit, remark);
            }
        }

        /// <summary>
        /// Log writer used only by the rate import: it always records the Import action with
        /// "edited via import" wording, and returns true when the log manager's Save returns an
        /// empty string.
        /// </summary>
        private bool AddLog(string remarks)
        {
            var objUserPageDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();

            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = objUserPageDB.GetPageHeader("emploan");
            objUserLog.ActionId = (byte)SoldaFen.BO.UserLog.UserLogMode.Import;

            objUserLog.Remarks = objUserLog.ModuleId + " record edited via import sbi rate utility " + remarks;

            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Passes a list of loans to the database layer to update balances; that layer sets the
        /// success and failure counts and returns the message passed back here.
        /// </summary>
        public string UpdateLoanBalance(List<LoanMaster> LoanMasterList, ref int successCount, ref int failureCount)
        {
            string msg = "";
            // A null list returns a prompt to select records without calling the database, and the
            // counts keep the values the caller passed in.
            if (LoanMasterList != null)
            {
                msg = objLoanMasterDB.UpdateLoanBalance(LoanMasterList, ref successCount, ref failureCount);
            }
            else
            {
                msg = "Please Select Records.";
            }
            return msg;
        }
    }
}
