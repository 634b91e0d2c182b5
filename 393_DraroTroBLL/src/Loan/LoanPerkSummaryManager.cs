/*
 * Wraps a LoanPerkSummaryDB data-access object with error handling. It reads, saves and deletes
 * loan perk summary rows, and reads an interest amount for an employee across a month-year range.
 * Each public method passes its arguments straight to the matching LoanPerkSummaryDB call. On an
 * exception it logs through SpineException and returns a marker value (null, the save-error
 * resource text, or -1) instead of throwing. A private helper builds a user log entry and saves it
 * through UserLogManager.
 */
using System;
using System.Collections.Generic;
using SpineCommonLib;
using SoldaFen.DAL;
using SoldaFen.BO;
using DraroTro.DAL.Loan;
using DraroTro.BO.Loan;


namespace DraroTro.BLL.Loan
{
    /// <summary>
    /// Loan Perk Summary Manager, Defines the Core/Business Logic of Loan Perk Summary Management
    /// </summary>
    public class LoanPerkSummaryManager
    {
        #region My Members and Constructors

        /// <summary>
        /// Logging Namespace.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.LoanPerkSummaryManager";

        /// <summary>
        /// For Interacting with Loan Perk Summary Data Table
        /// </summary>
        private LoanPerkSummaryDB objLoanPerkSummaryDB = null;

        /// <summary>
        /// Caller context: the first constructor takes CompanyCode from it, and AddLog takes UserId
        /// from it.
        /// </summary>
        private DalriTra objDalriTra = null;

        private string ErrorMsg = "";
        private int retVal = 0;
        /// <summary>
        /// Set only by the first constructor; it stays empty when the provider constructor is used,
        /// and AddLog passes it to UserPageDB.
        /// </summary>
        private string mCompanyCode = string.Empty;

        public bool IsImport = false;//This flag is an indicative of Import from Spread

        /// <param name="objDalriTra">obj for logging information.</param>
        public LoanPerkSummaryManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted in objDalriTra and is decrypted with the key from
            // getHashKey before the DB object is built from it.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLoanPerkSummaryDB = new LoanPerkSummaryDB(mCompanyCode);
        }

        /// <summary>
        /// Builds the DB object from an explicit provider string and database type, skipping
        /// company-code decryption.
        /// </summary>
        public LoanPerkSummaryManager(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objLoanPerkSummaryDB = new LoanPerkSummaryDB(mProvider, dbType);
        }

        #endregion


        #region Save, Get, Delete, Import, export Public Methods
        /// <summary>
        /// To Get all the lists of Loan Perk Summary
        /// </summary>
        /// <returns></returns>
        public List<LoanPerkSummary> GetList(int emp_code, int fromMnthyear, int toMnthyear, int loanNo)
        {
            try
            {
                // Returns null rather than an empty list when the query throws, so callers must
                // check for null.
                return objLoanPerkSummaryDB.GetList(emp_code, fromMnthyear, toMnthyear, loanNo);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Loan Perk Summary list.", ex, thisType, SpineException.SpineExceptionType.GenericException);
                return null;
            }

        }


        /// <summary>
        /// To Save the list of Loan Perk Summary
        /// </summary>
        /// <returns></returns>
        public string Save(List<LoanPerkSummary> obj, int fromMnthyear, int toMnthyear, int loanNo)
        {

            try
            {

                // This local shadows the retVal field. Any result of 1 or more counts as success,
                // so a DB result of 0 falls into the error branch.
                int retVal = objLoanPerkSummaryDB.Save(obj, fromMnthyear, toMnthyear, loanNo);

                if (retVal >= 1)
                {
                    // An empty string means success; any non-empty text is an error message for
                    // the caller.
                    return "";
                }
                else
                {
                    // Falls back to the generic save-error resource unless ErrorMsg holds a more
                    // specific message.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError; ;

                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save data for Loan Perk Summary.", ex, thisType, SpineException.SpineExceptionType.GenericException);
                // An exception yields the same text as a failed save, so callers cannot tell the
                // two apart from the result.
                return SpineCommonLib.Properties.Resources.SaveError;
            }

        }


        public int Delete(int emp_code, int fromMnthyear, int toMnthyear)
        {
            try
            {
                // Any value from LoanPerkSummaryDB.Delete is passed through unchanged; -1 is
                // returned only after an exception is logged.
                int retVal = objLoanPerkSummaryDB.Delete(emp_code, fromMnthyear, toMnthyear);

                return retVal;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete data for Loan Perk Summary.", ex, thisType, SpineException.SpineExceptionType.GenericException);
                return -1; ;
            }
        }

        public int DeleteBelowLimit(int emp_code, int fromMnthyear, int toMnthyear)
        {
            try
            {
                // Same pass-through as Delete, using the DB's below-limit variant over the same
                // employee and month-year range.
                int retVal = objLoanPerkSummaryDB.DeleteBelowLimit(emp_code, fromMnthyear, toMnthyear);
                
                return retVal;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete below limit data for Loan Perk Summary.", ex, thisType, SpineException.SpineExceptionType.GenericException);
                return -1; ;
            }
        }


        public double GetInterestAmount(int emp_code, int fromMnthyear, int toMnthyear)
        {
            try
            {
                // The amount is returned as-is, and -1 stands for a logged exception, so a caller
                // cannot tell that case from a real amount of -1.
                return objLoanPerkSummaryDB.GetInterestAmount(emp_code, fromMnthyear, toMnthyear);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete data for Loan Perk Summary.", ex, thisType, SpineException.SpineExceptionType.GenericException);
                return -1; ;
            }
        }


        #endregion

        #region User Log
        /// <summary>
        /// To Module Name
        /// </summary>
        public static string MODULENAME = "Loan Type Master";
        /// <summary>
        /// To Record User Log
        /// </summary>
        /// <param name="pAction">Action Type Enum</param>
        /// <param name="remarks">Remarks related to the action</param>
        /// <returns>True or False</returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);

            string ModuleId = "Loan Perk Summary";

            SoldaFen.BO.UserLog ObjToUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws if UserId does not fit a byte (0 to 255), and AddLog has no
            // try block, so that exception reaches its caller.
            ObjToUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            ObjToUserLog.EntryTime = System.DateTime.Now;
            ObjToUserLog.ModuleId = ModuleId;
            ObjToUserLog.ActionId = Convert.ToByte(pAction);
            // The remarks are prefixed with the module id and an action phrase; Add and Import
            // share the "new record added" wording, and any other mode leaves Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
                ObjToUserLog.Remarks = ObjToUserLog.ModuleId + " new record added : " + remarks;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
                ObjToUserLog.Remarks = ObjToUserLog.ModuleId + " record edited : " + remarks;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                ObjToUserLog.Remarks = ObjToUserLog.ModuleId + " record deleted : " + remarks;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
                ObjToUserLog.Remarks = ObjToUserLog.ModuleId + " record viewed : " + remarks;

            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            // UserLogManager.Save reports success as an empty string, the same convention as Save
            // above, which maps here to true.
            if (objUserLogManager.Save(ObjToUserLog) == string.Empty)
                return true;
            else
                return false;
        }
        #endregion
    }
}
