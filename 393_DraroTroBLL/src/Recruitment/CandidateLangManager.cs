/*
 * Validates and stores a candidate's language rows, and logs each change to the user log. Save
 * checks all non-deleted rows through ValidateData. For each row it then asks CandidateLangDB
 * whether a record already exists for that candidate and language, writes or deletes the row, and
 * logs it through AddLog. The fields retVal, ErrorMsg and IsRecordExists are shared across calls
 * on one instance. Public methods catch exceptions, log them via SpineException and return an
 * error message or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using SpineCommonLib.Properties;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.DAL;
using System.Data;
using SoldaFen.BLL;
using System.Reflection;
using DraroTro.DAL.Recruitment;
using DraroTro.BO.Recruitment;

namespace DraroTro.BLL.Recruitment
{
    public class CandidateLangManager
    {
        private const string MYNAMESPACE = "DraroTro.BLL.Recruitment.CandidateLangManager";
        private const string LogModuleName = "CandidateLang";

        /// <summary>
        /// Data-access object created in the constructor with the decrypted company code.
        /// </summary>
        private CandidateLangDB objCandidateLangDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// When true, every non-deleted row is logged as Import, whether it was new or already
        /// existed.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Latest validation message, set by ValidateData and returned by Save when retVal stays
        /// negative.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Set to -1 at the start of Save; a negative value after the loop means failure.
        /// </summary>
        private int retVal = 0;

        private string mCompanyCode = string.Empty;

        public static string MODULENAME = "CandidateLang";

        public CandidateLangManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;

            // The company code is stored encrypted on DalriTra; it is decrypted before the DB
            // object is created because that object needs it.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCandidateLangDB = new CandidateLangDB(mCompanyCode, objDalriTra);

        }

        /// <summary>
        /// Reset to false before each row's save and passed by ref to CandidateLangDB.Save, so
        /// after Save it reflects only the last row written.
        /// </summary>
        public bool IsRecordExists = false;

        /// <summary>
        /// Returns an empty string on success, otherwise a message. A null lstPageField makes
        /// ValidateData load page setup for the CandidateLang module.
        /// </summary>
        public string Save(DraroTro.BO.Recruitment.CandidateMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Starts negative so that a failed validation, which writes nothing, ends in the
                // error branch.
                retVal = -1;

                if (ValidateData(obj, lstPageField))
                {
                    foreach (var item in obj.lstCandidateLang)
                    {
                        // The existence lookup uses the row's own CandidateID and Lang_ID and runs
                        // before the write, so the log mode reflects the state before this save:
                        // no record gives Add and an existing one gives Edit.
                        var lstObj = objCandidateLangDB.GetItem(item.CandidateID ,item.Lang_ID);
                        int Action = lstObj == null ? 0 : 1;

                        IsRecordExists = false;
                        // IsDeleted 0 writes the row; any other value deletes it.
                        if (item.IsDeleted == 0)
                        {
                            retVal = objCandidateLangDB.Save(item, ref IsRecordExists);
                        }
                        else
                        {
                            retVal = objCandidateLangDB.Delete(item);
                        }

                        // Stops at the first failed DB call; earlier rows are not undone here.
                        if (retVal < 0)
                        {
                            break;
                        }

                        // Only rows whose DB call succeeded are logged; the result of AddLog is
                        // not checked.
                        if (item.IsDeleted == 1)
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, item);
                        else
                            AddLog(IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : (Action == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit), item);
                    }
                }

                // Falls back to the generic save message when ErrorMsg is empty.
                if (retVal >= 0)
                    return "";
                else
                    return ErrorMsg == string.Empty ? Resources.SaveError : ErrorMsg;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save CandidateLang.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Wraps one row in a new CandidateMaster that carries its CandidateID and CanCode, so it
        /// follows the same validation, write and logging path.
        /// </summary>
        public string Save(CandidateLang obj)
        {
            DraroTro.BO.Recruitment.CandidateMaster objCandidateMaster = new BO.Recruitment.CandidateMaster();
            objCandidateMaster.CandidateID = obj.CandidateID;
            objCandidateMaster.CanCode = obj.CanCode;
            objCandidateMaster.lstCandidateLang.Add(obj);
            return Save(objCandidateMaster, null);
        }

        /// <summary>
        /// Deletes one row without validation. A result of 1 or more counts as success and is
        /// logged; anything lower returns the reference-error message.
        /// </summary>
        public string Delete(DraroTro.BO.Recruitment.CandidateLang obj)
        {
            try
            {
                retVal = objCandidateLangDB.Delete(obj);

                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete CandidateLang.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                return Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns all rows from the DB layer, or null when the lookup threw.
        /// </summary>
        public List<DraroTro.BO.Recruitment.CandidateLang> GetList()
        {
            List<DraroTro.BO.Recruitment.CandidateLang> lstBoObjCandidateLang = null;
            try
            {
                lstBoObjCandidateLang = new List<DraroTro.BO.Recruitment.CandidateLang>();
                lstBoObjCandidateLang = objCandidateLangDB.GetList();

                return lstBoObjCandidateLang;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                lstBoObjCandidateLang = null;
                return null;
            }
        }

        /// <summary>
        /// Returns true only when every non-deleted row passes the fixed checks and the configured
        /// mandatory fields; the first failure stops the loop and leaves its message in ErrorMsg.
        /// </summary>
        private bool ValidateData(DraroTro.BO.Recruitment.CandidateMaster obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool IsValid = true;
                // An empty list fails with NoRecordToSave.
                if (obj.lstCandidateLang?.Count == 0)
                {
                    ErrorMsg = Resources.NoRecordToSave;
                    return false;
                }

                // Page setup is loaded under LogModuleName only when the caller passed none.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList(LogModuleName, false);
                }

                foreach (var item in obj.lstCandidateLang)
                {
                    // Rows marked for deletion are not checked.
                    if (item.IsDeleted == 1) continue;

                    // Only the first failing field of a row is reported, prefixed with its caption
                    // from page setup; a missing caption leaves Validate's message alone. Lang_ID
                    // is checked against the range 0 to 999999999.
                    if (!Validate.InputInteger(item.Lang_ID, ref ErrorMsg, true, true, 0, 999999999))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Lang_ID") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.ReadCompetency, ref ErrorMsg, false, false, true, 2))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "ReadCompetency") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.WriteCompetency, ref ErrorMsg, false, false, true, 2))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "WriteCompetency") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.SpeakCompetency, ref ErrorMsg, false, false, true, 2))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "SpeakCompetency") + ErrorMsg;
                    }
                    else if (!Validate.InputString(item.Remarks, ref ErrorMsg, false, true, true, 255))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Remarks") + ErrorMsg;
                    }

                    if(IsValid)
                    {
                        // Page fields named in this list are left out of the mandatory pass below.
                        List<string> lstAlreadyValidated = new List<string>() { LogModuleName };
                        // Keeps fields flagged IsMendatory == 1 that were not excluded above.
                        List<PageField> lstPageFieldTemp = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        if (lstPageFieldTemp != null)
                        {
                            foreach (var pgObj in lstPageFieldTemp)
                            {
                                // Each field name is looked up as a property of the row by
                                // reflection; names with no matching property are skipped.
                                PropertyInfo obProp = item.GetType().GetProperty(pgObj.FieldName);
                                Type objType = obProp?.PropertyType;
                                if (objType != null)
                                {
                                    object obj1 = item.GetType().GetProperty(pgObj.FieldName).GetValue(item, null);
                                    // The first mandatory field that fails ends the check, with
                                    // its message left in ErrorMsg.
                                    IsValid = Validate.UserDefinedMandatory(pgObj.FieldCaption, objType, obj1, ref ErrorMsg);
                                    if (!IsValid) break;
                                }
                            }
                        }
                    }

                    // A failing row ends the outer loop, so later rows are not checked.
                    if (!IsValid) break;
                }
                return IsValid;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for CandidateLang.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                // An exception during validation becomes a fixed message that Save returns.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Caption of the first page field with this FieldName, or null if there is none.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }


        /// <summary>
        /// Writes one UserLog entry for the current user; returns true when UserLogManager.Save
        /// returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.Recruitment.CandidateLang objCandidateLang)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            // The module title comes from the page header stored under LogModuleName.
            string ModuleName = objUserPageDB.GetPageHeader(LogModuleName);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = ModuleName;
            objUserLog.ActionId = (byte)pAction;

            // Remarks carry the module title and the row's CandidateID. Import uses the Add
            // wording, and modes not listed leave Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUserLog.Remarks = string.Format("{0} new record added : {1}", objUserLog.ModuleId, objCandidateLang.CandidateID);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = string.Format("{0} record edited : {1}", objUserLog.ModuleId, objCandidateLang.CandidateID);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = string.Format("{0} record deleted : {1}", objUserLog.ModuleId, objCandidateLang.CandidateID);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Report)
            {
                objUserLog.Remarks = string.Format("{0} record viewed : {1}", objUserLog.ModuleId, objCandidateLang.CandidateID);
            }
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// Fetches one row by a single id from the DB layer; returns null when the lookup threw.
        /// </summary>
        public DraroTro.BO.Recruitment.CandidateLang GetItem(int id)
        {
            DraroTro.BO.Recruitment.CandidateLang objCandidateLang = null;
            try
            {
                objCandidateLang = new DraroTro.BO.Recruitment.CandidateLang();
                objCandidateLang = objCandidateLangDB.GetItem(id);

                return objCandidateLang;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                objCandidateLang = null;
                return null;
            }
        }

        /// <summary>
        /// Returns the rows for the given id from the DB layer, or null on an exception.
        /// </summary>
        public List<DraroTro.BO.Recruitment.CandidateLang> GetList(int id)
        {
            List<DraroTro.BO.Recruitment.CandidateLang> lstBoObjCandidateLang = null;
            try
            {
                lstBoObjCandidateLang = new List<DraroTro.BO.Recruitment.CandidateLang>();
                lstBoObjCandidateLang = objCandidateLangDB.GetList(id);

                return lstBoObjCandidateLang;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                lstBoObjCandidateLang = null;
                return null;
            }
        }

        /// <summary>
        /// Fetches the row for one candidate and language, the same lookup Save uses to choose Add
        /// or Edit; returns null on an exception.
        /// </summary>
        public DraroTro.BO.Recruitment.CandidateLang GetItem(int candidateID, int langID)
        {
            DraroTro.BO.Recruitment.CandidateLang objCandidateLang = null;
            try
            {
                objCandidateLang = new DraroTro.BO.Recruitment.CandidateLang();
                objCandidateLang = objCandidateLangDB.GetItem(candidateID, langID);

                return objCandidateLang;
            }
            catch (Exception ex)
            {
                Type objReflectionType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.", ex, objReflectionType, SpineException.SpineExceptionType.ERROR);
                objCandidateLang = null;
                return null;
            }
        }
    }
}
