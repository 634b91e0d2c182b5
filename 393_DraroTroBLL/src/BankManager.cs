/*
 * Manages bank master records between callers and the BankDB data layer: it saves with validation
 * and audit stamps, deletes, fetches by id or name, and checks bank codes. Save first runs
 * ValidateData, which fills the shared ErrorMsg field and may load page-field metadata. It then
 * stamps creation or modification details, writes through BankDB and records a field-level change
 * log through UserLogManager. The IsImport and userPageField fields change how validation behaves,
 * so an importer sets them before calling Save. Public methods catch exceptions, log them through
 * SpineException and return an error text, null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib;
using SpineCommonLib.Properties;

namespace DraroTro.BLL
{
    public class BankManager : SpineCommonLib.Interface.IManager<Bank, int>
    {
        public static string MODULENAME = "Bank Master";
        
        /// <summary>
        /// Each catch block resolves this name with Type.GetType so the exception log knows which
        /// type raised the error.
        /// </summary>
        private const String MYNAMESPACE = "DraroTro.BLL.BankManager";

        /// <summary>
        /// Built once in the constructor with the decrypted company code and reused by every data
        /// call.
        /// </summary>
        BankDB objBankDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// When true, Save logs in Import mode and validation checks only the fields named in
        /// userPageField. After a successful save, the internal-transfer update may also run.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Validate.InputString fills this through ref, and ValidateData adds captions to it. Save
        /// returns it when the write did not happen, and falls back to the generic save error when
        /// it is empty.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Shared by Save and Delete. Save resets it to 0, so a failed validation reads as a failed
        /// save.
        /// </summary>
        private int retVal = 0;
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Used only in import mode: a field check in ValidateData runs only if this list holds a
        /// PageField with that field name, compared without case. With the default empty list, an
        /// import skips every field check and only the mandatory-field pass remains.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>();

        public BankManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code on the transaction object is decrypted first. The plain value feeds
            // BankDB here and UserPageDB in AddLog.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objBankDB = new BankDB(mCompanyCode);
        }

        public string Save(Bank obj, List<PageField>lstPageField)
        {
            try
            {
                int iBankId = 0;
                // These audit and key properties are left out of the comparison, so the stamps
                // written below never count as a change. The same list keeps them out of the
                // change log.
                string[] compareExclude = { "MakerCode", "Checker", "CheckerCode", "uniqMaster", "CreatedBy", "LastModifyBy", "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn", "Bankid" };
                // For a new record, CompareData compares against this empty Bank, so every filled
                // field shows as new.
                Bank previousObj = new Bank();
               
                retVal = 0;
                // lstPageField is passed by ref. If the caller gave null, ValidateData loads the
                // BankMaster page fields, and that list comes back here for CompareData to use for
                // captions.
                if (ValidateData(obj,ref lstPageField))
                {
                    if (obj.Bankid > 0)
                    {
                        previousObj = objBankDB.GetItem(obj.Bankid);
                        // Modification stamps are set only when a compared property differs from
                        // the stored row, so saving an unchanged record keeps the old stamps.
                        if (Validate.IsObjChanged(obj, previousObj, compareExclude))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn=DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }
                    // This runs after validation. In an import whose userPageField lacks
                    // RetireRemark, a remark with IsRetire 0 passes validation and is dropped
                    // here. In every other case a non-empty remark with IsRetire not 1 has already
                    // been rejected.
                    if (obj.IsRetire == 0)
                    {
                        obj.RetireRemark = null;
                    }
                    // The id is captured before the database call, so the log mode and the id
                    // given to CompareData describe the record as it was when Save was called. An
                    // id of 0 gives Save mode and any other id gives Update, while an import
                    // always gives Import.
                    iBankId = obj.Bankid;
                    retVal=objBankDB.Save(obj);
                }
                if (retVal >0)
                {
                    UserLogManager objUserLogMgr = new UserLogManager(objDalriTra);
                    objUserLogMgr.CompareData(obj, previousObj, lstPageField, IsImport==true?SoldaFen.BO.UserLog.UserLogMode.Import:(iBankId==0?SoldaFen.BO.UserLog.UserLogMode.Save:SoldaFen.BO.UserLog.UserLogMode.Update), obj.BankName, "bankmaster", "BankMaster", iBankId, compareExclude);

                    // Runs only for imports of existing records with the flag set to 1. A failure
                    // message from the update is returned in place of the success result.
                    if (IsImport && obj.Bankid != 0 && obj.ICICIntrTransfer == 1)
                    {
                        StringBuilder errMsg = new StringBuilder();
                        Boolean flag = UpdateICICIInternalRecords(obj.Bankid, obj.ICICIntrTransfer,ref errMsg);
                        if (flag == false)
                        {

                            return errMsg.ToString();
                        }
                    }
                    // An empty string is the success signal; any other text is an error for the
                    // caller to show.
                    return "";
                }
                else
                {
                    // A message left by validation is returned as is; if none was set, the generic
                    // save error is returned.
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save bank master.", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Passing null makes ValidateData load the page fields itself.
        /// </summary>
        public string Save(Bank obj)
        {
            return Save(obj, null);
        }
        
        public string Delete(Bank obj)
        {
            try
            {
                // A result above 0 means the row was removed. A result of 0 or less returns the
                // reference error text, while an exception returns the general delete error.
                retVal = objBankDB.Delete(obj);
                if (retVal > 0)
                {
                    // The result of the log call is not checked, so a failed log still returns
                    // success.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delet, obj.BankName + " is deleted.");
                    return "";

                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete bank master.", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                return Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the fetch throws, so callers must check for null.
        /// </summary>
        public List<Bank> GetList()
        {
            List<Bank> collBankList = null;
            try
            {
                collBankList = new List<Bank>();
                collBankList =objBankDB.GetList();
                return collBankList;
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch bank list.", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                collBankList = null;
                return null;
            }
        }


        /// <summary>
        /// Looks up by id; an exception is logged and null is returned.
        /// </summary>
        public Bank GetItem(int obj)
        {
            Bank retObj = null;
            try
            {
                retObj = objBankDB.GetItem(obj);
                return retObj;
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch bank record.", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                retObj = null;
                return null;
            }
        }



        /// <summary>
        /// Same as the id lookup, but matches on bank name.
        /// </summary>
        public Bank GetItem(string BankName)
        {
            Bank retObj = null;
            try
            {
                retObj = objBankDB.GetItem(BankName);
                return retObj;
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch bank record.", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                retObj = null;
                return null;
            }
        }

        /// <summary>
        /// Runs an else-if chain of field checks, so only the first failing field sets ErrorMsg. If
        /// all of them pass, it checks every mandatory page field by reflection. It returns false
        /// with ErrorMsg set on the first failure or on an exception.
        /// </summary>
        private bool ValidateData(Bank obj,ref List<PageField>lstPageField)
        {
            bool flag;
            try
            {
                flag = true;
                if (lstPageField == null)
                {
                    PageFieldManager objPageMgr = new PageFieldManager(objDalriTra);
                    lstPageField = objPageMgr.GetList("BankMaster", false, false);
                }

                // Because && binds tighter than ||, each check runs when not importing, or when
                // userPageField is non-null and names the field. Validate.InputString writes its
                // own message into ErrorMsg, and the field caption is put in front of it. A
                // caption not found in lstPageField is null and adds nothing to the string.
                if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BankName".ToLower())) && !Validate.InputString(obj.BankName, ref ErrorMsg, true, true, true, 100, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "BankName") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BankName".ToLower())) && obj.Bankid == 0 && IsBankExists(obj.BankName))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "BankName") + " already exists";
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "BranchCode".ToLower())) && !Validate.InputString(obj.BranchCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.Adress))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "BranchCode") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Branch".ToLower())) && !Validate.InputString(obj.Branch, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "Branch") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MICRCode".ToLower())) && !Validate.InputString(obj.MICRCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "MICRCode") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "AccountType".ToLower())) && !Validate.InputString(obj.AccountType, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "AccountType") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Add1".ToLower())) && !Validate.InputString(obj.Add1, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "Add1") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Add2".ToLower())) && !Validate.InputString(obj.Add2, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "Add2") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Add3".ToLower())) && !Validate.InputString(obj.Add3, ref ErrorMsg, false, true, true, 40, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "Add3") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RTGSCode".ToLower())) && !Validate.InputString(obj.RTGSCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "RTGSCode") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "NEFTCode".ToLower())) && !Validate.InputString(obj.NEFTCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "NEFTCode") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "IFSCCode".ToLower())) && !Validate.InputString(obj.IFSCCode, ref ErrorMsg, false, true, true, 11, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "IFSCCode") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "ECSCode".ToLower())) && !Validate.InputString(obj.ECSCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "ECSCode") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remark".ToLower())) && !Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower())) && !Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.NoSpecial))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower())) && !string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    flag = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }

                if (flag)
                {
                    //  Mandatory Fields - start
                    List<string> lstAlreadyValidated = new List<string>() { "BankName"};
                    // BankName is left out because the chain above already checked it. Every other
                    // page field marked mandatory is checked in list order.
                    List<PageField> lstPageFieldCollection = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstPageFieldCollection != null)
                    {
                        foreach (PageField pgField in lstPageFieldCollection)
                        {
                            // Reads the property named by the page field through reflection. A
                            // field name with no matching property on Bank is skipped, not failed.
                            Type objType = obj.GetType().GetProperty(pgField.FieldName)?.PropertyType;
                            if (objType != null)
                            {
                                object objValue = obj.GetType().GetProperty(pgField.FieldName).GetValue(obj);
                                // Stops at the first failing field and leaves its message in
                                // ErrorMsg.
                                flag = Validate.UserDefinedMandatory(pgField.FieldCaption, objType, objValue, ref ErrorMsg);
                                if (!flag)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    //  Mandatory Fields - end
                }


                return flag;
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for bank master.", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                // Replaces any partial message so the caller sees a validation failure rather than
                // a field error.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the caption of the first page field with exactly this name (case-sensitive), or
        /// null when none matches.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return ((from a in lstPageField where a.FieldName == FieldName select a).FirstOrDefault()?.FieldCaption);
        }

        private bool IsBankExists(string mBankName)
        {
            try
            {
                return objBankDB.IsBankExists(mBankName);
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Bank Master", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                return false;
            }
        }

        /// <summary>
        /// A null or empty code counts as valid; otherwise the pattern depends on the configured
        /// country code. A regex exception is logged and gives false.
        /// </summary>
        public bool IsValidIFSCCode(string ifscCode)
        {
            try
            {
                bool payValidatePAN = true;
                if (Convert.ToString(ifscCode ?? "") != string.Empty)
                {
                    Regex regPAN = null;
                    // With this country code, the value must start with two letters followed by
                    // any letters or digits. Otherwise it must start with four letters, a zero and
                    // six letters or digits. Only the start is anchored, so trailing characters
                    // still match: "ABCD0123456" passes and "ABCD1123456" fails.
                    if (SpineDBHelper.SpinePayFilters.CountryCode == "974")
                    {
                        regPAN = new Regex("^[a-zA-Z]{2}[A-Za-z0-9]*$");
                    }
                    else
                    {
                        regPAN = new Regex("^[A-Za-z]{4}[0]{1}[A-Za-z0-9]{6}");
                    }
                    if (!regPAN.IsMatch(ifscCode))
                    {
                        payValidatePAN = false;
                    }
                }
                return payValidatePAN;
            }
            catch (Exception ex)
            {
                Type calledFrom = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot validate IFSC Code", ex, calledFrom, SpineException.SpineExceptionType.DAO);
                return false;
            }
        }

        /// <summary>
        /// The checks run in order: the flag must be 1, then the id must be non-zero, and each
        /// failure adds its own message to errMsg. Only after both pass is BankDB asked to update.
        /// An exception from BankDB returns false without adding a message.
        /// </summary>
        public bool UpdateICICIInternalRecords(int BankId, int ICICIInternalCheckbox,ref StringBuilder errMsg)
        {
            if (ICICIInternalCheckbox != 1)
            {
                errMsg.Append("Please select This Bank Is For ICICI API Payment Gateway For Internal Transfer Only");
                return false;
            }
            else if (BankId == 0)
            {
                errMsg.Append("Can not update value for new record");
                return false;
            }
            else
            {
                try
                {
                    Boolean flag = objBankDB.UpdateICICIInternalRecords(BankId);
                    return flag;
                }
                catch(Exception)
                {
                    return false;
                }    
            }
        }
    
        /// <summary>
        /// Writes one summary log row for the BankMaster page, using its page header as the module
        /// id and the action code narrowed to a byte. Returns true only when UserLogManager.Save
        /// returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            SoldaFen.DAL.UserPageDB objUserpageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string ModuleHeader = objUserpageDB.GetPageHeader("BankMaster");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId); ;
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = ModuleHeader;
            objUserLog.ActionId = (byte)pAction;
            objUserLog.Remarks = remarks;

            UserLogManager objUserLogMgr = new UserLogManager(objDalriTra);
            if (objUserLogMgr.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
