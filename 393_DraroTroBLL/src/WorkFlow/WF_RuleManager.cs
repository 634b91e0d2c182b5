/*
 * Manages WF_Rule records, whose identity is the combination of WFId, wStage and Manager_TypeId
 * rather than one id. Save validates the rule, passes it to WF_RuleDB and logs an Add or Edit
 * entry to the user log on success; GetList, GetItem and Delete wrap the database object and turn
 * exceptions into logged errors with null or resource-message results. Validation runs a fixed
 * else-if chain over the rule's fields, then checks every page field flagged mandatory by reading
 * the matching property through reflection. ErrorMsg and retVal are instance fields shared across
 * calls on one manager, and the constructor prepares the database object that every other member
 * uses.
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
    /// Unlike the notification manager this class declares no interface, since its GetItem takes
    /// three key values.
    /// </summary>
    public class WF_RuleManager
    {
        #region Data Members

        /// <summary>
        /// Must match this class's full name for Type.GetType to return a type for ExceptionLog;
        /// otherwise null is logged as the type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.WorkFlow.WF_RuleManager";
        WF_RuleDB objWF_RuleDB = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Filled through ref by the Validate calls and by the validation catch; Save returns it,
        /// and it keeps its value between calls on the same instance.
        /// </summary>
        string ErrorMsg = string.Empty;
        /// <summary>
        /// Last row result from WF_RuleDB Save or Delete; 1 or more counts as success.
        /// </summary>
        int retVal = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// Decrypted company code used by WF_RuleDB and by UserPageDB when logging.
        /// </summary>
        string mCompanyCode = string.Empty;
        public WF_RuleManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The context's CompanyCode is decrypted with a key from getHashKey before any
            // database object is created.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objWF_RuleDB = new WF_RuleDB(mCompanyCode, objDalriTra);
        }
        #endregion

        #region Members
        /// <summary>
        /// Returns an empty string on success, otherwise a message; a null lstPageField makes
        /// ValidateData load the "WF_Rule" page fields.
        /// </summary>
        public string Save(WF_Rule obj, List<PageField> lstPageField)
        {
            try
            {
                int intExistId = 0;
                int intExistwStage = 0;
                int intExistManager_TypeId = 0;
                if (ValidateData(obj, lstPageField))
                {
                    // All three key parts are read before the database save so the log can
                    // classify the call.
                    intExistId = obj.WFId;
                    intExistwStage = obj.wStage;
                    intExistManager_TypeId = obj.Manager_TypeId;
                    retVal = objWF_RuleDB.Save(obj);
                }

                if (retVal >= 1)
                {
                    // Add is logged only when all three key parts were 0; for example WFId 0,
                    // wStage 2, Manager_TypeId 0 is logged as Edit.
                    AddLog((intExistId == 0 && intExistwStage == 0 && intExistManager_TypeId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit), obj);
                    return string.Empty;
                }
                else
                {
                    // A validation message wins; otherwise Resources.SaveError is returned.
                    return (ErrorMsg == string.Empty ? Resources.SaveError : ErrorMsg);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, the database or the log write all produce
                // Resources.SaveError for the caller.
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save WF_Rule master.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return Resources.SaveError;

            }
        }

        /// <summary>
        /// method to save/update the WF_Rule master
        /// </summary>
        /// <param name="obj">object WF_Rule master</param>
        /// <returns>empty string on success, otherwise the error message</returns>
        public string Save(WF_Rule obj)
        {
            // Null makes ValidateData fetch the page-field list by page name.
            return Save(obj, null);
        }

        /// <summary>
        /// method to fetch list of WF_Rule master
        /// </summary>
        /// <returns>ILIst<WF_Rule></returns>
        public List<WF_Rule> GetList()
        {
            try
            {
                // On an exception the error is logged and null is returned, so callers test the
                // result for null.
                return objWF_RuleDB.GetList();
            }
            catch (Exception ex)
            {
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_Rule list.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return null;
            }
        }

        /// <summary>
        /// method to fetch for specific WF_Rule master
        /// </summary>
        /// <param name="Id">Id of type int</param>
        /// <param name="wStage">wStage of type int</param>
        /// <param name="Manager_TypeId">Manager_TypeId of type int</param>
        /// <returns>object of WF_Rule</returns>
        public WF_Rule GetItem(int Id, int wStage, int Manager_TypeId)
        {
            try
            {
                // The three arguments together select one rule; a failure is logged and gives
                // null.
                return objWF_RuleDB.GetItem(Id, wStage, Manager_TypeId);
            }
            catch (Exception ex)
            {
                Type outType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch WF_Rule record.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return null;
            }
        }

        /// <summary>
        /// method to delete specific WF_Rule master
        /// </summary>
        /// <param name="obj">object of WF_Rule</param>
        /// <returns>empty string on success, otherwise the error message</returns>
        public string Delete(WF_Rule obj)
        {
            try
            {
                // A result below 1 returns DeleteRefError, while an exception returns DeleteError.
                retVal = objWF_RuleDB.Delete(obj);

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
                SpineException.ExceptionLog("Cannot delete WF_Rule master.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                return Resources.DeleteError;

            }
        }
        #endregion

        #region Helper Method
        /// <summary>
        /// method to validate the user inputr
        /// </summary>
        /// <param name="obj">object WF_Rule master</param>
        /// <returns>true or false</returns>
        private bool ValidateData(WF_Rule obj, List<PageField> lstPageField)
        {
            try
            {
                bool flag = true;

                // Without a caller-supplied list the captions and mandatory flags are read for the
                // "WF_Rule" page.
                if (lstPageField == null)
                {
                    PageFieldManager PFManager = new PageFieldManager(objDalriTra);
                    lstPageField = PFManager.GetList("WF_Rule", false, false);
                }

                #region check null values
                // Only the first failing field is reported, with its caption placed before the
                // validator's message; a name missing from the page list gives a null caption and
                // just the validator's text.
                if (!Validate.InputInteger(obj.WFId, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "WFId") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.wStage, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "wStage") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.Manager_TypeId, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "Manager_TypeId") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.Accept_Manager_TypeId, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "Accept_Manager_TypeId") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.Reject_Manager_TypeId, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "Reject_Manager_TypeId") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.Rework_Manager_TypeId, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "Rework_Manager_TypeId") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.Lapse_Manager_TypeId, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "Lapse_Manager_TypeId") + ErrorMsg;}
                
                else if (!Validate.InputDouble(obj.ExpiryTime, ref ErrorMsg, false, true, 0, 100)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "ExpiryTime") + ErrorMsg;}
                
                else if (!Validate.InputDate(obj.CreatedOn, ref ErrorMsg, false, false)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "CreatedOn") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.CreatedBy_emp_code, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "CreatedBy_emp_code") + ErrorMsg;}
                
                else if (!Validate.InputDate(obj.LastModifyOn, ref ErrorMsg, false, false)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "LastModifyOn") + ErrorMsg;}
                
                else if (!Validate.InputInteger(obj.ModifyBy_emp_code, ref ErrorMsg, false, false, 0, 0)) { flag = false;ErrorMsg = FieldCaption(lstPageField, "ModifyBy_emp_code") + ErrorMsg;}
                
                #endregion check null values

                #region dude
                // The mandatory-field pass runs only when the fixed chain passed.
                if (flag)
                {
                    // The list is empty, so every page field flagged mandatory is checked below,
                    // including ones the chain above already covered.
                    List<string> lstAlreadyValidated = new List<string>(new string[] { });
                    var dude = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                        
                    if (dude != null)
                    {
                        foreach (PageField objPageField in dude)
                        {
                            // Page-field names with no public property of the same name on WF_Rule
                            // yield a null type and are skipped.
                            Type objPropType = obj.GetType().GetProperty(objPageField.FieldName)?.PropertyType;
                            if (objPropType != null)
                            {
                                object objPropVal = obj.GetType().GetProperty(objPageField.FieldName).GetValue(obj);

                                // UserDefinedMandatory writes ErrorMsg from the caption; the first
                                // failure ends the loop and becomes Save's message.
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
                SpineException.ExceptionLog("Validation failed for WF_Rule master.", ex, outType, SpineException.SpineExceptionType.Application_Exception);
                // This text is returned by Save because ErrorMsg is no longer empty.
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
            // First caption whose FieldName matches exactly, or null when none matches.
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        public static string MODULENAME = "WF_Rule Master";

        /// <summary>
        /// Writes one UserLog row through UserLogManager; returns true only when that save returns
        /// an empty string, and neither caller checks the value.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, WF_Rule objWF_Rule)
        {
            UserPageDB UP = new UserPageDB(mCompanyCode);
            // The page header id for "WF_Rule" serves as ModuleId and as the start of the remark.
            string _PageHeaderId = UP.GetPageHeader("WF_Rule");

            SoldaFen.BO.UserLog objPageLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws for a user id outside 0 to 255, which sends the calling Save
            // or Delete into its catch after the database change is done.
            objPageLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objPageLog.EntryTime = DateTime.Now;
            objPageLog.ModuleId = _PageHeaderId;
            objPageLog.ActionId = (byte)pAction;

            // Add and Add_Bulk share a remark; a mode not listed leaves Remarks unset.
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
