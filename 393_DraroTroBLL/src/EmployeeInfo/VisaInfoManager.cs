/*
 * Validates an employee's visa entries and then saves or deletes each one through VisaInfoDB,
 * writing a user log entry for every record it handles. ValidateData checks each non-deleted entry
 * in turn. It checks field lengths and formats, checks that expiry is not before issue, checks the
 * mandatory fields named in the page configuration by reflection, and resolves the member name to
 * a family member id. Save calls ValidateData first. It then sends each entry down a self or
 * family path, depending on Mem_Id and SrNo, and logs it through EmployeeManager. The instance
 * fields ErrorMsg, retVal, IsRecordExists and IsImport carry state between these methods, so
 * IsImport must be set before Save is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.EmployeeInfo;
using DraroTro.DAL.EmployeeInfo;
using SpineCommonLib;

namespace DraroTro.BLL.EmployeeInfo
{
    public class VisaInfoManager
    {
        #region Variable declaration

        /// <summary>
        /// Passed to Type.GetType in every catch block so the exception log records this class as
        /// the source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.VisaInfoManager";

        /// <summary>
        /// Built once in the constructor with the decrypted company code; every read, save and
        /// delete below goes through this object.
        /// </summary>
        private VisaInfoDB objVisaInfoDB = null;

        private SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// Holds the message from the most recent failure. The Validate helpers write into it by
        /// ref, field captions are prefixed to it, and Save returns it when retVal ends up
        /// negative.
        /// </summary>
        private string ErrorMsg = "";

        /// <summary>
        /// Holds the result of the last database call; a negative value means failure, and the loop
        /// in Save stops on it.
        /// </summary>
        private int retVal = 0;

        private string mCompanyCode = string.Empty;

        /// <summary>
        /// When true, ValidateData keeps each entry's own emp_code, and Save reloads the employee's
        /// name and code and logs each save in Import mode.
        /// </summary>
        public bool IsImport = false;

        /// <summary>
        /// Set by ref by VisaInfoDB.Save or SaveFamilyVisa; true means an existing record was
        /// updated, and this chooses "edited" over "added" in the log text and mode.
        /// </summary>
        public bool IsRecordExists = false;

        public static string MODULENAME = "Family Member Master";

        #endregion Variable declaration

        #region Constructor

        public VisaInfoManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;

            //Decrypt company code by key
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            
            // The same decrypted company code is later used to build FamilyMembersDB in
            // ValidateData.
            objVisaInfoDB = new VisaInfoDB(mCompanyCode);
        }

        #endregion Constructor

        #region Public methods

        /// <summary>
        /// Validate data before saving operation
        /// </summary>
        /// <param name="obj">Employee holding the visa info list</param>
        /// <returns></returns>
        public bool ValidateData(BO.Employee obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            bool retValue;

            try
            {
                retValue = true;

                // An empty list fails at once with the NoRecordToSave message.
                if (obj.lstVisaInfo?.Count == 0)
                {
                    ErrorMsg = SpineCommonLib.Properties.Resources.NoRecordToSave;
                    return false;
                }

                // Callers that pass no page fields, such as the Save(obj) overload and the import
                // Save, get the captions and mandatory flags of the "VisaMaster" page loaded here.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager mgr = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = mgr.GetList("VisaMaster", false, false);
                }

                foreach (VisaInfo objVisaInfo in obj.lstVisaInfo)
                {
                    #region Validation

                    // Entries marked for deletion skip every check and the member lookup, so they
                    // can never stop the loop.
                    if (objVisaInfo.IsDeleted == 1)
                    { }
                    else
                    {
                        // On import each row keeps the employee code it came with; otherwise every
                        // entry is forced onto the parent employee's code.
                        objVisaInfo.emp_code = IsImport ? objVisaInfo.emp_code : obj.emp_code;


                        // The else-if chain stops at the first field that fails. The helper leaves
                        // its message in ErrorMsg and the field caption is put in front of it; the
                        // length limit is 50 for most fields and 100 for Remark and VisaDoc.
                        if (!Validate.InputString(Convert.ToString(objVisaInfo.MemName ?? "").Trim(), ref ErrorMsg, true, true, true, 50))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "MemName") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objVisaInfo.VisaName ?? "").Trim(), ref ErrorMsg, true, true, true, 50))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "VisaName") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objVisaInfo.citizenship ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "citizenship") + ErrorMsg;
                        }
                        else if (!Validate.InputDate(objVisaInfo.IssueDate, ref ErrorMsg))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "IssueDate") + ErrorMsg;
                        }
                        else if (!Validate.InputDate(objVisaInfo.ExpDate, ref ErrorMsg))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "ExpDate") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objVisaInfo.Remark ?? "").Trim(), ref ErrorMsg, false, true, true, 100))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objVisaInfo.WorkPermit ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "WorkPermit") + ErrorMsg;
                        }
                        else if (objVisaInfo.ExpDate != null && objVisaInfo.IssueDate != null && objVisaInfo.ExpDate < objVisaInfo.IssueDate)
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "ExpDate") + " can not be less than " + FieldCaption(lstPageField, "IssueDate");
                        }
                        else if (!Validate.InputString(Convert.ToString(objVisaInfo.VisaNo ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "VisaNo") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objVisaInfo.VisaDoc ?? "").Trim(), ref ErrorMsg, false, false, true, 100))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "VisaDoc") + ErrorMsg;
                        }

                        #endregion Validation

                        #region Server Validation

                        // The mandatory fields from the page configuration are checked only when
                        // every field check above has passed.
                        if (retValue)
                        {
                            // VisaName is left out here because the chain above has already
                            // checked it.
                            List<string> lstAlreadyValidated = new List<string>() { "VisaName" };
                            // Each mandatory FieldName is looked up as a property of VisaInfo by
                            // reflection; a name with no matching property is skipped without
                            // error.
                            List<SoldaFen.BO.PageField> lst = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();

                            if (lst != null)
                            {
                                foreach (SoldaFen.BO.PageField obj2 in lst)
                                {
                                    //Get type of property
                                    Type objType = objVisaInfo.GetType().GetProperty(obj2.FieldName)?.PropertyType;

                                    if (objType != null)
                                    {
                                        //Get value of property
                                        object objValue = objVisaInfo.GetType().GetProperty(obj2.FieldName).GetValue(objVisaInfo);

                                        // The result replaces retValue, so the first empty
                                        // mandatory value fails the entry and ends this inner
                                        // loop.
                                        retValue = Validate.UserDefinedMandatory(obj2.FieldCaption, objType, objValue, ref ErrorMsg);

                                        if (!retValue)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        #endregion Server Validation

                        // The employee's family members are fetched again for every entry, even
                        // when the checks above have already failed.
                        FamilyMembersDB objDB = new FamilyMembersDB(mCompanyCode);

                        List<FamilyMembers> lst1 = objDB.GetList(obj.emp_code);

                        // "SELF" in any letter case maps to Mem_Id 0, which Save routes to the
                        // employee's own visa save instead of SaveFamilyVisa.
                        if (objVisaInfo.MemName.ToUpper() == "SELF")
                        {
                            objVisaInfo.Mem_Id = 0;
                        }
                        else
                        {
                            // Takes the first family member with exactly this name under the same
                            // employee. With no match the nullable result is null, and
                            // Convert.ToInt32 turns that into 0.
                            objVisaInfo.Mem_Id = Convert.ToInt32(lst1?.Where(x => x.MemName == objVisaInfo.MemName && x.objEmployee.emp_code == obj.emp_code)?.FirstOrDefault()?.Mem_Id);

                            // A name that is not SELF and matches no family member therefore fails
                            // the entry with its own message.
                            if (objVisaInfo.Mem_Id == 0)
                            {
                                retValue = false;
                                ErrorMsg = "No such " + FieldCaption(lstPageField, "MemName") + ": '" + objVisaInfo.MemName + "' exists.";
                            }

                        }

                        // The first failing entry ends validation of the remaining entries, so
                        // ErrorMsg always describes that entry.
                        if (!retValue)
                        {
                            break;
                        }
                    }
                }

                return retValue;
            }
            catch (Exception Ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Validation failed for visa info master.", Ex, objType, SpineException.SpineExceptionType.Error);

                // Any exception, such as a missing property during lookup, is logged, and this
                // short message overwrites whatever ErrorMsg held.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Get value of FieldCaption
        /// </summary>
        /// <param name="lstPageField"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field has this name; concatenating null with a string
            // gives just the other text, so messages then lose only their caption.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Save info
        /// </summary>
        /// <param name="obj"></param>        
        /// <returns></returns>
        public string Save(BO.Employee obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Starting at -1 means a failed validation falls through to the final check and
                // returns ErrorMsg.
                retVal = -1;

                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmpMgr = new EmployeeManager(objDalriTra);
                    SoldaFen.BLL.UserPageManager objUM = new SoldaFen.BLL.UserPageManager(objDalriTra);
                    string pageInfo = string.Empty;
                    // The "empinfo" page header starts each log line and is also passed as the
                    // log's page name.
                    string pageHeader = objUM.GetPageHeader("empinfo");

                    foreach (VisaInfo visaInfo in obj.lstVisaInfo)
                    {
                        #region Save logs

                        //Reset on every iteration
                        IsRecordExists = false;

                        // Each entry gets a fresh Employee that carries only the parent's emp_code
                        // before it reaches the database layer.
                        visaInfo.objEmployee = new BO.Employee();
                        visaInfo.objEmployee.emp_code = obj.emp_code;
                        #endregion Save logs

                        // Routing: a live entry with Mem_Id 0 (self) goes to Save and any other
                        // member goes to SaveFamilyVisa. A deleted entry with SrNo 0 goes to
                        // Delete with deleteFamilyRec false, and any other goes to
                        // DeleteFamilyVisa.
                        if (visaInfo.IsDeleted == 0)
                        {
                            if(visaInfo.Mem_Id == 0)
                            {
                                retVal = objVisaInfoDB.Save(visaInfo, ref IsRecordExists);
                            }
                            else
                            {
                                retVal = objVisaInfoDB.SaveFamilyVisa(visaInfo, ref IsRecordExists);
                            }
                        }
                        else
                        {
                            if (visaInfo.SrNo == 0)
                                {
                                    visaInfo.deleteFamilyRec = false;
                                    retVal = objVisaInfoDB.Delete(visaInfo);
                                }
                            else
                            {
                                retVal = objVisaInfoDB.DeleteFamilyVisa(visaInfo);
                            }
                        }

                    // A negative result stops the remaining entries; the loop does not undo
                    // entries already saved and logged.
                    if (retVal < 0)
                        {
                            break;
                        }

                        // On import the parent's name and code are reloaded for every entry,
                        // because they appear in the log text below.
                        if (IsImport)
                        {
                            BO.Employee objEmployee = objEmpMgr.GetItem(obj.emp_code);
                            obj.emp_name = objEmployee.emp_name;
                            obj.emp_t_code = objEmployee.emp_t_code;
                        }

                        // The text reads "record deleted" for deletions, "new record added" when
                        // no existing record was found, and "new record edited" otherwise.
                        pageInfo = $"{pageHeader} {(visaInfo.IsDeleted == 1 ? "record deleted" : (!IsRecordExists ? "new record added" : "new record edited"))} for Visa : {obj.emp_name}, {obj.emp_t_code}";

                        if (visaInfo.IsDeleted == 1)
                        {
                            objEmpMgr.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.Delete, pageInfo, pageHeader);
                        }
                        else
                        {
                            // Import mode takes precedence over Add and Edit for saves, while
                            // deletions are always logged in Delete mode.
                            objEmpMgr.AddLog(IsImport ? (byte)SoldaFen.BO.UserLog.UserLogMode.Import : (!IsRecordExists ? (byte)SoldaFen.BO.UserLog.UserLogMode.Add : (byte)SoldaFen.BO.UserLog.UserLogMode.Edit), pageInfo, pageHeader);
                        }
                    }
                }

                // An empty string means success. If validation failed, retVal is still -1, and the
                // caller gets ErrorMsg, or the generic SaveError when ErrorMsg is empty.
                if (retVal >= 0)
                    return "";
                else if (ErrorMsg == string.Empty)
                    return SpineCommonLib.Properties.Resources.SaveError;
                else
                    return ErrorMsg;
            }
            catch (Exception Ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot save visa info master.", Ex, objType, SpineException.SpineExceptionType.Error);

                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Save(BO.Employee obj)
        {
            // Passing null makes ValidateData load the VisaMaster page fields itself.
            return Save(obj, null);
        }

        /// <summary>
        /// Get list of info as per input criteria
        /// </summary>
        /// <param name="emp_code">emp_code</param>
        /// <returns></returns>
        public List<VisaInfo> GetList(int emp_code)
        {
            List<VisaInfo> objInfo = null;

            try
            {
                objInfo = new List<VisaInfo>();

                // The list from the database replaces the empty list created just above.
                objInfo = objVisaInfoDB.GetList(emp_code);

                return objInfo;
            }
            catch (Exception Ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch employee visa info master list.", Ex, objType, SpineException.SpineExceptionType.Error);

                objInfo = null;

                // Null rather than an empty list marks a failed fetch.
                return null;
            }
        }

        /// <summary>
        /// Get list of info as per input criteria
        /// </summary>
        /// <param name="emp_code">emp_code</param>
        /// <returns></returns>
        public List<VisaInfo> GetFamilyVisaList(int emp_code)
        {
            try
            {
                // Returns the family members' visa records for the employee; like GetList, it
                // gives null on failure.
                List<VisaInfo> objInfo = objVisaInfoDB.GetFamilyVisaList(emp_code);
                return objInfo;
            }
            catch (Exception Ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch employee visa info master list.", Ex, objType, SpineException.SpineExceptionType.Error);
                return null;
            }
        }

        /// <summary>
        /// Save info via import
        /// </summary>
        /// <param name="obj"></param>        
        /// <returns></returns>
        public string Save(VisaInfo obj)
        {
            try
            {
                // Wraps a single imported entry in a new Employee that holds only its emp_code,
                // then runs the normal validate, save and log path with page fields loaded
                // automatically.
                BO.Employee objEmp = new BO.Employee() { emp_code = obj.emp_code };

                obj.objEmployee = new BO.Employee() { emp_code = obj.emp_code };

                objEmp.lstVisaInfo.Add(obj);

                return Save(objEmp, null);
            }
            catch (Exception Ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot save visa info master via import", Ex, objType, SpineException.SpineExceptionType.Error);

                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Delete info via import
        /// </summary>
        /// <param name="obj"></param>        
        /// <returns></returns>
        public string Delete(VisaInfo obj)
        {
            try
            {
                EmployeeManager objEmpMgr = new EmployeeManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objUM = new SoldaFen.BLL.UserPageManager(objDalriTra);

                obj.objEmployee = new BO.Employee();
                obj.objEmployee.emp_code = obj.emp_code;

                // Calls VisaInfoDB.Delete directly, with no validation and without the SrNo or
                // Mem_Id routing used in Save.
                retVal = objVisaInfoDB.Delete(obj);

                string pageInfo = string.Empty;
                string pageHeader = objUM.GetPageHeader("empinfo");

                // A negative result stores and returns DeleteError. A positive result writes one
                // Import-mode log line saying all records were deleted. Zero writes no log but
                // still returns an empty string.
                if (retVal < 0)
                {
                    return ErrorMsg = SpineCommonLib.Properties.Resources.DeleteError;
                }
                else if (retVal > 0)
                {
                    BO.Employee objEmployee = objEmpMgr.GetItem(obj.emp_code);

                    pageInfo = $"{pageHeader} all records are deleted for visa details while importing : {objEmployee.emp_name}, {objEmployee.emp_t_code}";

                    objEmpMgr.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.Import, pageInfo, pageHeader);
                }

                return "";
            }
            catch (Exception Ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot delete visa info master via import", Ex, objType, SpineException.SpineExceptionType.Error);

                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Check if member is already assigned with other info or not
        /// </summary>
        /// <param name="emp_code">emp_code</param>
        /// <param name="memid">memid</param>
        /// <returns></returns>
        public bool IsRecordFamilyVisaExist(int emp_code, int memid)
        {
            try
            {
                // An exception is logged and reported as false, so a failed check looks the same
                // to callers as no existing record.
                return objVisaInfoDB.IsRecordFamilyVisaExist(emp_code, memid);
            }
            catch (Exception Ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch visa info master family details", Ex, objType, SpineException.SpineExceptionType.Error);

                return false;
            }
        }
        #endregion Public methods
    }
}
