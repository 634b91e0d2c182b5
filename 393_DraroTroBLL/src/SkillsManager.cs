/*
 * Business rules for the skill master. ValidateData checks a Skills object, Save stamps creator or
 * modifier details, SkillsDB writes it, and the user log records it. When the caller passes no
 * page-field list, ValidateData loads the "SkillMast" list and hands it back by ref, so the same
 * captions serve both the error messages and Save's CompareData log. ValidateData leaves its
 * message in the shared ErrorMsg field, and Save returns that message when nothing was written.
 * Delete logs through AddLog; GetList and GetItem pass straight to SkillsDB and return null on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using DraroTro.BO;
using DraroTro.DAL;
using System.Data;
using SpineCommonLib.Interface;
using SpineCommonLib.Properties;
using SoldaFen.BO;
using SoldaFen.BLL;
using FarPoint.Mvc.Spread;

namespace DraroTro.BLL
{
    /// <summary>
    /// Works for the one company and user session taken from the DalriTra passed in; ErrorMsg and
    /// retVal are instance fields that carry results between the private helpers and the public
    /// methods.
    /// </summary>
    public class SkillsManager : IManager<Skills, int>
    {
        public static string MODULENAME = "Skill Master";
        private const string MYNAMESPACE = "DraroTro.BLL.SkillsManager";
        private SkillsDB objSkillsDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Set by the caller before Save so the log entry uses Import mode instead of Create or
        /// Edit.
        /// </summary>
        public bool IsImport = false;
        private string ErrorMsg = "";
        private int retVal = 0;
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objDalriTra"></param>
        public SkillsManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code carried by DalriTra goes through GlobalFunctions.SpineDecrypt with
            // the hash key. The result is kept for SkillsDB and for the page lookup in AddLog.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objSkillsDB = new SkillsDB(mCompanyCode);
        }

        /// <summary>
        /// Method to Save Skills Record.(Made Acceptable for list pageField)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Save(Skills obj,List<PageField> lstPageField)
        {
            try
            {
                int oldRecordId = 0;
                // retVal is a field, so it is reset here; otherwise a success left over from an
                // earlier call would survive a failed validation and this call would report
                // success.
                retVal = 0;

                // Stays an empty Skills for new records, so CompareData below compares the new
                // values against blanks; for edits it is replaced by the stored record.
                Skills objSkills = new Skills();
                // Audit columns and the key are left out of change detection and of the logged
                // comparison, so stamping LastModifyOn and the other audit fields does not itself
                // count as a change.
                string[] skipColumn = { nameof(Skills.MakerCode),
                                        nameof(Skills.Checker),
                                        nameof(Skills.CheckerCode),
                                        nameof(Skills.uniqMaster),
                                        nameof(Skills.CreatedBy),
                                        nameof(Skills.LastModifyBy),
                                        nameof(Skills.CreatedByName),
                                        nameof(Skills.LastModifyByName),
                                        nameof(Skills.CreatedOn),
                                        nameof(Skills.LastModifyOn),
                                        "SkillId"};

                // lstPageField goes by ref because ValidateData may load it, and Save needs the
                // loaded list again for CompareData.
                if (ValidateData(obj, ref lstPageField))
                {
                    if (obj.SkillId > 0)
                    {
                        objSkills = objSkillsDB.GetItem(obj.SkillId);

                        // Modifier fields are stamped only when a non-skipped property differs
                        // from the stored record; resaving an unchanged record keeps its earlier
                        // LastModify values.
                        if (Validate.IsObjChanged(obj, objSkills, skipColumn))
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
                    // ValidateData already rejects a non-blank RetireRemark unless IsRetire is 1,
                    // so when IsRetire is 0 this only turns an empty or whitespace-only remark
                    // into null before saving.
                    if (obj.IsRetire==0)
                    {
                        obj.RetireRemark = null;
                    }

                    // Read before objSkillsDB.Save so that zero still marks a new record when the
                    // log mode is chosen below.
                    oldRecordId = obj.SkillId;
                    retVal = objSkillsDB.Save(obj);
                }
                if (retVal > 0)
                {

                    UserLogManager objUserLog = new UserLogManager(objDalriTra);
                    // Log mode is Import when IsImport is set, otherwise Create for oldRecordId 0
                    // and Edit for any other id; the skill name and the "SkillMast" page name
                    // label the entry.
                    objUserLog.CompareData(obj, objSkills, lstPageField, (IsImport == true ? SoldaFen.BO.UserLog.UserLogMode.Import : oldRecordId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Create : SoldaFen.BO.UserLog.UserLogMode.Edit), obj.SkillName, "SkillMast", "SkillMast", oldRecordId, skipColumn);
                    return "";
                }
                else
                {
                    // Reached when validation failed, since retVal stays 0, and when SkillsDB
                    // returned zero or less. An empty ErrorMsg means validation passed but the
                    // database step did not save, so the generic message is returned.
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from validation, the database or CompareData, is logged under
                // this class and returned as the generic save error instead of being thrown.
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Skills master.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Method to Save Skills Record.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Save(Skills obj)
        {
            // With no page fields supplied, ValidateData loads the "SkillMast" list itself.
            return Save(obj,null);
        }
        /// <summary>
        /// method to Delete Skills Record.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Delete(Skills obj)
        {
            try
            {
                // A positive count triggers a Delete log entry. Zero or less returns the reference
                // error message, and an exception returns the plain delete error.
                retVal = objSkillsDB.Delete(obj);
                if (retVal > 0)
                {
                    // The delete counts as done whatever AddLog returns.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);

                    return "";
                }
                else
                {
                    return Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Skills master.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                return Resources.DeleteError;
            }
        }
        /// <summary>
        /// Method to get list of Skills Record.
        /// </summary>
        /// <returns></returns>
        public List<Skills> GetList()
        {
            List<Skills> lst = null;
            try
            {
                lst = new List<Skills>();
                // The list from SkillsDB is returned as is; null comes back after a logged
                // exception.
                lst = objSkillsDB.GetList();
                return lst;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Skills list.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                lst = null;
                return null;
            }
        }
        /// <summary>
        /// Method to get Skills Record.
        /// </summary>
        /// <param name="obj">Id of Skills record</param>
        /// <returns></returns>
        public Skills GetItem(int obj)
        {
            Skills Skills = null;
            try
            {
                // Whatever SkillsDB returns for the id is passed back; an exception is logged and
                // becomes null.
                Skills = objSkillsDB.GetItem(obj);
                return Skills;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Skills record.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                Skills = null;
                return null;
            }
        }
        /// <summary>
        /// Method to validate input fields of ivaluation item.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool ValidateData(Skills obj,ref List<PageField> lstPageField)
        {
            // The checks form one else-if chain in the order below and stop at the first failure,
            // leaving a caption-prefixed message in ErrorMsg. The user-defined mandatory fields
            // are checked only when the whole chain passes.
            try
            {
                bool result = true;

                // Loaded only when the caller gave none; because the parameter is ref, Save
                // receives this list for its log comparison.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFM = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFM.GetList("SkillMast",false,false);
                }

                // The name is required and limited to 50 characters under the Master
                // special-character setting; the field caption is put before whatever message
                // Validate.InputString wrote.
                if (!Validate.InputString(obj.SkillName, ref ErrorMsg, true, false, true, 50, SpecialChar:Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(obj.SkillName))  + ErrorMsg;
                }
                else if(!ValidateSkillName(obj.SkillName))
                {
                    // ValidateSkillName applies its own character set, so a name that passes
                    // InputString can still be rejected here with a message listing the allowed
                    // characters.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(obj.SkillName)) + Resources.ShouldNotContainSpecialChar_MasterName + " [Only AlphaNumeric and - ~`_ # . characters are allowed]";
                }
                else if(obj.SkillId==0 && IsSkillExists(obj.SkillName))
                {
                    // The duplicate lookup runs only for new records (SkillId 0); edits are not
                    // compared against other names.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(obj.SkillName)) + " already exists";
                }
                else if (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, SpecialChar: Validate.SpecialChar.None))
                {
                    // Remark and RetireRemark are optional, limited to 100 characters, and use the
                    // None special-character setting.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(obj.Remark)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, SpecialChar: Validate.SpecialChar.None))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(obj.RetireRemark)) + ErrorMsg;
                }
                else if (!string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    // A retirement remark is accepted only with IsRetire equal to 1. The message
                    // ends in " Yes" for imports and " selected." otherwise.
                    result = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, nameof(obj.RetireRemark)) + ", " + FieldCaption(lstPageField, nameof(obj.IsRetire)) + " should be" +  (IsImport ? " Yes" : " selected.");
                }

                if(result)
                {
                    // SkillName was validated above, so it is left out of the mandatory pass.
                    List<string> lstAlreadyValidated = new List<string>() { nameof(obj.SkillName) };
                    // Keeps page fields with IsMendatory 1 whose FieldName is not in the exclusion
                    // list; the name match is case-sensitive.
                    var lstMendPageField = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendPageField != null)
                    {
                        foreach (var item in lstMendPageField)
                        {
                            // Page fields with no public property of that name on Skills are
                            // skipped and cannot fail validation.
                            var type = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (type != null)
                            {
                                object val = obj.GetType().GetProperty(item.FieldName).GetValue(obj);

                                // Stops at the first field Validate.UserDefinedMandatory rejects,
                                // leaving that field's message in ErrorMsg.
                                result = Validate.UserDefinedMandatory(item.FieldCaption, type, val, ref ErrorMsg);
                                if (!result)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }                

                return result;

            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Skills master.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                // Any exception fails validation with this message, which Save then returns.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Method to fetch name of field
        /// </summary>
        /// <param name="lstPageField"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field has that name; string concatenation treats null as
            // empty, so the message then starts without a caption.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Method to check for Skill existence
        /// </summary>
        /// <param name="SkillName"></param>
        /// <returns></returns>
        private bool IsSkillExists(string SkillName)
        {
            try
            {
                // An exception is logged and reported as "not existing", so a failed lookup lets a
                // new name pass the duplicate check.
                return objSkillsDB.IsSkillExists(SkillName);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Skill Master", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                return false;
            }
        }
        /// <summary>
        /// Method to add audit log.
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="objSkills"></param>
        /// <returns></returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, Skills objSkills)
        {
            // The page header for "SkillMast" becomes the ModuleId and also starts each remark; a
            // header H and name "Welding" give "H record deleted : Welding".
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog UserLog = new SoldaFen.BO.UserLog();
            UserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            UserLog.EntryTime = DateTime.Now;

            UserLog.ModuleId = objUserPageDB.GetPageHeader("SkillMast");

            // ActionId stores the enum value as a byte. Create and Import share one remark text,
            // and any mode without a branch leaves Remarks unset.
            UserLog.ActionId = (byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Create || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                UserLog.Remarks = UserLog.ModuleId + " new record added : " + objSkills.SkillName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                UserLog.Remarks = UserLog.ModuleId + " record edited : " + objSkills.SkillName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                UserLog.Remarks = UserLog.ModuleId + " record deleted : " + objSkills.SkillName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                UserLog.Remarks = UserLog.ModuleId + " record viewed : " + objSkills.SkillName;
            }
            UserLogManager UserLogMgr = new UserLogManager(objDalriTra);
            // UserLogManager.Save signals success with an empty string, the same convention Save
            // and Delete use here.
            if (UserLogMgr.Save(UserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only letters, digits, whitespace and the characters - ~ ` _ # . anywhere in the
        /// name, and the * lets an empty string match. "C# .NET" passes, while "C++" fails on the
        /// plus signs. Any exception, such as from a null name, is caught and the name is reported
        /// as invalid.
        /// </summary>
        private bool ValidateSkillName(string SkillName)
        {
            try
            {
                bool result = false;
                System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9\\-~`_#.\\s]*$");

                if (pattern.IsMatch(SkillName))
                {
                    result = true;
                }
                return result;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find skill name is valid or not", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                return false;
            }
        }
    }
}
