/*
 * Business-layer manager for WF_ManagerType records that wraps WF_ManagerTypeDB with validation,
 * exception logging and a user audit entry. The constructor decrypts the company code from the
 * DalriTra context and hands it to the DB object. Save validates the name and any mandatory page
 * fields, saves through the DB object, then records an Add, Edit or Import audit entry chosen from
 * IsImport and the incoming id. Delete records a Delete entry. Failures come back as message
 * strings, with the empty string meaning success, and fetches return null when an exception is
 * caught.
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
    public class WF_ManagerTypeManager : SylaTec.Interface.IManager<WF_ManagerType, int>
    {
        public static string MODULENAME = "WF_ManagerType Master";
        private const string MYNAMESPACE = "DraroTro.BLL.WF_ManagerTypeManager";
        WF_ManagerTypeDB objWF_ManagerTypeDB = null;
        DalriTra objDalriTra = null;
        string ErrorMsg = "";
        int retVal = 0;
        string mCompanyCode = string.Empty;
        string remark = string.Empty;
        /// <summary>
        /// Set by the caller before Save so the audit entry is logged as Import instead of Add or
        /// Edit, and Delete ignores it.
        /// </summary>
        public bool IsImport = false;//flag to check whether call is for Import or add, edit, delete
        public WF_ManagerTypeManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // Built only after mCompanyCode is decrypted, since it takes the plain code.
            objWF_ManagerTypeDB = new WF_ManagerTypeDB(mCompanyCode);
        }

        /// <summary>
        /// Checks Manager_TypeName, then the remaining mandatory page fields, and returns false at
        /// the first failure with the reason in ErrorMsg.
        /// </summary>
        private bool ValidateData(WF_ManagerType obj, List<PageField> lstPageField)
        {
            try
            {
                bool retValue = true;
                if (lstPageField == null)
                {
                    PageFieldManager mpPageField = new PageFieldManager(objDalriTra);
                    lstPageField = mpPageField.GetList("WF_ManagerType");

                }
                // InputString receives 100 and SpecialChar.Restricted for the name, and on failure
                // the field caption is prefixed to the validator's message.
                if (!SylaTec.Validate.InputString(obj.Manager_TypeName, ref ErrorMsg, true, true, true, 100, false, false, false, SylaTec.Validate.SpecialChar.Restricted))
                {
                    retValue = false;
                    ErrorMsg = FieldCaption(lstPageField, "Manager_TypeName") + ErrorMsg;
                }
                if (retValue)
                {
                    // Manager_TypeName is listed here so the mandatory pass does not check it a
                    // second time. Other fields flagged IsMendatory == 1 are checked through
                    // reflection, names with no matching property are skipped, and the loop breaks
                    // at the first failure.
                    List<string> lstAlreadyValidated = new List<string> { "Manager_TypeName" };
                    var lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMandatoryFields != null)
                    {
                        foreach (var item in lstMandatoryFields)
                        {
                            Type propertyType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (propertyType != null)
                            {
                                var value = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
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
                SpineException.ExceptionLog("Validation failed for WF_ManagerType master.", ex, type, SpineException.SpineExceptionType.SystemLog);
                // Save returns this text, because retVal stays 0 when validation throws.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        public string Save(WF_ManagerType obj, List<PageField> lstPageField)
        {
            try
            {
                int previousId = 0;
                // Reset so that skipped saves after failed validation fall into the error branch.
                retVal = 0;
                if (ValidateData(obj, lstPageField))
                {
                    previousId = obj.Manager_TypeId;
                    retVal = objWF_ManagerTypeDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    // IsImport takes precedence over the id test. Otherwise an id of 0 before
                    // saving means Add and any other id means Edit, e.g. IsImport false and
                    // Manager_TypeId 7 gives Edit. AddLog is inside the try, so an exception from
                    // it turns the result into SaveError.
                    AddLog(IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : (previousId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit), obj);
                    return "";
                }
                else
                {
                    // An empty ErrorMsg means validation passed and the DB save returned below 1.
                    if (ErrorMsg == string.Empty)
                        return SylaTec.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_ManagerType master.", ex, type, SpineException.SpineExceptionType.SystemLog);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        public string Save(WF_ManagerType obj)
        {
            return Save(obj, null);
        }
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Null when no field matches, so the caller's message then appears without a caption.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        public WF_ManagerType GetItem(int id)
        {
            try
            {
                return objWF_ManagerTypeDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                // Fetch failures are logged as ExpectionLog, while save, delete and validation
                // failures use SystemLog.
                SpineException.ExceptionLog("Cannot fetch WF_ManagerType master details.", ex, type, SpineException.SpineExceptionType.ExpectionLog);
                return null;
            }
        }
        public List<WF_ManagerType> GetList()
        {
            try
            {
                return objWF_ManagerTypeDB.GetList();
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of WF_ManagerType master.", ex, type, SpineException.SpineExceptionType.ExpectionLog);
                return null;
            }
        }

        public string Delete(WF_ManagerType obj)
        {
            try
            {
                retVal = objWF_ManagerTypeDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    // A count below 1 and an exception both return DeleteError.
                    return SylaTec.Properties.Resources.DeleteError;
                }
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_ManagerType master.", ex, type, SpineException.SpineExceptionType.SystemLog);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }
        /// <summary>
        /// Remarks here end with the record's Manager_TypeName. Import shares the Add wording, and
        /// any other mode leaves Remarks unset.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, WF_ManagerType objWF_ManagerType)
        {
            UserPageDB pageDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog log = new SoldaFen.BO.UserLog();
            // Throws when UserId does not fit in a byte, which the calling Save or Delete catches.
            log.UserId = Convert.ToByte(objDalriTra.UserId);
            log.EntryTime = DateTime.Now;

            log.ModuleId = pageDB.GetPageHeader("WF_ManagerType");
            log.ActionId = (byte)pAction;

            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                log.Remarks = log.ModuleId + " new record added : " + objWF_ManagerType.Manager_TypeName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                log.Remarks = log.ModuleId + " record edited : " + objWF_ManagerType.Manager_TypeName;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                log.Remarks = log.ModuleId + " record deleted : " + objWF_ManagerType.Manager_TypeName;
            }

            UserLogManager logManager = new UserLogManager(objDalriTra);
            // Success is UserLogManager.Save returning the empty string, the same convention this
            // class uses for its own results.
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
