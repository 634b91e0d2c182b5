/*
 * Validates and stores an employee's skill rows and writes a user-log entry for each stored row.
 * Save(Employee, ...) runs ValidateData over the whole list first, which sets ErrorMsg and copies
 * codes onto each row; only then are rows saved or deleted one by one through SkillInfoDB. The DB
 * save reports through IsRecordExists whether the row was already there, and that flag picks both
 * the added-or-edited wording and the log mode. Save(SkillInfo) wraps a single row and fills its
 * nested objects so it can take the same path, and callers set IsImport beforehand to switch to
 * import behaviour.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;
using DraroTro.DAL;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using DraroTro.DAL.EmployeeInfo;

namespace DraroTro.BLL.EmployeeInfo
{
    /// <summary>
    /// Class to manage employee SkillInfo master
    /// </summary>
    public class SkillInfoManager
    {
        /// <summary>
        /// MYNAMESPACE used in catch block for logging.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.SkillInfoManager";
        /// <summary>
        /// Created in the constructor from the decrypted company code; all reads, saves and deletes
        /// use it.
        /// </summary>
        DraroTro.DAL.EmployeeInfo.SkillInfoDB objSkillInfoDB = null;
        /// <summary>
        /// Passed to each manager this class creates; its CompanyCode is held in encrypted form.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// ErrorMsg.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// RetVal.
        /// </summary>
        Int32 retVal = 0;
        /// <summary>
        /// mCompanyCode.
        /// </summary>
        string mCompanyCode = string.Empty;
        /// <summary>
        /// to check is import file
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// to check is record exists
        /// </summary>
        public bool IsRecordExists = false;

        /// <summary>
        /// Public method to initialize members.
        /// </summary>
        public SkillInfoManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // CompanyCode is decrypted with the library's hash key before the DB class receives
            // it.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objSkillInfoDB = new SkillInfoDB(mCompanyCode);
        }


        /// <summary>
        /// GetList(int emp_code).
        /// </summary>
        public List<SkillInfo> GetList(int emp_code)
        {
            List<SkillInfo> lstSkillInfo = null;
            try
            {
                lstSkillInfo = objSkillInfoDB.GetList(emp_code);
                return lstSkillInfo;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into a null result instead of propagating to
                // the caller.
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee Skill Info list.",
                                                                        ex, callingClassName, SpineException.SpineExceptionType.Database);
                lstSkillInfo = null;
                return null;
            }
        }


        /// <summary>
        /// Save(Employee, List&lt;PageField&gt;)
        /// </summary>
        public string Save(Employee obj,List<PageField> lstPagefield)
        {
            try
            {
                // Starting at -1 means that when validation fails and the loop is skipped, the
                // method falls through to the error return.
                retVal = -1;
                // Every row is validated before any is written, so one bad row blocks the whole
                // call.
                if (ValidateData(obj, lstPagefield))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    UserPageManager objPageMast = new UserPageManager(objDalriTra);
                    string strDetails = string.Empty;
                    string moduleName = objPageMast.GetPageHeader("empinfo");
                    foreach (SkillInfo objSkillInfo in obj.lstSkillInfo)
                    {
                        objSkillInfo.objEmployee = new Employee();
                        objSkillInfo.objEmployee.emp_code = obj.emp_code;
                        // Reset for each row so the previous row's value does not carry into this
                        // row's log text; the DB save sets it through ref, while a delete leaves
                        // it false.
                        IsRecordExists = false;
                        if (objSkillInfo.IsDeleted == 0)
                        {
                            retVal = objSkillInfoDB.Save(objSkillInfo, ref IsRecordExists);
                        }
                        else
                        {
                            retVal = objSkillInfoDB.Delete(objSkillInfo);
                        }                            
                        // Stops at the first negative result, so later rows are skipped and
                        // earlier rows keep their result.
                        if (retVal < 0) break;
                        // On every imported row the name and emp_t_code used in the log text are
                        // reloaded from the stored employee.
                        if (IsImport)
                        {
                            Employee emp = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = emp.emp_name;
                            obj.emp_t_code = emp.emp_t_code;
                        }
                        // The wording follows the row: deleted, or added versus edited according
                        // to the IsRecordExists value from the save just made.
                        strDetails = moduleName + " " + ((objSkillInfo.IsDeleted == 1) ? "record deleted" : (!IsRecordExists ? "new record added" : "new record edited")) + " for Skill "
                                                            + ": " + obj.emp_name + ", " + obj.emp_t_code;
                        // Deleted rows log DELETE; stored rows log IMPORT during import, and
                        // otherwise ADD for a new record or EDIT when the save found an existing
                        // one.
                        if (objSkillInfo.IsDeleted == 1)
                        {
                            objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.DELETE, strDetails, moduleName);
                            
                        }
                        else
                            objEmployeeManager.AddLog((IsImport)? (byte)(SoldaFen.BO.UserLog.UserLogMode.IMPORT) : (!IsRecordExists ? (byte)SoldaFen.BO.UserLog.UserLogMode.ADD : (byte)SoldaFen.BO.UserLog.UserLogMode.EDIT), strDetails, moduleName);                        
                    }
                }

                // An empty string means success; otherwise ErrorMsg is returned if validation set
                // one, and the generic SaveError resource if it did not.
                if (retVal >= 0)
                    return "";
                else
                {
                    if (ErrorMsg == string.Empty) return SpineCommonLib.Properties.Resources.SaveError;
                    else return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee Skill Info master.",
                                                            ex, callingClassName, SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// ValidateData().
        /// </summary>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                bool IsValidData = true;
                // Created on every call, though only the import retired-skill check uses it.
                DraroTro.DAL.EmployeeDB objEmployeeDB = new DraroTro.DAL.EmployeeDB(mCompanyCode);
                // An empty list is rejected before the page fields are loaded.
                if (obj.lstSkillInfo?.Count == 0)
                {
                    ErrorMsg = SpineCommonLib.Properties.Resources.NoRecordToSave;
                    return false;
                }
                if (lstPageField == null)
                {
                    PageFieldManager objPageField = new PageFieldManager(objDalriTra);
                    // Null page fields, as passed by Save(SkillInfo), cause the "EmpSkill" field
                    // list to be loaded.
                    lstPageField = objPageField.GetList("EmpSkill", false, false);
                }
                foreach (SkillInfo objSkillInfo in obj.lstSkillInfo)
                {
                    // Rows marked deleted skip all checks.
                    if (objSkillInfo.IsDeleted == 1)
                        continue;
                    objSkillInfo.emp_code = IsImport ? objSkillInfo.emp_code : obj.emp_code;
                    // Outside import the skill id is copied from the nested objSkills; during
                    // import the row's own Skill_Id is kept.
                    objSkillInfo.Skill_Id = IsImport ? objSkillInfo.Skill_Id : objSkillInfo.objSkills.SkillId;
                    // The check reads objSkills.SkillId, not Skill_Id, so rows need objSkills set
                    // even during import, and Save(SkillInfo) does that. A SkillId of 0 gets "can
                    // not be blank" in place of Validate's message.
                    if (!Validate.InputInteger(objSkillInfo.objSkills.SkillId , ref ErrorMsg, true, false, 0, 0))
                    {
                        IsValidData = false;
                        ErrorMsg = FieldCaption(lstPageField, "SkillName") + ((objSkillInfo.objSkills.SkillId == 0) ? " can not be blank" : ErrorMsg);
                    }
                    else if (!Validate.InputDouble(objSkillInfo.ExpYear, ref ErrorMsg, false, true,0,9999))
                    {
                        // ExpYear failed the double check, which was given 0 and 9999 as its last
                        // two arguments; the caption is prefixed to Validate's message.
                        IsValidData = false;
                        ErrorMsg = FieldCaption(lstPageField, "ExpYear") + ErrorMsg;
                    }
                    else if (IsImport && objEmployeeDB.chkDuplicateFieldValue("SkillMast", "SkillId", objSkillInfo?.Skill_Id.ToString(), 0, "IsRetire"))
                    {
                        // During import, a Skill_Id that the SkillMast lookup on the IsRetire
                        // column reports is rejected as retired.
                        IsValidData = false;
                        ErrorMsg = FieldCaption(lstPageField, "SkillId") + " is Retired";
                    }
                    if (IsValidData)
                    {
                        // SkillId is left out of the page-defined mandatory pass because the
                        // integer check above covers it.
                        List<string> lstAlreadyValidated = new List<string>() { "SkillId" };
                        List<PageField> lstMandatoryFields = lstPageField.Where(a => (a.IsMendatory == 1) && (!lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))).ToList();
                        if (lstMandatoryFields != null)
                        {
                            foreach (PageField dr in lstMandatoryFields)
                            {
                                // Page field names are matched to SkillInfo properties by
                                // reflection; names with no such property are skipped, and the
                                // first failing mandatory value ends the pass.
                                Type t = objSkillInfo.GetType().GetProperty(dr.FieldName)?.PropertyType;
                                if (t != null)
                                {
                                    var val = objSkillInfo.GetType().GetProperty(dr.FieldName).GetValue(objSkillInfo);
                                    IsValidData = Validate.UserDefinedMandatory(dr.FieldCaption, t, val, ref ErrorMsg);
                                    if (!IsValidData)
                                        break;
                                }
                            }
                        }
                    }
                    // The loop ends at the first invalid row, so ErrorMsg describes that row.
                    if (IsValidData == false) break;
                }
                return IsValidData;
            }
            catch (Exception ex)
            {
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for skill info master.",
                                                                ex, callingClassName, SpineException.SpineExceptionType.Database);
                // Any exception fails validation with this fixed text, which Save then returns as
                // its error.
                ErrorMsg = " failed to validate!";
                return false;
            }

        }
        /// <summary>
        /// Returns the caption for a field name, or null when none matches; string concatenation
        /// then treats the null as empty.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        }
        public string Save(SkillInfo obj)
        {
            try
            {
                Employee objEmployee = new Employee();
                objEmployee.emp_code = obj.emp_code;
                // ValidateData checks objSkills.SkillId, so the flat Skill_Id is copied there
                // before validation.
                obj.objSkills.SkillId = obj.Skill_Id;
                obj.objEmployee = new Employee();
                obj.objEmployee.emp_code = obj.emp_code;
                // The row is placed in a new Employee so it takes the full validate, save and log
                // path.
                objEmployee.lstSkillInfo.Add(obj);
                return Save(objEmployee, null);
            }
            catch (Exception ex)
            {
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save record of skill info master.",
                                                                        ex, callingClassName, SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Delete().
        /// </summary>
        public string Delete(SkillInfo obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager objPageMast = new UserPageManager(objDalriTra);
                obj.objEmployee = new Employee();
                // The DB delete receives the whole row, with objEmployee carrying its emp_code.
                obj.objEmployee.emp_code = obj.emp_code;
                retVal = objSkillInfoDB.Delete(obj);
                string strDetails = string.Empty;
                string moduleName = objPageMast.GetPageHeader("empinfo");
                // A negative result stores DeleteError in ErrorMsg and returns it; a positive one
                // writes an IMPORT log entry saying all the employee's skill records were deleted;
                // zero returns success without logging.
                if (retVal < 0)
                    return ErrorMsg = SpineCommonLib.Properties.Resources.DeleteError;
                else if (retVal > 0)
                {
                    Employee emp = objEmployeeManager.GetItem(obj.emp_code);
                    strDetails = moduleName + " all records are deleted for skills details while importing "
                                                      + ": " + emp.emp_name + ", " + emp.emp_t_code;
                    objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.IMPORT, strDetails, moduleName);
                }
                return "";
            }
            catch (Exception ex)
            {
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete record of skill info master.",
                                                                        ex, callingClassName, SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// MODULENAME.
        /// </summary>
        public static string MODULENAME = "Skill Info Master";
    }
}
