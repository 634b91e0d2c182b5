/*
 * Validates, saves, deletes and reads state master records through one StateDB, which the
 * constructor creates for the decrypted company code. Save runs ValidateData, stamps creation or
 * modification audit fields and saves the record. On success it hands the old and new values to
 * UserLogManager for change logging, while Delete records its own audit entry through AddLog. The
 * instance fields ErrorMsg and retVal carry validation messages and save results between the
 * private helpers and the public methods. Apart from the constructor, the public methods log
 * exceptions and return a message string or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib;

namespace DraroTro.BLL
{
    /// <summary>
    /// This Manager has Functionality for State Master.
    /// </summary>
    public class StateManager
    {
        public static string MODULENAME = "State Master";
        private const string MYNAMESPACE = "DraroTro.BLL.StateManager";
        private DraroTro.DAL.StateDB objStateDB = null;
        private SoldaFen.BO.UserLog objUserLog = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Set by the caller before Save. It makes the change log record an import and changes the
        /// wording of the retire-remark error.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Written by ValidateData and read by Save to report the first validation failure found.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the last StateDB save or delete. Only a value above zero counts as success.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// Initializes a new instance of the State Manager class
        /// </summary>
        /// <param name="objDalriTra">User Identity.</param>
        public StateManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // Built once here and shared by every method, so all reads and writes target the
            // company decrypted from the identity.
            objStateDB = new DraroTro.DAL.StateDB(mCompanyCode);
        }

        /// <summary>
        /// Added the State Info.
        /// </summary>
        /// <param name="obj">State Details.</param>
        /// <param name="lstPageField">Labels in the powered by my DBHelper</param>
        public string Save(DraroTro.BO.State obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                int state_id = 0;
                // Reset so a failed validation cannot reuse a success value left by an earlier
                // call on the same instance.
                retVal = 0;
                // These properties are excluded both from the change check and from the audit
                // comparison, so audit stamps and the key alone never count as a change.
                string[] IgnoreProperties = new string[]
                               { "MakerCode","Checker","CheckerCode","uniqMaster","CreatedBy",
                                 "LastModifyBy","CreatedByName","LastModifyByName","CreatedOn",
                                 "LastModifyOn","State_ID"};
                // Left blank for a new record, so the audit comparison then runs against empty
                // fields.
                DraroTro.BO.State oldState = new DraroTro.BO.State();

                if (ValidateData(obj, lstPageField))
                {

                    // A positive State_ID means an update. The stored record is read, and
                    // modification stamps are set only when a property outside IgnoreProperties
                    // differs.
                    if (obj.State_ID > 0)
                    {
                        oldState = objStateDB.GetItem(obj.State_ID);
                        if (Validate.IsObjChanged(obj, oldState, IgnoreProperties))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        // A new record gets creation stamps only.
                        obj.CreatedOn = DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }
                    // ValidateData already rejects a non-blank retire remark when IsRetire is not
                    // 1. A whitespace-only remark still passes validation, and this line clears it
                    // for a state that is not retired.
                    if (obj.IsRetire == 0)
                        obj.RetireRemark = null;
                    // Captured before the save, so the log mode reflects the id the caller sent.
                    // An id of 0 logs Add and anything else logs Update, while IsImport overrides
                    // both.
                    state_id = obj.State_ID;
                    retVal = objStateDB.Save(obj);
                }
                if (retVal > 0)
                {
                    SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
                    objUserLogManager.CompareData(obj, oldState, lstPageField,
                            IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : state_id == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Update,
                            obj.State_name, DraroTro.BLL.MenuServices.Masters.StateMast.ToString(), DraroTro.BLL.MenuServices.Masters.StateMast.ToString(), state_id, IgnoreProperties);
                    // An empty string signals success; any other return value is a message for the
                    // user.
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    // Reached when nothing was saved and no validation message was set, so the
                    // generic save error is returned.
                    return SpineCommonLib.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save state master.", ex, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Added the State Details.
        /// </summary>
        /// <param name="obj">State Details.</param>
        public string Save(DraroTro.BO.State obj)
        {
            // Passing null makes ValidateData load the statemast page fields itself.
            return Save(obj, null);
        }

        /// <summary>
        /// Delete the State Info.
        /// </summary>
        /// <param name="obj">State Details.</param>
        public string Delete(DraroTro.BO.State obj)
        {
            try
            {
                // Only a positive count from StateDB.Delete is treated as success and logged. A
                // result of zero or less returns the DeleteRefError resource message.
                retVal = objStateDB.Delete(obj);
                if (retVal > 0)
                {
                    // The deletion is logged before success is reported. AddLog's boolean result
                    // does not change the return value.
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
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete state master.", ex, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns List of States.
        /// </summary>
        public List<DraroTro.BO.State> GetList()
        {
            List<DraroTro.BO.State> lst = null;
            try
            {
                lst = new List<DraroTro.BO.State>();
                lst = objStateDB.GetList();
                return lst;
            }
            catch (Exception ex)
            {
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch State list.", ex, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                lst = null;
                return null;
            }
        }

        /// <summary>
        /// Get state record.
        /// </summary>
        /// <param name="obj">State Details.</param>
        public DraroTro.BO.State GetItem(int obj)
        {
            DraroTro.BO.State objState = null;
            try
            {
                objState = objStateDB.GetItem(obj);
                return objState;
            }
            catch (Exception ex)
            {
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch state record.", ex, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                objState = null;
                return null;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, leaving its message in
        /// ErrorMsg. The page-driven mandatory-field checks run only after all of them pass.
        /// </summary>
        private bool ValidateData(DraroTro.BO.State obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool IsValidate = true;

                //ValidateData Control
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    // Page field metadata for the statemast page supplies the field captions and
                    // mandatory flags used below.
                    lstPageField = objPageFieldManager.GetList("statemast", false, false);
                }

                if (!Validate.InputString(obj.State_name, ref ErrorMsg, true, true, true, 50, false, false, false, (Validate.SpecialChar)2))
                {
                    IsValidate = false;
                    // The caption is put in front of the message Validate wrote into ErrorMsg. If
                    // no page field matches, the caption is null, which C# concatenation treats as
                    // empty, so only the bare message remains.
                    ErrorMsg = FieldCaption(lstPageField, "State_name") + ErrorMsg;
                }
                else if (obj.State_ID == 0 && IsStateExists(obj.State_name))
                {
                    // The duplicate-name check applies only to new records (State_ID of 0).
                    IsValidate = false;
                    ErrorMsg = FieldCaption(lstPageField, "State_name") + " already exists";
                }
                else if (!Validate.InputInteger(obj.STAFlagVal, ref ErrorMsg, false, true, 0, 999999999))
                {
                    IsValidate = false;
                    ErrorMsg = FieldCaption(lstPageField, "STAFlagVal") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, (Validate.SpecialChar)0))
                {
                    IsValidate = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, (Validate.SpecialChar)0))
                {
                    IsValidate = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                else if (!string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    IsValidate = false;
                    // A non-blank retire remark requires IsRetire to be 1. The message ends in "
                    // Yes" for imports and " selected." otherwise.
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }

                if (IsValidate)
                {
                    List<string> lstAlreadyValidated = new List<string>()
                    {
                       "State_name"
                    };
                    // State_name is excluded because it was checked above. Each other field whose
                    // IsMendatory is 1 is then read from the State object by reflection on its
                    // FieldName.
                    List<SoldaFen.BO.PageField> lstMandatoryFields = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMandatoryFields != null)
                    {
                        foreach (var objField in lstMandatoryFields)
                        {
                            Type controlType = obj.GetType().GetProperty(objField.FieldName)?.PropertyType;
                            // Fields with no matching property on State are skipped rather than
                            // failing.
                            if (controlType != null)
                            {
                                object ControlValue = obj.GetType().GetProperty(objField.FieldName).GetValue(obj);
                                IsValidate = Validate.UserDefinedMandatory(objField.FieldCaption, controlType, ControlValue, ref ErrorMsg);
                                // The loop stops at the first missing mandatory value and keeps
                                // that message.
                                if (!IsValidate)
                                    break;
                            }
                        }
                    }
                }
                return IsValidate;
            }
            catch (Exception ex)
            {
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for state master.", ex, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                // Replaces any earlier message, so Save reports this failure instead of the
                // generic save error.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        private bool IsStateExists(string StateName)
        {
            try
            {
                // A lookup exception is logged and reported as not existing, so validation
                // continues.
                bool flag = objStateDB.IsStateExists(StateName);
                return flag;
            }
            catch (Exception ex)
            {
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of State Master", ex, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                return false;
            }
        }

        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            // Returns null when no page field's FieldName equals the argument exactly; the
            // comparison is case-sensitive.
            string FieldCaption = lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
            return FieldCaption;
        }

        /// <summary>
        /// Writes one audit entry holding the acting user, the time, the page header and a remark
        /// naming the state. It returns true only when UserLogManager.Save returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, DraroTro.BO.State objState)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // The user id must convert to a value from 0 to 255, or Convert.ToByte throws. With no
            // try block here, that exception reaches the caller.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = objUserPageDB.GetPageHeader(DraroTro.BLL.MenuServices.Masters.StateMast.ToString());
            objUserLog.ActionId = (byte)pAction;

            // Action modes other than the four handled here leave Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objState.State_name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Update)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objState.State_name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objState.State_name;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed : " + objState.State_name;
            }
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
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
