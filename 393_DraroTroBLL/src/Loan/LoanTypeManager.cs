/*
 * Manages loan type master records by wrapping the data layer with validation, error-string
 * results and user activity logging. The constructor decrypts the caller's company code and opens
 * a LoanTypeDB for it. Save runs ValidateData, persists the record only when validation passes,
 * and then writes a log entry through AddLog; Delete persists and logs the same way. Public
 * methods catch exceptions, log them, and return null or a resource error message instead of
 * throwing, so callers check the returned value. ErrorMsg and retVal are instance fields shared
 * across calls, so one instance carries state from one operation into the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.Loan;
using DraroTro.DAL.Loan;
using SpineCommonLib;

namespace DraroTro.BLL.Loan
{
    public class LoanTypeManager
    {
        private const string MYNAMESPACE = "DraroTro.BLL.LoanTypeManager";
        /// <summary>
        /// Recreated inside ValidateData before each validation, so later calls use that new
        /// instance.
        /// </summary>
        LoanTypeDB objLoanTypeDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Filled by the Validate helpers and by ValidateData; Save returns it when it is non-empty
        /// after a failed save.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result code from the last data-layer Save or Delete; a positive value means success and
        /// -2 from Delete marks a reference conflict.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// When true, every successful Save is logged as Import, whatever the record's id.
        /// </summary>
        public bool IsImport = false;

        public LoanTypeManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted in the DalriTra object; only the decrypted value
            // is passed to the data and log layers.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT),
                                            objDalriTra.CompanyCode);
            objLoanTypeDB = new LoanTypeDB(mCompanyCode);
        }

        public List<LoanType> GetList()
        {
            try
            {
                return objLoanTypeDB.GetList();
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Loan Type master list.",
                    ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.CLASS_EXCEPTION);
                // Callers must treat null as failure, because a genuine empty result also comes
                // back as a list.
                return null;
            }
        }

        public LoanType GetItem(int LoanTypeId)
        {
            try
            {
                return objLoanTypeDB.GetItem(LoanTypeId);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Loan Type master record.",
                    ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.CLASS_EXCEPTION);
                return null;
            }
        }

        public string Save(LoanType obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Holds the record's LoanTypeId from before the save, so 0 identifies a new record
                // and selects Add instead of Modify in the log.
                int id = 0;
                // Reset so that a failed validation leaves retVal at 0 and falls into the error
                // branch rather than reusing an earlier success.
                retVal = 0;

                if (ValidateData(obj, lstPageField))
                {
                    id = obj.LoanTypeId;
                    retVal = objLoanTypeDB.Save(obj);
                }

                if (retVal > 0)
                {
                    // IsImport takes priority; otherwise an id of 0 logs Add and any other id logs
                    // Modify.
                    AddLog(IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : id == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Modify, obj);
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means validation passed but the database save returned no
                    // positive result, so the generic save error is returned.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Loan Type master record.",
                    ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.CLASS_EXCEPTION);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Save(LoanType obj)
        {
            // Passing null makes ValidateData load the page field captions itself.
            return Save(obj, null);
        }

        public string Delete(LoanType obj)
        {
            try
            {
                retVal = objLoanTypeDB.Delete(obj);
                if (retVal > 0)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else if (retVal == -2)
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Loan Type master.",
                    ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.CLASS_EXCEPTION);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        private bool ValidateData(LoanType obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Stays true only if every check passes; the else-if chain stops at the first
                // failing field, so ErrorMsg describes one problem.
                bool blnRight = true;

                objLoanTypeDB = new LoanTypeDB(mCompanyCode);
                List<LoanType> lstLoanType = objLoanTypeDB.GetList();
                // Collects existing loan types whose alias matches the one being saved.
                var lstTran = lstLoanType != null ? lstLoanType.Where(x => (x.LoanAlias == obj.LoanAlias)).ToList() : null;
                // True when at least one existing record already uses this alias.
                var bln = lstTran.GroupBy(x => x.LoanAlias).Any(x => x.Count() > 0);

                // Id of the first record with the same alias, or 0 when there is none. Example:
                // editing record 7 whose alias is already its own gives idNo 7, which matches and
                // passes; a new record (id 0) with that alias gives 7 ≠ 0 and is rejected.
                int idNo = Convert.ToInt32(lstLoanType?.Where(x => (x.LoanAlias == obj.LoanAlias)).Select(a => a.LoanTypeId).FirstOrDefault());
                // Both rates are rounded to two decimals on the passed object itself, so the
                // rounded values are the ones validated and saved.
                obj.CommIntRate = SpineStdFunctions.RoundOff(obj.CommIntRate, 2);
                obj.ConIntRate = SpineStdFunctions.RoundOff(obj.ConIntRate, 2);

                // Captions and mandatory flags come from the page field definitions for "LoanType"
                // when the caller supplies none.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldMan = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldMan.GetList("LoanType", false, false);
                }

                if (!Validate.InputString(obj.LoanAlias, ref ErrorMsg, true, true, true, 5, false, false, false, Validate.SpecialChar.ALPHANUMERIC))
                {
                    blnRight = false;
                    // Each failure puts the field's caption in front of the message that Validate
                    // wrote into ErrorMsg.
                    ErrorMsg = FieldCaption(lstPageField, "LoanAlias") + " " + ErrorMsg;
                }
                else if (bln && idNo != obj.LoanTypeId)
                {
                    blnRight = false;
                    ErrorMsg = FieldCaption(lstPageField, "LoanAlias") + " already exists as Loan Type is already created with same code : " + obj.LoanAlias + " ";
                }
                else if (!Validate.InputString(obj.LoanDesc, ref ErrorMsg, false, true, true, 40, false, false, false))
                {
                    blnRight = false;
                    ErrorMsg = FieldCaption(lstPageField, "LoanDesc") + " " + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.CommIntRate, ref ErrorMsg, false, true, 0, 9999999999))
                {
                    blnRight = false;
                    ErrorMsg = FieldCaption(lstPageField, "CommIntRate") + " " + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.ConIntRate, ref ErrorMsg, false, true, 0, 9999999999))
                {
                    blnRight = false;
                    ErrorMsg = FieldCaption(lstPageField, "ConIntRate") + " " + ErrorMsg;
                }
                else if (!Validate.InputInteger(obj.ConIntAppl, ref ErrorMsg, false, true, 0, 9999))
                {
                    blnRight = false;
                    ErrorMsg = FieldCaption(lstPageField, "ConIntAppl") + " " + ErrorMsg;
                }
                else if (!Validate.InputString(obj.IntFormula, ref ErrorMsg, false, false, true, 255, false, false, false))
                {
                    blnRight = false;
                    ErrorMsg = FieldCaption(lstPageField, "IntFormula") + " " + ErrorMsg;
                }

                if (blnRight)
                {
                    // LoanAlias has already been checked above, so it is left out of the generic
                    // mandatory pass.
                    List<string> lstAlreadyValidated = new List<string>() { "LoanAlias" };
                    List<SoldaFen.BO.PageField> lstMendField = lstPageField.Where(a => a.IsMendatory == 1 &&
                                                    !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendField != null)
                    {
                        foreach (SoldaFen.BO.PageField objMendField in lstMendField)
                        {
                            // Mandatory fields are matched to LoanType properties by name through
                            // reflection; a field with no matching property is skipped.
                            Type pInfo = obj.GetType().GetProperty(objMendField.FieldName)?.PropertyType;
                            if (pInfo != null)
                            {
                                var pValue = obj.GetType().GetProperty(objMendField.FieldName).GetValue(obj);
                                blnRight = Validate.UserDefinedMandatory(objMendField.FieldCaption, pInfo, pValue, ref ErrorMsg);
                                // Stops at the first empty mandatory field so that ErrorMsg names
                                // only that field.
                                if (!blnRight) break;
                            }
                        }
                    }
                }

                return blnRight;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Loan Type master",
                    ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.CLASS_EXCEPTION);
                // After an exception, validation reports failure, so Save skips the database call
                // and returns this message.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            // Returns null when the field is not in the list, and the error message then begins
            // with just a space.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Writes one activity record for the current user, with remarks chosen by action mode and
        /// naming the loan alias; returns true when the log manager reports success with an empty
        /// string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, LoanType objLoanType)
        {
            SoldaFen.DAL.UserPageDB objUP = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            // The page header for "LoanType" is stored as the module id and also used as the
            // prefix of the remarks.
            string pageValue = objUP.GetPageHeader("LoanType");

            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = pageValue;
            objUserLog.ActionId = (byte)pAction;
            // Import is logged with the same "new record added" wording as Add.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objLoanType.LoanAlias;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Modify)
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objLoanType.LoanAlias;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objLoanType.LoanAlias;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objLoanType.LoanAlias;
            SoldaFen.BLL.UserLogManager objUL = new SoldaFen.BLL.UserLogManager(objDalriTra);
            // Save and Delete ignore this result, so a failure to log does not change their
            // returned message.
            if (objUL.Save(objUserLog) == string.Empty) return true;
            else return false;
        }

        public static string MODULENAME = "Loan Type Master";
    }
}
