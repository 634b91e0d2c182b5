/*
 * Validates, saves, deletes and fetches a candidate's qualification rows through
 * CandidateQualificationDB, and writes a user-log entry for each row it changes. The core path is
 * Save(CandidateMaster, List<PageField>). It runs ValidateData over every row not marked deleted,
 * then sends each row to the DB Save or Delete according to IsDeleted, and logs it through
 * EmployeeManager. The other Save overloads either wrap a single row or pass a null field list,
 * which makes ValidateData load the fields of the "CandidateQualiMaster" page itself. The instance
 * fields ErrorMsg and retVal carry the validation message and the last DB result from the
 * validation and save steps to the result check at the end of Save.
 */
using SoldaFen.BLL;
using DraroTro.BO.Recruitment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SoldaFen.BO;

namespace DraroTro.BLL.Recruitment
{
    /// <summary>
    /// Each public method catches its own exceptions and logs them through
    /// SylaTec.BelvaVik.ExceptionLog. It then returns an error string or null instead of throwing.
    /// </summary>
    public class CandidateQualificationManager
    {
        #region "Local Declaration"
        /// <summary>
        /// Type name given to Type.GetType in every catch block, so the exception log records this
        /// class. It must be kept in step if the class is renamed or moved.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.Recruitment.CandidateQualificationManager";
        /// <summary>
        /// Built once in the constructor with the decrypted company code. All reads and writes of
        /// qualification rows go through it.
        /// </summary>
        private DraroTro.DAL.Recruitment.CandidateQualificationDB objCandidateQualificationDB = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Filled by reference by the SylaTec.Validate calls. After a failure, Save returns it when
        /// it is non-empty and the generic SaveError resource otherwise.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Holds the last result of the DB Save or Delete, where a negative value means failure.
        /// Save sets it to -1 before validating, so a failed validation still reads as an error.
        /// </summary>
        int retVal = 0;
        /// <summary>
        /// Decrypted in the constructor. It is used both for the DB object and for the UserPageDB
        /// that AddLog creates.
        /// </summary>
        private string mCompanyCode = string.Empty;
        private string remark = string.Empty;
        public static string MODULENAME = "Candidate Qualification Master";
        /// <summary>
        /// Set by callers. When true, rows that are not deleted are logged with the Import mode
        /// instead of Add or Edit.
        /// </summary>
        public bool IsImport = false;
        #endregion

        /// <summary>
        /// Decrypts the company code held by objDalriTra and builds the DB object with it.
        /// objDalriTra itself is kept for the page-field, user-page, employee and log managers that
        /// are created later.
        /// </summary>
        public CandidateQualificationManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;

            mCompanyCode = SylaTec.GlobalFunctions.SpineDecrypt(SylaTec.GlobalFunctions.getHashKey(SylaTec.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCandidateQualificationDB = new DraroTro.DAL.Recruitment.CandidateQualificationDB(mCompanyCode);
        }

        /// <summary>
        /// Returns true only if every row whose IsDeleted is not 1 passes. It stops at the first
        /// failing row and leaves ErrorMsg holding that field's caption followed by the validator's
        /// message. Rows marked for deletion are skipped, so bad data in them never blocks the
        /// save.
        /// </summary>
        bool ValidateData(DraroTro.BO.Recruitment.CandidateMaster obj, List<PageField> lstPageField)
        {
            try
            {
                bool valid = true;
                // With no field list from the caller, the captions and mandatory flags are loaded
                // for the "CandidateQualiMaster" page. FieldCaption and the custom-field check
                // below need them.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPM = new SoldaFen.BLL.PageFieldManager(this.objDalriTra);
                    lstPageField = objPM.GetList("CandidateQualiMaster", false, false);
                }
                foreach (DraroTro.BO.Recruitment.CandidateQualification candidateQuali in obj.lstCandidateQualification)
                {
                    if (candidateQuali.IsDeleted == 1)
                        continue;
                    // On failure the field's caption is put in front of the validator's message.
                    // FieldCaption returns null for a field missing from the list, and string
                    // concatenation then adds nothing in front.
                    if (!SylaTec.Validate.InputString(candidateQuali.Degree, ref ErrorMsg, true, false, true, 100, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Degree") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputString(candidateQuali.MajorIn, ref ErrorMsg, false, true, true, 100, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "MajorIn") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputString(candidateQuali.University, ref ErrorMsg, false, true, true, 100, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "University") + ErrorMsg;
                        break;
                    }
                    // PassPercent is the one numeric field here, checked with InputInteger and the
                    // bounds 0 and 255.
                    if (!SylaTec.Validate.InputInteger(candidateQuali.PassPercent, ref ErrorMsg, false, true, 0, 255))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PassPercent") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputString(candidateQuali.PassGrade, ref ErrorMsg, false, true, true, 10, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PassGrade") + ErrorMsg;
                        break;
                    }
                    if (!SylaTec.Validate.InputString(candidateQuali.PassYear, ref ErrorMsg, false, true, true, 10, false, false, false))
                    {
                        valid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PassYear") + ErrorMsg;
                        break;
                    }

                    #region "Custom fields"
                    // Reached only after all fixed checks pass, since each failure above breaks
                    // out of the row loop first. Page fields flagged IsMendatory == 1 and not
                    // named CandidateID or Degree are matched by name against this row's public
                    // properties through reflection.
                    if (valid)
                    {
                        List<string> lstAlreadyValidated = new List<string>(){"CandidateID", "Degree"};
                        List<PageField> lstUserDefinedMandatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))?.ToList();
                        if (lstUserDefinedMandatory != null)
                        {
                            foreach (PageField item in lstUserDefinedMandatory)
                            {
                                Type propType = candidateQuali.GetType().GetProperty(item.FieldName)?.PropertyType;
                                // A mandatory page field with no property of the same name on
                                // CandidateQualification is skipped without error.
                                if (propType != null)
                                {
                                    object value = candidateQuali.GetType().GetProperty(item.FieldName).GetValue(candidateQuali);
                                    // The decision and its message come from UserDefinedMandatory,
                                    // using the field caption, the property type and the current
                                    // value.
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
                    #endregion
                    if (!valid)
                        break;
                }
                return valid;
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Validation failed for candidate qualification master.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                // Validation errors surface as this fixed message, because Save returns ErrorMsg
                // whenever it is non-empty.
                this.ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// Returns an empty string on success or the error text. Rows are handled in list order,
        /// and the loop stops at the first negative DB result, so rows before it have already been
        /// passed to the DB.
        /// </summary>
        public string Save(DraroTro.BO.Recruitment.CandidateMaster obj, List<PageField> lstPageField)
        {
            try
            {
                retVal = -1;
                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmpM = new EmployeeManager(this.objDalriTra);
                    SoldaFen.BLL.UserPageManager objUserPageM = new SoldaFen.BLL.UserPageManager(this.objDalriTra);
                    string logRemark = string.Empty;
                    // The page header serves both as the prefix of each log remark and as the
                    // module argument to AddLog.
                    string moduleName = objUserPageM.GetPageHeader("CandidateQualiMaster");
                    int srNo = 0;
                    foreach (CandidateQualification item in obj.lstCandidateQualification)
                    {
                        srNo = item.SrNo;
                        // Every row is stamped with the master's CandidateID before it is written,
                        // so rows need not carry their own.
                        item.CandidateID = obj.CandidateID;
                        if (item.IsDeleted == 0)
                            retVal = objCandidateQualificationDB.Save(item);
                        else
                            retVal = objCandidateQualificationDB.Delete(item);

                        // Breaking before the log step means a row whose write failed is never
                        // logged.
                        if (retVal < 0)
                            break;

                        // An SrNo of 0 marks a new row for both the remark and the log mode. For
                        // example, IsDeleted 0 with SrNo 0 gives "... new record added for
                        // Qualification" and mode Add, or Import when IsImport is set. SrNo 7
                        // gives "new record edited" and mode Edit.
                        logRemark = moduleName + " " + (item.IsDeleted == 1 ? "record deleted" : srNo == 0 ? "new record added" : "new record edited") + " for Qualification";
                        if (item.IsDeleted == 1)
                        {
                            objEmpM.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.Delete, logRemark, moduleName);
                        }
                        else
                        {
                            objEmpM.AddLog(this.IsImport ? (byte)SoldaFen.BO.UserLog.UserLogMode.Import : (srNo == 0 ? (byte)SoldaFen.BO.UserLog.UserLogMode.Add : (byte)SoldaFen.BO.UserLog.UserLogMode.Edit), logRemark, moduleName);
                        }
                    }
                }
                // Also reached when validation fails, because retVal is still -1 from the start.
                // An empty row list also leaves retVal at -1, so it is reported as an error.
                if (retVal < 0)
                {
                    if (this.ErrorMsg == string.Empty)
                    {
                        return SylaTec.Properties.Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
                else
                    return "";
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save candidate qualification master.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// To save
        /// </summary>
        /// <param name="obj">CandidateMaster object</param>
        /// <returns>A string containing error message(containg non-empty string) or empty string(indicates success)</returns>
        public string Save(DraroTro.BO.Recruitment.CandidateMaster obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Wraps one row in a new CandidateMaster that has the row's CandidateID, so the row goes
        /// through the same validation, save and logging path. This instance's IsImport setting
        /// still picks the log mode.
        /// </summary>
        public string Save(DraroTro.BO.Recruitment.CandidateQualification objCandidateQualification)
        {
            try
            {
                DraroTro.BO.Recruitment.CandidateMaster objCandidateMaster = new DraroTro.BO.Recruitment.CandidateMaster();
                objCandidateMaster.CandidateID = objCandidateQualification.CandidateID;
                objCandidateMaster.lstCandidateQualification.Add(objCandidateQualification);
                return Save(objCandidateMaster, null);
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Qualification Details Master via import.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// To fetch caption of Field specified by FieldName from List PageField objCandidateQualiFieldCollection
        /// </summary>
        /// <param name="lstPageField">List of PageField Object</param>
        /// <param name="FieldName">Name of the Field of whose caption to be fetched</param>
        /// <returns>Caption of the specified Field</returns>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // The first match wins when field names repeat. It returns null when the name is
            // absent or its caption is null.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        /// <summary>
        /// To fetch CandidateQualification
        /// </summary>
        /// <param name="id">Indicates which CandidateQualification to fetch </param>
        /// <returns> Returns CandidateQualification with fetched values</returns>
        public DraroTro.BO.Recruitment.CandidateQualification GetItem(int id)
        {
            try
            {
                // Exceptions from the DB layer are logged under the Fetching type and turned into
                // a null result.
                return objCandidateQualificationDB.GetItem(id);
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch candidate qualification master details.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Fetching);
                return null;
            }
        }

        public DraroTro.BO.Recruitment.CandidateQualification GetItem(string CanCode)
        {
            try
            {
                // Same as the id lookup, but keyed by the CanCode string.
                return objCandidateQualificationDB.GetItem(CanCode);
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch candidate qualification master details.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Fetching);
                return null;
            }
        }
        /// <summary>
        /// To fetch recordset as a List of <cref>CandidateQualification</cref>
        /// </summary>
        /// <returns> List of <cref>CandidateQualification</cref></returns>
        public List<DraroTro.BO.Recruitment.CandidateQualification> GetList(int CandidateID)
        {
            try
            {
                // Returns null after logging on failure. Callers must check for null before
                // iterating.
                return objCandidateQualificationDB.GetList(CandidateID);
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch record of candidate qualification master.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Fetching);
                return null;
            }
        }

        /// <summary>
        /// To Delete CandidateQualification
        /// </summary>
        /// <param name="objCandidateQualification">CandidateQualification object with param: PKcolumns for PribeFen and ID rest</param>
        /// <returns>A string containing error message(containg non-empty string) or empty string(indicates success)</returns>
        public string Delete(DraroTro.BO.Recruitment.CandidateQualification objCandidateQualification)
        {
            try
            {
                // A result of 1 or more counts as success and is logged through this class's
                // AddLog. A result of 0 or less returns DeleteRefError, and an exception returns
                // DeleteError.
                retVal = objCandidateQualificationDB.Delete(objCandidateQualification);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, objCandidateQualification);
                    return "";
                }
                else
                    return SylaTec.Properties.Resources.DeleteRefError;
            }
            catch (Exception exc)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot delete candidate qualification master.", exc, objType, SylaTec.BelvaVik.BelvaVikType.Saving);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Builds a UserLog with the current user, local time, the page header as ModuleId and the
        /// action as a byte. Add and Import share the "new record added" remark, and any mode not
        /// listed leaves Remarks unset. Returns true when UserLogManager.Save returns an empty
        /// string.
        /// </summary>
        bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.Recruitment.CandidateQualification objCandidateQualification)
        {
            SoldaFen.DAL.UserPageDB objUPM = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objUpL = new SoldaFen.BO.UserLog();
            objUpL.UserId = Convert.ToByte(objDalriTra.UserId);
            objUpL.EntryTime = DateTime.Now;
            objUpL.ModuleId = objUPM.GetPageHeader("CandidateQualiMaster");
            objUpL.ActionId = (byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUpL.Remarks = objUpL.ModuleId + " new record added";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUpL.Remarks = objUpL.ModuleId + " record edited";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUpL.Remarks = objUpL.ModuleId + " record deleted";
            }
            SoldaFen.BLL.UserLogManager objULM = new SoldaFen.BLL.UserLogManager(objDalriTra);
            if (objULM.Save(objUpL) == string.Empty) { return true; } else { return false; }
        }
    }
}
