/*
 * Manages WF_Notification records for one company: Save runs ValidateData, hands valid records to
 * WF_NotificationDB, and writes a user-log entry when the database reports success. GetList,
 * GetItem and Delete wrap the database object and, on an exception, log it through SpineException
 * and return null or a resource message instead of throwing. Validation has two passes: a fixed
 * else-if chain over known fields, then a reflection check of any other page field flagged
 * mandatory. ErrorMsg and retVal are instance fields shared by every call on one manager, and the
 * constructor must build the database object before any other member is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BO;
using DraroTro.BO.WorkFlow;
using DraroTro.DAL;
using DraroTro.DAL.WorkFlow;
using DraroTro.BLL;
using SoldaFen.BLL;
using DraroTro.BO;
using SoldaFen.DAL;

namespace DraroTro.BLL.WorkFlow
{
    /// <summary>
    /// Implements IManager with int as the key type, so one integer id (WFId) identifies a
    /// notification record.
    /// </summary>
    public class WF_NotificationManager : SpineCommonLib.Interface.IManager<WF_Notification, int>
    {
        #region Data Members

        /// <summary>
        /// Passed to Type.GetType before each ExceptionLog call; it must equal this class's full
        /// name for the lookup to resolve, otherwise GetType yields null and that null is what gets
        /// logged as the type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.WorkFlow.WF_NotificationManager";
        WF_NotificationDB objWF_NotificationDB = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Written by the Validate calls through ref and by the catch in ValidateData; Save returns
        /// it as the user-facing error, so it keeps its value from one call to the next on the same
        /// instance.
        /// </summary>
        string ErrorMsg = string.Empty;
        /// <summary>
        /// Holds the row result of the last database Save or Delete; any value of 1 or more is
        /// treated as success.
        /// </summary>
        int retVal = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// Decrypted company code, built once in the constructor and passed to WF_NotificationDB
        /// and to UserPageDB in AddLog.
        /// </summary>
        string mCompanyCode = string.Empty;
        public WF_NotificationManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // SpineDecrypt is applied to the context's CompanyCode with a key from getHashKey; the
            // plain result is what the data classes receive.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objWF_NotificationDB = new WF_NotificationDB(mCompanyCode, objDalriTra);
        }
        #endregion

        #region IManager<WF_Notification,int> Members
        /// <summary>
        /// Passing lstPageField lets a caller reuse a page-field list it already holds; with null,
        /// ValidateData loads it. Returns an empty string on success, otherwise a message.
        /// </summary>
        public string Save(WF_Notification obj, List<PageField> lstPageField)
        {
            try
            {
                int intExistId = 0;
                if (ValidateData(obj, lstPageField))
                {
                    // The id is read before the database save, so the log can tell a new record
                    // from an update: WFId 0 gives an Add entry, any other value such as 12 gives
                    // Edit.
                    intExistId = obj.WFId;
                    retVal = objWF_NotificationDB.Save(obj);
                }

                // When validation fails the database is not called and retVal is not set by this
                // call.
                if (retVal >= 1)
                {
                    AddLog((intExistId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit), obj);
                    return string.Empty;
                }
                else
                {
                    // A validation message takes precedence; Resources.SaveError is used only when
                    // ErrorMsg is empty.
                    return (ErrorMsg == string.Empty ? Resources.SaveError : ErrorMsg);
                }
            }
            catch (Exception ex)
            {
                // Any exception, from validation lookup, the database or the log write, ends here
                // and the caller receives Resources.SaveError.
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_Notification master.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return Resources.SaveError;

            }
        }

        /// <summary>
        /// method to save/update the WF_Notification master
        /// </summary>
        /// <param name="obj">object WF_Notification master</param>
        /// <returns>empty string on success, otherwise the error message</returns>
        public string Save(WF_Notification obj)
        {
            // Null makes ValidateData fetch the "WF_Notification" page fields itself.
            return Save(obj, null);
        }

        /// <summary>
        /// method to fetch list of WF_Notification master
        /// </summary>
        /// <returns>ILIst<WF_Notification></returns>
        public List<WF_Notification> GetList()
        {
            try
            {
                // Exceptions are logged and turned into a null result, so callers must test for
                // null rather than catch.
                return objWF_NotificationDB.GetList();
            }
            catch (Exception ex)
            {
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_Notification list.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return null;
            }
        }

        /// <summary>
        /// method to fetch for specific WF_Notification master
        /// </summary>
        /// <param name="Id">Id of type int</param>
        /// <returns>object of WF_Notification</returns>
        public WF_Notification GetItem(int Id)
        {
            try
            {
                return objWF_NotificationDB.GetItem(Id);
            }
            catch (Exception ex)
            {
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_Notification record.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return null;
            }
        }

        /// <summary>
        /// method to delete specific WF_Notification master
        /// </summary>
        /// <param name="obj">object of WF_Notification</param>
        /// <returns>empty string on success, otherwise the error message</returns>
        public string Delete(WF_Notification obj)
        {
            try
            {
                // A result below 1 returns DeleteRefError, while an exception returns DeleteError,
                // so the two messages separate a refused delete from a failed call.
                retVal = objWF_NotificationDB.Delete(obj);

                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);

                    return string.Empty;
                }
                else
                {
                    return Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete WF_Notification master.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return Resources.DeleteError;

            }
        }
        #endregion

        #region Helper Method
        /// <summary>
        /// method to validate the user inputr
        /// </summary>
        /// <param name="obj">object WF_Notification master</param>
        /// <returns>true or false</returns>
        private bool ValidateData(WF_Notification obj, List<PageField> lstPageField)
        {
            try
            {
                bool flag = true;

                // Without a supplied list the page-field settings are read by page name so
                // captions and mandatory flags are available below.
                if (lstPageField == null)
                {
                    PageFieldManager PFManager = new PageFieldManager(objDalriTra);
                    lstPageField = PFManager.GetList("WF_Notification", false, false);
                }

                #region check null values
                // The else-if chain stops at the first failing field, and the field's caption is
                // put in front of the validator's message; if no caption is found, FieldCaption
                // returns null and concatenation leaves just the validator's text.
                if (!Validate.InputInteger(obj.Manager_TypeId, ref ErrorMsg, true, true, 0, 999999999)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "Manager_TypeId") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.ManagerNotifyTo, ref ErrorMsg, true, false, 0, 0)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "ManagerNotifyTo") + ErrorMsg;}
                
                else if (!Validate.InputString(obj.Manager_JobIdList, ref ErrorMsg, true, false, true, 2000, false, false, false, Validate.SpecialChar.None)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "Manager_JobIdList") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.ActionId, ref ErrorMsg, true, true, 0, 999999999)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "ActionId") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.IsEmail, ref ErrorMsg, true, false, 0, 0)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "IsEmail") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.IsSMS, ref ErrorMsg, true, false, 0, 0)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "IsSMS") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.IsReminder, ref ErrorMsg, true, false, 0, 0)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "IsReminder") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.ReminderFreq, ref ErrorMsg, true, false, 0, 0)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "ReminderFreq") + ErrorMsg;}
                
                else if (!Validate.InputDouble(obj.ReminderUnitDetail, ref ErrorMsg, true, true, 0, 999999999)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "ReminderUnitDetail") + ErrorMsg;}
                
                else if (!Validate.InputString(obj.EmailTemplate, ref ErrorMsg, true, false, true, 2000, false, false, false, Validate.SpecialChar.None)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "EmailTemplate") + ErrorMsg;}
                
                else if (!Validate.InputString(obj.SMSTemplate, ref ErrorMsg, true, false, true, 2000, false, false, false, Validate.SpecialChar.None)){ flag = false;ErrorMsg = FieldCaption(lstPageField, "SMSTemplate") + ErrorMsg;}
                
                #endregion check null values

                #region dude
                // The mandatory-field pass runs only when every fixed check passed, so at most one
                // error message is produced.
                if (flag)
                {
                    // These names match the fields checked in the chain above and are excluded so
                    // the same field is not validated twice.
                    List<string> lstAlreadyValidated = new List<string>(new string[] { "Manager_TypeId","ManagerNotifyTo","Manager_JobIdList","ActionId","IsEmail","IsSMS","IsReminder","ReminderFreq","ReminderUnitDetail","EmailTemplate","SMSTemplate" });
                    var dude = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        
                    if (dude != null)
                    {
                        foreach (PageField objPageField in dude)
                        {
                            // GetProperty returns null for a page-field name that is not a public
                            // property of WF_Notification, and such fields are skipped rather than
                            // failing.
                            Type objPropType = obj.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                            if (objPropType != null)
                            {
                                object objPropVal = obj.GetType().GetProperty(objPageField.FieldName).GetValue(obj);

                                // UserDefinedMandatory sets ErrorMsg using the page caption; the
                                // loop breaks on the first failure so that message is the one
                                // returned.
                                flag = Validate.UserDefinedMandatory(objPageField.FieldCaption, objPropType, objPropVal, ref ErrorMsg);

                                if (!flag)
                                {

                                    break;
                                }

                            }
                        }
                    }
                }
                #endregion

                return flag;
            }
            catch (Exception ex)
            {
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for WF_Notification master.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                // This text becomes Save's return value because ErrorMsg is no longer empty.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// method to fetch label caption
        /// </summary>
        /// <param name="lstPageField">ILIst<PageField></param>
        /// <param name="FieldName">FieldName of type string</param>
        /// <returns>string</returns>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Returns the caption of the first page field with that exact name, or null when none
            // matches.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        public static string MODULENAME = "WF_Notification Master";

        /// <summary>
        /// Builds one UserLog row for an Add, Edit or Delete and saves it through UserLogManager;
        /// returns true only when that save returns an empty string, and Save and Delete do not
        /// inspect the result.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, WF_Notification objWF_Notification)
        {
            UserPageDB UP = new UserPageDB(mCompanyCode);
            // The page header id found for "WF_Notification" is used both as ModuleId and as the
            // start of the remark text.
            string _PageHeaderId = UP.GetPageHeader("WF_Notification");

            SoldaFen.BO.UserLog objPageLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws for a user id outside 0 to 255; raised here, the exception
            // reaches the calling Save or Delete catch after the database change has already been
            // made.
            objPageLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objPageLog.EntryTime = DateTime.Now;
            objPageLog.ModuleId = _PageHeaderId;
            objPageLog.ActionId = (byte)pAction;

            // Add and Add_Bulk share one remark; a mode not listed leaves Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Add_Bulk)
            {
                objPageLog.Remarks = objPageLog.ModuleId + " new record added ";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objPageLog.Remarks = objPageLog.ModuleId + " new record edited ";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objPageLog.Remarks = objPageLog.ModuleId + " new record deleted ";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                objPageLog.Remarks = objPageLog.ModuleId + " new record viewed ";
            }

            UserLogManager UL = new UserLogManager(objDalriTra);
            if (UL.Save(objPageLog) == string.Empty) return true;
            else return false;
        }
        #endregion
    }
}
