/*
 * Validates, saves, deletes and reads branch master records for one company, and writes an audit
 * trail for each change. Save runs ValidateData, which walks an ordered chain of per-field rules
 * and then any page-configured mandatory fields, and reports only the first failure through the
 * shared ErrorMsg field. During an import (IsImport), a rule runs only for fields listed in
 * userPageField. Successful saves are logged field by field through objLogManager, and deletes
 * through AddLog. Read methods pass through to BranchDB and return null after logging any
 * exception.
 */
using System;
using System.Data;
using System.Linq;
using DraroTro.DAL;
using System.Collections.Generic;
using DraroTro.BO;
using SpineCommonLib;
using SpineDBHelper;
using Microsoft.VisualBasic;
using System.Reflection ;
namespace DraroTro.BLL
{
    /// <summary>
    /// Factory class for Branch Master 
    /// </summary>
    public class BranchManager: SpineCommonLib.Interface.IManager<DraroTro.BO.Branch,int>
    {
        /// <summary>
        /// Resolved with Type.GetType so each catch block can pass the owning type to
        /// SpineException.ExceptionLog.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.BranchManager";
        private DraroTro.DAL.BranchDB objBranchDB = null;
        private EmployeeManager objEmployeeManager=null;
        /// <summary>
        /// When true, ValidateData checks only the fields named in userPageField, and Save logs the
        /// change as ImportUpdate instead of Add or Modify.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Shared between ValidateData and Save: the first failing rule writes its message here and
        /// Save returns it. It is not cleared at the start of a call.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Row count from the last BranchDB Save or Delete call; a value of 1 or more counts as
        /// success.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        SoldaFen.BO.DalriTra objDalriTra = null;
        public SoldaFen.BLL.UserLogManager objLogManager = null;
        /// <summary>
        /// Field names present in an import; matched case-insensitively against rule names in
        /// ValidateData. It starts as an empty list, so an import with no fields skips every
        /// guarded rule.
        /// </summary>
        public List<SoldaFen.BO.PageField> userPageField = new List<SoldaFen.BO.PageField>();
        /// <summary>
        /// Initialize a new class instance.
        /// </summary>
        public BranchManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The encrypted company code carried by objDalriTra is decrypted once here. The result
            // is reused for BranchDB and for the UserPageDB in AddLog.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT),
                objDalriTra.CompanyCode);
            objBranchDB = new BranchDB(mCompanyCode,objDalriTra);
            objLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
        }

        #region IManager Members
       
        /// <summary>
        /// Save Branch Master Object.
        /// </summary>
        /// <param name="obj">Branch Master object.</param>
        /// <returns></returns> 
        public string Save(Branch obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Reset so a failed validation, which skips the database call, leaves 0 and takes
                // the error branch below.
                retVal = 0;
                int tmpBranchId = 0;
                // Audit and key columns that IsObjChanged and CompareData leave out, so re-saving
                // identical business data does not count as a change.
                string[] tmpFields = { "MakerCode", "Checker", "CheckerCode", "uniqMaster", "CreatedBy", "LastModifyBy", "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn", "BranchId" };
                // For a new branch this empty object stays the baseline that CompareData compares
                // against.
                Branch oldData = new Branch();
                // lstPageField is passed by ref: when the caller gives null, ValidateData loads
                // the "empbranch" field list into this local, and the same list is then used for
                // the log below.
                if (ValidateData(obj, ref lstPageField))
                { 

                    // Records the id as the caller passed it; 0 later selects the Add log mode,
                    // anything else selects Modify.
                    tmpBranchId = obj.BranchId;
                    if (obj.BranchId > 0)
                    {
                        // if edit mode, check whether modified or not
                        oldData = objBranchDB.GetItem(obj.BranchId);
                        // Modification stamps change only when a non-excluded field differs from
                        // the stored row; an unchanged edit still goes on to save.
                        if (Validate.IsObjChanged(obj, oldData, tmpFields))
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
                    
                    // Runs after validation, so a remark on a non-retired branch has already
                    // failed ValidateData unless it was blank or whitespace. Here it is cleared so
                    // such a value is not stored.
                    if (obj.IsRetire == 0)
                    {
                        obj.RetireRemark = null;
                    }
                    retVal = objBranchDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    // Mode precedence: import first, then new versus edit. For example, IsImport
                    // false with tmpBranchId 5 gives Modify.
                    objLogManager.CompareData(obj, oldData, lstPageField,
                        IsImport ? SoldaFen.BO.UserLog.UserLogMode.ImportUpdate : (tmpBranchId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Modify),
                        obj.branch, "empbranch", "empbranch", tmpBranchId, tmpFields);

                    // An empty string is the success signal for every Save and Delete result in
                    // this class.
                    return "";
                }
                else
                {
                    // ErrorMsg is empty when validation passed but the database saved no row, so
                    // the generic save error is used.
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
                // Any exception during validation, save or logging ends here and yields the
                // generic save error, not the detail.
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save branch master.", ex, currentType, SpineException.SpineExceptionType.Application);
                return SpineCommonLib.Properties.Resources.SaveError;
            }


        }

        public string Save(Branch obj)
        {
            // Passing null makes ValidateData fetch the page field list itself.
            return Save(obj,null);
        }


        /// <summary>
        /// Delete Branch Master Object.
        /// </summary>
        /// <param name="obj">Branch Master object.</param>
        /// <returns></returns>
        public string Delete(Branch obj)
        {
            try
            {
                // Deletion is reported as failed, with the reference error text, when the data
                // layer affects no rows.
                retVal = objBranchDB.Delete(obj);
                if (retVal >= 1)
                {
                    // The AddLog result is ignored, but an exception thrown inside it is caught
                    // below and changes the result to the delete error.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj.branch + " is deleted.");
                    return "";
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }

            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete branch master.", ex, currentType, SpineException.SpineExceptionType.Application);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
       
        /// <summary>
        /// Returns list Branch object if exists other wise null value 
        /// </summary> 
        /// <returns></returns>
        public List<Branch> GetList()
        {
            List<Branch> lstObj = null;
            try
            {
                 // The new list is replaced at once by the data layer result; on exception the
                 // method returns null, not an empty list.
                 lstObj = new List<Branch>();
                 lstObj= objBranchDB.GetList();
                 return lstObj;                
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Branch list.", ex, currentType, SpineException.SpineExceptionType.Application);

                lstObj = null;
                return null;
            }
        }

        /// <summary>
        /// Returns Branch Master Record if Object is exists other wise null value.
        /// </summary>
        /// <param name="obj">Branch Id</param>
        /// <returns></returns>
        public Branch GetItem(int  obj)
        {
            Branch objBranch = null;
            try
            {
               // Returns whatever BranchDB returns for the id; null is returned only when an
               // exception was logged.
               objBranch = objBranchDB.GetItem(obj);
                return objBranch;
               
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch branch record.", ex, currentType, SpineException.SpineExceptionType.Application);

                objBranch = null;
                return null;
            }
        }

        /// <summary>
        /// Lookup by branch name, with the same null-on-exception rule as the id overload.
        /// </summary>
        public Branch GetItem(string  name)
        {
            Branch objBranchMaster = null;
            try
            {
                objBranchMaster = objBranchDB.GetItem(name);
                return objBranchMaster;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch branch record.", ex, currentType, SpineException.SpineExceptionType.Application);

                objBranchMaster = null;
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Validate Brach Master data
        /// </summary>
        /// <param name="obj">Branch Master object.</param>
        /// <returns></returns>
        private bool ValidateData(Branch obj, ref List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                // Validation goes here...
                bool isValid = true;              
                // Page field metadata supplies captions and mandatory flags; it is loaded for
                // "empbranch" when the caller did not supply it.
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageMgr = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageMgr.GetList("empbranch", false, false);
                }
                // Created on every validation call because the duplicate and retired checks below
                // call chkDuplicateFieldValue on it.
                objEmployeeManager = new EmployeeManager(objDalriTra);


                // The rules form one else-if chain, so only the first failing rule sets ErrorMsg.
                // Validate.InputString writes its message into ErrorMsg by ref, and the field
                // caption is then prefixed. This first rule is the only string rule here whose
                // third argument is true.
                if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "branch".ToLower()))) && (!Validate.InputString(obj.branch, ref ErrorMsg, true, true, true, 20, false, false, false, Validate.SpecialChar.BasicSpecialChar)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "branch") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "branch".ToLower()))) && obj.BranchId == 0 && IsBranchExist(obj.branch))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "branch") + " already exists";
                }
                else if (((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "State_ID".ToLower()))) && obj.State_ID == 0) || obj.State_ID == null)
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "State_ID") + " can not be blank.";
                }

                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "State_ID".ToLower()))) &&  (obj.BranchId == 0 && objEmployeeManager.chkDuplicateFieldValue("StateMast", "State_ID", obj.State_ID.ToString(),0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployee)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "State_name") + " is Retired";
                }


                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Add1".ToLower()))) && (!Validate.InputString(obj.Add1, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Add1") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Add2".ToLower()))) && (!Validate.InputString(obj.Add2, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Add2") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Add3".ToLower()))) && (!Validate.InputString(obj.Add3, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Add3") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "City".ToLower()))) && (!Validate.InputString(obj.City, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "City") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Pin_Code".ToLower()))) && (!Validate.InputString(obj.Pin_Code, ref ErrorMsg, false, true, true, 10, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Pin_Code") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BankACCNo".ToLower()))) && (!Validate.InputString(obj.BankACCNo, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "BankACCNo") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PTRegNo".ToLower()))) && (!Validate.InputString(obj.PTRegNo, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "PTRegNo") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVAccCode".ToLower()))) && (!Validate.InputString(obj.JVAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVAccCode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PTlocaloff".ToLower()))) && (!Validate.InputString(obj.PTlocaloff, ref ErrorMsg, false, true, true, 50, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "PTlocaloff") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVOppAccCode".ToLower()))) && (!Validate.InputString(obj.JVOppAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVOppAccCode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BrFlagVal".ToLower()))) && (!Validate.InputInteger(obj.BrFlagVal, ref ErrorMsg, false, true, 0, 999999999)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "BrFlagVal") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BrAlias".ToLower()))) && (!Validate.InputString(obj.BrAlias, ref ErrorMsg, false, true, true, 5, false, false, false, Validate.SpecialChar.Amper)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "BrAlias") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BrAlias".ToLower()))) && Convert.ToString(obj.BrAlias ?? "").Trim() != string.Empty && objEmployeeManager.chkDuplicateFieldValue("empbranch", "BrAlias", obj.BrAlias, obj.BranchId, "BranchId", SpinePayFilters.EmpSettleType.AllEmployee))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "BrAlias") + " already exists";
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BranchEmail".ToLower()))) && (!Validate.InputString(obj.BranchEmail == null ? null : obj.BranchEmail == string.Empty ? null : obj.BranchEmail, ref ErrorMsg, false, true, true, 80, false, false, false, Validate.SpecialChar.Email)))
                {
                    isValid = false;
                    ErrorMsg = (FieldCaption(lstPageField, "BranchEmail"))
                               + ErrorMsg;

                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudCount".ToLower()))) && (!Validate.InputDouble(obj.MaxBudCount, ref ErrorMsg, false, true, 0, 9999999999)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudAmt".ToLower()))) && (!Validate.InputDouble(obj.MaxBudAmt, ref ErrorMsg, false, true, 0, 99999999999999)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_no".ToLower()))) && (!Validate.InputString(obj.esic_no, ref ErrorMsg, false, true, true, 35, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_no") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_prefix".ToLower()))) && (!Validate.InputInteger(Convert.ToInt32(Conversion.Val("" + obj.esic_prefix)), ref ErrorMsg, false, true, 0, 999999999)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_prefix") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_compcode".ToLower()))) && (!Validate.InputInteger(Convert.ToInt32(Conversion.Val("" + obj.esic_compcode)), ref ErrorMsg, false, true, 0, 999999999)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_compcode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_subcode".ToLower()))) && (!Validate.InputString(obj.esic_subcode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_subcode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "esic_genevacode".ToLower()))) && (!Validate.InputInteger(Convert.ToInt32(Conversion.Val("" + obj.esic_genevacode)), ref ErrorMsg, false, true, 0, 999999999)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_genevacode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ESIClocaloff".ToLower()))) && (!Validate.InputString(obj.ESIClocaloff, ref ErrorMsg, false, true, true, 50, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "ESIClocaloff") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pf_no".ToLower()))) && (!Validate.InputString(obj.pf_no, ref ErrorMsg, false, true, true, 35, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "pf_no") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PFAccCode".ToLower()))) && (!Validate.InputString(obj.PFAccCode, ref ErrorMsg, false, true, true, 9, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "PFAccCode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pf_prefix".ToLower()))) && (!Validate.InputString(obj.pf_prefix, ref ErrorMsg, false, true, true, 10, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "pf_prefix") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "pf_compcode".ToLower()))) && (!Validate.InputInteger(Convert.ToInt32(Conversion.Val("" + obj.pf_compcode)), ref ErrorMsg, false, true, 0, 999999999)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "pf_compcode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PFlocaloff".ToLower()))) && (!Validate.InputString(obj.PFlocaloff, ref ErrorMsg, false, true, true, 50, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "PFlocaloff") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "PFBranchExtn".ToLower()))) && (!Validate.InputString(obj.PFBranchExtn, ref ErrorMsg, false, true, true, 50, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "PFBranchExtn") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()))) && (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remark".ToLower()))) && (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None)))
                {
                    isValid = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()))) && (!string.IsNullOrWhiteSpace(obj.RetireRemark) && (obj.IsRetire == null || obj.IsRetire != 1)))
                {
                    isValid = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }
        
            
            if (isValid)
                {
                    // Fields already covered by the explicit rules above, skipped in the
                    // user-defined mandatory pass. The match with Equals is case-sensitive.
                    List<string> lstAlreadyValidated = new List<string> {
                        "branch","State_ID","State_name"
                    };
                    // Page fields flagged IsMendatory == 1 are checked generically after every
                    // explicit rule has passed.
                    List<SoldaFen.BO.PageField> lstMendatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Any(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendatory != null)
                    {
                        foreach (var item in lstMendatory)
                        {
                            // Reflection looks up a Branch property with the field's exact name. A
                            // configured field that has no matching property is skipped, not
                            // reported.
                            Type Type = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (Type != null)
                            {
                                object value = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                // The configured caption goes to the validator so its ErrorMsg
                                // text names the field as shown on the page. The loop stops at the
                                // first failure.
                                isValid = Validate.UserDefinedMandatory(item.FieldCaption, Type, value, ref ErrorMsg);
                                if (!isValid)
                                    break;
                            }
                        }
                    }
                    
                }
                // The budget limits are checked only for existing branches, after every other rule
                // has passed. ValidateBudgetMaster also writes into ErrorMsg by ref.
                if (isValid && obj.BranchId > 0)
                {
                    BudgetManager objBudgetMana = new BudgetManager(objDalriTra);
                    string MaxBudCountCaption = FieldCaption(lstPageField, "MaxBudCount");
                    string MaxBudAmtCaption= FieldCaption(lstPageField, "MaxBudAmt");
                    string BranchCaption = FieldCaption(lstPageField, "branch");
                    
                    // The branch's MaxBudCount and MaxBudAmt go to BudgetManager together with
                    // their captions and the branch name, so its message can use them.
                    if (!objBudgetMana.ValidateBudgetMaster(3, obj.BranchId, obj.MaxBudCount, MaxBudCountCaption, obj.MaxBudAmt, MaxBudAmtCaption, BranchCaption, obj.branch, ref ErrorMsg))
                    {
                        isValid = false;
                    }
                }
                return isValid;


            }
            catch (Exception ex)
            {
                // Any exception, including the Val-to-int overflow or a null page field list
                // reaching FieldCaption, makes validation fail with the fixed message below.
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for branch master.", ex, currentType, SpineException.SpineExceptionType.Application);
                // This text begins with a space and has no caption, unlike the rule messages.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// Get Field Caption
        /// </summary>
        /// <param name="lstPageField"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
             // Exact, case-sensitive match on FieldName. The result is null when no entry matches,
             // and concatenating null yields just the rest of the message. A null list throws, and
             // the caller's catch handles it.
             return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        /// <summary>
        /// Returns list of Branch code .
        /// </summary>      
        /// <returns></returns>
        public List<Branch> GetColCode()
        {
           
                List<Branch> lstObj = null;
                try
                {
                    // Same pattern as GetList: the result comes straight from the data layer, with
                    // null on exception.
                    lstObj = new List<Branch>();
                    lstObj = objBranchDB.GetColCode();
                    return lstObj;
                }
                catch (Exception ex)
                {
                    Type currentType = Type.GetType(MYNAMESPACE);
                    SpineException.ExceptionLog("Cannot fetch Branch list.", ex, currentType, SpineException.SpineExceptionType.Application);
                    lstObj = null;
                    return null;
                }

        }
        /// <summary>
        /// Returns list of ESIC flag .
        /// </summary>      
        /// <returns></returns>
        public List<Branch> Getesic_flag()
        {

            List<Branch> lstObj = null;
            try
            {
                // Same pass-through and null-on-exception pattern as GetColCode.
                lstObj = new List<Branch>();
                lstObj = objBranchDB.Getesic_flag();
                return lstObj;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Branch list.", ex, currentType, SpineException.SpineExceptionType.Application);
                lstObj = null;
                return null;
            }

        }

        
        /// <summary>
        /// Public static and writable, so other code can read or reassign it; nothing in this class
        /// reads it.
        /// </summary>
        static public string MODULENAME = "Branch Master";
        /// <summary>
        /// To Add user log of requested action.
        /// </summary>
        /// <returns></returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            SoldaFen.DAL.UserPageDB objPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            // Module id is looked up by the "EmpBranch" page header for the same company database
            // as the branch data.
            string moduleid = objPageDB.GetPageHeader("EmpBranch");

            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for a UserId above 255; inside Delete that
            // exception turns the result into the delete error.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            objLog.ModuleId = moduleid;
            // The log action is stored as the byte value of the UserLogMode enum.
            objLog.ActionId = (byte)pAction;
            objLog.Remarks = remarks;

            SoldaFen.BLL.UserLogManager objLogMana = new SoldaFen.BLL.UserLogManager(objDalriTra);
            // UserLogManager.Save follows the same empty-string-means-success rule as this class.
            if (objLogMana.Save(objLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Existence check by name used only for new branches in ValidateData.
        /// </summary>
        private bool IsBranchExist(string BranchName)
        {
            try
            {
                
                return objBranchDB.IsBranchExists(BranchName);
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of branch master", ex, currentType, SpineException.SpineExceptionType.Application);
                // Returning false on error means a failed lookup is treated as "name not found".
                return false;
            }
        }
    }

}
