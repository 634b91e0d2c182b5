/*
 * Business-layer manager for AppActionType records. It validates a record, passes saves, reads and
 * deletes to AppActionTypeDB, and writes a user-log entry after each successful save or delete.
 * The constructor derives the company code from the DalriTra context and builds the data object
 * with it, so every later call depends on that setup. Save runs ValidateData first, which fills
 * the shared ErrorMsg field through out arguments, and reaches the database only if validation
 * passed. Save, GetList, GetItem and Delete catch exceptions, log them through SpineException, and
 * return null or an error string instead of throwing.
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
    public class AppActionTypeManager : IManager<AppActionType, int>
    {
        public static string MODULENAME = "AppActionType Master";
        /// <summary>
        /// Full type name handed to Type.GetType so each exception log entry is tagged with a type.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.WorkFlow.AppActionTypeManager";
        DraroTro.DAL.WorkFlow.AppActionTypeDB objAppActionTypeDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// Carries the last validation message from ValidateData, which writes it through out
        /// arguments, to Save, which returns it.
        /// </summary>
        string ErrorMsg = string.Empty;
        /// <summary>
        /// Result of the latest database Save or Delete on this instance; 1 or more is treated as
        /// success.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;

        public AppActionTypeManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code from the context goes through SpineDecrypt with the key from
            // getHashKey, and the result is used for the data object and for the page-header
            // lookup in AddLog.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objAppActionTypeDB = new DraroTro.DAL.WorkFlow.AppActionTypeDB(mCompanyCode, objDalriTra);
        }

        /// <summary>
        /// Returns an empty string on success, otherwise a message to show. A null lstPageField
        /// makes ValidateData load the page fields itself.
        /// </summary>
        public string Save(AppActionType obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                int mActionId = 0;
                if (ValidateData(obj, lstPageField))
                {
                    // ActionId is captured before the database save. For example, 0 logs Add and 5
                    // logs Edit.
                    mActionId = obj.ActionId;//JUST TO CHECK WHETHER RECORD ADDED OR EDITED
                    retVal = objAppActionTypeDB.Save(obj);
                }
                // AddLog runs inside this try, so an exception while logging turns into the
                // SaveError text even after the database call has returned.
                if (retVal >= 1)
                {
                    AddLog(mActionId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Add : SoldaFen.BO.UserLog.UserLogMode.Edit, obj);
                    return string.Empty;
                }
                else
                {
                    // With no validation text available, the generic SaveError resource is
                    // returned. Otherwise the caption-prefixed validation message is returned.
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
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save AppActionType master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }


        /// <summary>
        /// Passing null makes ValidateData fetch the AppActionType page-field list.
        /// </summary>
        public string Save(AppActionType obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Returns null, not an empty list, when the data layer throws, so callers must check for
        /// null.
        /// </summary>
        public List<AppActionType> GetList()
        {
            try
            {
                List<AppActionType> objList = objAppActionTypeDB.GetList();
                return objList;
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch AppActionType list.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return null;
            }
        }

        /// <summary>
        /// Null here can mean either no record or a logged exception.
        /// </summary>
        public AppActionType GetItem(int Id)
        {
            try
            {
                return objAppActionTypeDB.GetItem(Id);
            }
            catch (Exception Ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch AppActionType record.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return null;
            }
        }

        /// <summary>
        /// A result below 1 returns the DeleteRefError text and an exception returns DeleteError.
        /// Only a result of 1 or more writes a Delete log entry.
        /// </summary>
        public string Delete(AppActionType obj)
        {
            try
            {
                retVal = objAppActionTypeDB.Delete(obj);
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
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete AppActionType master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// ActionName and then StdAction are checked with InputString, and the else-if means only
        /// the first failure is reported. If both pass, every other page field with IsMendatory ==
        /// 1 is checked against the same-named property read by reflection. The loop stops at the
        /// first failure, so ErrorMsg describes that field.
        /// </summary>
        private bool ValidateData(AppActionType obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            bool myResult = true;
            try
            {
                if (lstPageField == null)
                {
                    SoldaFen.BLL.PageFieldManager objPageField = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageField.GetList("AppActionType", false, false);
                }

                if (!SpineCommonLib.Validate.InputString(obj.ActionName, out ErrorMsg, true, false, true, 100))
                {
                    myResult = false;
                    // FieldCaption gives null when no page field matches, and concatenating null
                    // leaves only the validation text.
                    ErrorMsg = FieldCaption(lstPageField, "ActionName") + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.StdAction,  out ErrorMsg,true, false, false, 100))
                {
                    myResult = false;
                    ErrorMsg = FieldCaption(lstPageField, "StdAction") + ErrorMsg;
                }    

                if (myResult == true)
                {
                    List<string> lstAlreadyValidated = new List<string>() { "ActionName","StdAction" };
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
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for AppActionType master.", Ex, MYTYPE, SpineCommonLib.SpineException.SpineExceptionType.DetailedException);
                // This fixed text is non-empty, so Save returns it to the caller.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        #region "General Methods"
        /// <summary>
        /// Returns the caption of the first page field whose FieldName matches exactly, or null if
        /// none does.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            SoldaFen.BO.PageField objPageField = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            return objPageField?.FieldCaption;
        }
        #endregion

        /// <summary>
        /// Builds a UserLog row from the context user, the current local time, the page header for
        /// AppActionType and the mode cast to byte. Returns true only when UserLogManager.Save
        /// returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, AppActionType objAppActionType)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB( mCompanyCode);
            string PageName = objUserPageDB.GetPageHeader("AppActionType");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws if the user id cannot be represented as a byte (0 to 255). The
            // exception reaches the calling method's catch.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = PageName;
            objUserLog.ActionId = (byte)pAction;
            // Add and Import share the "added" text, and a mode not listed leaves Remarks unset.
            // For example, header "Actions" with Edit gives "Actions new record edited ".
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
