/*
 * Business-layer manager for language records, backed by LanguageDB. The constructor decrypts the
 * company code from the DalriTra context and builds LanguageDB with it. Save validates through
 * ValidateData, which writes the shared ErrorMsg field, then stamps creation or modification
 * details, saves, and on success records a field-level change log through
 * UserLogManager.CompareData. The public IsImport flag alters two things: the log mode becomes
 * Import, and the retire-remark message asks for Yes instead of a selection. Delete writes a
 * single log entry through AddLog, while GetList and GetItem pass DB results through, returning
 * null after logging any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SpineCommonLib;

namespace DraroTro.BLL
{
    /// <summary>
    /// ErrorMsg, retVal and IsImport are instance fields, so an IsImport value set by a caller
    /// affects every later Save on the same instance.
    /// </summary>
    public class LanguageManager : SpineCommonLib.Interface.IManager<Language, int>
    {
        private const string MYNAMESPACE = "DraroTro.BLL.LanguageManager";

        private LanguageDB objLanguageDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Set by the caller before Save; it is read only in Save and ValidateData.
        /// </summary>
        public bool IsImport = false;
        public static string MODULENAME = "Language Master";

        private string ErrorMsg = "";
        private int retVal = 0;

        private string mCompanyCode = string.Empty;

        public LanguageManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLanguageDB = new LanguageDB(mCompanyCode);
        }
        /// <summary>
        /// Returns an empty string on success, otherwise the validation message or a generic save
        /// error. ValidateData takes this list by value, so a list it loads for a null argument is
        /// not passed back; CompareData receives the argument as given.
        /// </summary>
        public string Save(Language obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                retVal = 0;

                int OldId = 0;
                string[] includeSaveProperties = { "uniqMaster", "CreatedBy", "LastModifyBy", "Lang_ID", "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn" };
                // Remains an empty object for new records, giving CompareData blank old values.
                DraroTro.BO.Language objOld = new Language();

                if (ValidateData(obj, lstPageField))
                {
                    // Set only after validation passes; 0 marks the record as new for the log mode
                    // below.
                    OldId = obj.Lang_ID;

                    if (obj.Lang_ID > 0)
                    {
                        objOld = objLanguageDB.GetItem(obj.Lang_ID);


                        // Modify stamps change only when a compared property differs; the record
                        // is saved either way.
                        if (Validate.IsObjChanged(obj, objOld, includeSaveProperties))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn = DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }
                    // A null IsRetire counts as 0; since ValidateData has already rejected a
                    // non-blank remark without IsRetire 1, this only turns blank remarks into
                    // null.
                    if ((obj.IsRetire ?? 0) == 0)
                        obj.RetireRemark = null; //set to blank if not retired


                    retVal = objLanguageDB.Save(obj);
                }
                // retVal was reset to 0 above, so a validation failure lands in the else branch.
                if (retVal >= 1)
                {
                    SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
                    SoldaFen.DAL.UserPageDB objDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
                    string pageName = objDB.GetPageHeader("Lang_Mast");

                    // IsImport takes precedence over the add or modify choice: an imported new
                    // record with Lang_ID 0 is logged as Import, not Add.
                    objUserLogManager.CompareData(obj, objOld, lstPageField, IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : (OldId == 0) ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Modify, obj.Lang_Name, "Lang_Mast", "Lang_Mast", OldId, includeSaveProperties);

                    return "";
                }
                else
                {
                    // Empty ErrorMsg means validation passed but the DB returned less than 1.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Language master.", ex, t, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Save(Language obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Empty string after a positive DB result plus a Delete log entry; a result below 1
        /// returns DeleteRefError, and an exception returns DeleteError.
        /// </summary>
        public string Delete(Language obj)
        {
            try
            {
                retVal = objLanguageDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Language master.", ex, t, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns the DB list as is, or null after logging an exception.
        /// </summary>
        public List<Language> GetList()
        {
            List<Language> lstLanguage = null;
            try
            {
                lstLanguage = new List<Language>();
                lstLanguage = objLanguageDB.GetList();

                return lstLanguage;
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Language list.", ex, t, SpineException.SpineExceptionType.BLL);
                lstLanguage = null;
                return null;
            }
        }

        /// <summary>
        /// The int parameter is the language id, passed straight to LanguageDB.GetItem.
        /// </summary>
        public Language GetItem(int obj)
        {
            Language objLanguage = null;
            try
            {
                objLanguage = objLanguageDB.GetItem(obj);

                return objLanguage;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Language record." , ex, t, SpineException.SpineExceptionType.BLL);
                objLanguage = null;
                return null;
            }
        }

        /// <summary>
        /// Checks stop at the first failure; the retire-remark rule is checked before the remarks'
        /// own InputString checks, so a mismatched retire state is reported first. Passing all of
        /// them leads to the metadata-driven mandatory loop.
        /// </summary>
        private bool ValidateData(Language obj, List<PageField> lstPageField)
        {
            try
            {
                bool RetVal = true;

                // Loads the Lang_Mast page field metadata into the local parameter only.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("Lang_Mast", false, false);
                }


                // Lang_Name goes to InputString as given, without trimming or replacing null.
                if (!Validate.InputString(obj.Lang_Name, ref ErrorMsg, true, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.Limited))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Lang_Name") + ErrorMsg;
                }
                else if (obj.Lang_ID == 0 && IsLangExists(obj.Lang_Name))
                {
                    // The duplicate lookup runs only when Lang_ID is 0; a failing lookup is logged
                    // by IsLangExists and treated as no duplicate.
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Lang_Name") + " already exists";
                }
                else if (!string.IsNullOrWhiteSpace(obj.RetireRemark) && (obj.IsRetire ?? 0) != 1)
                {
                    RetVal = false;
                    // With IsImport the message ends "should be Yes", otherwise "should be
                    // selected."
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }
                else if (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }

                #region Mandatory Validation
                if (RetVal)
                {
                    // Lang_Name is excluded from the mandatory loop because it was checked above.
                    List<string> lstAlreadyValidated = new List<string>() { "Lang_Name" }; /// Validations Already done

                    List<SoldaFen.BO.PageField> lstMandatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList(); /// fetch only mandatory and remaining validation.
                    if (lstMandatory != null)
                    {
                        foreach (SoldaFen.BO.PageField objField in lstMandatory)
                        {
                            // Metadata fields without a matching public property are skipped;
                            // values are read by reflection.
                            Type t = obj.GetType().GetProperty(objField.FieldName)?.PropertyType;
                            if (t != null)
                            {
                                object value = obj.GetType().GetProperty(objField.FieldName).GetValue(obj);
                                // The first failure ends the loop, leaving its message in
                                // ErrorMsg.
                                RetVal = Validate.UserDefinedMandatory(objField.FieldCaption, t, value, ref ErrorMsg);
                                if (!RetVal)
                                    break;
                            }
                        }
                    }
                }

                #endregion

                return RetVal;
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Language master.", ex, t, SpineException.SpineExceptionType.BLL);
                // This fixed text becomes Save's return value because validation failed.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Null when the field is absent from the metadata list, leaving messages without a
            // caption.
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        }
        /// <summary>
        /// Exceptions are logged and reported as false, so validation continues as though the name
        /// were unused.
        /// </summary>
        private bool IsLangExists(string LangName)
        {
            try
            {
                return objLanguageDB.IsLangExists(LangName);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Language Master", ex, t, SpineException.SpineExceptionType.BLL);
                return false;
            }
        }

        #region User Log
        /// <summary>
        /// Import is worded like Add in the remark; returns true only when UserLogManager.Save
        /// returns an empty string, and Delete does not inspect the result.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, Language objLanguage)
        {
            SoldaFen.DAL.UserPageDB objDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string pageName = objDB.GetPageHeader("Lang_Mast");
            // Add log
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = pageName;//For getting handle on entry module
            objUserLog.ActionId = (byte)pAction;
            if(pAction== SoldaFen.BO.UserLog.UserLogMode.Add|| pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
                objUserLog.Remarks= objUserLog.ModuleId + " new record added : " + objLanguage.Lang_Name;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Modify)
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objLanguage.Lang_Name;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objLanguage.Lang_Name;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objLanguage.Lang_Name;

            SoldaFen.BLL.UserLogManager mUserLog = new SoldaFen.BLL.UserLogManager(objDalriTra);
            if (mUserLog.Save(objUserLog) == string.Empty)
                return true;
            else
                return false;
        }
        #endregion
    }
}
