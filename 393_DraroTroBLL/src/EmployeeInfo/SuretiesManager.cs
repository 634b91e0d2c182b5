/*
 * Validates and stores an employee's surety records, then logs each change through
 * EmployeeManager. Save(Employee, ...) first runs ValidateData over lstSuretiesDetail.
 * ValidateData checks borrower, bank, amount, stands-on and discharge fields in a fixed order,
 * then applies the user-defined mandatory fields from the "Sureties" page settings. Only when
 * every non-deleted record passes does Save hand each record to SuretiesDB for saving or deleting.
 * The single-record Save and the employee-wide Delete exist for import-style callers that set
 * IsImport. Validation messages pass from ValidateData to Save through the shared ErrorMsg field.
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
    public class SuretiesManager
    {
        /// <summary>
        /// Used by each catch block to resolve this class's Type for the exception log.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.SuretiesManager";
        private SuretiesDB objSuretiesDB = null;
        /// <summary>
        /// Shared with every EmployeeManager, UserPageManager and PageFieldManager created below,
        /// and the source of the encrypted company code.
        /// </summary>
        private DalriTra objDalriTra = null;

        /// <summary>
        /// Filled during ValidateData and returned by Save when the save fails, so both methods
        /// must run on the same instance.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Holds the last data-layer result; a negative value signals failure to Save and Delete.
        /// </summary>
        private int retVal = 0;
        public static string MODULENAME = "Surities Master";
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// When true, records keep their own emp_code, BankName is copied into SurityBankName, and
        /// saves are logged with action code 7.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Constructor definition
        /// </summary>
        /// <param name="objDalriTra"></param>
        public SuretiesManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The stored company code is encrypted and is decrypted with the application key
            // before SuretiesDB is built for it.
            mCompanyCode = GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT).SpineDecrypt(objDalriTra.CompanyCode);
            objSuretiesDB = new SuretiesDB(mCompanyCode);
        }

        #region methods

        /// <summary>
        /// fetch List
        /// </summary>
        /// <returns>Sureties</returns>
        public List<Sureties> GetList(int emp_code)
        {
            List<Sureties> objEntityList = null;
            try
            {
                objEntityList = new List<Sureties>();
                objEntityList = objSuretiesDB.GetList(emp_code);

                return objEntityList;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee surities list.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                objEntityList = null;
                // Errors are logged and reported as null rather than thrown, so callers must check
                // for null.
                return null;
            }
        }

        /// <summary>
        /// Save details
        /// </summary>
        /// <param name="obj">Sureties</param>
        /// <returns>string</returns>
        public string Save(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                // A failed validation never enters the loop, so this -1 is what routes the call to
                // the error branch.
                retVal = -1;

                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    UserPageManager userPageManager = new UserPageManager(objDalriTra);
                    string sLogDetails = string.Empty;
                    string sModuleHeader = userPageManager.GetPageHeader("empinfo");

                    int mSrNo = 0;
                    foreach (var item in obj.lstSuretiesDetail)
                    {
                        mSrNo = 0;
                        // Each record is given an Employee carrying only the parent's emp_code, so
                        // it is bound to the employee being saved.
                        item.objEmployee = new Employee();
                        item.objEmployee.emp_code = obj.emp_code;

                        // SrNo decides the log text and action. For example, a non-import record
                        // with SrNo 0 logs "new record added" with action 1, and SrNo 12 logs "new
                        // record edited" with action 2.
                        mSrNo = item.SrNo;
                        if (item.IsDeleted == 0)
                        {
                            retVal = objSuretiesDB.Save(item);
                        }
                        else
                        {
                            retVal = objSuretiesDB.Delete(item);
                        }

                        // Processing stops at the first negative result, so later records are
                        // neither sent nor logged.
                        if (retVal < 0)
                            break;

                        // Import callers may provide only emp_code, so the name and code for the
                        // log line are fetched again for each record.
                        if (IsImport)
                        {
                            Employee objEmployeeName = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = objEmployeeName.emp_name;
                            obj.emp_t_code = objEmployeeName.emp_t_code;
                        }

                        sLogDetails = sModuleHeader + " " + (item.IsDeleted == 1 ? "record deleted" : mSrNo == 0 ? "new record added" : "new record edited") +
                            " for Surities : " + obj.emp_name + ", " + obj.emp_t_code;

                        // Deletions always log action 3. Other records log 7 on import, even when
                        // SrNo marks them as edits.
                        if (item.IsDeleted == 1)
                            objEmployeeManager.AddLog(3, sLogDetails, sModuleHeader);
                        else
                            objEmployeeManager.AddLog((IsImport ? (byte)7 : (mSrNo == 0 ? (byte)1 : (byte)2)), sLogDetails, sModuleHeader);
                    }
                }
                // Success returns an empty string. Failure returns the validation message, or the
                // generic save error when that message is empty.
                if (retVal >= 0)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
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
                SpineException.ExceptionLog("Cannot save surities details master.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// The null settings list makes ValidateData fetch the "Sureties" page fields.
        /// </summary>
        public string Save(Employee obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Validates the data fetched from the form to save in table
        /// </summary>
        /// <param name="obj">Sureties object</param>
        /// <param name="lstPageField">page field settings</param>
        /// <returns>bool</returns>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            // A local that hides the retVal field, leaving the data-layer result untouched.
            bool retVal = true;

            try
            {
                // An empty list fails with NoRecordToSave.
                if (obj.lstSuretiesDetail?.Count == 0)
                {
                    ErrorMsg = SpineCommonLib.Properties.Resources.NoRecordToSave;
                    return false;
                }

                if (lstPageField == null)//this condition will be applicable for other application/excel import (import from excel/adding record from other application)
                {
                    PageFieldManager pf = new PageFieldManager(objDalriTra);
                    lstPageField = pf.GetList("Sureties");
                }


                foreach (var item in obj.lstSuretiesDetail)
                {
                    // Deleted records are not validated, since they are only removed.
                    if (item.IsDeleted == 1)
                        continue;

                    // Non-import records take the parent's emp_code; imported ones keep whatever
                    // they carried.
                    item.emp_code = IsImport ? item.emp_code : obj.emp_code;

                    // Imported rows supply the bank as BankName, so it is copied into
                    // SurityBankName before that field is checked.
                    if (IsImport)
                        item.SurityBankName = item.BankName;

                    // Only the first failing field of a record is reported, because the checks are
                    // chained with else-if. Its page caption, or nothing when FieldCaption finds
                    // no match and returns null, is put in front of the Validate message.
                    if (!Validate.InputString(Convert.ToString(item.BorrowerName ?? "").Trim(), ref ErrorMsg, true, true, true, 40, false))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "BorrowerName") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(item.SurityBankName ?? "").Trim(), ref ErrorMsg, false, true, true, 40, false))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "SurityBankName") + ErrorMsg;
                    }
                    //Amount validation
                    else if (!Validate.InputDouble(item.Amount, ref ErrorMsg, false, true, 0, 99999999999999.99))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "Amount") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(item.StandsOn ?? "").Trim(), ref ErrorMsg, false, true, true, 20, false))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "StandsOn") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(item.DischargePeriod ?? "").Trim(), ref ErrorMsg, false, true, true, 20, false))
                    {
                        retVal = false;
                        ErrorMsg = FieldCaption(lstPageField, "DischargePeriod") + ErrorMsg;
                    }
                    if (retVal)
                    {
                        //User defined mandatory
                        var mandatoryfields = lstPageField.Where(a => a.IsMendatory == 1).ToList();

                        if (mandatoryfields != null)
                        {
                            foreach (var field in mandatoryfields)
                            {
                                // Each mandatory setting is matched to a record property by
                                // reflection; a setting naming no property is ignored.
                                var PropType = item.GetType().GetProperty(field.FieldName)?.PropertyType;

                                if (PropType != null)
                                {
                                    var val = item.GetType().GetProperty(field.FieldName).GetValue(item);
                                    // The first mandatory failure ends the inner loop, and the
                                    // check below ends the outer one, leaving one message in
                                    // ErrorMsg.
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
                SpineException.ExceptionLog("Validation failed for Surities Master.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                // An exception turns into a false result with a short generic message that Save
                // will return.
                ErrorMsg = " failed to validate!";
                retVal = false;
            }

            return retVal;
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Yields the caption of the first matching setting, or null when none has that field
            // name.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        #endregion methods

        /// <summary>
        /// Builds an Employee around one surety record and sends it through the full Save path,
        /// with settings loaded from storage.
        /// </summary>
        public string Save(Sureties obj)
        {
            try
            {
                Employee Emp = new Employee();
                Emp.emp_code = obj.emp_code;
                Emp.lstSuretiesDetail.Add(obj);

                return Save(Emp, null);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Surities Master via import.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Deletes every surety record stored for obj.emp_code, not only the record passed in.
        /// </summary>
        public string Delete(DraroTro.BO.EmployeeInfo.Sureties obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager userPageManager = new UserPageManager(objDalriTra);

                obj.objEmployee = new Employee();
                retVal = objSuretiesDB.Delete(obj.emp_code);

                string sLogDetails = string.Empty;
                string sModuleHeader = userPageManager.GetPageHeader("empinfo");

                if (retVal < 0) //critical error
                {
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }

                // Only when rows were removed is the employee looked up and an action 7 log
                // written. Zero rows still returns success, with no log entry.
                if (retVal > 0) //records deleted in db
                {
                    Employee objEmployeeName = objEmployeeManager.GetItem(obj.emp_code);
                    sLogDetails = sModuleHeader + " all records are deleted for surities details" +
                        " while importing : " + objEmployeeName.emp_name + ", " + objEmployeeName.emp_t_code;

                    objEmployeeManager.AddLog(7, sLogDetails, sModuleHeader);
                }

                return "";
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Surities Master via import.", ex, MethodBase, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
    }
}
