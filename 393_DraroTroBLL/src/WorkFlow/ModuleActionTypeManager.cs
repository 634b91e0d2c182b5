/*
 * Business-layer manager for ModuleActionType records. It validates an entry, passes saves, reads
 * and deletes to ModuleActionTypeDB, and writes a user-log entry after each successful save or
 * delete. The constructor derives the company code from the DalriTra context and builds the data
 * object with both, so it must run first. Save calls ValidateData, which checks ActionId and
 * OrderNo as integers and then any user-defined mandatory fields, passing messages back through
 * the shared ErrorMsg field. Save, GetList, GetItem and Delete catch exceptions, log them through
 * SpineException, and return null or an error string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib.Interface;
using DraroTro.BO.WorkFlow;
using SoldaFen.BO;
using System.Data;

namespace DraroTro.BLL.WorkFlow
{
    public class ModuleActionTypeManager : IManager<ModuleActionType, int>
    {
        public static string MODULENAME = "ModuleActionType Master";
        /// <summary>
        /// Full type name given to Type.GetType when tagging exception log entries.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.WorkFlow.ModuleActionTypeManager";
        DraroTro.DAL.WorkFlow.ModuleActionTypeDB objModuleActionTypeDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// Written by ValidateData through out arguments and returned by Save when a save does not
        /// succeed.
        /// </summary>
        string ErrorMsg = string.Empty;
        /// <summary>
        /// Result of the latest database Save or Delete; 1 or more counts as success.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;

        public ModuleActionTypeManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The context company code goes through SpineDecrypt with the key from getHashKey. The
            // result feeds the data object and the page-header lookup.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objModuleActionTypeDB = new DraroTro.DAL.WorkFlow.ModuleActionTypeDB(mCompanyCode, objDalriTra);
        }

        /// <summary>
        /// Returns an empty string on success, otherwise a message. A null lstPageField is loaded
        /// inside ValidateData.
        /// </summary>
        public string Save(ModuleActionType obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                int mActionId = 0;
                if (ValidateData(obj, lstPageField))
                {
                    // WorkModule_id, not ActionId, decides the log mode. For example, 0 logs Add
                    // and 3 logs Edit.
                    mActionId = obj.WorkModule_id;//JUST TO CHECK WHETHER RECORD ADDED OR EDITED
                    retVal = objModuleActionTypeDB.Save(obj);
                }
                // AddLog runs inside this try, so an exception while logging turns into the
                // SaveError text.
                if (retVal >= 1)
                {
                    AddLog(mActionId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit, obj);
                    return string.Empty;
                }
                else
                {
                    // Without a validation message, the generic SaveError resource text is
                    // returned.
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
            catch (Exception Ex)
            {
                // The exception is logged with this class's type and not rethrown.
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save ModuleActionType master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }


        /// <summary>
        /// Passing null makes ValidateData fetch the ModuleActionType page fields.
        /// </summary>
        public string Save(ModuleActionType obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Returns null, not an empty list, when the data layer throws.
        /// </summary>
        public List<ModuleActionType> GetList()
        {
            try
            {
                List<ModuleActionType> objList = objModuleActionTypeDB.GetList();
                return objList;
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch ModuleActionType list.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return null;
            }
        }

        /// <summary>
        /// Null means either no record or a logged exception.
        /// </summary>
        public ModuleActionType GetItem(int Id)
        {
            try
            {
                return objModuleActionTypeDB.GetItem(Id);
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch ModuleActionType record.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return null;
            }
        }

        /// <summary>
        /// A result below 1 gives DeleteRefError and an exception gives DeleteError. Only a result
        /// of 1 or more writes a Delete log entry.
        /// </summary>
        public string Delete(ModuleActionType obj)
        {
            try
            {
                retVal = objModuleActionTypeDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return string.Empty; //Data deleted
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete ModuleActionType master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// ActionId and then OrderNo are checked with InputInteger, each with its own bounds, and
        /// the else-if reports only the first failure. If both pass, each other page field with
        /// IsMendatory == 1 is checked against the same-named property via reflection, stopping at
        /// the first failing field.
        /// </summary>
        private bool ValidateData(ModuleActionType obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            bool myResult = true;
            try
            {
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageField = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageField.GetList("ModuleActionType", false, false);
                }

                if (!SpineCommonLib.Validate.InputInteger(obj.ActionId, out ErrorMsg, true, false, 0, 0))
                {
                    myResult = false;
                    // The caption, or nothing when no page field is named ActionId, is put in
                    // front of the validation text.
                    ErrorMsg = FieldCaption(lstPageField, "ActionId") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputInteger(obj.OrderNo, out ErrorMsg, true, true, 0, 999999999))
                {
                    myResult = false;
                    ErrorMsg = FieldCaption(lstPageField, "OrderNo") + ErrorMsg;
                }    

                if (myResult == true)
                {
                    List<string> lstAlreadyValidated = new List<string>() { "ActionId","OrderNo" };
                    // Fields already checked above are excluded so they are not validated twice.
                    List<SoldaFen.BO.PageField> lstMendatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendatory != null)
                    {
                        foreach (var item in lstMendatory)
                        {
                            // Page fields with no public property of that name on the object are
                            // skipped.
                            System.Type pType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (pType != null)
                            {
                                object pValue = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                myResult = SpineCommonLib.Validate.UserDefinedMandatory(item.FieldCaption, pType, pValue, out ErrorMsg);
                                if (!myResult)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                return myResult;
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for ModuleActionType master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                // Save returns this fixed text because ErrorMsg is now non-empty.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #region "General Methods"
        /// <summary>
        /// Returns the caption of the first exact FieldName match, or null if none.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            SoldaFen.BO.PageField objPageField = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            return objPageField?.FieldCaption;
        }
        #endregion

        /// <summary>
        /// Builds a UserLog row from the context user, the current local time, the page header for
        /// ModuleActionType and the mode cast to byte. Returns true only when UserLogManager.Save
        /// returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, ModuleActionType objModuleActionType)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB( mCompanyCode);
            string PageName = objUserPageDB.GetPageHeader("ModuleActionType");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws if the user id cannot be represented as a byte, and the
            // caller's catch handles it.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = PageName;
            objUserLog.ActionId = (byte)pAction;
            // Add and Import share the "added" text, and modes not listed leave Remarks unset. For
            // example, header "Module Actions" with Delete gives "Module Actions new record
            // deleted ".
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Add || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            { objUserLog.Remarks = objUserLog.ModuleId + " new record added "; }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            { objUserLog.Remarks = objUserLog.ModuleId + " new record edited "; }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            { objUserLog.Remarks = objUserLog.ModuleId + " new record deleted "; }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            { objUserLog.Remarks = objUserLog.ModuleId + " new record viewed "; }
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            string ErrorMsg = objUserLogManager.Save(objUserLog);
            if (ErrorMsg == string.Empty)
                return true;
            else
                return false;
        }
    }
}
