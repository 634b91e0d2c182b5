/*
 * Validates, saves, deletes and fetches a candidate's skill rows through CandidateSkillsDB, and
 * records a user-log entry for each row saved or deleted. Save(CandidateMaster, List<PageField>)
 * first runs ValidateData over the rows not marked deleted. It then looks up any stored row with
 * the same CandidateID and SkillId, writes or deletes the row by IsDeleted, and logs it through
 * this class's AddLog. The single-row Save wraps one CandidateSkills in a new CandidateMaster and
 * passes null page fields, so ValidateData loads them for the "CandidateSkills" page. ErrorMsg,
 * retVal and IsRecordExists are instance fields shared between these steps, and the fetch methods
 * log exceptions and return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.Recruitment;
using SoldaFen.BLL;
using SoldaFen.BO;

namespace DraroTro.BLL.Recruitment
{
    /// <summary>
    /// Save here writes each row's own CandidateID as it stands. Unlike the qualification manager,
    /// it does not copy the master's CandidateID onto the rows.
    /// </summary>
    public class CandidateSkillsManager
    {
        /// <summary>
        /// Type name given to Type.GetType in every catch block, so exception logs record this
        /// class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.Recruitment.CandidateSkillsManager";

        /// <summary>
        /// Created in the constructor with both the decrypted company code and objDalriTra.
        /// </summary>
        DraroTro.DAL.Recruitment.CandidateSkillsDB objCandidateSkillsDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        public static string MODULENAME = "CandidateSkills";
        public bool IsImport = false;
        string ErrorMsg = "";
        /// <summary>
        /// Holds the last DB Save or Delete result, where a negative value means failure. Save sets
        /// it to -1 first, so a failed validation is reported as an error.
        /// </summary>
        int retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Reset to false before each row and passed by reference to CandidateSkillsDB.Save, which
        /// may set it. After Save returns, it holds the value left by the last row processed.
        /// </summary>
        public bool IsRecordExists = false;
        /// <summary>
        /// Used as the page key both for loading page fields and for the log page header. It is
        /// also the only name in the custom-field exclusion list.
        /// </summary>
        private const string LogModuleName = "CandidateSkills";

        /// <summary>
        /// Decrypts the company code carried by objDalriTra before building the DB object.
        /// objDalriTra is kept for the page-field and log managers created later.
        /// </summary>
        public CandidateSkillsManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = SylaTec.GlobalFunctions.SpineDecrypt(SylaTec.GlobalFunctions.getHashKey(SylaTec.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            this.objCandidateSkillsDB = new DAL.Recruitment.CandidateSkillsDB(mCompanyCode, objDalriTra);
        }

        #region "Save"

        /// <summary>
        /// Returns an empty string on success or the error text. Rows are handled in list order,
        /// and the first negative DB result stops the loop before that row is logged.
        /// </summary>
        public string Save(DraroTro.BO.Recruitment.CandidateMaster obj, List<PageField> lstPageField)
        {
            try
            {
                this.retVal = -1;
                if (ValidateData(obj, lstPageField))
                {
                    foreach (DraroTro.BO.Recruitment.CandidateSkills item in obj.lstCandidateSkills)
                    {
                        // The stored row is looked up before this row is written, so the lookup
                        // reflects the state before the save. isNewRecord is 0 when no row is
                        // found, which gives mode Add, and 1 when one exists, which gives Edit.
                        // IsImport overrides both with Import.
                        DraroTro.BO.Recruitment.CandidateSkills oldCandidateSkill = objCandidateSkillsDB.GetItem(item.CandidateID, item.SkillId);
                        int isNewRecord = oldCandidateSkill == null ? 0 : 1;
                        this.IsRecordExists = false;
                        if (item.IsDeleted == 0)
                            retVal = objCandidateSkillsDB.Save(item, ref IsRecordExists);
                        else
                            retVal = objCandidateSkillsDB.Delete(item);

                        if (retVal < 0)
                            break;
                        // Add User logs
                        if (item.IsDeleted == 1)
                        {
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, item);
                        }
                        else
                        {
                            AddLog(this.IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : (isNewRecord == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit), item);
                        }
                    }
                }
                // A failed validation leaves retVal at -1 and ErrorMsg holding the message, such
                // as NoRecordToSave for an empty list.
                if (this.retVal < 0)
                {
                    if (this.ErrorMsg == string.Empty)
                    {
                        return SylaTec.Properties.Resources.SaveError;
                    }
                    else
                    {
                        return this.ErrorMsg;
                    }
                }
                else
                    return "";


            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save CandidateSkills.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Copies CandidateID and CanCode into the wrapper. Passing null makes ValidateData load
        /// the "CandidateSkills" page fields.
        /// </summary>
        public string Save(CandidateSkills obj)
        {
            CandidateMaster objMain = new CandidateMaster();
            objMain.CandidateID = obj.CandidateID;
            objMain.CanCode = obj.CanCode;
            objMain.lstCandidateSkills.Add(obj);
            return Save(objMain, null);
        }
        #endregion

        #region "Delete"
        /// <summary>
        /// A result of 1 or more is treated as success and logged. A result of 0 or less returns
        /// DeleteRefError, and an exception returns DeleteError.
        /// </summary>
        public string Delete(DraroTro.BO.Recruitment.CandidateSkills obj)
        {
            try
            {
                retVal = this.objCandidateSkillsDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                    return SylaTec.Properties.Resources.DeleteRefError;

            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot delete CandidateSkills.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }
        #endregion
        #region "GetList"
        /// <summary>
        /// Returns whatever CandidateSkillsDB.GetList() yields, with no filter added here. On an
        /// exception it logs under the Saving type and returns null.
        /// </summary>
        public List<DraroTro.BO.Recruitment.CandidateSkills> GetList()
        {
            List<DraroTro.BO.Recruitment.CandidateSkills> lstCandidateSkills = null;
            try
            {
                lstCandidateSkills = new List<DraroTro.BO.Recruitment.CandidateSkills>();
                lstCandidateSkills = this.objCandidateSkillsDB.GetList();
                return lstCandidateSkills;
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch CandidateSkills list.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                lstCandidateSkills = null;
                return null;
            }
        }
        #endregion
        #region "Validation"
        /// <summary>
        /// Returns true only if every row not marked deleted passes. It stops at the first failure
        /// and leaves ErrorMsg holding the caption followed by the validator's message.
        /// </summary>
        private bool ValidateData(DraroTro.BO.Recruitment.CandidateMaster obj, List<PageField> lstPageField)
        {
            try
            {
                bool valid = true;
                // An empty list fails at once with NoRecordToSave. A null list makes the null
                // check false, so the foreach below throws, and the catch turns that into the
                // fixed " failed to validate!" message.
                if (obj.lstCandidateSkills?.Count == 0)
                {
                    this.ErrorMsg = SylaTec.Properties.Resources.NoRecordToSave;
                    return false;
                }

                // With no list from the caller, the page fields are loaded under LogModuleName.
                // Captions and mandatory flags then come from the "CandidateSkills" page.
                if (lstPageField == null)
                {
                    PageFieldManager objPM = new PageFieldManager(this.objDalriTra);
                    lstPageField = objPM.GetList(LogModuleName, false, false);
                }
                foreach (DraroTro.BO.Recruitment.CandidateSkills candidateSkills in obj.lstCandidateSkills)
                {
                    if (candidateSkills.IsDeleted == 1)
                        continue;
                    // SkillId is checked first with the bounds 0 and 999999999. ExpYears and
                    // ExpMonths are each checked with the bounds 0 and 9999.
                    if (!SylaTec.Validate.InputInteger(candidateSkills.SkillId, ref ErrorMsg, true, true, 0, 999999999))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "SkillId") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputInteger(candidateSkills.ExpYears, ref ErrorMsg, false, true, 0, 9999))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "ExpYears") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputInteger(candidateSkills.ExpMonths, ref ErrorMsg, false, true, 0, 9999))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "ExpMonths") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputString(candidateSkills.Competency, ref ErrorMsg, false, false, true, 2, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Competency") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputString(candidateSkills.Docs, ref ErrorMsg, false, true, true, 255, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Docs") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputString(candidateSkills.Remarks, ref ErrorMsg, false, true, true, 255, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Remarks") + ErrorMsg;
                        break;
                    }
                    // Only the name "CandidateSkills" is excluded here. Any mandatory page field
                    // whose name matches a CandidateSkills property, SkillId included, is checked
                    // again through reflection by UserDefinedMandatory.
                    if (valid)
                    {
                        List<string> lstAlreadyValidated = new List<string>(){LogModuleName};
                        List<PageField> lstUserDefinedMandatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))?.ToList();
                        if (lstUserDefinedMandatory != null)
                        {
                            foreach (PageField item in lstUserDefinedMandatory)
                            {
                                Type propType = candidateSkills.GetType().GetProperty(item.FieldName)?.PropertyType;
                                // A mandatory page field with no property of the same name on
                                // CandidateSkills is skipped without error.
                                if (propType != null)
                                {
                                    object value = candidateSkills.GetType().GetProperty(item.FieldName).GetValue(candidateSkills);
                                    valid = SylaTec.Validate.UserDefinedMandatory(item.FieldCaption, propType, value, ref ErrorMsg);
                                    if (!valid)
                                    {
                                        // This break only leaves the custom-field loop. The check
                                        // below then leaves the row loop.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (!valid)
                        break;
                }
                return valid;
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Validation failed for CandidateSkills.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                // Save returns this fixed message because ErrorMsg is non-empty and retVal is
                // still -1.
                this.ErrorMsg = " failed to validate!";
                return false;
            }
        }
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // The first match wins when field names repeat. It returns null when the name is
            // absent, and the concatenation in ValidateData then adds no caption.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        #endregion
        #region"AddLog"
        /// <summary>
        /// Builds a UserLog with the current user, local time, the page header as ModuleId and the
        /// action byte. The remark ends with the row's CandidateID, so with a header H and
        /// CandidateID 42 an Edit gives "H record edited : 42". Any mode not listed leaves Remarks
        /// unset.
        /// </summary>
        bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, CandidateSkills objCandidateSkills)
        {
            SoldaFen.DAL.UserPageDB objUPM = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string moduleName = objUPM.GetPageHeader(CandidateSkillsManager.LogModuleName);
            SoldaFen.BO.UserLog objUpL = new SoldaFen.BO.UserLog();
            objUpL.UserId = Convert.ToByte(objDalriTra.UserId);
            objUpL.EntryTime = DateTime.Now;
            objUpL.ModuleId = moduleName;
            objUpL.ActionId = (byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUpL.Remarks = string.Format("{0} new record added : {1}", objUpL.ModuleId, objCandidateSkills.CandidateID);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUpL.Remarks = string.Format("{0} record edited : {1}", objUpL.ModuleId, objCandidateSkills.CandidateID);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUpL.Remarks = string.Format("{0} record deleted : {1}", objUpL.ModuleId, objCandidateSkills.CandidateID);
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                objUpL.Remarks = string.Format("{0} record viewed : {1}", objUpL.ModuleId, objCandidateSkills.CandidateID);
            }
            SoldaFen.BLL.UserLogManager objULM = new SoldaFen.BLL.UserLogManager(objDalriTra);
            // Returns true only when UserLogManager.Save returns an empty string.
            if (objULM.Save(objUpL) == string.Empty) { return true; } else { return false; }
        }
        #endregion

        #region "GetItem"
        public DraroTro.BO.Recruitment.CandidateSkills GetItem(int id)
        {
            DraroTro.BO.Recruitment.CandidateSkills obj = null;
            try
            {
                obj = new DraroTro.BO.Recruitment.CandidateSkills();
                // Exceptions are logged under the Saving type and become a null result.
                obj = this.objCandidateSkillsDB.GetItem(id);
                return obj;
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch CandidateSkills list.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                obj = null;
                return null;
            }
        }

        public List<DraroTro.BO.Recruitment.CandidateSkills> GetList(int id)
        {
            List<DraroTro.BO.Recruitment.CandidateSkills> lstCandidateSkills = null;
            try
            {
                lstCandidateSkills = new List<DraroTro.BO.Recruitment.CandidateSkills>();
                // The id is passed straight to CandidateSkillsDB.GetList(int). On failure the
                // method returns null, so callers must check before iterating.
                lstCandidateSkills = this.objCandidateSkillsDB.GetList(id);
                return lstCandidateSkills;
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch CandidateSkills list.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                lstCandidateSkills = null;
                return null;
            }
        }

        /// <summary>
        /// This is the same CandidateID and SkillId lookup that Save uses to choose between Add and
        /// Edit, with the exceptions logged and turned into null.
        /// </summary>
        public DraroTro.BO.Recruitment.CandidateSkills GetItem(int candidateID, int skillID)
        {
            DraroTro.BO.Recruitment.CandidateSkills obj = null;
            try
            {
                obj = new DraroTro.BO.Recruitment.CandidateSkills();
                obj = this.objCandidateSkillsDB.GetItem(candidateID, skillID);
                return obj;
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch CandidateSkills list.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                obj = null;
                return null;
            }
        }
        #endregion
    }
}
