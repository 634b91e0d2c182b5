/*
 * Business-layer manager for insurance policy type records. It validates, stamps, saves, deletes
 * and lists them through InsurancePolicyTypeDB, and writes user-log entries through SoldaFen's
 * UserLogManager. The constructor decrypts the company code from the DalriTra context and builds
 * the DB object with it, so every later call works against that company. Save runs ValidatData
 * first, which loads page-field metadata when none is given and leaves its message in the shared
 * ErrorMsg field. Only a valid object gets audit stamps and reaches the DB, and a positive DB
 * result triggers a field-level change log. GetList joins stored policy types with salary columns
 * by col_code, while Save, Delete, GetList and GetItem catch exceptions, log them and return an
 * error string or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SpineCommonLib;

namespace DraroTro.BLL
{
    /// <summary>
    /// Implements the shared IManager contract for InsurancePolicyType keyed by int; ErrorMsg and
    /// retVal are instance fields, so calls made on one instance share those values.
    /// </summary>
    public class InsurancePolicyTypeManager : SpineCommonLib.Interface.IManager<InsurancePolicyType, int>
    {
        /// <summary>
        /// Resolved with Type.GetType in each catch block to supply the type recorded alongside the
        /// logged exception.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.PolicyTypeMastManager";

        private InsurancePolicyTypeDB objInsurancePolicyTypeDB = null;
        private DalriTra objDalriTra = null;
        public static string MODULENAME = "Policy Type Master";

        /// <summary>
        /// Written by ValidatData, directly or through Validate calls by ref, and read by Save to
        /// choose the message returned on failure.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Holds the last DB result; Save resets it to 0 so a failed validation leaves it below 1
        /// and takes the error branch.
        /// </summary>
        private int retVal = 0;

        private string mCompanyCode = string.Empty;

        public InsurancePolicyTypeManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The context carries the company code encrypted; it is decrypted once here, passed to
            // InsurancePolicyTypeDB, and reused for SalaryColumnDB in GetList and UserPageDB in
            // AddLog.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objInsurancePolicyTypeDB = new InsurancePolicyTypeDB(mCompanyCode);
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the validation message or a generic save
        /// error. lstPageField may be null; ValidatData then loads the page's field metadata and,
        /// because it takes the list by ref, the loaded list is what CompareData later receives.
        /// </summary>
        public string Save(InsurancePolicyType obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                int OldId = 0;
                retVal = 0;
                // Stays an empty object for new records, so the change log compares the new values
                // against blanks.
                DraroTro.BO.InsurancePolicyType objOld = new InsurancePolicyType();
                // The same list is handed to IsObjChanged and to CompareData so both comparisons
                // treat these audit and key properties identically.
                string[] includeSaveProperties = { "MakerCode", "Checker", "CheckerCode", "uniqMaster", "CreatedBy", "LastModifyBy", "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn", "PolicyTypeId" };

                if (ValidatData(obj, ref lstPageField))
                {
                    if (obj.PolicyTypeId > 0)
                    {
                        // The stored copy is fetched before saving so it can be compared with the
                        // incoming values both here and in the change log.
                        objOld = objInsurancePolicyTypeDB.GetItem(obj.PolicyTypeId);

                        // Modify stamps are refreshed only when the comparison reports a change;
                        // an unchanged edit keeps its previous stamps but is still saved.
                        if (Validate.IsObjChanged(obj, objOld, includeSaveProperties))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn = DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }

                    // ValidatData has already rejected any non-blank retire remark unless IsRetire
                    // is 1, so for IsRetire 0 this only turns an empty or whitespace remark into
                    // null.
                    if (obj.IsRetire == 0)
                        obj.RetireRemark = null; //set to blank if not retired


                    // Captured before the DB call; 0 makes the log entry an Add and any positive
                    // id makes it a Modify.
                    OldId = obj.PolicyTypeId;

                    retVal = objInsurancePolicyTypeDB.Save(obj);
                }
                // Any result of 1 or more counts as success; a failed validation never calls the
                // DB, so retVal keeps the 0 set above.
                if (retVal >= 1)
                {
                    SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
                    objUserLogManager.CompareData(obj, objOld, lstPageField, (OldId == 0) ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Modify, obj.PolicyTypeName, "PolicyTypeMast", "PolicyTypeMast", OldId, includeSaveProperties);
                    return "";
                }
                else
                {
                    // ErrorMsg is empty when validation passed but the DB returned less than 1, so
                    // the generic save error is returned instead.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not save Insurance Policy Type Master .", ex, t, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passing null makes ValidatData load the field list itself.
        /// </summary>
        public string Save(InsurancePolicyType obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Returns an empty string after a positive DB result and a Delete log entry; a result
        /// below 1 returns the DeleteRefError resource, and an exception returns DeleteError.
        /// </summary>
        public string Delete(InsurancePolicyType obj)
        {
            try
            {
                retVal = objInsurancePolicyTypeDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not delete Insurance Policy Type Master.", ex, t, SpineException.SpineExceptionType.BLL);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns only policy types whose col_code is empty or matches a salary column, each with
        /// col_name copied from that column; if either source list is null, null is returned rather
        /// than an empty list.
        /// </summary>
        public List<InsurancePolicyType> GetList()
        {
            try
            {
                SpineSalary.DAL.SalaryColumnDB objSalaryColumnDB = new SpineSalary.DAL.SalaryColumnDB(mCompanyCode, objDalriTra);
                List<DraroTro.BO.Salary.SalaryColumn> lst = objSalaryColumnDB.GetList();

                List<InsurancePolicyType> lstInsurancePolicyType = objInsurancePolicyTypeDB.GetList();

                List<InsurancePolicyType> lstInsurancePolicyType1 = null;
                bool Addflag = true;

                #region Populate the column name
                if (lstInsurancePolicyType != null && lst != null)
                {
                    lstInsurancePolicyType1 = new List<InsurancePolicyType>();
                    foreach (InsurancePolicyType objInsurancePolicyType in lstInsurancePolicyType)
                    {
                        Addflag = true;

                        if (!string.IsNullOrEmpty(objInsurancePolicyType.col_code))
                        {
                            // Example: with salary columns D1 and D2, a type coded D2 is kept and
                            // a type coded D4 is dropped; a type with an empty or null code stays
                            // flagged for adding.
                            if (lst.Where(x => x.col_code.Equals(objInsurancePolicyType.col_code)).ToList().Count <= 0)
                                Addflag = false;
                        }

                        // For a kept type without a code, col_name is set only if some salary
                        // column carries that same empty or null code; otherwise it becomes null.
                        objInsurancePolicyType.col_name = lst.Where(x => x.col_code == objInsurancePolicyType.col_code).Select(x => x.col_name).FirstOrDefault();
                        if (Addflag)
                            lstInsurancePolicyType1.Add(objInsurancePolicyType);
                    }
                }
                return lstInsurancePolicyType1;
                #endregion

            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Insurance Policy Type Master list", ex, t, SpineException.SpineExceptionType.BLL);
                // Null signals failure, the same value returned when either source list was null.
                return null;
            }
        }

        /// <summary>
        /// Returns whatever the DB layer returns for the id, or null after logging an exception.
        /// </summary>
        public InsurancePolicyType GetItem(int id)
        {
            try
            {
                return objInsurancePolicyTypeDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of Insurance Policy Type Master. ", ex, t, SpineException.SpineExceptionType.BLL);
                return null;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, each prefixing the field's
        /// caption to the message Validate wrote into ErrorMsg; only when all pass are the
        /// remaining mandatory fields from page metadata checked.
        /// </summary>
        private bool ValidatData(InsurancePolicyType obj, ref List<PageField> lstPageField)
        {
            try
            {
                bool RetVal = true;

                // Loaded for the PolicyTypeMast page when the caller supplied none; FieldCaption
                // below needs a non-null list.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("PolicyTypeMast", false, false);
                }

                // The name is trimmed and null is treated as empty before validation.
                if (!Validate.InputString(Convert.ToString(obj.PolicyTypeName ?? "").Trim(), ref ErrorMsg, true, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.Limited))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "PolicyTypeName") + ErrorMsg;
                }
                else if (obj.PolicyTypeId == 0 && IsPolicyTypeNameExists(obj.PolicyTypeName))
                {
                    // The duplicate-name lookup runs only for new records (PolicyTypeId 0), so
                    // renaming an existing record is not checked here; if the lookup throws it
                    // reports false and the name passes.
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "PolicyTypeName") + " already exists";
                }
                else if (!Validate.InputString(Convert.ToString(obj.col_code ?? "").Trim(), ref ErrorMsg, false, true, true, 5, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "col_code") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.None))
                {
                    RetVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if (!string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    // A non-blank retire remark is accepted only when IsRetire is exactly 1; for
                    // example IsRetire 0 with remark "closed" fails here.
                    RetVal = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be selected.";
                }

                #region Mandatory Validation
                if (RetVal)
                {
                    // Names listed here are skipped by the mandatory loop because the checks above
                    // already covered them.
                    List<string> lstAlreadyValidated = new List<string> { "PolicyTypeName" }; /// Validations Already done

                    List<SoldaFen.BO.PageField> lstMandatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList(); /// fetch only mandatory and remaining validation.
                    if (lstMandatory != null)
                    {
                        foreach (PageField objField in lstMandatory)
                        {
                            // Metadata fields with no matching public property on the object are
                            // skipped; values are read by reflection so any property named in
                            // metadata can be checked.
                            Type t = obj.GetType().GetProperty(objField.FieldName)?.PropertyType;
                            if (t != null)
                            {
                                object value = obj.GetType().GetProperty(objField.FieldName).GetValue(obj);
                                // The first mandatory failure stops the loop and leaves its
                                // message in ErrorMsg.
                                RetVal = Validate.UserDefinedMandatory(objField.FieldCaption, t, value, ref ErrorMsg);
                                if (!RetVal)
                                    break;
                            }
                        }
                    }
                }
                #endregion

                return RetVal;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Insurance Policy Type Master.", ex, t, SpineException.SpineExceptionType.BLL);
                // Gives Save a message to return, since an exception here means the object is not
                // saved.
                ErrorMsg = SpineCommonLib.Properties.Resources.ValidateError;
                return false;
            }
        }

        /// <summary>
        /// Retun Filed Caption from internal list
        /// </summary>
        /// <param name="lstPageField">List of Field</param>
        /// <param name="FieldName">FieldName to search</param>
        /// <returns>Caption from internal list if exist else blank</returns>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no field matches, so messages built from it then start without a
            // caption.
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        }

        #region User Log
        /// <summary>
        /// Builds one log row whose remark joins the page header, the action wording and the policy
        /// type name; returns true only when UserLogManager.Save returns an empty string, and
        /// Delete does not inspect the result.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, InsurancePolicyType objInsurancePolicyType)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string pageName = objUserPageDB.GetPageHeader("PolicyTypeMast");
            // Add log
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = pageName;//For getting handle on entry module
            objUserLog.ActionId = (byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add)
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objInsurancePolicyType.PolicyTypeName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Modify)
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objInsurancePolicyType.PolicyTypeName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objInsurancePolicyType.PolicyTypeName;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objInsurancePolicyType.PolicyTypeName;

            SoldaFen.BLL.UserLogManager mUserLog = new SoldaFen.BLL.UserLogManager(objDalriTra);
            if (mUserLog.Save(objUserLog) == string.Empty)
                return true;
            else
                return false;
        }
        #endregion

        #region Drowdown
        /// <summary>
        /// Supplies the fixed choices for the col_code dropdown, each key equal to its display
        /// value; the dictionary is built fresh on every call and does not read the salary columns
        /// GetList matches against.
        /// </summary>
        public Dictionary<string, string> Getcol_code()
        {
            Dictionary<string, string> lstcol_code = new Dictionary<string, string>();
            lstcol_code.Add("D1", "D1");
            lstcol_code.Add("D2", "D2");
            lstcol_code.Add("D3", "D3");
            lstcol_code.Add("D4", "D4");
            lstcol_code.Add("D5", "D5");
            return lstcol_code;
        }
        #endregion

        /// <summary>
        /// Any exception during the lookup is logged and reported as false, the same as a name that
        /// is not found.
        /// </summary>
        private bool IsPolicyTypeNameExists(string PolicyTypeName)
        {
            try
            {
                return objInsurancePolicyTypeDB.IsPolicyTypeNameExists(PolicyTypeName);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of  Insurance Policy Type Master", ex, t, SpineException.SpineExceptionType.BLL);
                return false;
            }
        }



    }
}
