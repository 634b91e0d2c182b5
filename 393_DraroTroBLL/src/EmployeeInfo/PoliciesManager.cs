/*
 * Business logic for an employee's insurance policy rows: it reads policy and policy-type lists
 * through PoliciesDB, validates and then saves or deletes each row, and writes one user-log entry
 * for every row processed. Save(Employee, List<PageField>) does the main work, and the other two
 * Save overloads wrap their input into that call. ValidateData runs first and reports its first
 * error through the shared ErrorMsg field, which Save returns. Callers set IsImport before saving;
 * it changes where emp_code and PolicyTypeId come from, how Col_code is checked, whether retired
 * policy types are rejected, and which log mode is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BO.Salary;
using DraroTro.DAL.EmployeeInfo;
using DraroTro.DAL;
using SoldaFen.BO;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SpineDBHelper;
using SpineSalary.DAL;

namespace DraroTro.BLL.EmployeeInfo
{
    public class PoliciesManager
    {
        /// <summary>
        /// Passed to Type.GetType so each exception-log call records this class as its source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.PoliciesManager";
        /// <summary>
        /// Built in the constructor for the decrypted company code; GetPremiumAmount replaces it
        /// with a new instance.
        /// </summary>
        private PoliciesDB objPoliciesDB = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Filled by ValidateData and, through ref parameters, by the Validate helpers. Save
        /// returns it when retVal is negative and the message is non-empty, and otherwise returns
        /// the generic save-error resource.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Instance field shared by Save and Delete that holds the last PoliciesDB result; a
        /// negative value means failure.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;
        public static string MODULENAME = "Policy Master";
        /// <summary>
        /// When true, each row keeps its own emp_code and PolicyTypeId, Col_code must match a
        /// salary column by both code and name, retired policy types fail validation, and new or
        /// edited rows are logged as IMPORT.
        /// </summary>
        public bool IsImport = false;
        public PoliciesManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code on DalriTra is decrypted once here, and the result is given to
            // every DB object this class creates.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objPoliciesDB = new PoliciesDB(mCompanyCode);
        }
        /// <summary>
        /// Returns true for any Bank; only an exception reaches the catch, which sets ErrorMsg and
        /// returns false.
        /// </summary>
        private bool ValidateData(Bank obj)
        {
            try
            {
                bool IsValid = true;

                return IsValid;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for policies master.", ex, objType, SpineException.SpineExceptionType.SystemError, false);
                ErrorMsg = " failed to validate!";
                return false;
            }

        }
        /// <summary>
        /// Passes the employee code to PoliciesDB. On any exception it logs the error and returns
        /// null instead of an empty list, so callers must check for null.
        /// </summary>
        public List<Policies> GetList(int emp_code)
        {
            List<Policies> lstPolicies = null;
            try
            {
                lstPolicies = new List<Policies>();
                lstPolicies = objPoliciesDB.GetList(emp_code);
                return lstPolicies;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee policies list.", ex, objType,
                SpineCommonLib.SpineException.SpineExceptionType.SystemError, false);
                lstPolicies = null;
                return null;
            }
        }
        /// <summary>
        /// Same pattern as GetList: policy types come from PoliciesDB, and any exception is logged
        /// and gives null.
        /// </summary>
        public List<InsurancePolicyType> GetPolicyTypeList()
        {
            List<InsurancePolicyType> lstPolicies = null;
            try
            {
                lstPolicies = new List<InsurancePolicyType>();
                lstPolicies = objPoliciesDB.GetPolicyTypeList();
                return lstPolicies;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch policy type list.", ex, objType,
                SpineCommonLib.SpineException.SpineExceptionType.SystemError, false);
                lstPolicies = null;
                return null;
            }
        }
        /// <summary>
        /// Validates the whole list first, then saves each row (or deletes it when IsDeleted is
        /// nonzero) and logs that row. It stops at the first negative DB result, so rows written
        /// before that point stay written. Returns "" on success or an error message otherwise.
        /// </summary>
        public string Save(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                // Starting at -1 means that when validation fails and no row is processed,
                // execution still reaches the error branch below and returns ErrorMsg.
                retVal = -1;
                if (this.ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(this.objDalriTra);
                    SoldaFen.BLL.UserPageManager objUserPageManagers = new SoldaFen.BLL.UserPageManager(this.objDalriTra);
                    string popUpDesc = string.Empty;
                    String pageHeaderName = objUserPageManagers.GetPageHeader("empinfo");
                    int SrNo = 0;
                    foreach (Policies objPolicies in obj.lstPoliciesDetail)
                    {
                        SrNo = 0;
                        objPolicies.objEmployee = new Employee();
                        objPolicies.objEmployee.emp_code = obj.emp_code;
                        // SrNo is read before the save call because a value of 0 marks a new row;
                        // it chooses between "new record added" and "new record edited" and
                        // between the ADD and EDIT log modes.
                        SrNo = objPolicies.SrNo;
                        if (objPolicies.IsDeleted == 0)
                        {
                            retVal = objPoliciesDB.Save(objPolicies);
                        }
                        else
                        {
                            retVal = objPoliciesDB.Delete(objPolicies);
                        }
                        // Breaking before the log step means a row that failed is not logged.
                        if (retVal < 0) break;
                        if (IsImport)
                        {
                            // In import mode the employee record is read again for every row, so
                            // the log text carries the stored name and emp_t_code.
                            Employee objEmployee = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = objEmployee.emp_name;
                            obj.emp_t_code = objEmployee.emp_t_code;
                        }
                        // Example: a deleted row gives "<header> record deleted for Policy :
                        // <name>, <t_code>", and a kept row with SrNo 5 gives "<header> new record
                        // edited for Policy : ...".
                        popUpDesc = pageHeaderName + " " + ((objPolicies.IsDeleted == 1) ? "record deleted" : (SrNo == 0) ? "new record added" : "new record edited") + " for Policy : " + obj.emp_name + ", " + obj.emp_t_code;
                        if (objPolicies.IsDeleted == 1)
                        {
                            objEmployeeManager.AddLog((int)SoldaFen.BO.UserLog.UserLogMode.DELETE, popUpDesc, pageHeaderName);
                        }
                        else
                        {
                            // IMPORT takes priority over ADD and EDIT; deleted rows always log
                            // DELETE, even during an import.
                            objEmployeeManager.AddLog(this.IsImport ? (byte)SoldaFen.BO.UserLog.UserLogMode.IMPORT : SrNo == 0 ? (byte)SoldaFen.BO.UserLog.UserLogMode.ADD : (byte)SoldaFen.BO.UserLog.UserLogMode.EDIT, popUpDesc, pageHeaderName);
                        }
                    }
                }
                // A negative retVal comes either from failed validation (still -1) or from the
                // first failed save or delete.
                if (retVal < 0)
                {
                    if (ErrorMsg == string.Empty)
                        return Resources.SaveError;
                    else
                        return ErrorMsg;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Policies master.", ex, objType,
                SpineCommonLib.SpineException.SpineExceptionType.SystemError, false);
                return Resources.SaveError;
            }
        }
        public string Save(Employee obj)
        {
            // Passing null page fields makes ValidateData load the "Policies" page fields itself.
            return Save(obj, null);
        }
        /// <summary>
        /// Wraps one row in a new Employee with the same emp_code and runs it through the
        /// list-based Save.
        /// </summary>
        public string Save(Policies obj)
        {
            try
            {
                Employee objEmployee = new Employee();
                objEmployee.emp_code = obj.emp_code;
                objEmployee.lstPoliciesDetail.Add(obj);
                return Save(objEmployee, null);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Policies master.", ex, objType,
                SpineCommonLib.SpineException.SpineExceptionType.SystemError, false);
                return Resources.SaveError;
            }
        }
        /// <summary>
        /// Calls PoliciesDB.Delete with obj.emp_code alone rather than with the row. A log entry is
        /// written only when the result is positive, and it is written in IMPORT mode; a result of
        /// 0 returns "" with no log.
        /// </summary>
        public string Delete(Policies obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(this.objDalriTra);
                Employee objEmployee = new Employee();
                objEmployee.emp_code = obj.emp_code;
                retVal = objPoliciesDB.Delete(obj.emp_code);
                string popUpDesc = string.Empty;
                String pageHeaderName = objUserPageManager.GetPageHeader("empinfo");
                if (retVal < 0)
                {
                    return Resources.DeleteError;
                }
                else if (retVal > 0)
                {
                    Employee objEmployee1 = objEmployeeManager.GetItem(obj.emp_code);
                    popUpDesc = pageHeaderName + " all records are deleted for policies details while importing : " + objEmployee1.emp_name + ", " + objEmployee1.emp_t_code;
                    objEmployeeManager.AddLog((int)SoldaFen.BO.UserLog.UserLogMode.IMPORT, popUpDesc, pageHeaderName);

				}
                return "";
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Policies master.", ex, objType,
                SpineCommonLib.SpineException.SpineExceptionType.SystemError, false);
                return Resources.DeleteError;
            }
        }
        /// <summary>
        /// Reports only the first error it finds. An empty list fails with NoRecordToSave, and rows
        /// marked deleted skip every check. Within a row the else-if chain stops at the first
        /// failed rule and prefixes the field caption to the message. Rows that pass are then
        /// checked for any user-defined mandatory fields.
        /// </summary>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                bool IsValid = true;
                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                // Only an empty list counts here; for a null list the comparison is false.
                if (obj.lstPoliciesDetail?.Count == 0)
                {
                    ErrorMsg = Resources.NoRecordToSave;
                    return false;
                }
                // Callers that pass null get the page-field captions and mandatory flags loaded
                // from the "Policies" page.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("Policies", false, false);
                }
                // Runs before the loop and covers deleted rows too, which the loop skips, so
                // Save's Delete call also receives the right emp_code.
                obj.lstPoliciesDetail.ForEach(x =>
                {
                    x.emp_code = this.IsImport ? x.emp_code : obj.emp_code;
                });
              
                foreach (Policies objPolicies in obj.lstPoliciesDetail)
                {

                    if (objPolicies.IsDeleted == 1) continue;
                    objPolicies.emp_code = this.IsImport ? objPolicies.emp_code : obj.emp_code;
                    // During import the flat PolicyTypeId is copied into the nested type object;
                    // otherwise the nested value is copied to the flat field, so the two match
                    // afterwards.
                    objPolicies.objInsurancePolicyType.PolicyTypeId = this.IsImport ? objPolicies.PolicyTypeId : objPolicies.objInsurancePolicyType.PolicyTypeId;
                    if (!this.IsImport)
                    {
                        objPolicies.PolicyTypeId = objPolicies.objInsurancePolicyType.PolicyTypeId;
                    }
                    // Each text is trimmed, with null treated as empty. PolicyName and PlanName
                    // are limited to 40 characters and PolicyNo and PlanNo to 20; PolicyName is
                    // the only one whose first flag is true.
                    if (!SpineCommonLib.Validate.InputString(Convert.ToString(objPolicies.PolicyName == null ? "" : objPolicies.PolicyName).Trim(), ref ErrorMsg, true, true, true, 40))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PolicyName") + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputString(Convert.ToString(objPolicies.PolicyNo == null ? "" : objPolicies.PolicyNo).Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PolicyNo") + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputString(Convert.ToString(objPolicies.PlanName == null ? "" : objPolicies.PlanName).Trim(), ref ErrorMsg, false, true, true, 40))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PlanName") + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputString(Convert.ToString(objPolicies.PlanNo == null ? "" : objPolicies.PlanNo).Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PlanNo") + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputDouble(objPolicies.Amount, ref ErrorMsg, false, true, 0, 99999999999999))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Amount") + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputDouble(objPolicies.PremiumAmt, ref ErrorMsg, true, true, 0, 99999999999999))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "PremiumAmt") + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputDate(objPolicies.StDate, ref ErrorMsg, true, false))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "StDate") + ErrorMsg;
                    }
                    else if (!SpineCommonLib.Validate.InputDate(objPolicies.LastDate, ref ErrorMsg, true, false))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "LastDate") + ErrorMsg;
                    }
                    else if (objPolicies.StDate > objPolicies.LastDate)
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "StDate") + " can not be greater than " + FieldCaption(lstPageField, "LastDate");
                    }
                    else if (this.IsImport && !ValidateCol_code(objPolicies, null, this.IsImport))
                    {
                        IsValid = false;
                        ErrorMsg = "Invalid " + FieldCaption(lstPageField, "Col_code");
                    }
                    else if (!ValidateCol_code(objPolicies, obj.lstPoliciesDetail, this.IsImport))
                    {
                        IsValid = false;
                        ErrorMsg = FieldCaption(lstPageField, "Col_code") + " can not be same for parent/self.";
                    }
                   else if(IsImport && objEmployeeDB.chkDuplicateFieldValue("PolicyTypeMast", "PolicyTypeId" , objPolicies.PolicyTypeId.ToString(), 0, "IsRetire" , SpineDBHelper.SpinePayFilters.EmpSettleType.None))
					{
						IsValid = false;
						ErrorMsg = FieldCaption(lstPageField, "PolicyTypeName") + " is Retired";
					}

					// Fields already checked above and col_name are excluded; any other page field
					// flagged IsMendatory is read by reflection. A field with no matching property
					// on Policies is skipped, and PlanName is not in the exclusion list, so it can
					// be checked here a second time.
					if (IsValid)
                    {
                        List<string> removeColumn = new List<string>() { "PolicyName", "PolicyNo", "PlanNo", "Amount", "PremiumAmt", "StDate", "LastDate", "Col_code" };
                        List<PageField> PageData = lstPageField.Where(a => a.IsMendatory == 1 && a.FieldName.ToLower() != "col_name" && !removeColumn.Exists(b => b == a.FieldName)).ToList();
                        if (PageData != null)
                        {
                            foreach (PageField col in PageData)
                            {
                                Type type = objPolicies.GetType().GetProperty(col.FieldName)?.PropertyType;
                                if (type != null)
                                {
                                    object val = objPolicies.GetType().GetProperty(col.FieldName).GetValue(objPolicies);
                                    IsValid = Validate.UserDefinedMandatory(col.FieldCaption, type, val, ref ErrorMsg);
                                    if (!IsValid) break;
                                }
                            }
                        }
                    }
                    // Stops at the first invalid row, so ErrorMsg keeps that row's message for
                    // Save to return.
                    if (!IsValid) break;
                }
                return IsValid;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for policies master.", ex, objType, SpineException.SpineExceptionType.SystemError, false);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        public List<Policies> GetPremiumAmount(int mnth_year, StandardFilters objStandardFilters, int BatchId)
        {
            try
            {
                // Replaces the shared objPoliciesDB with a new instance that carries DalriTra, so
                // later calls on this manager use that instance. Any exception is logged and gives
                // null.
                objPoliciesDB = new PoliciesDB(mCompanyCode);
                objPoliciesDB.objDalriTra = this.objDalriTra;
                return objPoliciesDB.GetPremiumAmount(mnth_year, objStandardFilters, BatchId);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Fatch Premium Amount.", ex, objType, SpineException.SpineExceptionType.SystemError, false);
                return null;
            }
        }
        /// <summary>
        /// A blank Col_code is always valid. Otherwise the employee's grade is loaded, along with
        /// the salary columns of that grade attached as Policies_Parent or Policies_Self, and one
        /// of the two branches below runs.
        /// </summary>
        private bool ValidateCol_code(Policies objPolicies, List<Policies> policies = null, bool isImport = false)
        {
            try
            {
                bool IsValid = true;
                if (Convert.ToString(objPolicies.Col_code == null ? "" : objPolicies.Col_code).Trim() != String.Empty)
                {
                    EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                    Employee objEmployee = objEmployeeDB.GetItem(objPolicies.emp_code);

                    SalaryColumnDB objSalaryColumnDB = new SalaryColumnDB(mCompanyCode,objDalriTra);
                    List<object> _part = new List<object>();
                    _part.Add(SalaryColumn.AttachAs.Policies_Parent);
                    _part.Add(SalaryColumn.AttachAs.Policies_Self);
                    List<SalaryColumn> lstSalaryColumn = null;
                    lstSalaryColumn = objSalaryColumnDB.GetList<object>(objEmployee.GradeId, _part);

                    if (isImport && policies == null)
                    {
                        // A column matches only when both col_code and col_name agree. No match
                        // sets Col_code to null, and the blank check below then makes the row
                        // invalid.
                        objPolicies.Col_code = lstSalaryColumn.Where(y => y.col_code == objPolicies.Col_code).Where(z => z.col_name == objPolicies.col_name).Select(x => x.col_code).FirstOrDefault();
                        if (Convert.ToString(objPolicies.Col_code == null ? "" : objPolicies.Col_code).Trim() == String.Empty)
                        {
                            IsValid = false;
                        }

                    }
                    else
                    {
                        // Copies the list so that the AddRange below leaves the caller's list
                        // unchanged; rows marked deleted are counted too.
                        List<Policies> policy = new List<Policies>(policies);
                        // Self-attached column codes are lowercased, so comparisons below ignore
                        // case.
                        List<string> lstMediClaimCode = lstSalaryColumn.Where(x => x.loan_part == SalaryColumn.AttachAs.Policies_Self).Select(x => x.col_code.ToLower()).ToList();
                        List<Policies> lstPolicies = null;
                        if (this.IsImport)
                        {
                            // In import mode the employee's stored Self-attached policies are
                            // added, so clashes with existing records are caught as well.
                            lstPolicies = objPoliciesDB.GetList(objEmployee.GradeId, objPolicies.emp_code, SalaryColumn.AttachAs.Policies_Self, 0, 0);
                            if (lstPolicies != null && lstPolicies.Count > 0) policy.AddRange(lstPolicies);
                        }
                        if (lstMediClaimCode != null && lstMediClaimCode.Count > 0 && policy != null && policy.Count > 0 && policy.Any(x => x.emp_code == objPolicies.emp_code && !string.IsNullOrWhiteSpace(x.Col_code) && lstMediClaimCode.Contains(x.Col_code.ToLower())))
                        {
                            List<string> policyCodeForSelf = policy.Where(x => x.emp_code == objPolicies.emp_code && x.ForParents == 0 && !string.IsNullOrWhiteSpace(x.Col_code) && lstMediClaimCode.Contains(x.Col_code.ToLower())).Select(x => x.Col_code.ToLower()).Distinct().ToList();
                            List<string> policyCodeForParents = policy.Where(x => x.emp_code == objPolicies.emp_code && x.ForParents == 1 && !string.IsNullOrWhiteSpace(x.Col_code) && lstMediClaimCode.Contains(x.Col_code.ToLower())).Select(x => x.Col_code.ToLower()).Distinct().ToList();
                            // Example: one row with Col_code "MED1" and ForParents 0, plus another
                            // with "med1" and ForParents 1, both lower to "med1". The code then
                            // appears in both sets, so the row fails.
                            if (policyCodeForSelf != null && policyCodeForSelf.Count > 0 && policyCodeForParents != null && policyCodeForParents.Count > 0 && policyCodeForParents.Any(x => policyCodeForSelf.Contains(x)))
                            {
                                IsValid = false;
                            }
                        }
                    }
                }
                return IsValid;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for column code of policies master.", ex, objType, SpineException.SpineExceptionType.SystemError, false);
                return false;
            }
        }
        /// <summary>
        /// Returns the caption of the first PageField whose FieldName matches exactly, or null when
        /// none does; concatenation then drops the null, so "Invalid " + null gives "Invalid ".
        /// </summary>
        private String FieldCaption(List<PageField> lstPageField, String FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
    }
}
