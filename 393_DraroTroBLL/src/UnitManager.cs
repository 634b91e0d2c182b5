/*
 * Manages unit master records (EmpUnit) between callers and UnitDB: it validates input, stamps
 * audit fields, saves or deletes, and writes user-log entries. The constructor decrypts the
 * company code and builds the UnitDB instance that every later call uses. Save calls ValidateData
 * first, which checks fields in a fixed order and stops at the first failure, then checks
 * user-defined mandatory fields, then checks budget limits on updates. ErrorMsg and retVal are
 * instance fields shared by these calls. Public methods catch exceptions, log them as critical,
 * and return null or a resource message instead of throwing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using SpineCommonLib;
using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib.Interface;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using SpineCommonLib.Properties;
using SpineDBHelper;

namespace DraroTro.BLL
{
    public class UnitManager : IManager<EmpUnit, int>
    {
        #region Constants and Variables
        /// <summary>
        /// Passed to Type.GetType in each catch block to give the exception logger a class type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.UnitManager";
        
        private DraroTro.DAL.UnitDB objUnitDB = null;
        private EmployeeManager objEmployeeManager = null;
        private DalriTra objDalriTra = null;

        /// <summary>
        /// When true, each check in ValidateData runs only if userPageField names that field, and
        /// Save records the change in Import log mode.
        /// </summary>
        public bool IsImport = false;

        /// <summary>
        /// Filled by ValidateData, both directly and through the ref argument of the Validate
        /// helpers. Save returns it when the save fails and it is non-empty.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Result of the last UnitDB call; a value of 1 or more counts as success.
        /// </summary>
        private int retVal = 0;
        public static string MODULENAME = "Unit Master";

        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Columns present in an import; only consulted while IsImport is true.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>();

        #endregion
        #region Constructor
        /// <summary>
        /// The company code must be decrypted before UnitDB is created, because UnitDB is built
        /// from the decrypted value.
        /// </summary>
        public UnitManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objUnitDB = new UnitDB(mCompanyCode);
        }
        /// <summary>
        /// Returns an empty string on success, otherwise an error message.
        /// </summary>
        public string Save(EmpUnit obj, List<PageField> lstPageField)
        {
            try
            {
                int isNew = 0;
                retVal = 0;

                // These columns are ignored both when deciding whether an update changed anything
                // and when the user log compares old and new values.
                string[] exceptcol = { "MakerCode", "Checker", "CheckerCode", "uniqMaster", "CreatedBy", "LastModifyBy", "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn", "UnitID" };
                EmpUnit objOldData = new EmpUnit();

                // ValidateData may replace a null lstPageField through ref with the list loaded
                // for "empunit", so the log call below receives captions.
                if (ValidateData(obj, ref lstPageField))
                {
                    // A positive UnitID marks an existing record. The stored copy is loaded, and
                    // modify stamps are set only if a column outside exceptcol differs.
                    if (obj.UnitID > 0)
                    {
                        objOldData = objUnitDB.GetItem(obj.UnitID);
                        if (Validate.IsObjChanged(obj, objOldData, exceptcol))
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

                    // A unit saved with IsRetire 0 is stored with no retire remark. ValidateData
                    // has already rejected a non-blank remark in that case.
                    if (obj.IsRetire == 0)
                    {
                        obj.RetireRemark = null;
                    }

                    // Captures the ID before saving. For example, UnitID 0 gives isNew 0 and New
                    // log mode, while UnitID 12 gives Modify mode; IsImport overrides both.
                    isNew = obj.UnitID;
                    retVal = objUnitDB.Save(obj);
                }
                // When validation fails, retVal keeps the 0 set above and this branch is skipped.
                if (retVal >= 1)
                {
                    UserLogManager objLog = new UserLogManager(objDalriTra);
                    // For a new unit, objOldData is the empty EmpUnit created above.
                    objLog.CompareData(obj, objOldData, lstPageField, IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : isNew == 0 ? SoldaFen.BO.UserLog.UserLogMode.New : SoldaFen.BO.UserLog.UserLogMode.Modify, obj.UnitName, "empunit", "empunit", isNew,exceptcol);

                    return "";
                }
                else
                {
                    // Falls back to the generic save message when no specific validation text was
                    // set.
                    if (ErrorMsg == string.Empty)
                        return Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type ClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save unit master.", ex, ClassName, SpineException.SpineExceptionType.Critical);
                return Resources.SaveError;
            }
        }
        /// <summary>
        /// Passing null makes ValidateData load the page fields itself.
        /// </summary>
        public string Save(EmpUnit obj)
        {
            return Save(obj, null);
        }
        /// <summary>
        /// Deletes without any validation. A result below 1 is reported with the reference-error
        /// message, and a success writes a log entry containing the UnitID.
        /// </summary>
        public string Delete(EmpUnit obj)
        {
            try
            {
                retVal = objUnitDB.Delete(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj.UnitID + " is deleted");
                    return "";
                }
                else
                    return Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type ClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete unit master.", ex, ClassName, SpineException.SpineExceptionType.Critical);
                return Resources.DeleteError;
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when fetching fails, so callers must check for
        /// null.
        /// </summary>
        public List<EmpUnit> GetList()
        {
            List<EmpUnit> list = null;
            try
            {
                list = new List<EmpUnit>();
                list = objUnitDB.GetList();

                return list;
            }
            catch (Exception ex)
            {
                Type ClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Unit list.", ex, ClassName, SpineException.SpineExceptionType.Critical);
                list = null;
                return null;
            }
        }
        /// <summary>
        /// Looks up a unit by numeric ID and returns null on any exception.
        /// </summary>
        public EmpUnit GetItem(int obj)
        {
            EmpUnit item = null;
            try
            {
                item = objUnitDB.GetItem(obj);
                return item;
            }
            catch (Exception ex)
            {
                Type ClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch unit record.", ex, ClassName, SpineException.SpineExceptionType.Critical);
                item = null;
                return null;
            }
        }
        /// <summary>
        /// Same as the numeric overload but passes a string to UnitDB.GetItem.
        /// </summary>
        public EmpUnit GetItem(string obj)
        {
            EmpUnit item = null;
            try
            {
                item = objUnitDB.GetItem(obj);
                return item;
            }
            catch (Exception ex)
            {
                Type ClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch unit record.", ex, ClassName, SpineException.SpineExceptionType.Critical);
                item = null;
                return null;
            }
        }
        #endregion

        #region Validate
        /// <summary>
        /// Returns true when every check passes. Otherwise it returns false and ErrorMsg holds a
        /// single message, usually the field caption followed by the helper's text.
        /// </summary>
        private bool ValidateData(EmpUnit obj, ref List<PageField> lstPageField)
        {
            bool status = true;
            try
            {
                // Captions are needed for the messages below, so they are loaded from
                // PageFieldManager when the caller gave none.
                if (lstPageField == null)
                {
                    PageFieldManager objPM = new PageFieldManager(objDalriTra);
                    lstPageField = objPM.GetList("empunit", false, false);
                }
                objEmployeeManager = new EmployeeManager(objDalriTra);

                // Every check in this chain uses the same guard: in import mode it runs only if
                // userPageField holds the field name (case-insensitive); otherwise it always runs.
                // The first failing check ends the chain.
                if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UnitName".ToLower()) : true) && !Validate.InputString(obj.UnitName, ref ErrorMsg, true, true, true, 50, false, false, false, Validate.SpecialChar._))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "UnitName") + ErrorMsg;
                }
                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UnitName".ToLower()) : true) && (obj.UnitID == 0 && IsUnitExist(obj.UnitName)))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "UnitName") + " already exists";
                }
                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UnitAlias".ToLower()) : true) && !Validate.InputString(obj.UnitAlias, ref ErrorMsg, false, true, true, 5, false, false, false, Validate.SpecialChar.__))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "UnitAlias") + ErrorMsg;
                }

                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UnitAlias".ToLower()) : true) && Convert.ToString(obj.UnitAlias??"").Trim() != string.Empty && objEmployeeManager.chkDuplicateFieldValue("EmpUnit", "UnitAlias", obj.UnitAlias, obj.UnitID, "UnitID", SpinePayFilters.EmpSettleType.empactive))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "UnitAlias") + " already exists";
                }
                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UnitFlagVal".ToLower()) : true) && !Validate.InputInteger(obj.UnitFlagVal, ref ErrorMsg, false, true, 0, 999999999))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "UnitFlagVal") + ErrorMsg;
                }

                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVAccCode".ToLower()) : true) && !Validate.InputString(obj.JVAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVAccCode") + ErrorMsg;
                }
                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVOppAccCode".ToLower()) : true) && !Validate.InputString(obj.JVOppAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVOppAccCode") + ErrorMsg;
                }

                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "UnitEmail".ToLower()) : true) && !Validate.InputString(obj.UnitEmail == null? null: (obj.UnitEmail == string.Empty? null: obj.UnitEmail), ref ErrorMsg, false, false, true, 80, true, false, false, Validate.SpecialChar.None))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "UnitEmail") + ErrorMsg;
                }
                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudCount".ToLower()) : true) && !Validate.InputDouble((double)obj.MaxBudCount, ref ErrorMsg, false, true, 0, 9999999999))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudAmt".ToLower()) : true) && !Validate.InputDouble(obj.MaxBudAmt, ref ErrorMsg, false, true, 0, 99999999999999))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }

                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remark".ToLower()) : true) && !Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }

                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()) : true) && !string.IsNullOrWhiteSpace(obj.RetireRemark) && obj.IsRetire != 1)
                {
                    status = false;
                    // Unlike the other branches, this one assigns the full message instead of
                    // prefixing the helper's text.
                    ErrorMsg ="To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + ( IsImport?" Yes": " selected.");
                }
                else if ((IsImport ? userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()) : true) && !Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None))
                {
                    status = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }


                // Checks fields marked mandatory in the page setup. UnitName is excluded because
                // the chain above has already checked it.
                if (status)
                {
                    List<string> lstAlreadyValidated = new List<string> { "UnitName" };
                    List<PageField> objPageField = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();
                    if (objPageField != null)
                    {
                        foreach (PageField row in objPageField)
                        {
                            // Reads the property through reflection by FieldName. Page fields with
                            // no matching EmpUnit property are skipped, and the loop stops at the
                            // first failure.
                            Type type = obj.GetType().GetProperty(row.FieldName)?.PropertyType;
                            if (type != null)
                            {
                                object value = obj.GetType().GetProperty(row.FieldName).GetValue(obj);
                                status = Validate.UserDefinedMandatory(row.FieldCaption, type, value, ref ErrorMsg);
                                if (!status)
                                    break;
                            }
                        }
                    }
                }

                if (status)
                {
                    // Budget limits are checked only when updating. ValidateBudgetMaster receives
                    // the fixed code 6 and writes any failure text into ErrorMsg.
                    if (obj.UnitID > 0)  // only update
                    {
                        BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
                        var Col1 = FieldCaption(lstPageField, "MaxBudCount");
                        var Col2 = FieldCaption(lstPageField, "MaxBudAmt");
                        var Col3 = FieldCaption(lstPageField, "UnitName");
                        if (!objBudgetManager.ValidateBudgetMaster(6, obj.UnitID, obj.MaxBudCount, Col1, obj.MaxBudAmt, Col2, Col3, obj.UnitName, ref ErrorMsg))
                        {
                            status = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation is logged and reported as a validation failure.
                Type ClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for unit master.", ex, ClassName, SpineException.SpineExceptionType.Critical);
                ErrorMsg = " failed to validate!";
                status = false;
            }
            return status;
        }
        /// <summary>
        /// Returns null when FieldName is not in the list; the concatenated message then contains
        /// only the remaining text.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        } 

        /// <summary>
        /// On an exception this method logs and returns false, which ValidateData treats as the
        /// name not existing.
        /// </summary>
        private bool IsUnitExist(string UnitName)
        {
            try
            {
                return objUnitDB.IsUnitExist(UnitName);
            }
            catch (Exception ex)
            {
                Type ClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Unit Master", ex, ClassName, SpineException.SpineExceptionType.Critical);
                return false;
            }
        }
        #endregion
        #region AddLog
        /// <summary>
        /// Builds and saves a user-log entry for the "EmpUnit" page. UserId and the action are
        /// converted to byte, and the method returns true when UserLogManager.Save returns an empty
        /// string. Delete ignores the return value.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            UserPageDB objPageDB = new UserPageDB(mCompanyCode);

            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = objPageDB.GetPageHeader("EmpUnit");
            objUserLog.ActionId = Convert.ToByte(pAction);
            objUserLog.Remarks = remarks;

            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
