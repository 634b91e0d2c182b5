/*
 * Validates, stamps and saves or deletes group multi master records through GroupMultiMastDB, adds
 * names and captions from the multi group type master to listings, and writes a user log entry for
 * each change. Save runs ValidateData first; ValidateData fills the shared ErrorMsg, which Save
 * returns when the save does not succeed. The shared retVal holds the last database result between
 * the call and the success check. GetGroupDetailList combines the type master, one employee record
 * and the full master list into one selectable group per type. Most failures are logged through
 * SpineException and come back as a resource message, false or null, but UpdateMultiGroupTypeData
 * has no handler of its own.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineCommonLib.Properties;
using SoldaFen.DAL;
using DraroTro.DAL;
using SoldaFen.BLL;
using System.Data;

#endregion

namespace DraroTro.BLL
{
    public class GroupMultiMastManager : IManager<GroupMultiMast, int>
    {
        #region determine field whether to generate Tax for HRMS

        /// <summary>
        /// Set to true only by the constructor that takes a provider and dbType; the
        /// parameterless-company constructor leaves it false.
        /// </summary>
        public bool genrateTaxforHRMS { get; set; } = false;

        #endregion determine field whether to generate tax for HRMS

        #region DBType

        private string provider = string.Empty;
        /// <summary>
        /// Passed to GroupMultiMastDB by the second constructor; it stays 0 when the first
        /// constructor is used.
        /// </summary>
        private int dbType = 0;


        #endregion DBType

        /// <summary>
        /// Resolved with Type.GetType in every catch block so that SpineException can attribute the
        /// logged error to this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.GroupMultiMastManager";
        private GroupMultiMastDB objGroupMultiMastDB = null;
        private DalriTra objDalriTra = null;
        public static string MODULENAME = "GroupMulti Master";
        /// <summary>
        /// When true, Save logs the change as Import instead of New or Modified, and the
        /// retire-remark message asks for " Yes" instead of " selected.".
        /// </summary>
        public bool IsImport = false;

        #region Fields

        /// <summary>
        /// Written by ValidateData, ValidateMultiGroupTypeData and GetGroupDetailList. Save and
        /// UpdateMultiGroupTypeData read it after validation to choose the message they return, so
        /// validation must run before it is read.
        /// </summary>
        private string ErrorMsg = string.Empty;
        /// <summary>
        /// Holds the row count or result from the last GroupMultiMastDB save, delete or update
        /// call; a value of 1 or more counts as success.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Holds the decrypted company code that is handed to every DB helper created in this
        /// class, including GroupMultiMastDB, PageFieldDB, EmployeeDB and UserPageDB.
        /// </summary>
        private string mCompanyCode = string.Empty;

        #endregion

        public GroupMultiMastManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the company code carried by objDalriTra with the shared hash key before any
            // DB helper is created, because those helpers take the plain value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objGroupMultiMastDB = new GroupMultiMastDB(mCompanyCode);
        }

        #region Constructor with DBType


        /// <summary>
        /// Stores the provider and dbType, turns on genrateTaxforHRMS, and creates GroupMultiMastDB
        /// with the current value of mCompanyCode together with dbType.
        /// </summary>
        public GroupMultiMastManager(string provider, DalriTra objDalriTra, int dbType)
        {
            this.provider = provider;
            this.dbType = dbType;
            this.objDalriTra = objDalriTra;
            genrateTaxforHRMS = true;
            objGroupMultiMastDB = new GroupMultiMastDB(mCompanyCode, dbType);
        }

        #endregion Constructor with DBType

        #region Methods

        /// <summary>
        /// Save GroupMultiMast data into database.
        /// </summary>
        /// <param name="obj">object of GroupMultiMast</param>
        /// <param name="lstPageField">list of Page Fields</param>
        /// <returns>save or error message</returns>
        public string Save(GroupMultiMast obj, List<PageField> lstPageField)
        {
            try
            {
                int oldId = 0;
                retVal = 0;
                // Property names that are excluded both from the change check and from the
                // field-by-field user log comparison, so audit, display-only and key properties do
                // not by themselves count as an edit.
                string[] skip = { "MakerCode", "Checker", "CheckerCode", "uniqMaster", "CreatedBy", "LastModifyBy", "CreatedByName", "LastModifyByName", "groupmultitypename", "groupfieldcaption", "GroupMultiId", "CreatedOn", "LastModifyOn" };
                // For a new record this stays an empty instance, and it is what CompareData
                // compares the saved object against.
                GroupMultiMast objOldGroupMultiMast = new GroupMultiMast();
                if (ValidateData(obj, lstPageField))
                {
                    // An id of 0 or less marks an insert, which gets creation stamps. Otherwise
                    // the stored copy is loaded and modification stamps are set only if some
                    // property outside skip has changed.
                    if (obj.GroupMultiId <= 0)
                    {
                        obj.CreatedOn = DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }
                    else
                    {
                        objOldGroupMultiMast = objGroupMultiMastDB.GetItem(obj.GroupMultiId);
                        if (Validate.IsObjChanged(obj, objOldGroupMultiMast, skip))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    // A remark on a record that is not retired is dropped before saving, so
                    // RetireRemark is stored only together with IsRetire set.
                    if (obj.IsRetire == 0)
                        obj.RetireRemark = null;
                    // Records the id as it was before saving; 0 later selects the New log mode and
                    // any other value selects Modified.
                    oldId = obj.GroupMultiId;
                    retVal = objGroupMultiMastDB.Save(obj);
                }
                // retVal was reset to 0 above, so a failed validation also lands on the error path
                // below.
                if (retVal >= 1)
                {
                    UserLogManager objManager = new UserLogManager(objDalriTra);
                    // Mode precedence: IsImport wins, otherwise oldId 0 gives New and any other id
                    // gives Modified. For example, an edit of id 12 that is not an import is
                    // logged as Modified against the loaded old copy.
                    objManager.CompareData(obj, objOldGroupMultiMast, lstPageField, (IsImport) ? SoldaFen.BO.UserLog.UserLogMode.Import : (oldId == 0 ? SoldaFen.BO.UserLog.UserLogMode.New : SoldaFen.BO.UserLog.UserLogMode.Modified), obj.GroupMultiName, "GroupMultiMast", "GroupMultiMast", oldId, skip);
                    return string.Empty;
                }
                // The message from validation takes priority; the generic save error is used only
                // when nothing set a message.
                if (ErrorMsg == string.Empty)
                    return Resources.SaveError;
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save additional group.", ex, t, SpineException.SpineExceptionType.error_logging);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Save GroupMultiMast data into database.
        /// </summary>
        /// <param name="obj">object of GroupMultiMast which contains data.</param>
        /// <returns>save or error message</returns>
        public string Save(GroupMultiMast obj)
        {
            // Passing null makes ValidateData load the page fields for "GroupMultiMast" itself.
            return Save(obj, null);
        }

        /// <summary>
        /// Delete GroupMultiMast data from database.
        /// </summary>
        /// <param name="obj">object of GroupMultiMast</param>
        /// <returns>delete or reference or error message</returns>
        public string Delete(GroupMultiMast obj)
        {
            try
            {
                retVal = objGroupMultiMastDB.Delete(obj);
                // A result below 1 is reported as the reference error rather than the generic
                // delete error; the generic message is kept for exceptions.
                if (retVal >= 1)
                {
                    // Unlike Save, a delete writes one summary log entry through AddLog instead of
                    // a field comparison.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Deleted, obj);
                    return String.Empty;
                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not delete Group multiple master.", ex, t, SpineException.SpineExceptionType.error_logging);
                return Resources.DeleteError;
            }
        }

        /// <summary>
        /// Get object of GroupMultiMast from database corresponding to given id.
        /// </summary>
        /// <param name="id">id of GroupMultiMast</param>
        /// <returns>object of GroupMultiMast</returns>
        public GroupMultiMast GetItem(int id)
        {
            try
            {
                return objGroupMultiMastDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group multiple master record.", ex, t, SpineException.SpineExceptionType.error_logging);
                // A null result means either that no record was found or that the fetch failed and
                // was logged.
                return null;
            }

        }

        /// <summary>
        /// Generic method to get list object of GroupMultiMast from database.
        /// </summary>
        /// <returns>list object of GroupMultiMast</returns>
        public List<GroupMultiMast> GetList()
        {
            try
            {
                List<GroupMultiMast> lstGroupMultiMast = objGroupMultiMastDB.GetList();
                List<MultiGroupTypeMaster> lstGroupMultiTypeMast = GetGroupMultiTypeMast();
                // If either list could not be loaded, the records are returned without type names
                // or captions.
                if (lstGroupMultiMast != null && lstGroupMultiTypeMast != null)
                {
                    foreach (var objMultiMast in lstGroupMultiMast)
                    {
                        // GroupMultiType is held as text and compared to the numeric type ID, so
                        // "3" matches type 3. A non-numeric value throws, which ends in the catch
                        // and a null result. Records without a matching type keep empty names.
                        if (lstGroupMultiTypeMast.Any(x => x.ID == Convert.ToInt32(objMultiMast.GroupMultiType)))
                        {
                            objMultiMast.GroupMultiTypeName = lstGroupMultiTypeMast.Where(x => x.ID == Convert.ToInt32(objMultiMast.GroupMultiType)).Select(y => y.GroupName).FirstOrDefault().ToString();
                            objMultiMast.GroupFieldCaption = lstGroupMultiTypeMast.Where(x => x.ID == Convert.ToInt32(objMultiMast.GroupMultiType)).Select(y => y.GroupCaption).FirstOrDefault().ToString();
                        }
                    }
                }
                return lstGroupMultiMast;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Group multiple record.", ex, t, SpineException.SpineExceptionType.error_logging);
                return null;
            }
        }

        /// <summary>
        /// Check whether GroupMultiMast record already exists or not.
        /// </summary>
        /// <param name="obj">object of GroupMultiMast</param>
        /// <returns>true if record already exists else false</returns>
        private bool IsMultiNameExists(GroupMultiMast obj)
        {
            try
            {
                // A failure here is logged and reported as "not existing", so validation then
                // continues as if the name were unique.
                return objGroupMultiMastDB.IsMultiNameExists(obj);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of Group Multiple master.", ex, t, SpineException.SpineExceptionType.error_logging);
                return false;
            }
        }

        /// <summary>
        /// Validate GroupMultiMast object.
        /// </summary>
        /// <param name="obj">object of GroupMultiMast</param>
        /// <param name="lstPageField">list of Page Fields</param>
        /// <returns>true if data is validated successfully else false</returns>
        private bool ValidateData(GroupMultiMast obj, List<PageField> lstPageField)
        {
            try
            {
                bool isValid = true;
                // Lets Save(obj) work without page fields by loading the captions and mandatory
                // flags of the "GroupMultiMast" page.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("GroupMultiMast", false, false);
                }

                // The checks form an else-if chain, so validation stops at the first failing field
                // and ErrorMsg carries only that field's caption followed by the validator's text.
                if (!Validate.InputString((obj.GroupMultiType ?? "").ToString().Trim(), ref ErrorMsg, true, true, true, 2, false, false, false, Validate.SpecialChar.NoSpecialChar))
                {
                    ErrorMsg = FieldCaption(lstPageField, "GroupMultiType") + ErrorMsg;
                    isValid = false;
                }
                else if (!Validate.InputString((obj.GroupMultiName ?? "").ToString().Trim(), ref ErrorMsg, true, true, true, 40, false, false, false, Validate.SpecialChar.Space))
                {
                    ErrorMsg = FieldCaption(lstPageField, "GroupMultiName") + ErrorMsg;
                    isValid = false;
                }
                else if (IsMultiNameExists(obj))
                {
                    // Reaching this branch means the type and name strings passed, so the
                    // duplicate lookup runs only on input that is already well formed.
                    ErrorMsg = ErrorMsg = FieldCaption(lstPageField, "GroupMultiName") + " is already exists ";
                    isValid = false;
                }
                else if (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.Space))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.Space))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if (!string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    isValid = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                };

                if (isValid)
                {
                    // Validate all User Defined Mandatory Field
                    List<string> lstAlreadyValidated = new List<string>() { "GroupMultiType" };
                    // Covers user-defined mandatory fields. Only GroupMultiType is excluded as
                    // already checked, so a mandatory GroupMultiName is checked a second time
                    // here.
                    var lstNoValidateField = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstNoValidateField != null)
                    {
                        foreach (PageField objNoValidatePageField in lstNoValidateField)
                        {
                            // The field name is matched to a property by reflection. Page fields
                            // with no property of that name are skipped instead of failing.
                            Type t = obj.GetType().GetProperty(objNoValidatePageField.FieldName)?.PropertyType;
                            if (t != null)
                            {
                                object data = obj.GetType().GetProperty(objNoValidatePageField.FieldName).GetValue(obj);
                                // Each result overwrites isValid, and the loop breaks at the first
                                // false so that ErrorMsg describes that field.
                                isValid = Validate.UserDefinedMandatory(objNoValidatePageField.FieldCaption, t, data, ref ErrorMsg);
                                if (!isValid)
                                    break; // Stop validation of remaining code.
                            }
                        }
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Group multiple master.", ex, t, SpineException.SpineExceptionType.error_logging);
                ErrorMsg = Resources.ValidateError;
                return false;
            }
        }

        /// <summary>
        /// It will give you a field caption for a given field name.
        /// </summary>
        /// <param name="lstPageField">list of page fields</param>
        /// <param name="FieldName">field name</param>
        /// <returns>caption of field</returns>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field has that name. Concatenating null with a string
            // gives the other part, so the message then starts without a caption.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        #region Multiple Group Type Master

        /// <summary>
        /// Get list of Group Multi Type Master 
        /// </summary>
        /// <returns>List of group multitype</returns>
        public List<MultiGroupTypeMaster> GetGroupMultiTypeMast()
        {
            try
            {
                return objGroupMultiMastDB.GetGroupMultiTypeMast();
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can no fetch list of Multiple Group Type Master.", ex, t, SpineException.SpineExceptionType.error_logging);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Get list of Group Detail for selected employee.
        /// </summary>
        /// <returns>List of group multi mast</returns>
        public List<GroupMultiMast> GetGroupDetailList(int emp_code)
        {
            try
            {
                PageFieldDB objPageFieldDB = new PageFieldDB(mCompanyCode);
                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                // Builds one entry per group type: the employee's current choice goes into
                // GroupMultiId and the selectable options go into dicGroupMultiName.
                List<MultiGroupTypeMaster> lstMultiGroupTypeMast = GetGroupMultiTypeMast();
                Employee objEmployee = objEmployeeDB.GetItem(emp_code);
                List<GroupMultiMast> lstGroupMultiMast = GetList();
                List<GroupMultiMast> lstGroupDetail = new List<GroupMultiMast>();
                foreach (MultiGroupTypeMaster objMultiGroupTypeMast in lstMultiGroupTypeMast)
                {
                    GroupMultiMast objGroupMultiMast = new GroupMultiMast();
                    objGroupMultiMast.GroupMultiTypeName = objMultiGroupTypeMast.GroupName;
                    objGroupMultiMast.GroupMultiType = Convert.ToString(objMultiGroupTypeMast.ID);
                    // The Employee property is found by the type's GroupName. If no employee is
                    // found the value converts to 0; if Employee has no such property, the call
                    // throws and the method returns null.
                    objGroupMultiMast.GroupMultiId = Convert.ToInt32(objEmployee?.GetType().GetProperty(objMultiGroupTypeMast.GroupName).GetValue(objEmployee));
                    objGroupMultiMast.GroupFieldCaption = lstMultiGroupTypeMast.Where(x => x.GroupName == objMultiGroupTypeMast.GroupName).FirstOrDefault()?.GroupCaption;
                    objGroupMultiMast.IsMendatory = objMultiGroupTypeMast.IsMendatory;
                    if (lstGroupMultiMast != null)
                    {
                        // Offers every record of this type that is not retired, plus the
                        // employee's current record even if it is retired. For example, with
                        // active ids 5 and 6 and a retired current id 7, the options are 5, 6 and
                        // 7.
                        foreach (GroupMultiMast objData in lstGroupMultiMast?.Where(a => Convert.ToInt32(a.GroupMultiType) == objMultiGroupTypeMast.ID && (a.IsRetire == 0 || a.GroupMultiId == objGroupMultiMast.GroupMultiId))?.ToList())
                        {
                            // Dictionary.Add throws on a repeated id, so duplicate GroupMultiId
                            // values within one type make the whole call return null.
                            objGroupMultiMast.dicGroupMultiName.Add(objData.GroupMultiId, objData.GroupMultiName);
                        }
                    }
                    lstGroupDetail.Add(objGroupMultiMast);
                }
                return lstGroupDetail;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get group detail list in Group multiple master.", ex, t, SpineException.SpineExceptionType.error_logging);
                ErrorMsg = Resources.SelectError;
                return null;
            }
        }

        /// <summary>
        ///  Validate MultiGroupType Master
        /// </summary>
        /// <param name="obj">Object of multigroupmaster</param>
        /// <returns>true/false</returns>
        private bool ValidateMultiGroupTypeData(MultiGroupTypeMaster obj)
        {
            try
            {
                bool isValid = true;
                // The ID must pass the integer check with bounds 0 and 999999999. For ID 0 the
                // validator's text is replaced with "can not blank".
                if (!Validate.InputInteger(obj.ID, ref ErrorMsg, true, true, 0, 999999999))
                {
                    ErrorMsg = "Group Name " + (obj.ID == 0 ? "can not blank" : ErrorMsg);
                    isValid = false;
                }
                else if (!Validate.InputString((obj.GroupCaption ?? "").ToString().Trim(), ref ErrorMsg, true, true, true, 40, false, false, false, Validate.SpecialChar.Space))
                {
                    ErrorMsg = "Group Caption " + ErrorMsg;
                    isValid = false;
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Multiple Group Type master.", ex, t, SpineException.SpineExceptionType.error_logging);
                ErrorMsg = Resources.ValidateError;
                return false;
            }
        }

        /// <summary>
        ///   Update Group Muti Master
        /// </summary>
        /// <param name="obj">Object of MultigroupType Master</param>
        /// <returns>Save/Error Message</returns>
        public string UpdateMultiGroupTypeData(MultiGroupTypeMaster obj)
        {
            // retVal is assigned only when validation passes, so after a failed validation the
            // success test reads whatever value retVal already held.
            if (ValidateMultiGroupTypeData(obj))
            {
                retVal = objGroupMultiMastDB.UpdateMultiGroupMaster(obj);
            }
            // Exceptions from the update call or from AddLog are not caught here and reach the
            // caller.
            if (retVal >= 1)
            {
                AddLog(obj);
                return string.Empty;
            }
            else
            {
                if (ErrorMsg == string.Empty)
                    return Resources.SaveError;
                return ErrorMsg;
            }
        }

        /// <summary>
        /// Add log of GroupMuti Master
        /// </summary>
        /// <param name="pAction">action to be perform</param>
        /// <param name="objGroupMultiMast">object of GroupMulti Master</param>
        /// <returns> if log added successfully then true else false</returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, GroupMultiMast objGroupMultiMast)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            // The page header stored for "GroupMultiMast" becomes the log's module id and prefixes
            // every remark.
            string pageHeader = objUserPageDB.GetPageHeader("GroupMultiMast");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws if the user id is outside 0 to 255. Because Delete calls this
            // method inside its try block, that exception becomes Delete's error message.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = pageHeader;
            objUserLog.ActionId = (byte)pAction;
            // Import shares the "new record added" text with New. Modes other than New, Import,
            // Modified, Deleted and Viewed leave Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.New || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objGroupMultiMast.GroupMultiTypeName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Modified)
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objGroupMultiMast.GroupMultiTypeName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Deleted)
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objGroupMultiMast.GroupMultiTypeName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Viewed)
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objGroupMultiMast.GroupMultiTypeName;
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            // Success is reported only when UserLogManager.Save returns an empty string, which is
            // the same empty-means-success convention used by this class's own Save and Delete.
            if (objUserLogManager.Save(objUserLog) == String.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// Add log of MultiGroupTypeMaster
        /// </summary>
        /// <param name="objGroupMultiMast">object of MultiGroupType Master</param>
        /// <returns> if log added successfully then true else false</returns>
        private bool AddLog(MultiGroupTypeMaster objGroupMultiMast)
        {
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = "Group Field Caption";
            objUserLog.ActionId = (byte)SoldaFen.BO.UserLog.UserLogMode.Modified;
            objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objGroupMultiMast.GroupName;
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == String.Empty)
                return true;
            return false;
        }

        #endregion
    }
}
