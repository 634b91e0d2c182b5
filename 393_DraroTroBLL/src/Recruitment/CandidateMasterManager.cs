/*
 * Validates, saves, fetches and deletes candidate master records, wrapping CandidateMasterDB and
 * writing a user-log entry after each save or delete the database reports as done. The constructor
 * derives a company code from the session object and builds the data-access object from it; AddLog
 * uses the same code for its own page lookup. Save runs ValidateData first, which checks a fixed
 * chain of properties and then any further fields the page-field list marks as mandatory, reaching
 * those by reflection, so only a record that passes reaches the database. Public methods catch and
 * log exceptions and report through strings (empty for success) or null on fetch failure, while
 * ErrorMsg, retVal and IsImport are instance state shared across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using DraroTro.DAL.Recruitment;
using DraroTro.BO.Recruitment;

namespace DraroTro.BLL.Recruitment
{
    public class CandidateMasterManager
    {
        /// <summary>
        /// Full type name passed to Type.GetType in every catch block so the exception log gets
        /// this class's Type; it must be kept in step with the namespace and class name.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.Recruitment.CandidateMasterManager";
        /// <summary>
        /// Created once in the constructor with the derived company code; every fetch, save and
        /// delete goes through this instance.
        /// </summary>
        CandidateMasterDB objCandidateMasterDB = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Written by ValidateData (directly and through the ref arguments of the validators) and
        /// read by Save to build its return value; Save does not reset it before validating, so its
        /// content depends on earlier calls on the same instance.
        /// </summary>
        String ErrorMsg = "";
        /// <summary>
        /// Holds the row result of the last Save or Delete; a value of 1 or more is taken as
        /// success.
        /// </summary>
        int retVal = 0;
        /// <summary>
        /// Result of passing objDalriTra.CompanyCode through SpineDecrypt; used both for
        /// CandidateMasterDB and for the UserPageDB built in AddLog.
        /// </summary>
        private string mCompanyCode = string.Empty;
        public static string MODULENAME = "Candidate Master";
        string remark = string.Empty;
        /// <summary>
        /// Set by the caller before Save; when true, a successful save is logged as Import whatever
        /// the CandidateID is.
        /// </summary>
        public Boolean IsImport = false;
        public CandidateMasterManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Must run before the next line, since CandidateMasterDB is constructed from
            // mCompanyCode and would otherwise receive an empty string.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCandidateMasterDB = new CandidateMasterDB(mCompanyCode);
        }

        #region Method Validation
        /// <summary>
        /// Returns true only when every check passes; on the first failure it stops and leaves a
        /// message in ErrorMsg, prefixed with that field's caption from lstPageField. Exceptions
        /// are logged and turned into false with a generic message.
        /// </summary>
        bool ValidateData(CandidateMaster objCandidateMaster, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool isValid = true;
                // A null list (as passed by the single-argument Save) is replaced by the page
                // fields stored for "CandidateMaster"; the reassignment is local and is not seen
                // by the caller.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager mgrPageField = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = mgrPageField.GetList("CandidateMaster");
                }
                // The else-if chain evaluates checks in order and stops at the first one that
                // fails, so only one field's message is ever reported; a later field is checked
                // only if all earlier ones passed.
                if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanCode, ref ErrorMsg, true, true, true, 10, false, false, false)==false)
                {
                    isValid = false;
                    // FieldCaption yields null when no page field has this name, and concatenating
                    // null leaves only the validator's message.
                    ErrorMsg = FieldCaption(lstPageField, "CanCode") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CandidateType, ref ErrorMsg, true, true, true, 1, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CandidateType") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanTitle, ref ErrorMsg, false, true, true, 25, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanTitle") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanName, ref ErrorMsg, true, true, true, 40, false, false, true)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanName") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanMiddleName, ref ErrorMsg, false, true, true, 40, false, false, true)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanMiddleName") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanLastName, ref ErrorMsg, false, true, true, 40, false, false, true)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanLastName") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputDate(objCandidateMaster.CanDob, ref ErrorMsg, true)==false)
                {
                    isValid = false;
                    // Unlike the other branches, the validator's own message is discarded here and
                    // replaced by the caption plus a fixed "can not be blank" text.
                    ErrorMsg = FieldCaption(lstPageField, "CanDob") + "can not be blank";
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanPhone, ref ErrorMsg, false, true, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanPhone") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanMobile1, ref ErrorMsg, false, true, true, 10, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanMobile1") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanMobile2, ref ErrorMsg, false, true, true, 10, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanMobile2") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanEmail, ref ErrorMsg, false, false, true, 80, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanEmail") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanAdd1, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanAdd1") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanAdd2, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanAdd2") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanAdd3, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanAdd3") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanCity, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanCity") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.CanPinCode, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CanPinCode") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.RefBy, ref ErrorMsg, false, false, true, 1, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "RefBy") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputInteger(objCandidateMaster.RefId, ref ErrorMsg, false, true, 0, 1)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "RefId") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputDate(objCandidateMaster.PassportExpDt, ref ErrorMsg, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "PassportExpDt") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.ResumeFile, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ResumeFile") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.PrefLocation, ref ErrorMsg, false, false, true, 100, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "PrefLocation") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.Status, ref ErrorMsg, false, false, true, 1, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Status") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.gender, ref ErrorMsg, false, false, true, 1, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "gender") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputInteger(objCandidateMaster.Age, ref ErrorMsg, false, true, 18, 60)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Age") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputDate(objCandidateMaster.SelectionDt, ref ErrorMsg, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "SelectionDt") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.JobCode, ref ErrorMsg, false, false, true, 30, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "JobCode") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.RefRemark, ref ErrorMsg, false, false, true, 1000, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "RefRemark") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.MediRemark, ref ErrorMsg, false, false, true, 1000, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "MediRemark") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.UniqueInfo1, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UniqueInfo1") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.UniqueInfo2, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UniqueInfo2") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.UniqueInfo3, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "UniqueInfo3") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.LastPosition, ref ErrorMsg, false, false, true, 255, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "LastPosition") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.HighestQuali, ref ErrorMsg, false, false, true, 100, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "HighestQuali") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.skillset, ref ErrorMsg, false, false, true, 2000, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "skillset") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.ResumeParserRemark, ref ErrorMsg, false, false, true, 2000, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ResumeParserRemark") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.EmergCPName, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmergCPName") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.EmergCPNo, ref ErrorMsg, false, false, true, 12, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmergCPNo") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.EmergCPRelation, ref ErrorMsg, false, false, true, 25, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmergCPRelation") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.LanguagesKnown, ref ErrorMsg, false, false, true, 120, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "LanguagesKnown") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.Doc1, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Doc1") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.Doc2, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Doc2") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.Doc3, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Doc3") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.Doc4, ref ErrorMsg, false, false, true, 50, false, false, false)==false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Doc4") + ErrorMsg;
                }
                else if (SpineCommonLib.Validate.InputString(objCandidateMaster.Doc5, ref ErrorMsg, false, false, true, 50, false, false, false) == false)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Doc5") + ErrorMsg;
                }
                // Second phase, reached only when the fixed chain passed: applies any extra
                // mandatory flags configured in the page-field list.
                if (isValid)
                {
                    // Names whose page-field mandatory flag is ignored by the second phase; a
                    // field listed here is subject only to the fixed checks above, even if
                    // configured as mandatory.
                    List<string> lstAlreadyValidated = new List<string>() { "CandidateID", "CanCode", "CandidateType", "CanName", "CanMiddleName", "CanLastName", "CanTitle", "CanDob" };
                    // Keeps page fields with IsMendatory equal to 1 and a name not in the list
                    // above; the name comparison uses string.Equals, so it is case-sensitive.
                    List<SoldaFen.BO.PageField> lstRemainigMandatoryField = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();

                    if (lstRemainigMandatoryField != null)
                    {
                        foreach (SoldaFen.BO.PageField objRemainigMandatoryField in lstRemainigMandatoryField)
                        {
                            // Looks the configured FieldName up as a property of the record; a
                            // name with no matching property gives null here and that field is
                            // skipped rather than failing validation.
                            Type tRequired = objCandidateMaster.GetType().GetProperty(objRemainigMandatoryField.FieldName)?.PropertyType;
                            if (tRequired != null)
                            {
                                object pValue = objCandidateMaster.GetType().GetProperty(objRemainigMandatoryField.FieldName).GetValue(objCandidateMaster);
                                // The caption, the property's type and its current value go to
                                // UserDefinedMandatory, which decides whether the value counts as
                                // filled and writes the message through ErrorMsg.
                                isValid = SpineCommonLib.Validate.UserDefinedMandatory(objRemainigMandatoryField.FieldCaption, tRequired, pValue, ref ErrorMsg);
                                // Stops at the first missing mandatory value so isValid stays
                                // false; when no field fails, the last assignment left it true.
                                if (isValid == false)
                                { break; }
                            }
                        }
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                // Any exception during validation (for example in the page-field load or
                // reflection) is logged as a logic error, and the caller sees a fixed message
                // instead of the exception.
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for candidate master.", ex, type, SpineCommonLib.SpineException.SpineExceptionType.LOGIC);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        #endregion

        #region Method: Save
        /// <summary>
        /// Returns an empty string when the record was validated and the database reported at least
        /// one row, otherwise an error text; exceptions, including those from AddLog, are logged
        /// and give SaveError.
        /// </summary>
        public string Save(CandidateMaster objCandidateMaster, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                int oldCandidateID = 0;
                // Cleared so a result left by an earlier Save or Delete cannot count as success
                // when validation fails and the database is not called.
                retVal = 0;
                if (ValidateData(objCandidateMaster, lstPageField))
                {
                    // Captured before the database save so the log mode is decided from the ID the
                    // caller supplied, not from whatever the save leaves in the object.
                    oldCandidateID = objCandidateMaster.CandidateID;
                    retVal = objCandidateMasterDB.Save(objCandidateMaster);
                }
                if (retVal >= 1)
                {
                    // Import wins over Add/Edit when IsImport is set; otherwise an ID of 0 means a
                    // new record. For example IsImport false with CandidateID 0 logs Add, with
                    // CandidateID 57 logs Edit. The bool returned by AddLog is not checked.
                    AddLog(IsImport == true ? SoldaFen.BO.UserLog.UserLogMode.Import : (oldCandidateID == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit), objCandidateMaster);
                    return "";
                }
                else
                {
                    // A failed validation leaves a message in ErrorMsg and that is returned; when
                    // ErrorMsg is empty (validation passed but the database returned less than 1)
                    // the generic SaveError resource is returned instead.
                    if (ErrorMsg == string.Empty)
                    {
                        return SpineCommonLib.Properties.Resources.SaveError;
                    }
                    else
                    { return ErrorMsg; }
                }
            }
            catch (Exception ex)
            {
                // Also reached when AddLog throws after a successful database save, in which case
                // the caller gets SaveError even though the row was written.
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save candidate master.", ex, type, SpineCommonLib.SpineException.SpineExceptionType.LOGIC);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// Passes null so ValidateData loads the "CandidateMaster" page fields itself.
        /// </summary>
        public string Save(CandidateMaster objCandidateMaster)
        {
            return Save(objCandidateMaster, null);
        }
        #endregion

        #region Method: Others
        /// <summary>
        /// Returns the caption of the first page field whose FieldName matches exactly, or null
        /// when none matches.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, String FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        #endregion

        #region Methods: Fetch
        /// <summary>
        /// Returns whatever CandidateMasterDB gives for the ID; a database exception is logged and
        /// surfaces as null.
        /// </summary>
        public CandidateMaster GetItem(int id)
        {
            try
            {
                return objCandidateMasterDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch candidate master details.", ex, type, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return null;
            }
        }

        /// <summary>
        /// Returns all records from CandidateMasterDB; on an exception it logs it and returns null
        /// rather than an empty list, so callers must check for null.
        /// </summary>
        public List<CandidateMaster> GetList()
        {
            try
            {
                return objCandidateMasterDB.GetList();
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of candidate master.", ex, type, SpineCommonLib.SpineException.SpineExceptionType.DATABASE);
                return null;
            }
        }
        #endregion

        #region Method:Delete
        /// <summary>
        /// Deletes without validating the record; the object is also used afterwards for the log
        /// text, so its CanName should be filled.
        /// </summary>
        public string Delete(CandidateMaster objCandidateMaster)
        {
            try
            {
                retVal = objCandidateMasterDB.Delete(objCandidateMaster);
                // A result of 1 or more logs a Delete entry and returns an empty string; a smaller
                // result returns the DeleteRefError resource, and an exception returns
                // DeleteError.
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, objCandidateMaster);
                    return "";
                }
                else
                { return SpineCommonLib.Properties.Resources.DeleteRefError; }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete candidate master.", ex, type, SpineCommonLib.SpineException.SpineExceptionType.LOGIC);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        #endregion

        #region Method: Add User Log 
        /// <summary>
        /// Builds a UserLog entry for the current user and saves it through UserLogManager; returns
        /// true when that save returns an empty string. It has no try/catch, so a failure here
        /// propagates to the calling method's handler.
        /// </summary>
        private Boolean AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, CandidateMaster objCandidateMaster)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException when the user ID is outside 0 to 255, which
            // ends the log attempt and reaches the caller's catch block.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            // The page header for "CandidateMaster" is stored as the module and also starts each
            // remark text below.
            objUserLog.ModuleId = objUserPageDB.GetPageHeader("CandidateMaster");
            objUserLog.ActionId = (byte)pAction;
            // Import shares the "new record added" text with Add; a mode other than the four
            // handled here leaves Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objCandidateMaster.CanName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objCandidateMaster.CanName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objCandidateMaster.CanName;
            }
            SoldaFen.BLL.UserLogManager objUserLogMgr = new SoldaFen.BLL.UserLogManager(objDalriTra);
            // An empty string from UserLogManager.Save means the log entry was stored; any other
            // string is treated as failure.
            if (objUserLogMgr.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion
    }

}
