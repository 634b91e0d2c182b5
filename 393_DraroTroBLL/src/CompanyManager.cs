/*
 * Manages company master records on top of CompanyDB. Save and Delete return an empty string on
 * success and a user-facing message on failure, and each success is written to the user log
 * through AddLog. Save first runs ValidateData, a long chain of field checks that stops at the
 * first failure and leaves its message in the shared ErrorMsg field, which Save then returns.
 * ValidateData also enforces the licensed sub-company limit, the rule that a default company stays
 * default, and budget limits, with captions taken from page-field metadata. Read methods log any
 * exception and return null or an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib.Interface;
using System.Data;
using DraroTro.DAL;
using System.Reflection;
using DraroTro.BO;
using SoldaFen.BO;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using SpineDBHelper;
using SoldaFen.DAL;
using SoldaFen.BLL;
using Microsoft.VisualBasic;
using SpineEssData;
using SpineSalary.DAL;

namespace DraroTro.BLL
{
    /// <summary>
    /// Business Logic for Employee Company
    /// </summary>
    public class CompanyManager : IManager<Company, int>
    {
        /// <summary>
        /// Resolved with Type.GetType in every catch block so the exception log records this class
        /// as the source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.CompanyManager";
        /// <summary>
        /// Created once in the constructor with the decrypted company code, and shared by every
        /// data call in this class.
        /// </summary>
        CompanyDB objCompanyDB = null;
        EmployeeDB objEmployeeDB = null;
        /// <summary>
        /// Created anew on each ValidateData call; used only for the company alias duplicate check.
        /// </summary>
        EmployeeManager objEmployeeManager = null;
        /// <summary>
        /// Shared message buffer. Validators write into it by ref, ValidateData prefixes field
        /// captions onto it, and Save returns it when saving fails. It is an instance field, so its
        /// text stays on the instance after a call returns.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Holds the row count returned by the last CompanyDB Save or Delete; 1 or more is read as
        /// success.
        /// </summary>
        int retVal = 0;
        /// <summary>
        /// Plain company code, decrypted in the constructor; every DB and setup helper built in
        /// this class gets this value.
        /// </summary>
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Caller-supplied context object. It provides the encrypted company code, UserKey for the
        /// license check, and UserId for log entries, and it is passed on to every manager this
        /// class creates.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Public static module label. It is not read anywhere in this class.
        /// </summary>
        public static string MODULENAME = "Company";
        /// <summary>
        /// Constructor for CompanyManager class
        /// </summary>
        public CompanyManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // objDalriTra.CompanyCode arrives encrypted and is decrypted with the library hash
            // key. Everything built later in this class uses the plain code.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // Built after mCompanyCode is set because CompanyDB needs the decrypted code.
            objCompanyDB = new DraroTro.DAL.CompanyDB(mCompanyCode, objDalriTra);
           
        }
        /// <summary>
        /// Function save record
        /// </summary>
        /// <param name="Company"></param>
        /// <param name="PageField"></param>
        /// <returns></returns>
        public string Save(Company obj, List<PageField> lstPageField)
        {
            try
            {
                // Stays 0 when validation fails. When validation passes it takes the incoming
                // CompId before saving, so 0 marks a new record for the log.
                int _CompId = 0;
                // The database is touched only if every check passes. When validation fails,
                // ErrorMsg already holds the reason.
                if (ValidateData(obj,lstPageField))
                {
                    _CompId = obj.CompId;                   
                    retVal = objCompanyDB.Save(obj);
                }
                // Success is a count of 1 or more from CompanyDB.Save. Anything lower falls to the
                // error branch.
                if (retVal >= 1)
                {
                    // Example: a company posted with CompId 0 is logged as AddMode; CompId 12 is
                    // logged as EditMode. The result of AddLog is ignored, so a failed log entry
                    // does not change the empty success string.
                    AddLog(_CompId == 0 ? SoldaFen.BO.UserLog.UserLogMode.AddMode : SoldaFen.BO.UserLog.UserLogMode.EditMode, obj);
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means no validator gave a reason, so the generic
                    // save-error resource text is returned instead.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from validation, saving or logging, is logged and turned into a
                // fixed message instead of being thrown.
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save company master.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                return "Record not saved.";
            }
        }

        /// <summary>
        /// Function save record
        /// </summary>
        /// <param name="Company"></param>
        /// <param name="PageField"></param>
        /// <returns></returns>
        public string Save(Company obj)
        {
            // Passing null makes ValidateData load the "user_info" page fields itself, which
            // supply the captions used in error messages.
            return Save(obj,null);
        }

        /// <summary>
        /// Function delete record
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string Delete(Company obj)
        {
            try
            {
                Company objComp = new Company();
                // Loads the stored record because the messages and the default check need CompCode
                // and IsDefault as saved, not as sent.
                objComp = objCompanyDB.GetItem(obj.CompId);
                // Company id 1 can never be deleted. This is checked before the default flag, so
                // its message wins even if that company is also the default.
                if (obj.CompId == 1)
                {
                    return "You cannot delete company " + objComp.CompCode;
                } 
                else if (objComp.IsDefault == 1)
                {
                    return "You cannot delete default company " + objComp.CompCode;
                }
                // Linked employees block deletion before any delete is tried. The caller gets the
                // same reference-error text as when the database reports -2.
                bool chk = objCompanyDB.IsCompanyHaveEmployee(obj.CompId);
                if (!chk)
                {
                    // CompanyDB.Delete returns 1 or more on success, -2 when a reference blocks
                    // the delete, and any other value is a general failure.
                    retVal = objCompanyDB.Delete(obj);
                    if (retVal >= 1)
                    {
                        // Only a successful delete is logged. The remark uses com_name from the
                        // passed object, not from the stored record.
                        AddLog(SoldaFen.BO.UserLog.UserLogMode.DeleteMode, obj);
                        return "";
                    }
                    else if (retVal == -2)
                        return SpineCommonLib.Properties.Resources.DeleteRefError;
                    else
                        return SpineCommonLib.Properties.Resources.DeleteError;
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete company master.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                // Exceptions are logged and reported with the generic delete-error resource text.
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Function to return list of available records
        /// </summary>
        /// <returns></returns>
        public List<DraroTro.BO.Company> GetList()
        {
            try
            {
                // Returns null on failure instead of throwing, so callers must tell null (error)
                // apart from an empty list.
                return objCompanyDB.GetList();
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Company list.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                return null;
            }
        }

        public List<DraroTro.BO.Company> GetCompanyAllDataList()
        {
            try
            {
                // Same contract as GetList: null on failure. ValidateData also counts this list to
                // enforce the licensed number of sub-companies.
                return objCompanyDB.GetCompanyAllDataList();
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Company list.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                return null;
            }
        }



        /// <summary>
        /// Function to return object of Company
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DraroTro.BO.Company GetItem(int id)
        {
            DraroTro.BO.Company objCompany = null;
            try
            {
                // Looks up by numeric id; a lookup error becomes null after logging.
                objCompany = objCompanyDB.GetItem(id);
                return objCompany;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch company record.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                objCompany = null;
                return null;
            }
        }

        public DraroTro.BO.Company GetItem(string compCode)
        {
            DraroTro.BO.Company objCompany = null;
            try
            {
                // Looks up by company code text instead of numeric id; failures also give null.
                objCompany = objCompanyDB.GetItem(compCode);
                return objCompany;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch company record.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                objCompany = null;
                return null;
            }
        }

        public String GetUpgradeVersion()
        {
            try
            {
                // Returns an empty string on failure, which callers cannot tell apart from a
                // stored empty value.
                return objCompanyDB.GetUpgradeVersion();
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot get UpgradeVersion.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION); 
                return "";
            }
        }


        /// <summary>
        /// Function to validate Company master record.
        /// </summary>
        /// <param name="Company"></param>
        /// <returns></returns>
        private bool ValidateData(DraroTro.BO.Company obj, List<PageField> lstPageField)
        {
            // Starts true. Each failing branch sets it false, and the later stages run only while
            // it is still true.
            bool retValue = true;
            
            try
            {
                AppSetUpDB objAppSetUpDB = new AppSetUpDB(mCompanyCode);
                // Loads the "Masters" setup rows once. The two values read from them drive the
                // company alias length rule further down.
                List<AppSetUp> lstSetUp = objAppSetUpDB.GetList("Masters", false);
                string EmpCodeLength = AppSetUpDB.GetSetupValue(lstSetUp, "EmpCodeLength");
                string EmpCodePrefixSett = AppSetUpDB.GetSetupValue(lstSetUp, "EmpCodePrefixSett");
                // Nulls become empty and the value is upper-cased and trimmed on the object
                // itself. The saved PAN and TAN are normalized, and lowercase input still passes
                // the uppercase-only regex checks later.
                obj.pan_no = Convert.ToString(obj.pan_no ?? "").ToUpper().Trim();
                obj.tan_no = Convert.ToString(obj.tan_no ?? "").ToUpper().Trim(); 
                //E-PAY  SUBCOMPANY
                if (obj.CompId == 0)
                {
                    // The sub-company limit applies only when adding (CompId 0). This counts how
                    // many companies already exist.
                    int noOfsubComp = Convert.ToInt32(Conversion.Val(objCompanyDB.GetCompanyAllDataList()?.Count));
                    SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                    // The license limit is checked only when ValidateWebPay accepts the user key;
                    // otherwise no count limit is applied here.
                    if (objEssData.ValidateWebPay(objDalriTra.UserKey))
                    {
                        if (objEssData.AllowSubCompany)
                        {
                            // Example: NoOfSubCompany 3 with 3 existing companies gives 3 >= 3, so
                            // a fourth company is refused.
                            if (noOfsubComp >= objEssData.NoOfSubCompany)
                            {
                                retValue = false;
                                ErrorMsg = "Can not add more sub company as number of licensed companies utilized.";
                                return false;
                            }
                        }
                        else
                        {
                            retValue = false;
                            // Sub-companies are disabled entirely by the license, so any new
                            // company is refused. The text is prepended to whatever ErrorMsg
                            // already held.
                            ErrorMsg = "Sub companies not allowed." + ErrorMsg;
                            return false;
                        }
                    }  
                }
                // Loaded only when the caller gave no list. The captions, the com_name size and
                // the mandatory-field set all come from this list.
                if (lstPageField == null)
                {
                    PageFieldManager objMgr = new PageFieldManager(objDalriTra);
                    lstPageField = objMgr.GetList("user_info", false,false);
                }
                objEmployeeManager = new EmployeeManager(objDalriTra);
                SoldaFen.BLL.AppSetUpManager objAppSetupMgr = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
                // Setup value "1" for CompWiseLetterTemplate makes the company alias mandatory;
                // any other value, or a missing row, leaves it optional.
                string isCompAliasMendotary = objAppSetupMgr.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue;
                bool _isCompAliasMendotary = isCompAliasMendotary == "1" ? true : false;

                // Start of an else-if chain, so only the first failing field is reported. The
                // validator fills ErrorMsg and the field caption is prefixed onto it. The com_name
                // size comes from its page field; with no such field, Convert.ToInt32 of a null
                // string gives 0.
                if (!SpineCommonLib.Validate.InputString(obj.com_name, ref ErrorMsg, true, false, true, Convert.ToInt32(lstPageField?.Where(x => x.FieldName == "com_name")?.Select(y => y.FieldSize).FirstOrDefault()),false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "com_name") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.CompAlias, ref ErrorMsg, _isCompAliasMendotary, true, true, 5, false, false, false, SpineCommonLib.Validate.SpecialChar.DisableSingleQuote))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CompAlias") + ErrorMsg;
                } 
                else if (Convert.ToString(obj.CompAlias  ?? "").Trim() != string.Empty && objEmployeeManager.chkDuplicateFieldValue("user_info", "CompAlias", obj.CompAlias, obj.CompId, "CompId", SpineDBHelper.SpinePayFilters.EmpSettleType.Active))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CompAlias") + " already exists";
                }
                else if (
                        ( EmpCodePrefixSett == "2" && obj.CompAlias?.Length >= Conversion.Val(EmpCodeLength) && Conversion.Val(EmpCodeLength)!=0)
                        )
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CompAlias") + " Length Cannot be greater than or equal to " + EmpCodeLength + " (defined Length in Master setting)";
                }
                else if (!SpineCommonLib.Validate.InputString(obj.CompCode, ref ErrorMsg, true, true, true, 6, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CompCode") + ErrorMsg;
                }
                else if (obj.CompId == 0 && IsCompCodeExist(obj.CompCode))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CompCode") + " already exists";
                }
                else if (!SpineCommonLib.Validate.InputString(obj.add1, ref ErrorMsg, false, false, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "add1") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.add2, ref ErrorMsg, false, false, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "add2") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.add3, ref ErrorMsg, false, false, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "add3") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.city, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "city") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.StateName, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "state") + ErrorMsg;
                }
                
                else if (!SpineCommonLib.Validate.InputString(obj.phone, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "phone") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString((Convert.ToString(obj.pin_code ?? "").Trim() == string.Empty ? null : obj.pin_code), ref ErrorMsg, false, true, true, 10, false, false, true, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "pin_code") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.fax, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "fax") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.stdcode, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "stdcode") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString((obj.email == null ? null : (obj.email == string.Empty ? null : obj.email)), ref ErrorMsg, false, false, true, 80, true, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "email") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.Authorised, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Authorised") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.ApprovedBy, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "ApprovedBy") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.Desigantion, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Desigantion") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.CompType, ref ErrorMsg, false, true, true, 10, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CompType") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.BankACCNo, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "BankACCNo") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.CorpId, ref ErrorMsg, false, true, true, 50, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CorpId") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputDouble((double)obj.MaxBudCount, ref ErrorMsg, false, true, 0, 9999999999))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputDouble((double)obj.MaxBudAmt, ref ErrorMsg, false, true, 0, 99999999999999))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.pan_no, ref ErrorMsg, false, true, true,35 , false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "pan_no") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.EstaClass, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "EstaClass") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.TdsCircle, ref ErrorMsg, false, true, true, 45, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "TdsCircle") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.tan_no, ref ErrorMsg, false, true, true,35 , false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "tan_no") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.EHSNo, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "EHSNo") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.CIN, ref ErrorMsg, false, true, true, 50, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "CIN") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.EnrollementNo, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "EnrollementNo") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.UpgradeVersion, ref ErrorMsg, false, true, true, 10, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "UpgradeVersion") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.Setting, ref ErrorMsg, false, true, true, 5, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Setting") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.esic_no, ref ErrorMsg, false, true, true,35 , false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_no") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.esic_prefix.ToString(), ref ErrorMsg, false, true, true, 9, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_prefix") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.esic_subcode, ref ErrorMsg, false, true, true, 10, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_subcode") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.esic_compcode.ToString(), ref ErrorMsg, false, true, true, 9, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "esic_compcode") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.Esic_genevacode.ToString(), ref ErrorMsg, false, true, true, 9, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Esic_genevacode") + ErrorMsg;
                }
                
                else if (!SpineCommonLib.Validate.InputString(obj.pf_no, ref ErrorMsg, false, true, true, 35, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "pf_no") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.pf_prefix, ref ErrorMsg, false, true, true, 18, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "pf_prefix") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.PFGroupNo, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "PFGroupNo") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.PFCompExtn, ref ErrorMsg, false, true, true, 1, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "PFCompExtn") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.pf_compcode.ToString(), ref ErrorMsg, false, true, true, 9, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "pf_compcode") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.SoSecuNo, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "SoSecuNo") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.PTRegNo, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "PTRegNo") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.T_Address, ref ErrorMsg, false, false, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    // This message uses a fixed caption instead of a page-field caption.
                    retValue = false;
                    ErrorMsg = "Taxation Address" + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.T_FlatNo, ref ErrorMsg, false, false, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg =FieldCaption(lstPageField, "T_FlatNo")+ ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.T_Building, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "T_Building") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.T_Road, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "T_Road") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.T_Area, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "T_Area") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.T_City, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "T_City") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.T_State, ref ErrorMsg, false, true, true, 40, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "T_State") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString((Convert.ToString(obj.T_Pin ?? "").Trim() == string.Empty ? null : obj.T_Pin), ref ErrorMsg, false, true, true, 10, false, false, true, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "T_Pin") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.PAOCode, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "PAOCode") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.DDOCode, ref ErrorMsg, false, true, true, 20, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "DDOCode") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.Gstn, ref ErrorMsg, false, true, true, 15, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Gstn") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.Website, ref ErrorMsg, false, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Website") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.BBCI_MemNo, ref ErrorMsg, false, true, true, 50, false, false, false, SpineCommonLib.Validate.SpecialChar.DisableSingleQuote))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "BBCI_MemNo") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputDate(obj.BBCI_IssDate, ref ErrorMsg, false, false, DateTime.MinValue, DateTime.MinValue))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "BBCI_IssDate") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputDate(obj.BBCI_ExpDate, ref ErrorMsg, false, false, DateTime.MinValue, DateTime.MinValue))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "BBCI_ExpDate") + ErrorMsg;
                }
                else if (obj.BBCI_IssDate != null && obj.BBCI_ExpDate != null && obj.BBCI_IssDate >= obj.BBCI_ExpDate)
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "BBCI_IssDate") + " must be less than "+ FieldCaption(lstPageField, "BBCI_ExpDate");
                }
                else if (!SpineCommonLib.Validate.InputString(obj.BBCI_Doc, ref ErrorMsg, false, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "BBCI_Doc") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.msme_no, ref ErrorMsg, false, false, true, 30, false, false, false, SpineCommonLib.Validate.SpecialChar.EnableAll))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "msme_no") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.fileNamePrefix, ref ErrorMsg, false, true, true, 50, false, false, false, SpineCommonLib.Validate.SpecialChar.DisableSingleQuote))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "fileNamePrefix") + ErrorMsg;
                    
                }
                else if (obj.IsDefault == 0 && obj.CompId > 0)
                {
                    DraroTro.BO.Company objPayMaster = new DraroTro.BO.Company();
                    objPayMaster = objCompanyDB.GetItem(obj.CompId);
                    if (objPayMaster.IsDefault == 1)
                    {
                        retValue = false;
                        ErrorMsg = "You cannot set this company as not default. To set this company not default set other company default.";
                    }
                }
                // Format checks run only after the whole chain has passed. Each can overwrite
                // ErrorMsg, so if both PAN and TAN are invalid, the TAN message is the one left.
                if (retValue)
                {
                    objEmployeeDB = new EmployeeDB(mCompanyCode);
                    if (Convert.ToString(obj.pan_no ?? "").Trim() != string.Empty)
                    {
                        // PAN shape is three letters, one letter from the listed set, one letter,
                        // four digits and one letter. For example "ABCPE1234F" matches and
                        // "ABCDE1234F" does not, because D is not in the set.
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[A-Z]{3}[CPFHATBLJG]{1}[A-Z]{1}[0-9]{4}[A-Z]{1}$");
                        if (!regex.IsMatch(obj.pan_no))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "pan_no") + " not valid ";
                        }

                    }
                    if (Convert.ToString(obj.tan_no ?? "").Trim() != string.Empty)
                    {
                        // TAN shape is four letters, five digits and one letter. For example
                        // "ABCD12345E" matches and "ABC123456E" does not.
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[A-Z]{4}[0-9]{5}[A-Z]{1}$");
                        if (!regex.IsMatch(obj.tan_no))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "tan_no") + " not valid ";                          
                        }
                    }
                    if (Convert.ToString(obj.msme_no ?? "").Trim() != string.Empty)
                    {
                        // Only letters and digits are allowed, so a value such as "AB12-34" fails
                        // because of the hyphen.
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]*$");
                        if (!regex.IsMatch(obj.msme_no))
                        {
                            retValue = false;
                            ErrorMsg = FieldCaption(lstPageField, "msme_no") + " not valid ";
                        }
                    }
                }
                if (retValue)
                {
                    // This stage checks every page field marked mandatory whose name is not found
                    // in lstAlreadyValidated.
                    List<string> lstAlreadyValidated = new List<string> { "com_name,CompCode" };
                    List<PageField> lstPageValidate = lstPageField.Where(a => a.IsMendatory == 1 && !(lstAlreadyValidated.Exists((b) => b.Equals(a.FieldName)))).ToList();
                    if (lstPageValidate != null)
                    {
                        foreach (var item in lstPageValidate)
                        {

                            // Each field name is matched to a Company property by reflection.
                            // Names with no matching property are skipped instead of failing.
                            Type type = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (type != null)
                            {
                                var val = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                // UserDefinedMandatory checks the value against the property type
                                // and the caption, and it writes ErrorMsg. The loop stops at the
                                // first failure.
                                retValue = SpineCommonLib.Validate.UserDefinedMandatory(item.FieldCaption, type, val, ref ErrorMsg);
                                if (!retValue)
                                    break;
                            }
                        }
                    }
                }
                // Budget limits are checked only for existing companies, which already have an id
                // for the budget lookup. Captions are passed so BudgetManager can word its own
                // message into ErrorMsg.
                if (retValue && obj.CompId > 0)
                {
                    BudgetManager bgmgr = new BudgetManager(objDalriTra);
                    string MaxBudCountCaption = FieldCaption(lstPageField, "MaxBudCount");
                    string MaxBudAmtCaption = FieldCaption(lstPageField, "MaxBudAmt");
                    string com_nameCaption = FieldCaption(lstPageField, "com_name");
                    // The Company access mode makes BudgetManager compare MaxBudCount and
                    // MaxBudAmt against budget data kept for this company.
                    if (!bgmgr.ValidateBudgetMaster((int)SoldaFen.BO.TransBudget.AccessByMode.Company, obj.CompId, obj.MaxBudCount, MaxBudCountCaption, obj.MaxBudAmt,
                        MaxBudAmtCaption, com_nameCaption, obj.com_name, ref ErrorMsg))
                    {
                        retValue = false;
                    }
                }


                return retValue;
            }
            catch (Exception ex)
            {
                // Any exception during validation fails the save. Because ErrorMsg is then not
                // empty, Save returns this short text instead of the generic save error.
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for company master.", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                ErrorMsg = " failed to validate!";
                retValue = false;
                return retValue;
            }
        }
        /// <summary>
        /// Retrieve field caption from list
        /// </summary>
        /// <param name="lstPageField"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns the caption of the first page field with the given name, or null when none
            // exists. String concatenation treats null as empty, so a message then starts with
            // just its own text, such as " already exists".
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        private string FieldSize(List<PageField> lstPageField, string FieldName)
        {
            // Same lookup as FieldCaption, but it returns the FieldSize text of the first match,
            // or null.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldSize;
        }
        /// <summary>
        /// Method to add record in user log
        /// </summary>
        /// <param name="pAction"></param>
        /// <returns></returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.Company objCompany)
        {
            SoldaFen.DAL.UserPageDB objPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            // The page header of "user_info" serves both as the log ModuleId and as the first
            // words of every remark.
            string ModuleId = objPageDB.GetPageHeader("user_info");
            //Create user log object
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for user ids above 255. The action mode enum
            // is converted to a byte the same way.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = ModuleId;
            objUserLog.ActionId = Convert.ToByte(pAction);
            // Each known mode adds a remark with com_name; any other mode leaves Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.AddMode)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objCompany.com_name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.EditMode)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objCompany.com_name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.DeleteMode)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objCompany.com_name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.ViewMode)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objCompany.com_name;
            }

            SoldaFen.BLL.UserLogManager objUserLogMgr = new SoldaFen.BLL.UserLogManager(objDalriTra);
            // Follows the same convention as this class: an empty string from Save means success,
            // so AddLog returns true only then.
            if (objUserLogMgr.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool IsCompCodeExist(string compCode)
        {
            try
            {
                // A lookup exception is logged and reported as false, so the caller treats the
                // code as not existing.
                return objCompanyDB.IsCompCodeExist(compCode);
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of company master", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                return false;
            }
        }

        public string GetMaxCompCode()
        {
            try
            {
                // CompanyDB can write a reason into ErrorMsg through the ref argument. On an
                // exception, null is returned.
                return objCompanyDB.GetMaxCompCode(ref ErrorMsg);
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of company code", ex, myType, SpineCommonLib.SpineException.SpineExceptionType.BASE_LAYER_EXCEPTION);
                return null;
            }

        }

    }

}
