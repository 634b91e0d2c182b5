/*
 * Business-layer manager for WF_Log records that wraps WF_LogDB with validation, exception logging
 * and a user audit entry. The constructor decrypts the company code from the DalriTra context and
 * builds the DB object with it, and later calls go through that object. Save runs ValidateData
 * first, then the DB save, then AddLog. ValidateData reports its reason through the shared
 * ErrorMsg field, which Save returns. Save and Delete signal success with an empty string and
 * failure with a message, while GetList and GetItem return null when an exception is caught.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO.WorkFlow;
using DraroTro.DAL.WorkFlow;
using SylaTec;
using SylaTec.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DraroTro.BLL.WorkFlow
{
    /// <summary>
    /// retVal and ErrorMsg are instance fields written by every call, so concurrent calls on one
    /// instance would overwrite each other's values.
    /// </summary>
    public class WF_LogManager : SylaTec.Interface.IManager<WF_Log, int>
    {
        public static string MODULENAME = "WF_Log Master";
        /// <summary>
        /// Full type name of this class, resolved by Type.GetType in the catch blocks to tag
        /// exception logs with this type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.WorkFlow.WF_LogManager";
        WF_LogDB objWF_LogDB = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Written by the Validate helpers through ref inside ValidateData and returned by Save as
        /// the failure text.
        /// </summary>
        string ErrorMsg = string.Empty;
        int retVal = 0;
        /// <summary>
        /// Decrypted company code, used to build WF_LogDB here and UserPageDB in AddLog.
        /// </summary>
        string mCompanyCode = string.Empty;

        public WF_LogManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // DalriTra carries the company code encrypted, and it is decrypted with the key from
            // getHashKey before any DB object is created, so objWF_LogDB below depends on this
            // order.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objWF_LogDB = new WF_LogDB(mCompanyCode, objDalriTra);
        }

        public string Save(WF_Log obj, List<PageField> lstPageField)
        {
            try
            {
                int previousId = 0;
                // Reset so that when validation fails and the DB save is skipped, the check below
                // sees 0 and takes the error branch instead of a value left from an earlier call.
                retVal = 0;
                if (ValidateData(obj, lstPageField))
                {
                    // Id read before the DB save: 0 logs as Add and any other value as Edit, e.g.
                    // WF_logid = 15 gives Edit.
                    previousId = obj.WF_logid;
                    retVal = objWF_LogDB.Save(obj);
                }
                // A count of 1 or more is success. AddLog runs inside the try, so an exception
                // from it is caught below and Save returns SaveError even after objWF_LogDB.Save
                // has returned.
                if (retVal >= 1)
                {
                    AddLog((previousId == 0) ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit, obj);
                    return string.Empty;
                }
                else
                {
                    // An empty ErrorMsg means validation passed but the DB save returned below 1,
                    // so the generic SaveError resource is returned.
                    if (ErrorMsg == string.Empty)
                        return SylaTec.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_Log master.", ex, type, SpineException.SpineExceptionType.SystemLog);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        public string Save(WF_Log obj)
        {
            // Null field list makes ValidateData load the page fields itself.
            return Save(obj, null);
        }

        public List<WF_Log> GetList()
        {
            try
            {
                return objWF_LogDB.GetList();
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_Log list.", ex, type, SpineException.SpineExceptionType.SystemLog);
                // Null, not an empty list, signals a failed fetch to the caller.
                return null;
            }
        }

        public WF_Log GetItem(int Id)
        {
            try
            {
                return objWF_LogDB.GetItem(Id);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_Log record.", ex, type, SpineException.SpineExceptionType.SystemLog);
                return null;
            }
        }

        public string Delete(WF_Log obj)
        {
            try
            {
                retVal = objWF_LogDB.Delete(obj);
                // A count below 1 yields DeleteRefError, while an exception yields DeleteError
                // instead.
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return string.Empty;
                }
                else
                {
                    return SylaTec.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_Log master.", ex, type, SpineException.SpineExceptionType.SystemLog);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }
        /// <summary>
        /// Returns true only if every type check passes and every mandatory page field has a value,
        /// and stops at the first failure with its message left in ErrorMsg.
        /// </summary>
        private bool ValidateData(WF_Log obj, List<PageField> lstPageField)
        {
            try
            {
                bool retValue = true;
                // Without a supplied list the fields for page "WF_Log" are fetched here, so
                // passing a list skips this lookup on every save.
                if (lstPageField == null)
                {
                    PageFieldManager mpPageField = new PageFieldManager(objDalriTra);
                    lstPageField = mpPageField.GetList("WF_Log");
                }
                // The else-if chain reports only the first failing field. Its caption is prefixed
                // to the validator's message, e.g. a bad WFId gives the WFId caption followed by
                // that message, and if no PageField matches, FieldCaption returns null and the
                // message appears alone since null concatenates as empty.
                if (!SylaTec.Validate.InputInteger(obj.AppId, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "AppId") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.WFId, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "WFId") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.wStage, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "wStage") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.Request_emp_code, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Request_emp_code") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputDate(obj.LogDate, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "LogDate") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputDate(obj.ExpiryDate, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "ExpiryDate") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.Manager_TypeId, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Manager_TypeId") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.action_emp_code, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "action_emp_code") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.ActionType, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "ActionType") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputDate(obj.ActionDate, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "ActionDate") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.IsViewed, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "IsViewed") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputDate(obj.FirstViewedDate, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "FirstViewedDate") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputString(obj.Remark, ref ErrorMsg, false, false, true, 2000))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.IsWorkFlowTerminated, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "IsWorkFlowTerminated") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputInteger(obj.QSheetId, ref ErrorMsg, false, false))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "QSheetId") + ErrorMsg;
                }
                else if (!SylaTec.Validate.InputString(obj.AppJson, ref ErrorMsg, false, false, true, 2000))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "AppJson") + ErrorMsg;
                }

                if (retValue)
                {
                    // Nothing is listed as already validated here, so every field flagged
                    // IsMendatory == 1 goes through the mandatory check, including those
                    // type-checked above.
                    List<string> lstAlreadyValidated = new List<string>();
                    var lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMandatoryFields != null)
                    {
                        foreach (var item in lstMandatoryFields)
                        {
                            // Page field names are matched to WF_Log properties by reflection, and
                            // a name with no matching property is skipped and leaves retValue
                            // unchanged.
                            Type propertyType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (propertyType != null)
                            {
                                var value = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                // Each result overwrites retValue, and the break below stops at
                                // the first failing mandatory field so ErrorMsg keeps that field's
                                // message.
                                retValue = SylaTec.Validate.UserDefinedMandatory(item.FieldCaption, propertyType, value, ref ErrorMsg);
                            }

                            if (!retValue)
                            {
                                break;
                            }
                        }
                    }
                }

                return retValue;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for WF_Log master.", ex, type, SpineException.SpineExceptionType.SystemLog);
                // Save returns this text, because retVal stays 0 when validation throws.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // First PageField with an exact, case-sensitive FieldName match, or null when none
            // matches.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Builds and saves a UserLog audit entry for the action and returns whether
        /// UserLogManager.Save returned an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, WF_Log objWF_Log)
        {
            UserPageDB pageDB = new UserPageDB(mCompanyCode);
            // The page header for "WF_Log" serves both as ModuleId and as the prefix of Remarks.
            string moduleId = pageDB.GetPageHeader("WF_Log");

            SoldaFen.BO.UserLog log = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws when UserId does not fit in a byte (0 to 255), and that
            // exception lands in the catch of the calling Save or Delete.
            log.UserId = Convert.ToByte(objDalriTra.UserId);
            log.EntryTime = DateTime.Now;
            log.ModuleId = moduleId;
            log.ActionId = (byte)pAction;

            // Remarks name only the module, not the record, and a mode outside these four leaves
            // Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                log.Remarks = log.ModuleId + " new record added ";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                log.Remarks = log.ModuleId + " new record edited ";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                log.Remarks = log.ModuleId + " new record deleted ";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                log.Remarks = log.ModuleId + " new record viewed ";
            }

            UserLogManager logManager = new UserLogManager(objDalriTra);
            if (logManager.Save(log) == string.Empty)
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
