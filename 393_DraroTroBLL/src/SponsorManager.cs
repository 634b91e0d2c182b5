/*
 * Business rules for the sponsor master. ValidateData checks a Sponsor field by field; Save writes
 * it through SponsorDB and then records a Create, Edit or Import entry with AddLog; Delete records
 * a Delete entry. No creator or modifier fields are stamped, and the log holds only a remark, not
 * a field-by-field comparison. Page fields for "SponsorMaster" supply the captions and some
 * maximum lengths, and ValidateData loads them when the caller passes none. The ErrorMsg and
 * retVal fields carry results from ValidateData and SponsorDB back to Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using DraroTro.BO;
using DraroTro.DAL;
using System.Data;
using SpineCommonLib.Interface;
using SpineCommonLib.Properties;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using SpineDBHelper;
using System.Dynamic;

namespace DraroTro.BLL
{
    /// <summary>
    /// Each instance serves the one DalriTra session given to its constructor; IsImport must be set
    /// before Save for imports to be logged as such.
    /// </summary>
    public class SponsorManager
    {
        public static string MODULENAME = "Sponsor Master";
        private const string MYNAMESPACE = "DraroTro.BLL.SponsorManager";
        private SponsorDB objSponsorDB = null;
        private DalriTra objDalriTra = null;
        private string ErrorMsg = "";
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        private string remark = string.Empty;
        public bool IsImport = false;

        public SponsorManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The decrypted company code selects the company for SponsorDB and for the page lookup
            // in AddLog.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objSponsorDB = new SponsorDB(mCompanyCode);
        }

        /// <summary>
        /// Method to validate input fields
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool ValidateData(Sponsor obj, List<PageField> lstPageField)
        {
            // All checks sit in one else-if chain, so only the first failing field is reported,
            // with its page-field caption put before the message Validate wrote to ErrorMsg. The
            // mandatory-field pass runs only when the whole chain passes.
            try
            {
                bool result = true;
                // lstPageField is passed by value here, so a list loaded on this line is used only
                // within this validation and is not returned to Save.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFM = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFM.GetList("SponsorMaster",false,false);
                }
                // SponsorName is required and limited to 126 characters under the Master
                // special-character setting.
                if (!Validate.InputString(obj.SponsorName, ref ErrorMsg, true, true, true, 126, SpecialChar: Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.SponsorName)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.UnifiedNo, ref ErrorMsg, false, true, true, 16, SpecialChar: Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.UnifiedNo)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.SponsorTypeCode, ref ErrorMsg, false, true, true, Convert.ToInt32(lstPageField.Where(x=> x.FieldName.ToLower() == nameof(Sponsor.SponsorTypeCode).ToLower()).Select(x=>x.FieldSize).FirstOrDefault()),SpecialChar: Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.SponsorTypeCode)) + ErrorMsg;
                }
                else if (IsSponsorExists(obj.SponsorName) && obj.SponsorId_UAE == 0)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.SponsorName)) + " already exists";
                }
                else if (!Validate.InputString(obj.PayerEID, ref ErrorMsg, false, true, true, 50, SpecialChar: Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerEID)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.PayerQID, ref ErrorMsg, false, true, true, 50, SpecialChar: Validate.SpecialChar.Master))
                {                  
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerQID)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.PayerBankShortName, ref ErrorMsg, false, true, true, 50, SpecialChar: Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerBankShortName)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.PayerIBAN, ref ErrorMsg, false, true, true, 50, SpecialChar: Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerIBAN)) + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.SponsorIDExpiry, ref ErrorMsg))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.SponsorIDExpiry)) + ErrorMsg;
                }
                else if (!Validate.InputDate(obj.CRNExpiry, ref ErrorMsg))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.CRNExpiry)) + ErrorMsg;
                }               
                else if (!Validate.InputString(obj.PayerBankName, ref ErrorMsg, false, true, true, Convert.ToInt32(lstPageField.FirstOrDefault(x => x.FieldName.ToLower() == nameof(Sponsor.PayerBankName).ToLower())?.FieldSize), SpecialChar: SpinePayFilters.CountryCode == "973" ? Validate.SpecialChar.Master_Bahrain : Validate.SpecialChar.Master))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerBankName)) + ErrorMsg;
                }               
                else if (!Validate.InputString(obj.PayerAccountNo, ref ErrorMsg, false, true, true, 30, SpecialChar: Validate.SpecialChar.Master))
                {
                    // The account number is limited to 30 characters.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerAccountNo)) + ErrorMsg;
                }
              
                else if (!Validate.InputString(obj.PayerBankEmailID, ref ErrorMsg, false, false, true, 50))
                {
                    // The email and address checks pass no SpecialChar argument, so InputString's
                    // default applies, and their fourth flag is false unlike the other optional
                    // fields.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerBankEmailID)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.PayerBankAddress, ref ErrorMsg, false, false, true, Convert.ToInt32(lstPageField?.FirstOrDefault(x => x.FieldName.ToLower() == nameof(Sponsor.PayerBankAddress).ToLower())?.FieldSize)))
                {
                    // The address limit also comes from page fields; if the list or the field is
                    // missing, the size passed is 0.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerBankAddress)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.PayerSwiftCode, ref ErrorMsg, false, true, true, 14, SpecialChar: Validate.SpecialChar.Master))
                {
                    // The swift code is limited to 14 characters.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.PayerSwiftCode)) + ErrorMsg;
                }
                else if (!Validate.InputString(obj.Sponsor_Doc, ref ErrorMsg, false, false, true, 100))
                {
                    // The document value is limited to 100 characters.
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, nameof(Sponsor.Sponsor_Doc)) + ErrorMsg;
                }
              
                if (result)
                {
                    // SponsorName was validated above, so it is left out of the mandatory pass.
                    List<string> lstAlreadyValidated = new List<string>() { nameof(obj.SponsorName) };
                    var lstMendPageField = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendPageField != null)
                    {
                        foreach (var item in lstMendPageField)
                        {
                            // Page fields with no matching public property on Sponsor are skipped.
                            var type = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (type != null)
                            {
                                object val = obj.GetType().GetProperty(item.FieldName).GetValue(obj);

                                // Stops at the first mandatory field that fails, keeping its
                                // message in ErrorMsg.
                                result = Validate.UserDefinedMandatory(item.FieldCaption, type, val, ref ErrorMsg);
                                if (!result)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }


                return result;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for sponsor master.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                // Any exception fails validation with this message, which Save returns.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Method to save sponsor master
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Save(Sponsor obj,List<PageField> lstPageField)
        {
            try
            {
                int oldRecordId = 0;
                // retVal is a field, so it is reset before each save; a failed validation leaves
                // it at 0 and sends control to the error branch.
                retVal = 0;
                if (ValidateData(obj,lstPageField))
                {
                    // Read before SponsorDB.Save so that zero still marks a new sponsor when the
                    // log mode is chosen.
                    oldRecordId = obj.SponsorId_UAE;
                    retVal = objSponsorDB.Save(obj);
                }
                if (retVal > 0)
                {
                    // Mode is Import when IsImport is set, otherwise Create for id 0 and Edit for
                    // any other id; the save counts as done whatever AddLog returns.
                    AddLog((IsImport == true ? SoldaFen.BO.UserLog.UserLogMode.Import : oldRecordId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Create : SoldaFen.BO.UserLog.UserLogMode.Edit), obj);
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means validation passed but SponsorDB returned zero or
                    // less.
                    if (ErrorMsg == string.Empty)
                    {
                        return Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                // Any exception is logged and becomes the generic save error.
                SpineException.ExceptionLog("Cannot save sponsor master.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                return Resources.SaveError;
            }
        }

        /// <summary>
        /// Method to save sponsor master
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Save(Sponsor obj)
        {
            // With no page fields supplied, ValidateData loads the "SponsorMaster" list itself.
            return Save(obj, null);
        }


        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field has that name; the message then starts without a
            // caption.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Method to fetch record of sponsor master
        /// </summary>
        /// <param name="id">Id of sponsor master</param>
        /// <returns></returns>
        public Sponsor GetItem(int id)
        {
            try
            {
                // A failure here is logged as ApplicationLoggedException and returns null.
                return objSponsorDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch sponsor master details.", ex, thisType, SpineException.SpineExceptionType.ApplicationLoggedException);
                return null;
            }
        }

        /// <summary>
        /// Method to fetch list of sponsor master
        /// </summary>
        /// <returns></returns>
        public List<Sponsor> GetList()
        {
            try
            {
                // The list from SponsorDB is returned as is, or null after a logged exception.
                return objSponsorDB.GetList();
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of sponsor master.", ex, thisType, SpineException.SpineExceptionType.ApplicationLoggedException);
                return null;
            }
        }

        /// <summary>
        /// Method to delete record of sponsor master
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Delete(Sponsor obj)
        {
            try
            {
                // A positive count triggers a Delete log entry. Zero or less returns the reference
                // error message, and an exception returns the plain delete error.
                retVal = objSponsorDB.Delete(obj);
                if (retVal > 0)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    return Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete sponsor master.", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                return Resources.DeleteError;
            }
        }

        /// <summary>
        /// Method to check for sponsor existence
        /// </summary>
        /// <param name="sponsorName"></param>
        /// <returns></returns>
        private bool IsSponsorExists(string sponsorName)
        {
            try
            {
                // An exception is logged and counts as "not existing", so the duplicate check then
                // passes.
                return objSponsorDB.IsSponsorExists(sponsorName);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of sponsor master", ex, thisType, SpineException.SpineExceptionType.ApplicationHandeledException);
                return false;
            }
        }

        /// <summary>
        /// Method to add audit log
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="objSponsor"></param>
        /// <returns></returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, Sponsor objSponsor)
        {
            // The page lookup uses the same decrypted company code as SponsorDB.
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog userLog = new SoldaFen.BO.UserLog();
            userLog.UserId = Convert.ToByte(objDalriTra.UserId);
            userLog.EntryTime = DateTime.Now;

            // The "SponsorMaster" page header becomes the ModuleId and also starts each remark.
            userLog.ModuleId = objUserPageDB.GetPageHeader("SponsorMaster");

            // Create and Import share one remark text; any other mode, such as View, leaves
            // Remarks unset.
            userLog.ActionId = (byte)pAction;
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Create || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                userLog.Remarks = userLog.ModuleId + " new record added : " + objSponsor.SponsorName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                userLog.Remarks = userLog.ModuleId + " record edited : " + objSponsor.SponsorName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                userLog.Remarks = userLog.ModuleId + " record deleted : " + objSponsor.SponsorName;
            }
            UserLogManager userLogMgr = new UserLogManager(objDalriTra);
            // An empty string from UserLogManager.Save means the entry was stored.
            if (userLogMgr.Save(userLog) == string.Empty)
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
