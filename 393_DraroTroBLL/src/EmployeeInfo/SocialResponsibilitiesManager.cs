/*
 * Validates and stores an employee's social responsibility records, then writes an activity log
 * entry for each one through EmployeeManager. Save(Employee, ...) is the central path. It calls
 * ValidateData, which checks each non-deleted record field by field and then against user-defined
 * mandatory fields from the page-field settings. Only after that does it send each record to
 * SocialResponsibilitiesDB to be saved or deleted. The single-record Save and the employee-wide
 * Delete serve import-style callers, and the caller sets IsImport to change how records and logs
 * are handled. ValidateData reports failure through the shared ErrorMsg field, and Save returns
 * that text to its caller.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using DraroTro.DAL;
using DraroTro.DAL.EmployeeInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DraroTro.BLL.EmployeeInfo
{
    public class SocialResponsibilitiesManager
    {
        /// <summary>
        /// Passed to Type.GetType in each catch block so the exception log names this class as the
        /// source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.SocialResponsibilitiesManager";
        private SocialResponsibilitiesDB objSocialResponsibilitiesDB = null;
        /// <summary>
        /// Connection context handed to every helper manager created here; its CompanyCode also
        /// selects the company for the data access object.
        /// </summary>
        private DalriTra objDalriTra = null;

        /// <summary>
        /// Written by ValidateData, directly and through Validate's ref arguments, and read by
        /// Save, so the validation message travels from one method to the other.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Last result from the data layer; Save and Delete treat a negative value as failure.
        /// </summary>
        private int retVal = 0;
        public static string MODULENAME = "Social Responsibility Master";
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// Set by the caller before Save. When true, each record keeps its own emp_code, the
        /// employee's name is re-read for the log, and saves are logged with action code 7.
        /// </summary>
        public bool IsImport = false;
        public EmployeeDB objEmployeeDB = null;
        /// <summary>
        /// Constructor definition
        /// </summary>
        /// <param name="objDalriTra"></param>
        public SocialResponsibilitiesManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted, so it is decrypted with the application key
            // before the data access object is built for that company.
            mCompanyCode =  GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT).SpineDecrypt(objDalriTra.CompanyCode);
            objSocialResponsibilitiesDB = new SocialResponsibilitiesDB(mCompanyCode);
        }

        #region methods

        /// <summary>
        /// fetch List
        /// </summary>
        /// <returns>SocialResponsibilities</returns>
        public List<SocialResponsibilities> GetList(int emp_code)
        {
            List<SocialResponsibilities> objEntityList = null;
            try
            {
                objEntityList = new List<SocialResponsibilities>();
                objEntityList = objSocialResponsibilitiesDB.GetList(emp_code);

                return objEntityList;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch social responsibility list.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                objEntityList = null;
                // A failure is logged and turned into null, so callers must tell a null result
                // apart from a returned list.
                return null;
            }
        }

        /// <summary>
        /// Save details
        /// </summary>
        /// <param name="obj">SocialResponsibilities</param>
        /// <returns>string</returns>
        public string Save(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                // Starts at -1 so that a failed ValidateData, which skips the loop, falls through
                // to the error branch below.
                retVal = -1;

                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    UserPageManager userPageManager = new UserPageManager(objDalriTra);
                    string sLogDetails = string.Empty;
                    string sModuleHeader = userPageManager.GetPageHeader("empinfo");

                    int mSrNo = 0;
                    foreach (var item in obj.lstSocialResponsibilities)
                    {
                        mSrNo = 0;
                        // Each record gets a fresh Employee holding only the parent's emp_code, so
                        // every record carries the parent employee's code.
                        item.objEmployee = new Employee();
                        item.objEmployee.emp_code = obj.emp_code;

                        // SrNo is read before saving and decides the log wording. For example,
                        // SrNo 0 outside import gives "new record added" with action 1, while SrNo
                        // 5 gives "new record edited" with action 2.
                        mSrNo = item.SrNo;
                        if (item.IsDeleted == 0)
                        {
                            retVal = objSocialResponsibilitiesDB.Save(item);
                        }
                        else
                        {
                            retVal = objSocialResponsibilitiesDB.Delete(item);
                        }

                        // The loop stops at the first negative result, so later records are not
                        // sent and no log entry is written for the failing record.
                        if (retVal < 0)
                            break;

                        // On import the caller may supply only emp_code, so the display name and
                        // code used in the log text are re-read for that employee on each pass.
                        if (IsImport)
                        {
                            Employee objEmployeeName = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = objEmployeeName.emp_name;
                            obj.emp_t_code = objEmployeeName.emp_t_code;
                        }

                        sLogDetails = sModuleHeader + " " + (item.IsDeleted == 1 ? "record deleted" : mSrNo == 0 ? "new record added" : "new record edited") +
                            " for Social Resposibility : " + obj.emp_name + ", " + obj.emp_t_code;

                        // Deletions are logged with action 3 whatever IsImport is. For other
                        // records import takes precedence over the new/edit choice, so an imported
                        // edit is still logged with 7.
                        if (item.IsDeleted == 1)
                            objEmployeeManager.AddLog(3, sLogDetails, sModuleHeader);
                        else
                            objEmployeeManager.AddLog((IsImport ? (byte)7 : (mSrNo == 0 ? (byte)1 : (byte)2)), sLogDetails, sModuleHeader);
                    }
                }
                // An empty string means success. On failure, the ValidateData message is returned
                // if there is one, and otherwise the generic save error resource.
                if (retVal >= 0)
                {
                    return "";
                }
                else
                {
                    if (string.Compare(ErrorMsg, string.Empty) == 0)
                    {
                        return SpineCommonLib.Properties.Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Social Responsibility master.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passing null makes ValidateData load the page-field settings itself.
        /// </summary>
        public string Save(Employee obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Validates the data fetched from the form to save in table
        /// </summary>
        /// <param name="obj">SocialResponsibilities object</param>
        /// <param name="lstPageField">page field settings</param>
        /// <returns>bool</returns>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            // This local hides the retVal field, so validation results never change the value Save
            // checks afterwards.
            bool retVal = true;

            try
            {
                // An empty list fails with NoRecordToSave before any settings are loaded.
                if (obj.lstSocialResponsibilities?.Count == 0)
                {
                    ErrorMsg = SpineCommonLib.Properties.Resources.NoRecordToSave;
                    return false;
                }

                if (lstPageField == null)//this condition will be applicable for other application/excel import (import from excel/adding record from other application)
                {
                    PageFieldManager pf = new PageFieldManager(objDalriTra);
                    lstPageField = pf.GetList("SocialResp");
                }


                foreach (var item in obj.lstSocialResponsibilities)
                {
                    // Records marked for deletion skip every check, since Save will only remove
                    // them.
                    if (item.IsDeleted == 1)
                        continue;

                    // Outside import the parent's emp_code overwrites each record's own, which
                    // keeps all records on the same employee.
                    item.emp_code = IsImport ? item.emp_code : obj.emp_code;
                    // The checks form an else-if chain, so only the first failing field of a
                    // record is reported, and its caption is prefixed to the message Validate
                    // wrote into ErrorMsg. When no page field matches, FieldCaption gives null and
                    // the message stands alone. InstName is the only call here passing true as the
                    // third argument.
                    if (!Validate.InputString(Convert.ToString(item.InstName ?? "").Trim(), ref ErrorMsg, true, true, true, 40, false))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "InstName") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(item.Post ?? "").Trim(), ref ErrorMsg, false, true, true, 20, false))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Post") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(item.Duration + "").Trim(), ref ErrorMsg, false, true, true, 40, false))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Duration") + ErrorMsg;
                    }

                    if (retVal)
                    {
                        // InstName is left out of the user-defined mandatory pass because the
                        // InputString call above already covered it.
                        List<string> lstAlreadyValidated = new List<string>() { "InstName" };
                        //User defined mandatory
                        var mandatoryfields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();

                        if (mandatoryfields != null)
                        {
                            foreach (var field in mandatoryfields)
                            {
                                // Field names from the settings are matched to the record's
                                // properties by reflection; a setting with no matching property is
                                // skipped rather than failing.
                                var PropType = item.GetType().GetProperty(field.FieldName)?.PropertyType;

                                if (PropType != null)
                                {
                                    var val = item.GetType().GetProperty(field.FieldName).GetValue(item);
                                    // The first failing mandatory field stops the inner loop, and
                                    // the check below then stops the outer loop, so ErrorMsg holds
                                    // only that one message.
                                    retVal = Validate.UserDefinedMandatory(field.FieldCaption, PropType, val, ref ErrorMsg);
                                    if (!retVal)
                                        break;

                                }
                            }
                        }
                    }

                    if (retVal == false)
                        break;
                }

            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Social Responsibility master.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                // An exception during validation becomes a false result with a generic message,
                // which Save then returns.
                ErrorMsg = " failed to validate!";
                retVal = false;
            }

            return retVal;
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns the caption of the first setting with the given field name, or null when
            // none matches.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        #endregion methods

        /// <summary>
        /// Wraps one record in an Employee carrying only its emp_code and runs the full validate,
        /// save and log path, with settings loaded from storage because null is passed.
        /// </summary>
        public string Save(DraroTro.BO.EmployeeInfo.SocialResponsibilities obj)
        {
            try
            {
                Employee Emp = new Employee
                {
                    emp_code = obj.emp_code
                };
                Emp.lstSocialResponsibilities.Add(obj);

                return Save(Emp, null);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Social Responsibility master.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Removes all social responsibility records for obj.emp_code in one call, not just the
        /// given record.
        /// </summary>
        public string Delete(DraroTro.BO.EmployeeInfo.SocialResponsibilities obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager userPageManager = new UserPageManager(objDalriTra);

                obj.objEmployee = new Employee();
                retVal = objSocialResponsibilitiesDB.Delete(obj.emp_code);

                string sLogDetails = string.Empty;
                string sModuleHeader = userPageManager.GetPageHeader("empinfo");

                if (retVal < 0) //critical error
                {
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }

                // A positive count means rows were removed, so a log entry with action 7 names the
                // employee. A zero count returns success with no log entry.
                if (retVal > 0) //records deleted in db
                {
                    Employee objEmployeeName = objEmployeeManager.GetItem(obj.emp_code);
                    sLogDetails = sModuleHeader + " all records are deleted for social responsiblity details" +
                        " while importing : " + objEmployeeName.emp_name + ", " + objEmployeeName.emp_t_code;

                    objEmployeeManager.AddLog(7, sLogDetails, sModuleHeader);
                }

                return "";
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Social Responsibility master.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
    }
}
