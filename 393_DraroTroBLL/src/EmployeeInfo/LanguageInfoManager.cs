/*
 * Reads, validates, saves and deletes an employee's language rows through LanguageInfoDB, and
 * writes a user-log entry for each change. The constructor decrypts the company code held in the
 * DalriTra context and uses it to build the data-access object. Save first calls ValidateData,
 * which fills emp_code and LangId on each row and checks mandatory page fields by reflection.
 * Outside import, Save then deletes the stored rows for each language ID before saving again every
 * row not flagged deleted. ErrorMsg, retVal and IsRecordExists are instance fields, so each call
 * leaves its result and message on the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using FarPoint.Web.Spread;
using DraroTro.DAL.EmployeeInfo;
using DraroTro.BO.EmployeeInfo;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using SpineDBHelper;

namespace DraroTro.BLL.EmployeeInfo
{
    public class LanguageInfoManager
    {
        const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.LanguageInfoManager";
        public static string MODULENAME = "Language Info Master";
        private LanguageInfoDB objLanguageInfoDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Set by ValidateData when a check fails, and returned by Save in place of the generic
        /// save error.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the last data-layer call; Save treats a negative value, and also 0, as
        /// failure.
        /// </summary>
        private int retVal = 0;
        string mCompanyCode = string.Empty;
        /// <summary>
        /// When true, rows keep their own emp_code and LangId, the delete pass in Save is skipped,
        /// names for the log are fetched per row, and log entries use Import mode.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Passed by ref to LanguageInfoDB.Save and reset to false before each row.
        /// </summary>
        public bool IsRecordExists = false;
        private EmployeeManager objEmployeeManager = null;

        public LanguageInfoManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted in the context and must be decrypted before
            // LanguageInfoDB can be built with it.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLanguageInfoDB = new LanguageInfoDB(mCompanyCode);
            objEmployeeManager = new EmployeeManager(objDalriTra);
        }

        #region "----------------------------  Get List  ---------------------------- "

        /// <summary>
        /// This function is used to get all Language type.
        /// </summary>
        public List<LanguageInfo> GetList(int emp_code)
        {
            List<LanguageInfo> lst = null;
            // Any exception is logged and turned into a null result, so callers must handle null
            // as well as an empty list.
            try
            {
                lst = new List<LanguageInfo>();
                lst = objLanguageInfoDB.GetList(emp_code);
                return lst;
            }
            catch (Exception ex)
            {
                Type callingClassName = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch language information list.", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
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
                // Starting at 0 means a failed validation reaches the retVal < 1 branch and
                // returns ErrorMsg.
                retVal = 0;
                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    string logMsg = string.Empty;
                    string Header = objUserPageManager.GetPageHeader("empinfo");

                    if (!IsImport)
                    {
                        LanguageInfo objLangInfo = null;

                        // Each language ID is taken once, so rows with IDs 3, 3 and 5 cause one
                        // delete for 3 and one for 5.
                        var lstLangIds = obj.lstLanguageInfo?.Select(x => x.objLanguage.Lang_ID)?.Distinct()?.ToList();
                        foreach (int lang_Id in lstLangIds)
                        {
                            objLangInfo = new LanguageInfo();
                            objLangInfo.emp_code = obj.emp_code;
                            objLangInfo.EmpLangId = lang_Id;
                            // The stored row for this employee and language is removed first so
                            // the following loop can write it again; a delete log is written only
                            // if some incoming row for that language has IsDeleted 1.
                            retVal = objLanguageInfoDB.Delete(objLangInfo);
                            if (retVal >= 0 && obj.lstLanguageInfo?.Where(x => x.objLanguage.Lang_ID == lang_Id && x.IsDeleted == 1)?.ToList()?.Count > 0)
                            {
                                logMsg = Header + " record deleted for Language : " + obj.emp_name + ", " + obj.emp_t_code;
                                objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.Delete, logMsg, Header);
                            }
                        }
                    }
                    // retVal carries over from the delete pass, so a negative delete result
                    // prevents any save and ends the loop on its first row.
                    foreach (LanguageInfo objLI in obj.lstLanguageInfo)
                    {
                        objLI.objEmployee = new Employee();
                        objLI.objEmployee.emp_code = obj.emp_code;
                        IsRecordExists = false;
                        if (retVal >= 0 && objLI.IsDeleted != 1)
                        {
                            retVal = objLanguageInfoDB.Save(objLI, ref IsRecordExists);
                        }
                        // Stops at the first failed save; later rows are neither saved nor logged.
                        if (retVal < 0) { break; }
                        if (IsImport)
                        {
                            // Import rows may come without the employee's name, so it is read from
                            // the employee record for the log text.
                            Employee dt = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = dt.emp_name;
                            obj.emp_t_code = dt.emp_t_code;
                        }

                        // An IsUIEdit of 2 is described as an edit; any other value is described
                        // as an add.
                        logMsg = Header + " " + (objLI.IsUIEdit == 2 ? "new record edited" : "new record added") + " for Language : " + obj.emp_name + ", " + obj.emp_t_code;
                        if (objLI.IsUIEdit != 1 || IsImport)   // Do not save log if records is edited from Grid control.
                        {
                            // Import mode takes priority; otherwise IsUIEdit 2 logs as EDIT and
                            // anything else logs as ADD.
                            objEmployeeManager.AddLog(IsImport ? (byte)SoldaFen.BO.UserLog.UserLogMode.Import : objLI.IsUIEdit == 2 ? (byte)SoldaFen.BO.UserLog.UserLogMode.EDIT : (byte)SoldaFen.BO.UserLog.UserLogMode.ADD, logMsg, Header);
                        }
                    }
                }
                // Success needs a positive retVal from the last call, so 0 from a skipped
                // validation and negative results both return a message.
                if (retVal < 1)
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
                SpineException.ExceptionLog("Cannot save language information master.", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
                return Resources.SaveError;
            }
        }
        /// <summary>
        /// Checks rows in order and returns false at the first invalid one, leaving its message in
        /// ErrorMsg; exceptions also return false.
        /// </summary>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                bool result = true;

                // With a null list, ?.Count gives null rather than 0, so this check passes and the
                // loop below throws into the catch.
                if (obj.lstLanguageInfo?.Count == 0)
                {
                    ErrorMsg = Resources.NoRecordToSave;
                    return false;
                }


                // The single-row Save passes null, so the field definitions of the EmpLang page
                // are loaded here.
                if (lstPageField == null)
                {
                    PageFieldManager objPgFldMgr = new PageFieldManager(this.objDalriTra);
                    lstPageField = objPgFldMgr.GetList("EmpLang", false, false);
                }

                foreach (var objLang in obj.lstLanguageInfo)
                {
                    // Outside import, the employee code comes from the parent and the language ID
                    // from objLanguage; import rows keep their own values.
                    objLang.emp_code = IsImport ? objLang.emp_code : obj.emp_code;
                    objLang.LangId = IsImport ? objLang.LangId : objLang.objLanguage.Lang_ID;
                    if (!Validate.InputInteger(objLang.objLanguage.Lang_ID, ref ErrorMsg, true, false))
                    {
                        result = false;
                        // A Lang_ID of 0 produces the caption plus " can not be blank"; other
                        // failures use the message from InputInteger.
                        ErrorMsg = FieldCaption(lstPageField, "Lang_Name") + (objLang.objLanguage.Lang_ID == 0 ? " can not be blank" : ErrorMsg);
                    }
                    else if (objEmployeeManager.chkDuplicateFieldValue("Lang_Mast", "Lang_ID", objLang.objLanguage.Lang_ID.ToString(), 0, "IsRetire"))
                    {
                        // A true answer from chkDuplicateFieldValue on Lang_Mast, Lang_ID, with
                        // the IsRetire argument, is reported as a retired language.
                        result = false;
                        ErrorMsg = FieldCaption(lstPageField, "Lang_Name") + " is Retired";
                    }

                    if (result)
                    {
                        // Lang_ID was already checked above, so it is left out of the
                        // mandatory-field pass.
                        List<string> lstAlreadyValidated = new List<string>() { "Lang_ID" };
                        var lstMendatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        if (lstMendatory != null)
                        {
                            foreach (var objPgField in lstMendatory)
                            {
                                // Each mandatory field name is matched to a LanguageInfo property
                                // by reflection; names with no such property are skipped.
                                Type odjPgType = objLang.GetType().GetProperty(objPgField.FieldName)?.PropertyType;
                                if (odjPgType != null)
                                {
                                    object objPgFieldValue = objLang.GetType().GetProperty(objPgField.FieldName).GetValue(objLang);
                                    result = Validate.UserDefinedMandatory(objPgField.FieldCaption, odjPgType, objPgFieldValue, ref ErrorMsg);
                                    if (!result) { break; }
                                }
                            }
                        }
                    }
                    if (!result) { break; }
                }
                return result;
            }
            catch (Exception ex)
            {
                Type callingClassName = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Language master.", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
                // An exception becomes a validation failure with a fixed message.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field has that name; string concatenation then yields only
            // the message text.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        #endregion

        #region "----------------------------  Save(Override)  ---------------------------- "
        /// <summary>
        /// Wraps one LanguageInfo in a new Employee and rebuilds objLanguage from LangId, since
        /// ValidateData reads Lang_ID from objLanguage. Passing null page fields makes ValidateData
        /// load them.
        /// </summary>
        public string Save(LanguageInfo obj)
        {
            try
            {
                Employee objemp = new Employee();
                objemp.emp_code = obj.emp_code;
                obj.objLanguage = new Language();
                obj.objLanguage.Lang_ID = obj.LangId;
                objemp.lstLanguageInfo.Add(obj);
                return Save(objemp, null);
            }
            catch (Exception ex)
            {
                Type callingClassName = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Language master.", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
                return Resources.SaveError;
            }
        }
        #endregion

        #region "----------------------------  Delete  ---------------------------- "
        /// <summary>
        /// Removes every stored language row for obj.emp_code in one call; a negative result
        /// returns the delete error, and a positive one is logged in Import mode.
        /// </summary>
        public string Delete(LanguageInfo obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                obj.objEmployee = new Employee();
                retVal = objLanguageInfoDB.Delete(obj.emp_code);

                string logMsg = string.Empty;
                string Header = objUserPageManager.GetPageHeader("empinfo");

                if (retVal >= 0)
                {
                    if (retVal > 0)
                    {
                        Employee dt = objEmployeeManager.GetItem(obj.emp_code);
                        logMsg = Header + " all records are deleted for language details while importing : " + dt.emp_name + ", " + dt.emp_t_code;
                        objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.Import, logMsg, Header);
                    }
                }
                else
                {
                    return Resources.DeleteError;
                }
                return "";
            }
            catch (Exception ex)
            {
                Type callingClassName = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Language master.", ex, callingClassName, SpineException.SpineExceptionType.Business_Exception);
                return Resources.DeleteError;
            }
        }
        #endregion
    }
}
