/*
 * Business layer for an employee's personal, passport and driving-licence details, sitting between
 * callers and PersonalDetailDB. Save and delete methods turn each outcome into a string: an empty
 * string means success, and any other text is an error to show. Validation checks fields one after
 * another and writes its message into the shared ErrorMsg field, which the Save methods read on
 * the same instance afterwards. The list-based Save stores the employee's own passport or licence
 * (Mem_Id 0) by copying it into obj.objPersonalDetails, routes family members' rows to separate DB
 * calls, and writes one audit entry per row through EmployeeManager.AddLog. Exceptions are logged
 * through SpineException and turned into Resources messages, null or false instead of being
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib.Properties;
using DraroTro.DAL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using SpineCommonLib;
using SpineSalaryPayGlobalConstants;
using SoldaFen.BO;
using SoldaFen.BLL;

namespace DraroTro.BLL.EmployeeInfo
{
    /// <summary>
    /// Keeps per-instance state in retVal, ErrorMsg, IsImport and IsRecordExists, so whatever one
    /// call leaves in these fields is still visible to the next call on the same instance.
    /// </summary>
    public class PersonalDetailManager
    {
        #region Constants
        /// <summary>
        /// Passed to Type.GetType when logging exceptions. Type.GetType with a namespace-qualified
        /// name and no assembly name searches only the calling assembly and the core library, so
        /// this string has to match the class's full name for the logged type to resolve.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.PersonalDetailManager";
        #endregion

        #region Member Variables

        /// <summary>
        /// Data-access object built once in the constructor from the decrypted company code; every
        /// read, save and delete in this class goes through it.
        /// </summary>
        PersonalDetailDB objPersonalDetailDB = null;
        /// <summary>
        /// Caches the record last fetched by either GetItem overload, and is set back to null when
        /// a fetch throws.
        /// </summary>
        PersonalDetail objPersonalDetail = null;
        /// <summary>
        /// Session context passed in by the caller. Its encrypted CompanyCode selects the company,
        /// and the same object is handed to every EmployeeManager, UserPageManager and
        /// PageFieldManager created in this class.
        /// </summary>
        DalriTra objDalriTra = null;

        /// <summary>
        /// Message filled by the Validate helpers through ref inside ValidateData and read by the
        /// Save overloads. Because it lives on the instance, a message left by an earlier call is
        /// still present when a later save checks whether it is empty.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the most recent DB call. The flag-based Save and both Delete overloads treat 1
        /// or more as success, while the list-based Save seeds it with -1 and treats 0 or more as
        /// success.
        /// </summary>
        private int retVal = 0;
        /// <summary>
        /// Plain company code after decryption, used to build both PersonalDetailDB and the
        /// FamilyMembersDB instances in ValidateData.
        /// </summary>
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Set by import callers. When true, audit entries reload the employee name and code
        /// through EmployeeManager, the list-based save logs BulkImport, family rows keep their own
        /// emp_code instead of the parent's, and family licence rows get a duplicate check.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Filled by SaveFamilyPassport and SaveFamilyDrivingLicense through ref and reset to false
        /// before each row, so the audit text can choose between "new record added" and "new record
        /// edited"; rows for the employee themself never set it.
        /// </summary>
        public bool IsRecordExists = false;
        #endregion
        #region Common
        public static string MODULENAME = "Personal Details Master";
        #endregion
        #region Constructors
        /// <summary>
        /// Reading objDalriTra.CompanyCode happens right away, so a null context throws here before
        /// any DB object exists.
        /// </summary>
        public PersonalDetailManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted in the session context and is decrypted with the
            // key from GlobalFunctions.getHashKey.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // PersonalDetailDB receives the decrypted code, not the encrypted value held by
            // objDalriTra.
            objPersonalDetailDB = new PersonalDetailDB(mCompanyCode);
        }


        #endregion

        /// <summary>
        /// Saves one section of the employee's own details, chosen by the three flags, only after
        /// ValidateData passes. A DB result of 1 or more returns an empty string and writes an
        /// EdtRecord audit entry. Otherwise it returns ErrorMsg, or Resources.SaveError when
        /// ErrorMsg is empty. lstPageField may be null, in which case ValidateData loads the
        /// PersonalDetail page fields itself.
        /// </summary>
        public string Save(Employee obj, bool IsPersonalDetailUpdate, bool IsPassportUpdate, bool IsDrivingLicenceUpdate, List<PageField> lstPageField)
        {
            try
            {
                // A validation failure skips the DB call and leaves its message in ErrorMsg for
                // the return at the end.
                if (ValidateData(obj, IsPersonalDetailUpdate, IsPassportUpdate, IsDrivingLicenceUpdate, lstPageField))
                {
                    retVal = objPersonalDetailDB.Save(obj, IsPersonalDetailUpdate, IsPassportUpdate, IsDrivingLicenceUpdate);
                }

                // The value comes from the DB layer's Save, and anything below 1 counts as a
                // failed save here.
                if (retVal >= 1)
                {
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);

                    // The header of the "empinfo" page prefixes every audit description written by
                    // this class.
                    string pageHeader = objUserPageManager.GetPageHeader("empinfo");
                    string actiondescription;
                    // Imported rows carry only emp_code, so the name and emp_t_code for the audit
                    // text are read back from the stored employee record.
                    if (IsImport)
                    {
                        Employee objEmployee = objEmployeeManager.GetItem(obj.emp_code);
                        obj.emp_name = objEmployee.emp_name;
                        obj.emp_t_code = objEmployee.emp_t_code;
                    }
                    // The section label follows the flags in priority order: Personal wins over
                    // Passport, and Driving License is used only when neither is set. Example:
                    // flags (false, true, false) with header H give "H new record edited for
                    // Passport : name, code".
                    actiondescription = pageHeader + " new record edited for " + (IsPersonalDetailUpdate ? "Personal" : IsPassportUpdate ? "Passport" : "Driving License") + " : " + obj.emp_name + ", " + obj.emp_t_code;
                    // The entry is always logged as EdtRecord, whichever section was saved.
                    objEmployeeManager.AddLog((byte)SpineSalWorkFlowAction.MiscAction.Type.EdtRecord, actiondescription, pageHeader);

                    //No need to skip auto increment because Personal detail tables PersonalDetail (PassportNo,DrvLicenseNo) are already available in Employee table.
                    return string.Empty;
                }
                else
                {
                    // A save that returned below 1 and left no validation message falls back to
                    // the generic save error.
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                // Like every catch block in this class, the exception is logged with the
                // SQLException tag and swallowed, and the caller only gets the resource message.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Personal Details master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Writes only the employee's own passport section: it runs no validation and writes no
        /// audit entry, but returns the same as Save (empty on a result of 1 or more, otherwise
        /// ErrorMsg or Resources.SaveError).
        /// </summary>
        public string SavePassportDetails(Employee obj)
        {
            try
            {
                retVal = objPersonalDetailDB.Save(obj, false, true, false);

                if (retVal >= 1)
                {
                    //No need to skip auto increment because Personal detail tables PersonalDetail (PassportNo,DrvLicenseNo) are already available in Employee table.
                    return string.Empty;
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Personal Details master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Same as SavePassportDetails for the licence section, passing flags (false, false, true)
        /// with no validation and no audit entry.
        /// </summary>
        public string SaveDrivingLicence(Employee obj)
        {
            try
            {
                retVal = objPersonalDetailDB.Save(obj, false, false, true);

                if (retVal >= 1)
                {
                    //No need to skip auto increment because Personal detail tables PersonalDetail (PassportNo,DrvLicenseNo) are already available in Employee table.
                    return string.Empty;
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Personal Details master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Removes the employee's personal detail data through PersonalDetailDB.Delete. A result of
        /// 1 or more returns an empty string, while a lower result or an exception returns
        /// Resources.DeleteError. Unlike the PersonalDetail overload, it writes no audit entry.
        /// </summary>
        public string Delete(Employee obj)
        {
            try
            {
                retVal = objPersonalDetailDB.Delete(obj);

                if (retVal >= 1)
                {
                    return string.Empty;
                }
                return Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Personal Detail master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return Resources.DeleteError;
            }
        }

        /// <summary>
        /// Fetches through PersonalDetailDB.GetItem with the given number and caches the result in
        /// objPersonalDetail. On exception it logs and returns null, so callers have to check for
        /// null.
        /// </summary>
        public PersonalDetail GetItem(int obj)
        {
            try
            {
                objPersonalDetail = objPersonalDetailDB.GetItem(obj);

                return objPersonalDetail;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Personal Detail record.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                objPersonalDetail = null;
                return null;
            }
        }

        /// <summary>
        /// Entry point for imported rows. It wraps the PersonalDetail in a new Employee that
        /// carries only emp_code and routes it by ImportModuleName. "Personal" goes through the
        /// flag-based Save. "Passport" and "DrivingLicence" become one-row lists for the list-based
        /// Save, which resolves MemName to a family member. Any other module name saves nothing and
        /// returns an empty string.
        /// </summary>
        public string Save(PersonalDetail obj)
        {
            try
            {
                Employee objEmngr = new Employee();
                string result = string.Empty;
                objEmngr.emp_code = obj.emp_code;
                objEmngr.objPersonalDetails = obj;
                // The module names are compared case-sensitively, so "passport" or
                // "drivinglicence" match none of the branches.
                if (obj.ImportModuleName == "Personal")
                {
                    // A handicapped row with an empty DisabilityType defaults to "O". Only the
                    // empty string is tested, so a null DisabilityType stays null.
                    if (objEmngr.objPersonalDetails.Handicappe == "Y" && objEmngr.objPersonalDetails.DisabilityType == "")
                    {
                        objEmngr.objPersonalDetails.DisabilityType = "O";
                    }
                    // Passing null page fields makes ValidateData fetch them through
                    // PageFieldManager.
                    result = Save(objEmngr, true, false, false, null);
                }
                else if (obj.ImportModuleName == "Passport")
                {
                    objEmngr.lstPassportDetails.Add(obj);
                    // Binds to Save(Employee, List<PageField>, bool, bool) with isPassport true.
                    // The null page-field list is replaced inside ValidateData in any case.
                    result = Save(objEmngr, null, true);
                }
                else if (obj.ImportModuleName == "DrivingLicence")
                {
                    objEmngr.lstDrivingLicence.Add(obj);
                    // Same overload with isPassport false and isDrivingLicense true, so only the
                    // licence list is validated and saved.
                    result = Save(objEmngr, null, false, true);
                }
                return result;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Personal Details master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Checks only the section chosen by the flags (personal first, then passport, then
        /// licence) in two stages. First comes an else-if chain of fixed per-field checks that
        /// stops at the first failure. Second, the user-configured mandatory fields are checked,
        /// but only when the first stage passed. On failure it returns false with ErrorMsg set,
        /// usually the field caption followed by the helper's message.
        /// </summary>
        public bool ValidateData(Employee obj, bool IsPersonalDetailUpdate, bool IsPassportUpdate, bool IsDrivingLicenceUpdate, List<PageField> lstPageField)
        {
            bool returnValue = true;
            try
            {
                PageFieldManager objPageFieldManager;
                // A caller that already holds the page-field list can pass it and save a lookup;
                // null triggers loading the fields of the "PersonalDetail" page.
                if (lstPageField == null)
                {
                    objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("PersonalDetail", false);
                }

                // These name lists drive the mandatory stage. Personal-detail names listed here
                // are left out there because the chain covers them, whereas for passport and
                // licence only the listed names are checked.
                List<string> lstPersonalDetail = null, lstPassport = null, lstDrivingLicence = null;
                if (IsPersonalDetailUpdate)
                {
                    lstPersonalDetail = new List<string>()
                {
                    "KneeName","PlaceOfBirth","Nationality", "Religion","Caste","SubCaste","AnvDt","Height","Weight","BloodGroup", "IdentificationMark","Handicappe","DisabilityType","HcPercentage","HcNature","Remarks","emp_t_code"
                };

                    // Null values become "" before trimming, so the helper never sees null. On
                    // failure the caption of that field is put in front of whatever message the
                    // helper wrote into ErrorMsg.
                    if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.KneeName ?? "").Trim(), ref ErrorMsg, false, true, true, 40))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "KneeName") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.PlaceOfBirth ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "PlaceOfBirth") + ErrorMsg;
                    }

                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.Nationality ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "Nationality") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.Religion ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "Religion") + ErrorMsg;
                    }

                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.Caste ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "Caste") + ErrorMsg;
                    }

                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.SubCaste ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "SubCaste") + ErrorMsg;
                    }

                    else if (!Validate.InputDate(obj.objPersonalDetails.AnvDt, ref ErrorMsg, false, false, DateTime.MinValue, DateTime.MinValue))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "AnvDt") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.Height ?? "").Trim(), ref ErrorMsg, false, true, true, 10))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "Height") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.Weight ?? "").Trim(), ref ErrorMsg, false, true, true, 10))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "Weight") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.IdentificationMark ?? "").Trim(), ref ErrorMsg, false, true, true, 255))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "IdentificationMark") + ErrorMsg;
                    }

                    else if (Convert.ToString(obj.objPersonalDetails.Handicappe ?? "").Trim() == "N" && Convert.ToString(obj.objPersonalDetails.Remarks ?? "") != String.Empty)
                    {
                        returnValue = false;
                        ErrorMsg = "Can not provide " + "remarks" + " when " + FieldCaption(lstPageField, "Handicappe") + " is not selected";
                    }

                    else if (!Validate.InputDouble(obj.objPersonalDetails.HcPercentage, ref ErrorMsg, false, true, 0, 100))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "HcPercentage") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.HcNature ?? "").Trim(), ref ErrorMsg, false, true, true, 40))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "HcNature") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.NPRId ?? "").Trim(), ref ErrorMsg, false, true, true, 40))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "NPRId") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.ElecCardId ?? "").Trim(), ref ErrorMsg, false, true, false, 40))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "ElecCardId") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.RationCardId ?? "").Trim(), ref ErrorMsg, false, true, false, 40))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "RationCardId") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.EduQualification ?? "").Trim(), ref ErrorMsg, false, true, true, 1))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "EduQualification") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.PrevMemberId ?? "").Trim(), ref ErrorMsg, false, true, true, 22))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "PrevMemberId") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.EmpName_Bank ?? "").Trim(), ref ErrorMsg, false, true, true, 85))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "EmpName_Bank") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.EmpName_Pan ?? "").Trim(), ref ErrorMsg, false, true, true, 85))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "EmpName_Pan") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.EmpName_Aadhaar ?? "").Trim(), ref ErrorMsg, false, true, true, 85))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "EmpName_Aadhaar") + ErrorMsg;
                    }
                }
                else if (IsPassportUpdate)
                {
                    lstPassport = new List<string>()
                {
                    "PassportNo","IssuedDate","ExpiryDate","IssuePlace","Emigration","Passport_Nationality"
                };

                    if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.PassportNo ?? "").Trim(), ref ErrorMsg, false, true, true, 30))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "PassportNo") + ErrorMsg;
                    }
                    else if (obj.objPersonalDetails.ExpiryDate < obj.objPersonalDetails.IssuedDate)
                    {
                        returnValue = false;
                        // This message names both captions instead of using a helper message.
                        // Example: an expiry a day before the issue date gives "<IssuedDate
                        // caption> can not be greater than <ExpiryDate caption>".
                        ErrorMsg = FieldCaption(lstPageField, "IssuedDate") + " can not be greater than " + FieldCaption(lstPageField, "ExpiryDate");
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.IssuePlace ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "IssuePlace") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.Emigration ?? "").Trim(), ref ErrorMsg, false, true, true, 30))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "Emigration") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.Passport_Nationality ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "Passport_Nationality") + ErrorMsg;
                    }
                }
                else if (IsDrivingLicenceUpdate)
                {
                    lstDrivingLicence = new List<string>()
                {
                    "DrvLicenseNo","LicIssueDate","LicExpDate","TwoWheeler","ThreeWheeler","FourWheeler","VehicleDet"
                };

                    if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.DrvLicenseNo ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "DrvLicenseNo") + ErrorMsg;
                    }
                    else if (!Validate.InputDate(obj.objPersonalDetails.LicIssueDate, ref ErrorMsg, false, false, DateTime.MinValue, DateTime.MinValue))
                    {
                        ErrorMsg = FieldCaption(lstPageField, "LicIssueDate") + ErrorMsg;
                    }
                    else if (!Validate.InputDate(obj.objPersonalDetails.LicExpDate, ref ErrorMsg, false, false, DateTime.MinValue, DateTime.MinValue))
                    {
                        ErrorMsg = FieldCaption(lstPageField, "LicExpDate") + ErrorMsg;
                    }
                    else if (obj.objPersonalDetails.LicExpDate < obj.objPersonalDetails.LicIssueDate)
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "LicIssueDate") + " can not be greater than " + FieldCaption(lstPageField, "LicExpDate");
                    }
                    else if (!Validate.InputString(Convert.ToString(obj.objPersonalDetails.VehicleDet ?? "").Trim(), ref ErrorMsg, false, true, true, 40))
                    {
                        returnValue = false;
                        ErrorMsg = FieldCaption(lstPageField, "VehicleDet") + ErrorMsg;
                    }
                }

                //Mandatory Filed validation                  

                if (returnValue)             //if no error occured in data type validation then only check for mandatory fields
                {
                    // The mandatory stage follows the same flag priority as the chain above, so
                    // only one section is checked per call.
                    if (IsPersonalDetailUpdate)
                    {
                        // Takes every page field flagged IsMendatory == 1 and drops the names
                        // already covered by lstPersonalDetail.
                        List<PageField> lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstPersonalDetail.Exists(b => b.Equals(a.FieldName))).ToList();//removing already validated fields
                        if (lstMandatoryFields != null)
                        {
                            foreach (PageField objPageField in lstMandatoryFields)
                            {
                                // The field name is looked up as a public property of the
                                // Employee's runtime type, and names without such a property are
                                // skipped. A mandatory field therefore counts only if Employee
                                // exposes a property with exactly that name, for example
                                // emp_t_code.
                                var t = obj.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                                if (t != null)
                                {
                                    var v = obj.GetType().GetProperty(objPageField.FieldName).GetValue(obj);
                                    // UserDefinedMandatory gets the caption, the property type and
                                    // the current value and writes its own message into ErrorMsg.
                                    // The loop stops at the first mandatory field that fails.
                                    returnValue = Validate.UserDefinedMandatory(objPageField.FieldCaption, t, v, ref ErrorMsg);
                                    if (!returnValue)
                                        break;
                                }
                            }
                        }
                    }
                    else if (IsPassportUpdate)
                    {
                        // For passports the filter keeps only mandatory fields whose names appear
                        // in lstPassport, the reverse of the personal-detail filter.
                        List<PageField> lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && lstPassport.Any(b => b.Equals(a.FieldName))).ToList();//adding only common fields
                        if (lstMandatoryFields != null)
                        {
                            foreach (PageField objPageField in lstMandatoryFields)
                            {
                                var t = obj.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                                if (t != null)
                                {
                                    var v = obj.GetType().GetProperty(objPageField.FieldName).GetValue(obj);
                                    returnValue = Validate.UserDefinedMandatory(objPageField.FieldCaption, t, v, ref ErrorMsg);
                                    if (!returnValue)
                                        break;
                                }
                            }
                        }
                    }
                    else if (IsDrivingLicenceUpdate)
                    {
                        // Licence counterpart of the passport filter, using the names in
                        // lstDrivingLicence.
                        List<PageField> lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && lstDrivingLicence.Any(b => b.Equals(a.FieldName))).ToList();//adding only common fields
                        if (lstMandatoryFields != null)
                        {
                            foreach (PageField objPageField in lstMandatoryFields)
                            {
                                var t = obj.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                                if (t != null)
                                {
                                    var v = obj.GetType().GetProperty(objPageField.FieldName).GetValue(obj);
                                    returnValue = Validate.UserDefinedMandatory(objPageField.FieldCaption, t, v, ref ErrorMsg);
                                    if (!returnValue)
                                        break;
                                }
                            }
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the page-field lookup, makes validation fail
                // with a fixed message that has no caption in front.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Personal Details master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                ErrorMsg = " failed to validate!";
                return false;
            }

        }

        /// <summary>
        /// Returns the caption of the first page field whose FieldName matches exactly
        /// (case-sensitive), or null when none matches. A null caption joins a string as nothing,
        /// so null + "X" gives just "X" and the error then shows only the helper's text.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        }

       
        #region Family MEmber Passport

        /// <summary>
        /// Reads all family passport rows for emp_code directly from PersonalDetailDB, with no
        /// filtering in this layer.
        /// </summary>
        public List<PersonalDetail> GetFamilyPassportList(int emp_code)
        {
            try
            {
                List<PersonalDetail> objPersonalDetailsList = objPersonalDetailDB.GetFamilyPassportList(emp_code);
                return objPersonalDetailsList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee visa info master list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return null;//return null to carry forward control to Details.aspx.cs file for error logging
            }
        }

        /// <summary>
        /// Saves a batch of passport and/or licence rows for one employee after the list-based
        /// ValidateData passes. Rows with Mem_Id 0 belong to the employee: their values are copied
        /// into obj.objPersonalDetails and saved as the Employee's own passport or licence section.
        /// Other rows go to the family tables. Each processed row gets its own audit entry, and a
        /// negative DB result stops the loop, leaving earlier rows saved.
        /// </summary>
        public string Save(Employee obj, List<PageField> lstPageField, bool isPassport = false, bool isDrivingLicense = false)
        {
            try
            {
                // Seeded with -1 so that a failed validation, which makes no DB call, ends in the
                // error branch at the end.
                retVal = -1;
                // Besides checking, this call sets Mem_Id, SrNo and emp_code on every non-deleted
                // row, and the loops below depend on those values.
                if (ValidateData(obj, lstPageField,isPassport,isDrivingLicense))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    string actiondescription = string.Empty;
                    string pageHeader = objUserPageManager.GetPageHeader("empinfo");

                    // Both flags may be true, and then passports are processed before licences
                    // within the same call.
                    if (isPassport)
                    {
                        foreach (PersonalDetail item in obj.lstPassportDetails)
                        {
                            // Reset for each row so that an earlier family row's existence flag
                            // does not carry into this row's audit text.
                            IsRecordExists = false;
                            // Each row gets a fresh Employee holding only the parent emp_code,
                            // which the family save and delete calls receive through the row.
                            item.objEmployee = new Employee();
                            item.objEmployee.emp_code = obj.emp_code;
                            if (item.IsDeleted == 0)
                            {
                                // Mem_Id 0 is the employee's own passport, which ValidateData sets
                                // when MemName is "SELF". Its values overwrite the matching fields
                                // of obj.objPersonalDetails before the Employee's passport section
                                // is saved.
                                if(item.Mem_Id == 0)
                                {
                                    obj.objPersonalDetails.Mem_Id = item.Mem_Id;
                                    obj.objPersonalDetails.PassportNo = item.PassportNo;
                                    obj.objPersonalDetails.IssuedDate = item.IssuedDate;
                                    obj.objPersonalDetails.IssuePlace = item.IssuePlace;
                                    obj.objPersonalDetails.Emigration = item.Emigration;
                                    obj.objPersonalDetails.ExpiryDate = item.ExpiryDate;
                                    obj.objPersonalDetails.Passport_Nationality = item.Passport_Nationality;
                                    obj.objPersonalDetails.PassportDoc = item.PassportDoc;

                                    retVal = objPersonalDetailDB.Save(obj, false, true, false);
                                }
                                else
                                {
                                    // A family row goes to SaveFamilyPassport, which also reports
                                    // through IsRecordExists whether the member already had a
                                    // passport row.
                                    retVal = objPersonalDetailDB.SaveFamilyPassport(item, ref IsRecordExists);
                                }
                            }
                            else
                            {
                                // Deleted rows are skipped by ValidateData, so SrNo here is
                                // whatever the caller supplied. SrNo 0 means the employee's own
                                // passport, which is cleared by blanking its fields and saving the
                                // Employee section instead of calling a delete. The PassportDoc
                                // value in obj.objPersonalDetails is not touched here.
                                if (item.SrNo == 0)
                                {
                                    obj.objPersonalDetails.PassportNo = String.Empty;
                                    obj.objPersonalDetails.IssuedDate = null;
                                    obj.objPersonalDetails.IssuePlace = String.Empty;
                                    obj.objPersonalDetails.Emigration = String.Empty;
                                    obj.objPersonalDetails.ExpiryDate = null;
                                    obj.objPersonalDetails.Passport_Nationality = String.Empty;

                                    retVal = objPersonalDetailDB.Save(obj, false, true, false);
                                }
                                else
                                {
                                    retVal = objPersonalDetailDB.DeleteFamilyPassport(item);
                                }
                            }
                            // A negative result stops processing: later rows are neither saved nor
                            // logged, and the method returns the error below, while earlier rows
                            // stay saved.
                            if (retVal < 0)
                            {
                                break;
                            }

                            // During import the employee name and code are reloaded for every row,
                            // one EmployeeManager lookup per row.
                            if (IsImport)
                            {
                                Employee objEmployee = objEmployeeManager.GetItem(obj.emp_code);
                                obj.emp_name = objEmployee.emp_name;
                                obj.emp_t_code = objEmployee.emp_t_code;
                            }

                            // The wording is "record deleted" for deleted rows, "new record added"
                            // when IsRecordExists is false, and "new record edited" otherwise.
                            // Self rows never set IsRecordExists, so a saved self passport always
                            // reads "new record added".
                            actiondescription = pageHeader + " " + (item.IsDeleted == 1 ? "record deleted" : !IsRecordExists ? "new record added" : "new record edited") + " for Passport : " + obj.emp_name + ", " + obj.emp_t_code;

                            if (item.IsDeleted == 1)
                            {
                                objEmployeeManager.AddLog((byte)SpineSalWorkFlowAction.MiscAction.Type.DelRecord, actiondescription, pageHeader);
                            }
                            else
                            {
                                // The action type is BulkImport for any import, whether the row
                                // existed or not. Outside an import it is NewRecord or EdtRecord
                                // depending on IsRecordExists.
                                objEmployeeManager.AddLog(IsImport ? (byte)SpineSalWorkFlowAction.MiscAction.Type.BulkImport : !IsRecordExists ? (byte)SpineSalWorkFlowAction.MiscAction.Type.NewRecord : (byte)SpineSalWorkFlowAction.MiscAction.Type.EdtRecord, actiondescription, pageHeader);
                            }
                        }
                    }

                    // The licence loop follows the same steps as the passport loop, with the
                    // licence-specific DB calls.
                    if (isDrivingLicense)
                    {
                        foreach (PersonalDetail item in obj.lstDrivingLicence)
                        {
                            IsRecordExists = false;
                            item.objEmployee = new Employee();
                            item.objEmployee.emp_code = obj.emp_code;
                            if (item.IsDeleted == 0)
                            {
                                // For Mem_Id 0 the licence number, dates, the three wheeler flags
                                // and VehicleDet are copied into obj.objPersonalDetails and saved
                                // as the Employee's own licence section.
                                if (item.Mem_Id == 0)
                                {
                                    obj.objPersonalDetails.Mem_Id = item.Mem_Id;
                                    obj.objPersonalDetails.DrvLicenseNo = item.DrvLicenseNo;
                                    obj.objPersonalDetails.LicIssueDate = item.LicIssueDate;
                                    obj.objPersonalDetails.LicExpDate = item.LicExpDate;
                                    obj.objPersonalDetails.TwoWheeler = item.TwoWheeler;
                                    obj.objPersonalDetails.ThreeWheeler = item.ThreeWheeler;
                                    obj.objPersonalDetails.FourWheeler = item.FourWheeler;
                                    obj.objPersonalDetails.VehicleDet = item.VehicleDet;

                                    retVal = objPersonalDetailDB.Save(obj, false, false, true);
                                }
                                else
                                {
                                    retVal = objPersonalDetailDB.SaveFamilyDrivingLicense(item, ref IsRecordExists);
                                }
                            }
                            else
                            {
                                // SrNo 0 on a deleted row clears the employee's own licence by
                                // setting every licence field, wheeler flags included, to empty or
                                // null and then saving.
                                if (item.SrNo == 0)
                                {
                                    obj.objPersonalDetails.DrvLicenseNo = String.Empty;
                                    obj.objPersonalDetails.LicIssueDate = null;
                                    obj.objPersonalDetails.LicExpDate = null;
                                    obj.objPersonalDetails.TwoWheeler = String.Empty;
                                    obj.objPersonalDetails.ThreeWheeler = String.Empty;
                                    obj.objPersonalDetails.FourWheeler = String.Empty;
                                    obj.objPersonalDetails.VehicleDet = String.Empty;

                                    retVal = objPersonalDetailDB.Save(obj, false, false, true);
                                }
                                else
                                {
                                    retVal = objPersonalDetailDB.DeleteFamilyDrivingLicense(item);
                                }
                            }
                            if (retVal < 0)
                            {
                                break;
                            }

                            if (IsImport)
                            {
                                Employee objEmployee = objEmployeeManager.GetItem(obj.emp_code);
                                obj.emp_name = objEmployee.emp_name;
                                obj.emp_t_code = objEmployee.emp_t_code;
                            }

                            // Unlike the passport text, the licence audit names whose licence it
                            // was: "Self" when Mem_Id is 0 or less, otherwise "family member "
                            // plus MemName. Example: Mem_Id 3 with MemName "Spouse" gives ", For
                            // family member Spouse ".
                            string memName = item.Mem_Id > 0 ? "family member " + item.MemName : "Self";
                            actiondescription = pageHeader + " " + (item.IsDeleted == 1 ? "record deleted" : !IsRecordExists ? "new record added" : "new record edited") + " for Driving License : " + obj.emp_name + ", " + obj.emp_t_code + ", For " + memName + " ";

                            if (item.IsDeleted == 1)
                            {
                                objEmployeeManager.AddLog((byte)SpineSalWorkFlowAction.MiscAction.Type.DelRecord, actiondescription, pageHeader);
                            }
                            else
                            {
                                objEmployeeManager.AddLog(IsImport ? (byte)SpineSalWorkFlowAction.MiscAction.Type.BulkImport : !IsRecordExists ? (byte)SpineSalWorkFlowAction.MiscAction.Type.NewRecord : (byte)SpineSalWorkFlowAction.MiscAction.Type.EdtRecord, actiondescription, pageHeader);
                            }
                        }
                    }
                }

                // Here 0 counts as success, while the other save methods need 1 or more. If
                // validation failed, or neither flag was set so no DB call ran, the -1 seed leads
                // to the error branch.
                if (retVal >= 0)
                {
                    //No need to skip auto increment because Personal detail tables PersonalDetail (PassportNo,DrvLicenseNo) are already available in Employee table.
                    return string.Empty;
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Person details for Passport/Driving License master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Validates every non-deleted row of the passport and/or licence lists. It also resolves
        /// each row's MemName into Mem_Id and SrNo, which the list-based Save uses to choose
        /// between the employee's own record and the family tables. It stops at the first failing
        /// row, leaving that row's message in ErrorMsg. Whatever lstPageField is passed in is
        /// replaced by a fresh lookup.
        /// </summary>
        public bool ValidateData(Employee obj, List<PageField> lstPageField, bool isPassport = false, bool isDrivingLicense = false)
        {
            bool returnValue = true;
            try
            {               
                // With ?. a null list gives a null Count, which is not equal to 0, so only an
                // existing empty list is rejected with NoRecordToSave.
                if (isPassport && obj.lstPassportDetails?.Count == 0)
                {
                    ErrorMsg = Resources.NoRecordToSave;
                    return false;
                }
                
                if (isDrivingLicense && obj.lstDrivingLicence?.Count == 0)
                {
                    ErrorMsg = Resources.NoRecordToSave;
                    return false;
                }

                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                lstPageField = objPageFieldManager.GetList("PersonalDetail", false);//"emp_code" will not be restricted in the validation because photo upload is required for Family member

                //=============================================================
                //Family members details related to Passport
                if (isPassport)
                {
                    // Keeps only the fields of the PERSONALDETAIL_PASSPORT tab (matched
                    // upper-cased) plus emp_code, so captions and mandatory fields come from that
                    // tab alone.
                    lstPageField = lstPageField.Where(x => x.VTabName.ToUpper() == "PERSONALDETAIL_PASSPORT" || x.FieldName == "emp_code").ToList();
                    foreach (PersonalDetail objPersonalDetails in obj.lstPassportDetails)
                    {
                        // Deleted rows are not validated and keep the Mem_Id and SrNo the caller
                        // gave them.
                        if (objPersonalDetails.IsDeleted == 1)
                        {
                            continue;
                        }
                        // Import rows keep their own emp_code, while other rows take the parent
                        // employee's.
                        objPersonalDetails.emp_code = IsImport ? objPersonalDetails.emp_code : obj.emp_code;
                        // MemName is checked in its own if, so the passport chain below still runs
                        // when the name fails. Both MemName and PassportNo pass true as the third
                        // helper argument, unlike the fields after them.
                        if (!Validate.InputString(Convert.ToString(objPersonalDetails.MemName ?? "").Trim(), ref ErrorMsg, true, true, true, 50))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "MemName") + ErrorMsg;
                        }
                        if (!Validate.InputString(Convert.ToString(objPersonalDetails.PassportNo ?? "").Trim(), ref ErrorMsg, true, true, true, 30))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "PassportNo") + ErrorMsg;
                        }
                        else if (objPersonalDetails.ExpiryDate <= objPersonalDetails.IssuedDate)
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "IssuedDate") + " can not be greater than or equal to " + FieldCaption(lstPageField, "ExpiryDate");
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.IssuePlace ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "IssuePlace") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.Emigration ?? "").Trim(), ref ErrorMsg, false, true, true, 30))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "Emigration") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.Passport_Nationality ?? "").Trim(), ref ErrorMsg, false, true, true, 50))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "Passport_Nationality") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.PassportDoc ?? "").Trim(), ref ErrorMsg, false, false, true, 100))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "PassportDoc") + ErrorMsg;
                        }
                        // The mandatory stage runs for each row separately, and only when that
                        // row's fixed checks passed.
                        if (returnValue)             //if no error occured in data type validation then only check for mandatory fields
                        {
                            // These names are left out because the chain above covers them. The
                            // remaining mandatory fields of the filtered list are read by
                            // reflection from the PersonalDetail row itself, not from the
                            // Employee.
                            List<string> lstAlreadyValidated = new List<string> { "PassportNo", "IssuedDate", "ExpiryDate", "IssuePlace", "Emigration", "Passport_Nationality", "PassportDoc" };
                            List<PageField> lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();//removing already validated fields
                            if (lstMandatoryFields != null)
                            {
                                foreach (PageField objPageField in lstMandatoryFields)
                                {
                                    var t = objPersonalDetails.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                                    if (t != null)
                                    {
                                        var v = objPersonalDetails.GetType().GetProperty(objPageField.FieldName).GetValue(objPersonalDetails);
                                        returnValue = Validate.UserDefinedMandatory(objPageField.FieldCaption, t, v, ref ErrorMsg);
                                        if (!returnValue)
                                            break;
                                    }
                                }
                            }
                        }

                        #region Validate Mem_Id from Mem_Name
                        // The family member list is read from the database again for each row,
                        // always with the parent's emp_code, even for import rows that carry their
                        // own.
                        FamilyMembersDB objFamilyMembersDB = new FamilyMembersDB(mCompanyCode);
                        List<FamilyMembers> lstFamilyMembers = objFamilyMembersDB.GetList(obj.emp_code);
                        // MemName "self" in any letter case stands for the employee and gives
                        // Mem_Id 0, which the save treats as the employee's own passport.
                        if (objPersonalDetails.MemName.ToUpper() == "SELF")
                        {
                            objPersonalDetails.Mem_Id = 0;
                        }
                        else
                        {
                            // The match ignores case and is limited to this employee's members.
                            // With no match, FirstOrDefault yields null and Convert.ToInt32(null)
                            // gives 0. Example: MemName "spouse" matches a stored "Spouse" with
                            // Mem_Id 3, so Mem_Id becomes 3, and SrNo is then read from that
                            // member's existing passport row, or 0 when there is none.
                            objPersonalDetails.Mem_Id = Convert.ToInt32(lstFamilyMembers?.Where(x => x.MemName.ToLower() == objPersonalDetails.MemName.ToLower() 
                                                        && x.objEmployee.emp_code == obj.emp_code)?.FirstOrDefault()?.Mem_Id);
                            //Auto generate SrNo
                            objPersonalDetails.SrNo = objPersonalDetails.Mem_Id > 0 ? Convert.ToInt32(GetFamilyPassportItem(obj.emp_code, objPersonalDetails.Mem_Id)?.SrNo) : 0;
                            // An unknown member name fails the row, and this message replaces any
                            // earlier one for the row.
                            if (objPersonalDetails.Mem_Id == 0)
                            {
                                returnValue = false;
                                ErrorMsg = "No such " + FieldCaption(lstPageField, "MemName") + ": '" + objPersonalDetails.MemName + "' exists.";
                            }
                        }
                        #endregion
                        // One failing row ends validation, and the rows after it are not checked.
                        if (!returnValue)
                        {
                            break;
                        }
                    }//foreach (PersonalDetail objPersonalDetails in obj.lstPassportDetails)
                }//if(isPassport)

                //=============================================================
                //Family members details Driving license
                if (isDrivingLicense)
                {
                    // Licence captions and mandatory fields come from the
                    // PERSONALDETAIL_DRVLICENSE tab plus emp_code. When passports were validated
                    // in the same call, this filter runs on the list already narrowed to the
                    // passport tab.
                    lstPageField = lstPageField.Where(x => x.VTabName.ToUpper() == "PERSONALDETAIL_DRVLICENSE" || x.FieldName == "emp_code").ToList();
                    foreach (PersonalDetail objPersonalDetails in obj.lstDrivingLicence)
                    {
                        if (objPersonalDetails.IsDeleted == 1)
                        {
                            continue;
                        }
                        objPersonalDetails.emp_code = IsImport ? objPersonalDetails.emp_code : obj.emp_code;
                        // The licence path checks the member name and licence number the same way
                        // as passports, with MemName again outside the else-if chain.
                        if (!Validate.InputString(Convert.ToString(objPersonalDetails.MemName ?? "").Trim(), ref ErrorMsg, true, true, true, 40))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "MemName") + ErrorMsg;
                        }
                        if (!Validate.InputString(Convert.ToString(objPersonalDetails.DrvLicenseNo ?? "").Trim(), ref ErrorMsg, true, true, true, 20))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "DrvLicenseNo") + ErrorMsg;
                        }
                        else if (!Validate.InputDate(objPersonalDetails.LicIssueDate, ref ErrorMsg, false, false, DateTime.MinValue, DateTime.MinValue))
                        {
                            ErrorMsg = FieldCaption(lstPageField, "LicIssueDate") + ErrorMsg;
                        }
                        else if (!Validate.InputDate(objPersonalDetails.LicExpDate, ref ErrorMsg, false, false, DateTime.MinValue, DateTime.MinValue))
                        {
                            ErrorMsg = FieldCaption(lstPageField, "LicExpDate") + ErrorMsg;
                        }
                        else if (objPersonalDetails.LicExpDate < objPersonalDetails.LicIssueDate)
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "LicIssueDate") + " can not be greater than " + FieldCaption(lstPageField, "LicExpDate");
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.TwoWheeler ?? "").Trim(), ref ErrorMsg, false, false, true, 1))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "TwoWheeler") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.ThreeWheeler ?? "").Trim(), ref ErrorMsg, false, false, true, 1))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "ThreeWheeler") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.FourWheeler ?? "").Trim(), ref ErrorMsg, false, false, true, 1))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "FourWheeler") + ErrorMsg;
                        }
                        else if (!Validate.InputString(Convert.ToString(objPersonalDetails.VehicleDet ?? "").Trim(), ref ErrorMsg, false, true, true, 40))
                        {
                            returnValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "VehicleDet") + ErrorMsg;
                        }

                        if (returnValue)             //if no error occured in data type validation then only check for mandatory fields
                        {
                            // The licence fields covered by the chain are left out of the
                            // mandatory stage, the same way as for passports.
                            List<string> lstAlreadyValidated = new List<string> { "DrvLicenseNo", "LicIssueDate", "LicExpDate", "TwoWheeler", "ThreeWheeler", "FourWheeler", "VehicleDet" };
                            List<PageField> lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();//removing already validated fields
                            if (lstMandatoryFields != null)
                            {
                                foreach (PageField objPageField in lstMandatoryFields)
                                {
                                    var t = objPersonalDetails.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                                    if (t != null)
                                    {
                                        var v = objPersonalDetails.GetType().GetProperty(objPageField.FieldName).GetValue(objPersonalDetails);
                                        returnValue = Validate.UserDefinedMandatory(objPageField.FieldCaption, t, v, ref ErrorMsg);
                                        if (!returnValue)
                                            break;
                                    }
                                }
                            }
                        }

                        #region Validate Mem_Id from Mem_Name
                        FamilyMembersDB objFamilyMembersDB = new FamilyMembersDB(mCompanyCode);
                        List<FamilyMembers> lstFamilyMembers = objFamilyMembersDB.GetList(obj.emp_code);
                        // "self" in any case again gives Mem_Id 0, the employee's own licence.
                        if (objPersonalDetails.MemName.ToUpper() == "SELF")
                        {
                            objPersonalDetails.Mem_Id = 0;
                        }
                        else
                        {
                            // Same case-insensitive member lookup as for passports. SrNo here is
                            // taken from the member's existing family licence row through
                            // GetFamilyDrivingLicenseItem, or 0 when there is none.
                            objPersonalDetails.Mem_Id = Convert.ToInt32(lstFamilyMembers?.Where(x => x.MemName.ToLower() == objPersonalDetails.MemName.ToLower()
                                                                        && x.objEmployee.emp_code == obj.emp_code)?.FirstOrDefault()?.Mem_Id);
                            //Auto generate SrNo
                            objPersonalDetails.SrNo = objPersonalDetails.Mem_Id > 0 ? Convert.ToInt32(GetFamilyDrivingLicenseItem(obj.emp_code, objPersonalDetails.Mem_Id)?.SrNo) : 0;
                            if (objPersonalDetails.Mem_Id == 0)
                            {
                                returnValue = false;
                                ErrorMsg = "No such " + FieldCaption(lstPageField, "MemName") + ": '" + objPersonalDetails.MemName + "' exists.";
                            }
                        }
                        //for import only, for new/existing records it is already handled in UI met
                        if (IsImport)
                        {
                            // This declares a local IsRecordExists that hides the field, so the
                            // duplicate check leaves the field used by Save's audit text
                            // unchanged. An import row fails when its trimmed member name already
                            // has a licence row for that emp_code.
                            bool IsRecordExists = IsRecordFamilyDrivingLicenseExist(objPersonalDetails.emp_code, objPersonalDetails.MemName.Trim());
                            if (IsRecordExists)
                            {
                                returnValue = false;
                                ErrorMsg = FieldCaption(lstPageField, "MemName") + ": '" + objPersonalDetails.MemName + "' already exists.";
                            }
                        }
                        #endregion
                        if (!returnValue)
                        {
                            break;
                        }
                    }//foreach (PersonalDetail objPersonalDetails in obj.lstDrivingLicense)
                }

                // True only if every non-deleted row passed. It is also true when the selected
                // lists hold only deleted rows.
                return returnValue;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for passport master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Reads one family member's passport row. On exception it returns null and leaves ErrorMsg
        /// set to the validation-failure text; ValidateData reads a null result as SrNo 0.
        /// </summary>
        public PersonalDetail GetFamilyPassportItem(int emp_code, int memid)
        {
            try
            {
                return objPersonalDetailDB.GetFamilyPassportItem(emp_code, memid);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch passport master family details", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                ErrorMsg = " failed to validate!";
                return null;
            }
        }

        /// <summary>
        /// Asks PersonalDetailDB whether a family passport row exists for the member name. An
        /// exception returns false, which reads the same as "no such row".
        /// </summary>
        public bool IsRecordFamilyPassportExist(int emp_code, string memName)
        {
            try
            {
                return objPersonalDetailDB.IsRecordFamilyPassportExist(emp_code, memName);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch passport master family details", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Same as the numeric GetItem but keyed by emp_t_code. It also caches into
        /// objPersonalDetail and returns null after logging an exception.
        /// </summary>
        public PersonalDetail GetItem(string emp_t_code)
        {
            try
            {
                objPersonalDetail = objPersonalDetailDB.GetItem(emp_t_code);

                return objPersonalDetail;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Personal Detail record.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                objPersonalDetail = null;
                return null;
            }
        }

        #endregion

        #region Family MEmber Driving License
        /// <summary>
        /// Reads all family licence rows for emp_code directly from PersonalDetailDB.
        /// </summary>
        public List<PersonalDetail> GetFamilyDrivingLicenseList(int emp_code)
        {
            try
            {
                List<PersonalDetail> objPersonalDetailsList = objPersonalDetailDB.GetFamilyDrivingLicenseList(emp_code);
                return objPersonalDetailsList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee Family Driving License list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return null;//return null to carry forward control to Details.aspx.cs file for error logging
            }
        }

        /// <summary>
        /// Reads one family member's licence row, giving null on exception and setting ErrorMsg
        /// like the passport counterpart; ValidateData reads a null result as SrNo 0.
        /// </summary>
        public PersonalDetail GetFamilyDrivingLicenseItem(int emp_code, int memid)
        {
            try
            {
                return objPersonalDetailDB.GetFamilyDrivingLicenseItem(emp_code, memid);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch passport master family details", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                ErrorMsg = " failed to validate!";
                return null;
            }
        }

        /// <summary>
        /// Used by ValidateData during import. An exception returns false, so the duplicate check
        /// then lets the row through.
        /// </summary>
        public bool IsRecordFamilyDrivingLicenseExist(int emp_code, string memName)
        {
            try
            {
                return objPersonalDetailDB.IsRecordFamilyDrivingLicenseExist(emp_code, memName);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Family Driving License", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #endregion
        /// <summary>
        /// Deletes the employee's data through PersonalDetailDB.Delete, identified by emp_code. On
        /// a result of 1 or more it logs a BulkImport entry saying all passport records were
        /// deleted while importing. A lower result or an exception returns Resources.DeleteError.
        /// </summary>
        public string Delete(PersonalDetail obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // The DB call gets the emp_code through obj.objEmployee, the same way the
                // list-based Save passes it for each row.
                obj.objEmployee = new Employee();
                obj.objEmployee.emp_code = obj.emp_code;
                retVal = objPersonalDetailDB.Delete(obj);
                string actiondescription = string.Empty;
                string pageHeader = objUserPageManager.GetPageHeader("empinfo");
                if (retVal >= 1)
                {
                    // The employee is reloaded only after a successful delete, to put the current
                    // name and emp_t_code into the audit text; the page header is fetched before
                    // the result is known.
                    Employee objEmployee = objEmployeeManager.GetItem(obj.emp_code);
                    actiondescription = pageHeader + " all records are deleted for passport while importing : " + objEmployee.emp_name + ", " + objEmployee.emp_t_code;
                    objEmployeeManager.AddLog((byte)SpineSalWorkFlowAction.MiscAction.Type.BulkImport, actiondescription, pageHeader);
                    return string.Empty;
                }
                return Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Personal Detail master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.SQLException);
                return Resources.DeleteError;
            }
        }
    }
}
