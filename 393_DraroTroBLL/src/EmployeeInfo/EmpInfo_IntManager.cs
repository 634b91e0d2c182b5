/*
 * Validates and stores one employee's identity-document details (UAE ID and card, mother name,
 * country, Iqama, and Aramco ID and car records), then writes an audit-log entry when a save
 * succeeds. The constructor decrypts the session's company code once; each public method then
 * builds a fresh data-access object from it. Both Save overloads run ValidateData first.
 * ValidateData stops at the first rule that fails and leaves the message in the shared ErrorMsg
 * field, which Save returns to the caller. Exceptions are logged and turned into a resource error
 * string, false, or null rather than rethrown.
 */
using System;
using System.Collections.Generic;
using SpineCommonLib;
using DraroTro.BO.EmployeeInfo;
using DraroTro.DAL.EmployeeInfo;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using System.Linq;

namespace DraroTro.BLL.EmployeeInfo
{
    public class EmpInfo_IntManager
    {
        /// <summary>
        /// Passed to Type.GetType in every catch block, so the exception logger receives this
        /// class's Type; the string must match the class's full name for that lookup to find it.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.EmpInfo_IntManager";
        public static string MODULENAME = "GCC details";
        private DraroTro.DAL.EmployeeInfo.EmpInfo_IntDB objEmpInfo_IntDB = null;
        /// <summary>
        /// Session context object handed to every manager this class creates (employee, user page,
        /// country, page field).
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;
        private CountryManager objCountryManager = null;


        /// <summary>
        /// Written by the Validate helpers through ref and by ValidateData itself, and read by both
        /// Save overloads. While it is empty, a failed save reports the generic SaveError resource
        /// instead.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Holds the result of the data-access Save. It is reset to 0 at the start of each Save, so
        /// a save skipped by failed validation still reads as a failure.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;

        public bool IsImport = false;

        /// <summary>
        /// Needs a session object whose CompanyCode is set, because the constructor decrypts that
        /// value immediately.
        /// </summary>
        public EmpInfo_IntManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The session stores the company code encrypted. Decrypting it here lets every
            // EmpInfo_IntDB built later reuse the plain value without decrypting again.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objEmpInfo_IntDB = new DraroTro.DAL.EmployeeInfo.EmpInfo_IntDB(mCompanyCode);
        }

        /// <summary>
        /// Saves the EmpInfo_Int nested inside an Employee, validating it against the caller's
        /// page-field list. Returns an empty string on success, otherwise an error message.
        /// </summary>
        public string Save(DraroTro.BO.Employee obj, List<SoldaFen.BO.PageField> lstPagefield)
        {
            try
            {
                retVal = 0;
                string WorkedData = string.Empty;
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);

                objCountryManager = new CountryManager(objDalriTra);

                // A new data-access object is built on each call rather than reusing the one from
                // the constructor.
                objEmpInfo_IntDB = new DraroTro.DAL.EmployeeInfo.EmpInfo_IntDB(mCompanyCode);

                // The detail record's own emp_code is read before it is overwritten. That earlier
                // value decides whether the log says add or edit; for example, a detail emp_code
                // of 0 under employee 57 is logged as ADD "new record added" and stored under 57.
                int event_emp_code = obj.objEmpInfo_Int.emp_code;
                // Links the detail row to its parent employee, so the parent's emp_code is what
                // gets saved.
                obj.objEmpInfo_Int.emp_code = obj.emp_code;
                // When validation fails, the save is skipped and retVal stays 0, which sends
                // control to the error branch below.
                if (ValidateData(obj.objEmpInfo_Int, lstPagefield))
                {
                    retVal = objEmpInfo_IntDB.Save(obj.objEmpInfo_Int);
                }

                if (retVal >= 1) //in case of save success retVal=1 or above
                {
                    string pageHeading = objUserPageManager.GetPageHeader("empinfo");
                    // The log text takes the employee's name and code straight from the passed
                    // object, with no database lookup.
                    WorkedData = pageHeading + " " + (event_emp_code == 0 ? "new record added" : "new record edited") + " for GCC details : " + obj.emp_name + ", " + obj.emp_t_code;

                    objEmployeeManager.AddLog(event_emp_code == 0 ? (byte)SoldaFen.BO.UserLog.UserLogMode.ADD : (byte)SoldaFen.BO.UserLog.UserLogMode.Update, WorkedData, pageHeading);
                    // An empty string is the success signal for callers.
                    return "";
                }
                else
                {
                    // Prefers the specific validation message; the generic resource text is used
                    // only when no rule set one.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Resolves this class's Type by name for the exception logger.
                Type objcurtype = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save EmpInfo_Int Master.", ex, objcurtype, SpineCommonLib.SpineException.SpineExceptionType.Log);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// Saves a detail record on its own, without its parent Employee object. It passes null to
        /// ValidateData, so the page-field configuration is loaded from storage.
        /// </summary>
        public string Save(DraroTro.BO.EmployeeInfo.EmpInfo_Int obj)
        {
            try
            {
                retVal = 0;
                string WorkedData = string.Empty;
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);

                objCountryManager = new CountryManager(objDalriTra);
                
                objEmpInfo_IntDB = new DraroTro.DAL.EmployeeInfo.EmpInfo_IntDB(mCompanyCode);

                // Here the add/edit wording depends on the record's own emp_code. The log mode
                // passed below is EDIT in both cases; only the message text changes.
                int event_emp_code = obj.emp_code;
                if (ValidateData(obj, null))
                {
                    retVal = objEmpInfo_IntDB.Save(obj);
                }

                if (retVal >= 1) //in case of save success retVal=1 or above
                {
                    string pageHeading = objUserPageManager.GetPageHeader("empinfo");
                    // Loads the employee only to build the log text with its name and code. The
                    // result is used without a null check, so a failed lookup throws into the
                    // catch below and the method returns SaveError even though the row was already
                    // saved.
                    DraroTro.BO.Employee objEmp = objEmployeeManager.GetItem(obj.emp_code);
                    WorkedData = pageHeading + " " + (event_emp_code == 0 ? "new record added" : "new record edited") + " for GCC details : " + objEmp.emp_name + ", " + objEmp.emp_t_code;

                    objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.EDIT, WorkedData, pageHeading);
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type objcurtype = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save EmpInfo_Int Master.", ex, objcurtype, SpineCommonLib.SpineException.SpineExceptionType.Log);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
      
        /// <summary>
        /// Fetches the detail record for one employee. If the fetch throws, the exception is logged
        /// and null is returned instead of being rethrown.
        /// </summary>
        public DraroTro.BO.EmployeeInfo.EmpInfo_Int GetItem(int emp_code)
        {
            try
            {
                objEmpInfo_IntDB = new DraroTro.DAL.EmployeeInfo.EmpInfo_IntDB(mCompanyCode);
                DraroTro.BO.EmployeeInfo.EmpInfo_Int obj = objEmpInfo_IntDB.GetItem(emp_code);
                return obj;
            }
            catch (Exception ex)
            {
                Type objcurtype = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch EmpInfo_Int Detail.", ex, objcurtype, SpineCommonLib.SpineException.SpineExceptionType.Log);
                return null;
            }
        }

        /// <summary>
        /// Checks a fixed chain of rules in order and stops at the first failure, setting ErrorMsg
        /// to the field's caption followed by the reason. If every fixed rule passes, it then
        /// checks any other fields the page configuration marks as mandatory. Returns true only
        /// when both stages pass.
        /// </summary>
        public bool ValidateData(DraroTro.BO.EmployeeInfo.EmpInfo_Int obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool isValid = true;

                // A null list means the caller had no page configuration, so the field list for
                // "EmpInfo_Int" is loaded here. The captions and mandatory flags below depend on
                // it.
                if(lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("EmpInfo_Int", false, false);
                }

                // Null strings become "" and are trimmed before validation, so a missing value and
                // whitespace are treated the same.
                if (!Validate.InputString(Convert.ToString(obj.EmiratesId_UAE??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "EmiratesId_UAE") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.CardNumber_UAE, ref ErrorMsg, false,false,true,50,false,false,true))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CardNumber_UAE") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.IssueDate_UAE, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "IssueDate_UAE") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.ExpiryDate_UAE, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ExpiryDate_UAE") + ErrorMsg;
                }
                else if (obj.IssueDate_UAE!=null && obj.ExpiryDate_UAE==null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ExpiryDate_UAE") + " cannot be blank";
                }
                else if(obj.IssueDate_UAE==null && obj.ExpiryDate_UAE != null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "IssueDate_UAE") + " cannot be blank";
                }
                else if (obj.ExpiryDate_UAE < obj.IssueDate_UAE)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ExpiryDate_UAE") + " can not be less than " + FieldCaption(lstPageField, "IssueDate_UAE");
                }
                else if (!Validate.InputString(Convert.ToString(obj.MotherName_UAE??"").Trim(), ref ErrorMsg, false, true, true, 255))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "MotherName_UAE") + ErrorMsg;
                }
                else if (!Validate.InputInteger(obj.CountryId, ref ErrorMsg, true, false, 0, 0))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "CountryId") + " cannot be blank";
                }
                else if (!Validate.InputString(Convert.ToString(obj.Iqama_No??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_No") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.Iqama_IssueDate, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_IssueDate") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.Iqama_ExpDate, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_ExpDate") + ErrorMsg;
                }
                else if (obj.Iqama_IssueDate!=null && obj.Iqama_ExpDate==null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_ExpDate") + " cannot be blank";
                }
                else if(obj.Iqama_ExpDate!=null && obj.Iqama_IssueDate == null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_IssueDate") + " cannot be blank";
                }
                else if ( obj.Iqama_ExpDate < obj.Iqama_IssueDate)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_ExpDate") + " can not be less than " + FieldCaption(lstPageField, "Iqama_IssueDate");
                }
                else if (!Validate.InputString(Convert.ToString(obj.Iqama_IssuePlace??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_IssuePlace") + ErrorMsg;
                }
                else if (!Validate.InputString(Convert.ToString(obj.Iqama_Status??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Iqama_Status") + ErrorMsg;
                }
                else if (!Validate.InputString(Convert.ToString(obj.AramcoId_No??"").Trim(), ref ErrorMsg, false,true,true,50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_No") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.AramcoId_IssueDate, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_IssueDate") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.AramcoId_ExpDate, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_ExpDate") + ErrorMsg;
                }
                else if (obj.AramcoId_IssueDate!=null && obj.AramcoId_ExpDate==null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_ExpDate") + " cannot be blank";
                }
                else if (obj.AramcoId_ExpDate!=null && obj.AramcoId_IssueDate == null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_IssueDate") + " cannot be blank";
                }
                else if ( obj.AramcoId_ExpDate < obj.AramcoId_IssueDate)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_ExpDate") + " can not be less than " + FieldCaption(lstPageField, "AramcoId_IssueDate");
                }
                else if (!Validate.InputString(Convert.ToString(obj.AramcoId_IssuePlace??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_IssuePlace") + ErrorMsg;
                }
                else if (!Validate.InputString(Convert.ToString(obj.AramcoId_Status??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoId_Status") + ErrorMsg;
                }
                else if (!Validate.InputString(Convert.ToString(obj.AramcoCar_No??"").Trim(), ref ErrorMsg, false,true,true,50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_No") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.AramcoCar_IssueDate, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_IssueDate") + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.AramcoCar_ExpDate, ref ErrorMsg, false, false))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_ExpDate") + ErrorMsg;
                }
                else if (obj.AramcoCar_IssueDate!=null && obj.AramcoCar_ExpDate==null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_ExpDate") + " cannot be blank";
                }
                else if (obj.AramcoCar_ExpDate!=null && obj.AramcoCar_IssueDate == null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_IssueDate") + " cannot be blank";
                }
                else if ( obj.AramcoCar_ExpDate < obj.AramcoCar_IssueDate)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_ExpDate") + " can not be less than " + FieldCaption(lstPageField, "AramcoCar_IssueDate");
                }
                else if (!Validate.InputString(Convert.ToString(obj.AramcoCar_IssuePlace??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_IssuePlace") + ErrorMsg;
                }
                else if (!Validate.InputString(Convert.ToString(obj.AramcoCar_Status??"").Trim(), ref ErrorMsg, false, true, true, 50))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "AramcoCar_Status") + ErrorMsg;
                }

                // The mandatory-field pass runs only when every fixed rule passed, so ErrorMsg
                // always describes a single field.
                if (isValid)
                {
                    // Field names left out of the mandatory pass because the chain above already
                    // covers them or they should not be checked through reflection.
                    List<string> lstAlreadyValidated = new List<string>() { "SponsorId_UAE", "EmiratesId_UAE", "CardNumber_UAE", "IssueDate_UAE", "ExpiryDate_UAE", "MotherName_UAE", "Iqama_No", "Iqama_IssueDate", "Iqama_ExpDate", "Iqama_IssuePlace", "Iqama_Status", "AramcoId_No", "AramcoId_IssueDate", "AramcoId_ExpDate", "AramcoId_IssuePlace", "AramcoId_Status", "AramcoCar_No", "AramcoCar_IssueDate", "AramcoCar_ExpDate", "AramcoCar_IssuePlace", "AramcoCar_Status" };

                    // Keeps only fields configured as mandatory (IsMendatory equal to 1) that are
                    // not in the exclusion list.
                    List<SoldaFen.BO.PageField> lstMandatory = lstPageField.Where(a => a.IsMendatory == 1 && !(lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))).ToList();

                    if (lstMandatory != null)
                    {
                        foreach (SoldaFen.BO.PageField objItem in lstMandatory)
                        {
                            // Finds the property by its configured field name through reflection.
                            // Names with no matching property give null and are skipped silently.
                            Type objType = obj.GetType().GetProperty(objItem.FieldName)?.PropertyType;

                            if (objType != null)
                            {
                                object objValue = obj.GetType().GetProperty(objItem.FieldName).GetValue(obj);
                                // isValid is overwritten for each field. Breaking on the first
                                // failure keeps that field's message in ErrorMsg and stops later
                                // fields from resetting isValid to true.
                                isValid = Validate.UserDefinedMandatory(objItem.FieldCaption, objType, objValue, ref ErrorMsg);

                                if (!isValid)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                
                return isValid;
            }
            catch (Exception ex)
            {
                Type objcurtype = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for EmpInfo_Int Details master.", ex, objcurtype, SpineCommonLib.SpineException.SpineExceptionType.Log);
                // This message is non-empty, so Save returns it as is instead of the generic
                // SaveError.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// Returns the caption of the first page field whose name matches, or null if none does. A
        /// null caption concatenates as an empty string, so the error message then starts with the
        /// validator's text alone.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            return (lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault())?.FieldCaption;
        }
    }
}
