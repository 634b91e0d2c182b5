/*
 * Manages saving, fetching and deleting workflow criteria records for one company, wrapping the
 * data-access class with validation, error messages and user-activity logging. The constructor
 * decrypts the caller's company code and opens the data-access object for it, so every later call
 * works against that company. Save first runs ValidateData, which checks the title and then each
 * field the page setup marks as mandatory, and only then writes the record. A successful save or
 * delete writes a user-log entry through AddLog. Public methods catch exceptions, log them, and
 * return an error string or null instead of throwing.
 */
namespace DraroTro.BLL.WorkFlow
{
    #region NameSpaces
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Reflection;

    using SpineCommonLib;
    using SpineCommonLib.Interface;
    using static SpineCommonLib.SpineException;

    using SoldaFen;
    using SoldaFen.DAL;
    using SoldaFen.BLL;
    using SoldaFen.BO;

    using DraroTro.BO;
    using DraroTro.DAL;
    using DraroTro.DAL.WorkFlow;
    using DraroTro.BO.WorkFlow;
    using DraroTro.BLL;
    using DraroTro.BLL.WorkFlow;

    #endregion

    #region WF_Criteria
    /// <summary>
    /// Implements the shared manager contract keyed by an int id; Save and Delete report success as
    /// an empty string, not by throwing.
    /// </summary>
    public class WF_CriteriaManager : IManager<WF_Criteria, int>
    {
        private const string MYNAMESPACE = "DraroTro.BLL.WF_CriteriaManager";
        WF_CriteriaDB objWF_CriteriaDB = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// Holds the message from the last failed check; ValidateData writes it and Save returns it
        /// when the write does not succeed.
        /// </summary>
        private string ErrorMsg = "";
        public static string MODULENAME = "WF_Criteria Master";
        /// <summary>
        /// Receives the store's result from Save and Delete; a value of 1 or more is treated as
        /// success.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;
        string remark = string.Empty;
        /// <summary>
        /// The caller sets this before Save so a successful write is logged as an import instead of
        /// as new or edit.
        /// </summary>
        public bool IsImport = false;
        public WF_CriteriaManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code arrives encrypted on the caller context and is decrypted with a key
            // derived from a shared constant; the plain code then selects the company for the
            // data-access object and for logging in AddLog.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objWF_CriteriaDB = new WF_CriteriaDB(mCompanyCode);
        }

        /// <summary>
        /// Returns true only if the title passes and every remaining mandatory page field has a
        /// value; on failure ErrorMsg holds the message, prefixed with the field caption where one
        /// is found.
        /// </summary>
        private bool ValidateData(WF_Criteria obj, List<PageField> lstPageField)
        {
            bool retVal = true;
            try
            {
                // When Save gets no field metadata, the criteria page's field list is loaded here
                // so captions and mandatory flags are still available.
                if (lstPageField == null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList(SoldaFen.BO.PageField.Pages.WF_Criteria.ToString());
                }

                #region Validations
                // On failure the validator fills ErrorMsg and the field caption is put in front of
                // it; a null caption from FieldCaption concatenates as empty, leaving only the
                // message.
                if (!Validate.InputString(obj.Wf_Title, ref ErrorMsg, true, true, true, 100, false, false, false, SpineCommonLib.Validate.SpecialChar.Disable))
                { retVal = false; ErrorMsg = FieldCaption(lstPageField, SoldaFen.BO.PageField.DBFields.Wf_Title.ToString()) + ErrorMsg; }

                #endregion

                if (retVal)
                {
                    // The title is left out of the mandatory pass because the check above has
                    // already covered it.
                    List<string> lstAlreadyValidated = new List<string> { PageField.DBFields.Wf_Title.ToString() };
                    var lstMendatory = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (lstMendatory != null)
                    {
                        foreach (var m in lstMendatory)
                        {
                            // Field names from the page setup are matched to properties of the
                            // criteria object by reflection; a name with no matching property is
                            // skipped instead of failing.
                            var propInfo = obj.GetType().GetProperty(m.FieldName);
                            if (propInfo != null)
                            {
                                var val = obj.GetType().GetProperty(m.FieldName).GetValue(obj);
                                // The loop stops at the first missing value, so only one message
                                // is reported even when several fields are empty.
                                retVal = Validate.UserDefinedMandatory(m.FieldCaption, propInfo.PropertyType, val, ref ErrorMsg);
                                if (retVal == false)
                                    break;                                                                 
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception during validation is logged and treated as a failed validation, so
                // Save returns this message.
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for WF_Criteria master.", ex, thisType, SpineExceptionType.Application);
                ErrorMsg = " failed to validate!";
                return false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the validation message or the generic
        /// save-error text.
        /// </summary>
        public string Save(WF_Criteria obj, List<PageField> lstPageField)
        {
            try
            {
                int Id = 0;

                if (ValidateData(obj, lstPageField))
                {
                    // The id is read before the write: 0 is logged as New, and any other value,
                    // such as 5, is logged as Edit.
                    Id = obj.CriteriaId;
                    retVal = objWF_CriteriaDB.Save(obj);
                }
                if (retVal >= 1)
                {
                    if (IsImport)
                        AddLog(SoldaFen.BO.UserLog.UserLogMode.Import, obj);
                    else
                        AddLog(Id == 0 ? SoldaFen.BO.UserLog.UserLogMode.New : SoldaFen.BO.UserLog.UserLogMode.Edit, obj);
                    return string.Empty;
                }
                else
                {
                    // If validation passed but the store reported no success, ErrorMsg can still
                    // be empty, so the generic save-error text is returned.
                    if (ErrorMsg == string.Empty)
                    { return SpineCommonLib.Properties.Resources.SaveError; }

                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save WF_Criteria master.", ex, thisType, SpineExceptionType.Application);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passes no field list, so ValidateData loads it from the page setup.
        /// </summary>
        public string Save(WF_Criteria obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Returns the caption of the first entry whose field name matches, or null when none does;
        /// callers concatenate the result, so null adds no prefix.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            var objfield = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            if (objfield != null)
                return objfield.FieldCaption;
            else
                return null;
        }

        /// <summary>
        /// Returns null when the fetch throws, so callers must check for null.
        /// </summary>
        public WF_Criteria GetItem(int id)
        {
            try
            {
                return objWF_CriteriaDB.GetItem(id);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch WF_Criteria master details.", ex, thisType, SpineExceptionType.Business);
                return null;
            }
        }

        /// <summary>
        /// As with GetItem, a failed fetch gives null, not an empty list.
        /// </summary>
        public List<WF_Criteria> GetList()
        {
            try
            {
                return objWF_CriteriaDB.GetList();
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of WF_Criteria master.", ex, thisType, SpineExceptionType.Business);
                return null;
            }
        }

        /// <summary>
        /// Deletes without validation; a result of 1 or more is logged and returns an empty string,
        /// anything else returns the delete-error text.
        /// </summary>
        public string Delete(WF_Criteria obj)
        {
            try
            {
                retVal = objWF_CriteriaDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj);
                    return string.Empty;
                }
                else
                {
                    return SpineCommonLib.Properties.Resources.DeleteError;
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete WF_Criteria master.", ex, thisType, SpineExceptionType.Application);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Builds and saves one user-log row for the current user, stamped with local time and the
        /// page's module id; returns whether the log save reported no error.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, WF_Criteria objWF_Criteria)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws for a user id outside 0 to 255, and that exception reaches the
            // catch block in Save or Delete.
            objUserLog.UserId = System.Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = objUserPageDB.GetPageHeader(SoldaFen.BO.PageField.Pages.WF_Criteria.ToString());
            objUserLog.ActionId = (byte)pAction;
            remark += string.Format(" - {0}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
            // Remarks join the module id, an action phrase and the title. For example, editing a
            // record titled Leave gives the module id followed by " record edited : Leave". Any
            // other action leaves Remarks unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.New || pAction == SoldaFen.BO.UserLog.UserLogMode.Import)
            { objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objWF_Criteria.Wf_Title; }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            { objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objWF_Criteria.Wf_Title; }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            { objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objWF_Criteria.Wf_Title; }

            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            { return false; }

        }
    }
    #endregion
}
