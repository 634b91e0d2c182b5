/*
 * Validates, saves and deletes division master records and writes a user-log entry for each
 * successful change. Save runs ValidateData first, which fills the shared ErrorMsg field and loads
 * page-field metadata when none is given. Only an object that passes validation reaches
 * DivisionDB.Save, and a positive result triggers a field-by-field comparison log through
 * UserLogManager. The read methods pass calls through to DivisionDB, log any exception and return
 * null. The IsImport and userPageField fields, set by the caller before Save, limit validation to
 * the fields present in an imported layout.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using SpineCommonLib.Interface;
using System.Data;
using System.Data.SqlClient;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;

using SpineDBHelper;


#endregion Namespaces

namespace DraroTro.BLL
{
    /// <summary>
    /// Keeps per-call results (ErrorMsg, retVal) and import settings in instance fields, so Save
    /// and ValidateData share state through the object rather than through parameters.
    /// </summary>
    public class DivisionManager : IManager<DraroTro.BO.Division, int>
    {
        #region Variables

        public static string MODULENAME = "Division Master";
        /// <summary>
        /// Passed to Type.GetType for every exception log, so this string has to match the class's
        /// real namespace-qualified name.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.DivisionManager";

        // Manager and DB class
        private DraroTro.DAL.DivisionDB objDivisionDB = null;
        /// <summary>
        /// Created anew in each ValidateData call and used only for the alias duplicate check.
        /// </summary>
        private DraroTro.BLL.EmployeeManager objEmployeeManager = null;
        // Misex.
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// When true, Save logs the change as IMPORTED and ValidateData checks only the fields
        /// listed in userPageField.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Holds the message from the latest validation step; Save returns it when nothing was
        /// saved.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the last DivisionDB Save or Delete, where 1 or more counts as success;
        /// ValidateData declares its own local with the same name.
        /// </summary>
        private int retVal = 0;

        /// <summary>
        /// Plain company code, used by DivisionDB and by the UserPageDB that AddLog creates.
        /// </summary>
        private string mCompanyCode = String.Empty;
        /// <summary>
        /// Columns present in an import, consulted only when IsImport is true; if it is null during
        /// an import, every field-conditional check is skipped.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>();
        #endregion Variables

        public DivisionManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the session's company code once, and every DB object created here receives
            // the plain value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDivisionDB = new DraroTro.DAL.DivisionDB(mCompanyCode, objDalriTra);
        }

        #region IManager implementation

        /// <summary>
        /// Validates the object, stamps audit fields, saves it through DivisionDB, and on success
        /// logs the differences against the stored copy. Returns an empty string on success,
        /// otherwise an error message.
        /// </summary>
        public string Save(DraroTro.BO.Division obj, List<PageField> lstPageField)
        {
            try
            {
                int DivisionId = 0;
                // Reset so that a positive value left by an earlier call cannot make a failed
                // validation look like a save.
                retVal = 0;

                // For UserLog.
                // Object containing previous data.
                DraroTro.BO.Division OldMS = new Division();

                // Array containing property to exclude.
                string[] skipProperties = new string[] { "MakerCode", "Checker", "CheckerCode",
                                                         "uniqMaster", "CreatedBy", "LastModifyBy",
                                                         "CreatedByName", "LastModifyByName",
                                                         "CreatedOn", "LastModifyOn","DivisionId"};

                if (ValidateData(obj, ref lstPageField))
                {

                    // A positive id means an existing row. The modify stamps are set only when a
                    // non-skipped property differs, so saving an unchanged record leaves the
                    // LastModify fields untouched.
                    if (obj.DivisionId > 0)
                    {
                        // Get old data for log.
                        OldMS = this.objDivisionDB.GetItem(obj.DivisionId);
                        // Check if object is changed.
                        if (SpineCommonLib.Validate.IsObjChanged(obj, OldMS, skipProperties))
                        {
                            obj.LastModifyOn = DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        obj.CreatedOn = DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }
                    // A division that is not retired keeps no retire remark.
                    if (obj.IsRetire == 0)
                        obj.RetireRemark = null;

                    // Captured before saving so the log mode reflects the state before the save.
                    DivisionId = obj.DivisionId;
                    retVal = this.objDivisionDB.Save(obj);
                }
                // Also reached when validation fails, because retVal is still 0 then; in that case
                // ErrorMsg carries the validation message.
                if (retVal >= 1)
                {
                    // Get manager for UserLogmManager.
                    UserLogManager objUserLogManager = new UserLogManager( objDalriTra);
                    // IsImport takes precedence. Otherwise the pre-save id chooses the mode: a new
                    // division with id 0 logs ADDED, and id 12 logs EDITED. For new records OldMS
                    // is still an empty Division.
                    objUserLogManager.CompareData(obj, OldMS, lstPageField, IsImport ? SoldaFen.BO.UserLog.UserLogMode.IMPORTED : (DivisionId == 0 ? SoldaFen.BO.UserLog.UserLogMode.ADDED : SoldaFen.BO.UserLog.UserLogMode.EDITED),
                                obj.DivisionName, "divisionmaster",
                                "DivisionMaster", DivisionId, skipProperties);
                    return "";
                }
                else
                {
                    // Falls back to the generic save error when no specific message was set.
                    return ErrorMsg == string.Empty ? SpineCommonLib.Properties.Resources.SaveError : ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under this class's type and reported as the generic save
                // error.
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save division master.", ex, t);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Save(DraroTro.BO.Division obj)
        {
            // With null page fields, ValidateData loads the DivisionMaster layout itself.
            return Save(obj, null);
        }

        /// <summary>
        /// Deletes through DivisionDB and, on success, writes a DELETED log entry whose result is
        /// not checked.
        /// </summary>
        public string Delete(DraroTro.BO.Division obj)
        {
            try
            {
                retVal = this.objDivisionDB.Delete(obj);

                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.DELETED, obj.DivisionName + " is deleted.");
                    return "";
                }
                else
                {
                    // A count below 1 is reported with the reference-error message, which is kept
                    // separate from the DeleteError returned when an exception occurs.
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
                }
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete division master.", ex, t);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the fetch throws.
        /// </summary>
        public List<Division> GetList()
        {
            List<Division> ltItems = null;

            try
            {
                ltItems = new List<Division>();
                ltItems = this.objDivisionDB.GetList();

                return ltItems;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Division list.", ex, t);
                ltItems = null;
            }
            return null;
        }

        public List<Division> GetList2(Filter objFilter)
        {
            List<Division> ltItems = null;

            try
            {
                ltItems = new List<Division>();
                List<string> addFields = new List<string>();
                addFields.Add("DivisionId");
                addFields.Add("DivisionName");
                addFields.Add("JVAccCode");
                addFields.Add("JVOppAccCode");
                return ltItems;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch division list.", ex, t);
                ltItems = null;
            }
            return null;
        }

        /// <summary>
        /// Fetches by numeric id; returns null if an exception is logged.
        /// </summary>
        public DraroTro.BO.Division GetItem(int obj)
        {
            Division ltItems = null;

            try
            {
                ltItems = this.objDivisionDB.GetItem(obj);

                return ltItems;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch division record.", ex, t);
                ltItems = null;
            }

            return null;
        }

        /// <summary>
        /// String-keyed overload passed straight through to DivisionDB.GetItem(string); returns
        /// null on exception.
        /// </summary>
        public DraroTro.BO.Division GetItem(string obj)
        {
            Division ltItems = null;

            try
            {
                ltItems = this.objDivisionDB.GetItem(obj);

                return ltItems;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch division record.", ex, t);
                ltItems = null;
            }

            return null;
        }

        #endregion IManager implementation

        #region Private methods

        /// <summary>
        /// Runs an else-if chain of field checks and stops at the first failure, so only one
        /// message is reported. Then checks user-defined mandatory fields, and for existing
        /// divisions the budget limits. Returns false with ErrorMsg set on any failure.
        /// </summary>
        private bool ValidateData(DraroTro.BO.Division obj, ref List<PageField> lstPageField)
        {
            bool retVal = true;

            try
            {
                #region Validate Data

                // Validate the integrity of the data in the object.

                if (lstPageField == null)
                {
                    // Because the list is passed by ref, Save receives the loaded layout and
                    // reuses it for the user log.
                    SoldaFen.BLL.PageFieldManager PageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = PageFieldManager.GetList("DivisionMaster");
                }
                objEmployeeManager = new EmployeeManager(objDalriTra);
                // Each check reads as (not importing, or the field appears in userPageField) ? run
                // the validator : pass, since && binds tighter than || and ?: binds last.
                // DivisionName is validated with a limit argument of 40 and the Space_Hyphan_Under
                // special-character set.
                if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DivisionName".ToLower()) ? !Validate.InputString(obj.DivisionName, out ErrorMsg, true, true, true, Convert.ToInt16(40), false, false, false, Validate.SpecialChar.Space_Hyphan_Under) : false)
                {
                    retVal = false;
                    // The page caption is prefixed to the validator's message. When the field has
                    // no page entry the caption is null, and the message stands alone.
                    ErrorMsg = FieldCaption(lstPageField, "DivisionName") + ErrorMsg;
                }


                // Validate duplicate division
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DivisionName".ToLower())) && obj.DivisionId == 0 ? IsDivisionExist(obj.DivisionName) : false)
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DivisionName") + " already exists";
                }

                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DivisionAlias".ToLower()) ? !Validate.InputString(obj.DivisionAlias, out ErrorMsg, false, true, true, Convert.ToInt16(5), false, false, false, Validate.SpecialChar.Hyphan_Under) : false)
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DivisionAlias") + ErrorMsg;
                }
                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DivisionAlias".ToLower())) && Convert.ToString(obj.DivisionAlias ?? "").Trim() != string.Empty && objEmployeeManager.chkDuplicateFieldValue("DivisionMaster", "DivisionAlias", obj.DivisionAlias, obj.DivisionId, "DivisionId"))
                {
                    // Reached only for a non-blank alias. The check passes the record's own id and
                    // key column name to chkDuplicateFieldValue.
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DivisionAlias") + " already exists";
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DivFlagVal".ToLower()) ? !Validate.InputInteger(obj.DivFlagVal, out ErrorMsg, false, true, 0, 999999999) : false)
                {
                    // DivFlagVal is checked against the bounds 0 and 999999999.
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DivFlagVal") + ErrorMsg;
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVAccCode".ToLower()) ? !Validate.InputString(obj.JVAccCode, out ErrorMsg, false, true, true, Convert.ToInt16(20)) : false)
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVAccCode") + ErrorMsg;
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVOppAccCode".ToLower()) ? !Validate.InputString(obj.JVOppAccCode, out ErrorMsg, false, true, true, Convert.ToInt16(20)) : false)
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVOppAccCode") + ErrorMsg;
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DivisionEmail".ToLower()) ? !Validate.InputString(obj.DivisionEmail == null ? null : obj.DivisionEmail == string.Empty ? null : obj.DivisionEmail, out ErrorMsg, false, false, true, 80, true) : false)
                {
                    // An empty email is passed to the validator as null, so a blank email and a
                    // missing email are checked the same way.
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "DivisionEmail") + ErrorMsg;
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudCount".ToLower()) ? !Validate.InputDouble(obj.MaxBudCount, out ErrorMsg, false, true, 0, 9999999999) : false)
                {
                    // MaxBudCount is checked as a double between 0 and 9999999999; MaxBudAmt below
                    // uses an upper bound of 99999999999999.
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudAmt".ToLower()) ? !Validate.InputDouble(obj.MaxBudAmt, out ErrorMsg, false, true, 0, 99999999999999) : false)
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remark".ToLower()) ? !Validate.InputString(obj.Remark, out ErrorMsg, false, true, true, 100) : false)
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }

                else if ((!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower())) && !string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    // A retire remark is accepted only when IsRetire is 1. The wording differs for
                    // imports, which expect the value Yes.
                    retVal = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }
                else if (!IsImport || userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()) ? !Validate.InputString(obj.RetireRemark, out ErrorMsg, false, true, true, 100) : false)
                {
                    retVal = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }
                if (retVal)
                {
                    // DivisionName is excluded here because the chain above has already validated
                    // it.
                    List<string> lstAlreadyValidated = new List<string>() { "DivisionName" };
                    var dr = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (dr != null)
                    {
                        foreach (var row in dr)
                        {
                            // Mandatory page fields with no matching Division property are
                            // skipped, so page-only fields never fail this step.
                            Type myType = obj.GetType().GetProperty(row.FieldName) == null ? null : obj.GetType().GetProperty(row.FieldName).PropertyType;
                            if (myType != null)
                            {
                                object objValue = obj.GetType().GetProperty(row.FieldName).GetValue(obj);
                                // Breaks at the first missing mandatory value, leaving its message
                                // in ErrorMsg.
                                retVal = Validate.UserDefinedMandatory(row.FieldCaption, myType, objValue, out ErrorMsg);
                                if (!retVal) { break; }
                            }
                        }
                    }
                }
                // Budget limits are checked only for existing divisions. Captions are passed so
                // the messages use the page labels, and ErrorMsg is filled by ref.
                if (retVal && obj.DivisionId > 0)
                {
                    BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
                    string maxBudCountCaption = FieldCaption(lstPageField, "MaxBudCount");
                    string maxBudAmtCaption = FieldCaption(lstPageField, "MaxBudAmt");
                    string divisionNameCaption = FieldCaption(lstPageField, "DivisionName");
                    if (!objBudgetManager.ValidateBudgetMaster(5, obj.DivisionId, obj.MaxBudCount, maxBudCountCaption, obj.MaxBudAmt, maxBudAmtCaption, divisionNameCaption, obj.DivisionName, ref ErrorMsg))
                    {
                        retVal = false;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for division master.", ex, t);
                // Any exception during validation is logged and counts as a failure with a generic
                // message.
                ErrorMsg = " failed to validate!";
                retVal = false;
            }

            #endregion Validate Data

            return retVal;
        }
        /// <summary>
        /// Returns the caption of the first field whose name matches exactly (case-sensitive), or
        /// null when none matches; throws if lstPageField is null.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        /// <summary>
        /// Writes a simple log row, used by Delete, and returns true when UserLogManager.Save
        /// reports an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            UserPageDB userPageDB = new UserPageDB(mCompanyCode);

            // The module id stored with the log is the header of the DivisionMaster page.
            string moduleId =  userPageDB.GetPageHeader("DivisionMaster");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = moduleId;
            objUserLog.ActionId = (byte)pAction;
            objUserLog.Remarks = remarks;
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            // An empty string means success, following the same convention as this class's own
            // Save.
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// If the lookup throws, the exception is logged and treated as no duplicate, so validation
        /// continues.
        /// </summary>
        private bool IsDivisionExist(string DivisionNane)
        {
            try
            {
                return this.objDivisionDB.IsDivisionExists(DivisionNane);
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of division master", ex, t);
                return false;
            }
        }

        #endregion Private methods
    }
}
