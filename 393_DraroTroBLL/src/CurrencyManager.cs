/*
 * Business rules for a currency master: checks a currency record against fixed field rules and
 * user-configured mandatory fields, saves new or edited records with audit stamps, fetches and
 * deletes records, and bulk-updates conversion rates. Every database call goes through one
 * CurrencyDB built in the constructor, and each successful change is written to the user log.
 * ErrorMsg and retVal are instance fields shared across methods: ValidateData and UpdateConvRate
 * fill ErrorMsg through ref calls, and Save and UpdateConvRate return it when no row was saved.
 * Public methods catch their own exceptions, log them, and return null, false or a resource error
 * string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BO;
using SpineCommonLib;
using DraroTro.BO;
using SoldaFen.BLL;
using DraroTro.DAL;
using SoldaFen.DAL;


namespace DraroTro.BLL
{
    public class CurrencyManager
    {
        /// <summary>
        /// Resolved with Type.GetType in every catch block to name the class in the exception log.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.CurrencyManager";
        CurrencyDB objCurrencyDB = null;
        DalriTra objDalriTra = null;
        string ErrorMsg = "";
        /// <summary>
        /// Row count (or status code) from the last CurrencyDB call; Save resets it to 0 first, so
        /// a failed validation leaves it below 1 and no log is written.
        /// </summary>
        int retVal = 0;
        public static string MODULENAME = "Currency Master";
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Created only inside ValidateData, and only when the caller supplies no page-field list.
        /// </summary>
        PageFieldManager objPageFieldManager = null;
        string remark = string.Empty;
        string mProvider = string.Empty;
        int dbType = 0;

        /// <summary>
        /// Decrypts the company code carried by objDalriTra and opens the currency store for that
        /// company; AddLog later uses the same decrypted code.
        /// </summary>
        public CurrencyManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCurrencyDB = new CurrencyDB(mCompanyCode);
        }

        /// <summary>
        /// Opens the currency store by provider and database type; mCompanyCode is not set here and
        /// stays string.Empty, which is what AddLog then passes to UserPageDB.
        /// </summary>
        public CurrencyManager(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            this.mProvider = mProvider;
            this.dbType = dbType;
            objCurrencyDB = new CurrencyDB(mProvider, dbType);
        }

        /// <summary>
        /// Runs the fixed field checks as one else-if chain that stops at the first failure, then,
        /// only if all passed, checks the user-configured mandatory fields by reflection. On
        /// failure ErrorMsg holds a caption-prefixed message; an exception is logged and reported
        /// as false.
        /// </summary>
        private bool ValidateData(Currency obj, ref List<PageField> lstPageField)
        {
            try
            {
                bool IsSuccess = true;
                // True when the trimmed, lower-cased name does not contain "indian": "US Dollar"
                // gives true, "Indian Rupee" gives false. The flag is passed to the symbol and
                // rate checks and decides below whether those two fields skip the mandatory pass.
                bool IsIndianCurr = !obj.CurrencyName.ToLower().Trim().Contains("indian");

                // The list is taken by ref, so a list loaded here flows back to Save, which needs
                // it for the user-log comparison.
                if (lstPageField == null)
                {
                    objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("CurrencyMast", false, false);
                }

                if (!Validate.InputString(obj.CurrencyName, ref ErrorMsg, true, true, true, 50, false, false, false, Validate.SpecialChar.Space))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "CurrencyName") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.CurrSymbol, ref ErrorMsg, IsIndianCurr, false, true, 10, false, false, false, Validate.SpecialChar.None))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "CurrSymbol") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.CurrAlias, ref ErrorMsg, true, false, true, 10, false, false, false, Validate.SpecialChar.None))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "CurrAlias") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.ConvRate, ref ErrorMsg, IsIndianCurr, true, 0, 9999999999))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "ConvRate") + ErrorMsg;
                }
                else if (obj.CurrencyId == 0 && IsCurrencyExist(obj.CurrencyName))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "CurrencyName") + " already exists";
                }
                else if (!Validate.InputString(obj.RupeeUnitName, ref ErrorMsg, false, false, true, 25, false, false, false, Validate.SpecialChar.None))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "RupeeUnitName") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.PaisaUnitName, ref ErrorMsg, false, false, true, 25, false, false, false, Validate.SpecialChar.None))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "PaisaUnitName") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if (!string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    IsSuccess = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", "
                        + FieldCaption(lstPageField, "IsRetire") + " should be selected.";
                }
                else if (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None))
                {
                    IsSuccess = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                
                if (IsSuccess)
                {
                    // Fields already enforced by the chain above are removed from the mandatory
                    // pass so they are not reported twice.
                    List<string> lstAlreadyValidated = new List<string>()
                        {
                            "CurrencyName"
                        };

                    // When the name contains "indian", the symbol and rate were validated above
                    // with the same flag, so they are excluded here too.
                    if (!IsIndianCurr)
                    {
                        lstAlreadyValidated.Add("CurrSymbol");
                        lstAlreadyValidated.Add("ConvRate");
                    }

                    var mandatoryFields = lstPageField.Where(a => a.IsMendatory == 1
                        && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)));

                    var lstMandatoryFields = mandatoryFields.ToList();

                    if (lstMandatoryFields != null)
                    {
                        foreach (PageField pf in lstMandatoryFields)
                        {
                            // Page fields whose FieldName has no matching property on Currency get
                            // a null type and are skipped.
                            Type objType = obj.GetType().GetProperty(pf.FieldName)?.PropertyType;
                            if (objType != null)
                            {
                                object currVal = obj.GetType().GetProperty(pf.FieldName).GetValue(obj);
                                // The first failing mandatory field ends the loop, leaving its
                                // message in ErrorMsg.
                                IsSuccess = Validate.UserDefinedMandatory(pf.FieldCaption, objType, currVal, ref ErrorMsg);
                                if (!IsSuccess)
                                    break;
                            }
                        }
                    }
                }

                return IsSuccess;
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot validate Currency master.", ex, callingClass, SpineException.SpineExceptionType.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns "" on success; otherwise the validation message, or the generic save error when
        /// ErrorMsg is empty.
        /// </summary>
        public string Save(Currency obj, List<PageField> lstPageField)
        {
            try
            {
                int id = 0;
                retVal = 0;
                Currency myCurr = new Currency();
                // Audit and id fields that are ignored both when deciding whether an edit changed
                // anything and when the user log compares old and new values.
                string[] excludedFields = new string[] { "MakerCode", "Checker", "CheckerCode",
                    "uniqMaster", "CreatedBy", "LastModifyBy",
                    "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn",
                    "CurrencyId", "sCurrencyId" };

                if (ValidateData(obj, ref lstPageField))
                {
                    if (obj.CurrencyId > 0)
                    {
                        // The stored record becomes the "before" image for CompareData; for a new
                        // record myCurr stays an empty Currency.
                        myCurr = objCurrencyDB.GetItem(obj.CurrencyId);
                        // Modify stamps are set only when a non-excluded field differs, so
                        // re-saving an unchanged record keeps its old LastModify values.
                        if (Validate.IsObjChanged(obj, myCurr, excludedFields))
                        {
                            obj.LastModifyOn = System.DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn = System.DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }

                    // A record that is not retired never keeps a retire remark.
                    if (obj.IsRetire == 0)
                        obj.RetireRemark = null;

                    // The id is captured before the save call, and its value (0 or not) decides
                    // whether the log entry is Add or Edit.
                    id = obj.CurrencyId;
                    retVal = objCurrencyDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    UserLogManager objLog = new UserLogManager(objDalriTra);
                    objLog.CompareData(obj, myCurr, lstPageField, id == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit,
                        obj.CurrencyName, "CurrencyMast", "CurrencyMast", id,
                        excludedFields);

                    return "";
                }
                else
                {
                    // When validation failed, ErrorMsg carries that message; otherwise the
                    // database save returned below 1 and the generic error is shown.
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Currency master.", ex, callingClass, SpineException.SpineExceptionType.Error);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Returns null after logging if the fetch throws.
        /// </summary>
        public Currency GetItem(int id)
        {
            try
            {
                return objCurrencyDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Currency master details.", ex, callingClass, SpineException.SpineExceptionType.Error);
                return null;
            }
        }

        public List<Currency> GetList()
        {
            try
            {
                return objCurrencyDB.GetList();
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of Currency master.", ex, callingClass, SpineException.SpineExceptionType.Error);
                return null;
            }
        }

        /// <summary>
        /// Maps the CurrencyDB.Delete result: 1 or more is success and is logged, -2 gives the
        /// reference error message, and any other value gives the generic delete error.
        /// </summary>
        public string Delete(Currency obj)
        {
            try
            {
                retVal = objCurrencyDB.Delete(obj.CurrencyId);
                if (retVal >= 1)
                {
                    remark = " record deleted : " + obj.CurrencyName;
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, remark);
                    return "";
                }
                else if (retVal == -2)
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                else
                    return SpineCommonLib.Properties.Resources.DeleteError;
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete currency master.", ex, callingClass, SpineException.SpineExceptionType.Critical);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// For each incoming currency in order, decrypts sCurrencyId, loads the stored record,
        /// replaces only ConvRate, validates it, saves it and logs the change. The loop stops at
        /// the first failure, and saves made before it are kept.
        /// </summary>
        public string UpdateConvRate(List<Currency> lstCurrency, List<PageField> lstPageField)
        {
            try
            {
                Currency myCurrency = null;
                double oldConvRate = 0;
                foreach (Currency obj in lstCurrency)
                {
                    retVal = 0;
                    obj.CurrencyId = Convert.ToInt32(GlobalFunctions.SpineDecryptURL(obj.sCurrencyId));
                    myCurrency = objCurrencyDB.GetItem(obj.CurrencyId);
                    // The old rate is kept for the log remark: 82.5 replaced by 83.1 logs "<name>
                    // <rate caption> changed from 82.5 to 83.1".
                    oldConvRate = myCurrency.ConvRate;
                    myCurrency.ConvRate = obj.ConvRate;

                    // Here the flag passed is false for every currency, unlike ValidateData, where
                    // it depends on the currency name.
                    if (Validate.InputDouble(myCurrency.ConvRate, ref ErrorMsg, false, true, 0, 9999999999))
                    {
                        retVal = objCurrencyDB.Save(myCurrency);
                    }
                    else
                    {
                        ErrorMsg = FieldCaption(lstPageField, "ConvRate") + ErrorMsg;
                    }

                    // A failed validation leaves retVal at 0, so the loop breaks and the method
                    // returns the ConvRate error.
                    if (retVal > 0)
                    {
                        remark = string.Format("{0} {1} changed from {2} to {3}", myCurrency.CurrencyName,
                        FieldCaption(lstPageField, "ConvRate" ), oldConvRate, obj.ConvRate);
                        AddLog(SoldaFen.BO.UserLog.UserLogMode.Edit, remark);
                    }
                    else
                        break;
                }

                if (retVal >= 1)
                    return "";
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
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot update Conversion Rate of currency master.", ex, callingClass, SpineException.SpineExceptionType.Critical);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Caption lookup is delegated to PageFieldManager with "" as the fallback argument.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string fieldName)
        {
            return PageFieldManager.FieldCaption(lstPageField, fieldName, "");
        }

        /// <summary>
        /// Writes one user-log row under the module id read from the "CurrencyMast" page header and
        /// returns true only when UserLogManager.Save returns "". Add, Verify, Edit and Delete all
        /// prefix the remark with the module id; any other mode leaves Remarks unset.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string pRemark)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            string modId = objUserPageDB.GetPageHeader("CurrencyMast");

            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for user ids above 255; the exception
            // propagates to the caller, whose catch reports the operation as failed even though
            // the row was already saved.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = modId;
            objUserLog.ActionId = (byte)pAction;
            if ((pAction == SoldaFen.BO.UserLog.UserLogMode.Add) || (pAction == SoldaFen.BO.UserLog.UserLogMode.Verify))
                objUserLog.Remarks = objUserLog.ModuleId + " " + pRemark;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
                objUserLog.Remarks = objUserLog.ModuleId + " " + pRemark;
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
                objUserLog.Remarks = objUserLog.ModuleId + " " + pRemark;

            UserLogManager objLog = new UserLogManager(objDalriTra);
            if (objLog.Save(objUserLog) == "")
                return true;
            else
                return false;
        }

        /// <summary>
        /// A lookup exception is logged and treated as "not existing", so ValidateData then lets
        /// the name through.
        /// </summary>
        private bool IsCurrencyExist(string currencyName)
        {
            try
            {
                return objCurrencyDB.IsCurrencyExists(currencyName);
            }
            catch (Exception ex)
            {
                Type callingClass = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Currency master", ex, callingClass, SpineException.SpineExceptionType.Critical);
                return false;
            }
        }
    }
}
