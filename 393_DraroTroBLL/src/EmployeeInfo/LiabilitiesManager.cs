/*
 * Reads, validates and saves an employee's liability rows through LiabilitiesDB, and writes a
 * user-log entry for each change. Each row holds an institution name, amount and purpose. The
 * constructor decrypts the company code held in the DalriTra context and builds the data-access
 * object. Save runs ValidateData first and then handles each row: a row with IsDeleted 0 is saved,
 * any other value deletes it, and the loop stops at the first negative result. A row whose SrNo is
 * 0 is logged as an addition. Delete clears all rows for one employee. ErrorMsg and retVal are
 * instance fields shared across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using FarPoint.Web.Spread;
using DraroTro.DAL.EmployeeInfo;
using System.Data;
using DraroTro.BO.EmployeeInfo;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using SpineDBHelper;

namespace DraroTro.BLL.EmployeeInfo
{
    public class LiabilitiesManager
    {
        const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.SuretiesManager";
        public static string MODULENAME = "Liabilities Master";
        private LiabilitiesDB objLiabilitiesDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Set by ValidateData when a check fails, and returned by Save in place of the generic
        /// save error.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the last data-layer call; only a negative value counts as failure in Save.
        /// </summary>
        private int retVal = 0;
        string mCompanyCode = string.Empty;
        /// <summary>
        /// When true, rows keep their own emp_code, names for the log are fetched per row, and kept
        /// rows are logged in Import mode.
        /// </summary>
        public bool IsImport = false;

        public LiabilitiesManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted and must be decrypted before LiabilitiesDB can
            // use it.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLiabilitiesDB = new LiabilitiesDB(mCompanyCode);
        }

        #region "----------------------------  Get List  ---------------------------- "

        /// <summary>
        /// This function is used to get all Liabilities detail.
        /// </summary>
        public List<Liabilities> GetList(int emp_code)
        {
            List<Liabilities> lst = null;
            // An exception is logged and turned into null, so callers must handle null as well as
            // an empty list.
            try
            {
                lst = new List<Liabilities>();
                lst = objLiabilitiesDB.GetList(emp_code);
                return lst;
            }
            catch (Exception ex)
            {
                Type callingClassName = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee Liabilities list.", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
                lst = null;
                return null;
            }
        }
        #endregion

        #region "----------------------------  Save  ---------------------------- "
        public string Save(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                // Starting at -1 makes a failed validation return ErrorMsg; unlike the language
                // manager, a final 0 here counts as success.
                retVal = -1;
                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    string logMsg = string.Empty;
                    string Header = objUserPageManager.GetPageHeader("empinfo");
                    int SrNo = 0;
                    foreach (Liabilities objLiabilitiesDetail in obj.lstLiabilitiesDetail)
                    {
                        SrNo = 0;
                        objLiabilitiesDetail.objEmployee = new Employee();
                        objLiabilitiesDetail.objEmployee.emp_code = obj.emp_code;
                        // An SrNo of 0 marks a row not yet stored, which the log below describes
                        // as an addition.
                        SrNo = objLiabilitiesDetail.SrNo;
                        // Any IsDeleted value other than 0 sends the row to Delete instead of
                        // Save.
                        if (objLiabilitiesDetail.IsDeleted == 0)
                        {
                            retVal = objLiabilitiesDB.Save(objLiabilitiesDetail);
                        }
                        else
                        {
                            retVal = objLiabilitiesDB.Delete(objLiabilitiesDetail);
                        }

                        // Stops at the first negative result; later rows are neither saved nor
                        // logged.
                        if (retVal < 0) { break; }

                        if (IsImport)
                        {
                            // Import rows may lack the employee's name, so it is read from the
                            // employee record for the log text.
                            Employee dt = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = dt.emp_name;
                            obj.emp_t_code = dt.emp_t_code;
                        }
                        // IsDeleted 1 gives "record deleted"; otherwise SrNo 0 gives "new record
                        // added" and any other SrNo gives "new record edited".
                        logMsg = Header + " " + (objLiabilitiesDetail.IsDeleted == 1 ? "record deleted" : (SrNo == 0 ? "new record added" : "new record edited")) + " for  Liabilities : " + obj.emp_name + ", " + obj.emp_t_code;
                        if (objLiabilitiesDetail.IsDeleted == 1)
                        {
                            // Deletions are logged in Delete mode even during import.
                            objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.Delete, logMsg, Header);
                        }
                        else
                        {
                            // Import mode takes priority; otherwise SrNo 0 logs as ADD and any
                            // other SrNo logs as EDIT.
                            objEmployeeManager.AddLog(IsImport ? (byte)SoldaFen.BO.UserLog.UserLogMode.Import : (SrNo == 0 ? (byte)SoldaFen.BO.UserLog.UserLogMode.ADD : (byte)SoldaFen.BO.UserLog.UserLogMode.EDIT), logMsg, Header);
                        }

                    }
                }

                if (retVal < 0)
                {
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                Type callingClassName = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Liabilities .", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
                return Resources.SaveError;
            }
        }

        #endregion

        #region "----------------------------  Save(Override)  ---------------------------- "
        /// <summary>
        /// Null page fields make ValidateData load the Liabilities page definitions itself.
        /// </summary>
        public string Save(Employee obj)
        {
            return Save(obj, null);
        }
        /// <summary>
        /// Wraps one Liabilities row in a new Employee so that it goes through the same validation
        /// and logging.
        /// </summary>
        public string Save(Liabilities obj)
        {
            Employee objemp = new Employee();
            objemp.emp_code = obj.emp_code;
            objemp.lstLiabilitiesDetail.Add(obj);
            return Save(objemp);
        }
        #endregion

        #region "----------------------------  Delete  ---------------------------- "
        /// <summary>
        /// Removes every stored liability row for obj.emp_code in one call. There is no try/catch
        /// here, so data-layer exceptions reach the caller; a positive result is logged in Import
        /// mode.
        /// </summary>
        public string Delete(Liabilities obj)
        {
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
            obj.objEmployee = new Employee();
            retVal = objLiabilitiesDB.Delete(obj.emp_code);

            string logMsg = string.Empty;
            string Header = objUserPageManager.GetPageHeader("empinfo");

            if (retVal >= 0)
            {
                if (retVal > 0)
                {
                    Employee dt = objEmployeeManager.GetItem(obj.emp_code);
                    logMsg = Header + " all records are deleted for liabilities details while importing : " + dt.emp_name + ", " + dt.emp_t_code;
                    objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.Import, logMsg, Header);
                }
            }
            else
            {
                return Resources.DeleteError;
            }
            return "";
        }
        #endregion

        #region "----------------------------  ValidateData Function  ---------------------------- "
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                bool result = true;

                // With a null list, ?.Count gives null rather than 0, so this check passes and the
                // loop below throws into the catch.
                if (obj.lstLiabilitiesDetail?.Count == 0)
                {
                    ErrorMsg = Resources.NoRecordToSave;
                    return false;
                }

                if (lstPageField == null)
                {
                    PageFieldManager objPgFldMgr = new PageFieldManager(this.objDalriTra);
                    lstPageField = objPgFldMgr.GetList("Liabilities", false, false);
                }

                foreach (Liabilities objLiabilitiesDetail in obj.lstLiabilitiesDetail)
                {
                    // Rows flagged for deletion skip validation entirely.
                    if (objLiabilitiesDetail.IsDeleted == 1) { continue; }

                    objLiabilitiesDetail.emp_code = IsImport ? objLiabilitiesDetail.emp_code : obj.emp_code;
                    // InstName is trimmed, with null read as empty, and checked by InputString
                    // with 50 as its limit argument; the field caption is prefixed to the message.
                    if (!Validate.InputString(Convert.ToString(objLiabilitiesDetail.InstName ?? "").Trim(), ref ErrorMsg, true, true, true, 50))
                    {
                        result = false;
                        ErrorMsg = FieldCaption(lstPageField, "InstName") + ErrorMsg;
                    }
                    else if (!Validate.InputDouble(objLiabilitiesDetail.Amount, ref ErrorMsg, false, true, 0.0d, 10000000))
                    {
                        result = false;
                        ErrorMsg = FieldCaption(lstPageField, "Amount") + ErrorMsg;
                    }
                    // This is a separate if, so Purpose is checked even after an earlier failure,
                    // and its message then replaces the earlier one.
                    if (!Validate.InputString(Convert.ToString(objLiabilitiesDetail.Purpose ?? "").Trim(), ref ErrorMsg, false, true, true, 150))
                    {
                        result = false;
                        ErrorMsg = FieldCaption(lstPageField, "Purpose") + ErrorMsg;
                    }

                    if (result)
                    {
                        // Only InstName is left out of the mandatory pass, so Amount and Purpose
                        // can be checked again as user-defined mandatory fields.
                        List<string> lstAlreadyValidated = new List<string>() { "InstName" };
                        var lstMendatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        if (lstMendatory != null)
                        {
                            foreach (var objPgField in lstMendatory)
                            {
                                // Mandatory field names are matched to Liabilities properties by
                                // reflection; names with no such property are skipped.
                                Type odjPgType = objLiabilitiesDetail.GetType().GetProperty(objPgField.FieldName)?.PropertyType;
                                if (odjPgType != null)
                                {
                                    object objPgFieldValue = objLiabilitiesDetail.GetType().GetProperty(objPgField.FieldName).GetValue(objLiabilitiesDetail);
                                    result = Validate.UserDefinedMandatory(objPgField.FieldCaption, odjPgType, objPgFieldValue, ref ErrorMsg);
                                    if (!result) { break; }
                                }
                            }
                        }
                    }
                    // Stops at the first invalid row so ErrorMsg describes that row.
                    if (!result) { break; }
                }

                return result;
            }
            catch (Exception ex)
            {
                Type callingClassName = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Liabilities .", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
                // An exception becomes a validation failure with a fixed message.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field has that name, leaving only the message text after
            // concatenation.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        #endregion
    }
}
