/*
 * Manages department records for the "empdept" page by validating them against page-field
 * settings, stamping audit fields, saving or deleting them through DepartmentDB, and writing
 * user-log entries. The constructor must run first, because it decrypts the company code that the
 * data-access objects are built with. Save calls ValidateData, which fills the shared ErrorMsg
 * field. It may also load the page-field list that Save later passes to the change log. The
 * IsImport and userPageField settings, set by the caller before Save, decide which field checks
 * run. ErrorMsg and retVal are instance fields, so their values carry over between calls on the
 * same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.DAL;
using DraroTro.BO;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using SpineCommonLib;
using SpineDBHelper;

namespace DraroTro.BLL
{
    /// <summary>
    /// The integer key is the department's DeptId, which GetItem(int), Save and Delete all use to
    /// identify a record.
    /// </summary>
    public class DepartmentManager : SpineCommonLib.Interface.IManager<Department, int>
    {
        public static string MODULENAME = "Department Master";

        #region Variable Declarations

        /// <summary>
        /// Every catch block passes this type name to Type.GetType, so the exception log records
        /// this class as the source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.DepartmentManager";

        private DepartmentDB objDepartmentDB = null;

        /// <summary>
        /// Rebuilt on each ValidateData call and used only for the DeptAlias duplicate check.
        /// </summary>
        private EmployeeManager objEmployeeManager = null;

        private DalriTra objDalriTra = null;

        /// <summary>
        /// When true, each field check in ValidateData runs only if userPageField names that field.
        /// It also makes Save log the action as Import and changes the wording of the retire-remark
        /// message.
        /// </summary>
        public bool IsImport = false;

        /// <summary>
        /// Filled by ValidateData, partly through the Validate helpers by ref, and returned by Save
        /// when no row was saved.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Holds the row result of the last DepartmentDB Save or Delete; Save treats a value of 1
        /// or more as success.
        /// </summary>
        private int retVal = 0;
        #endregion

        /// <summary>
        /// The columns present in the current import; it is read only when IsImport is true, and
        /// the field name is compared case-insensitively.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>();

        private string mCompanyCode = string.Empty;

        #region Constructor
        /// <summary>
        /// Constructor to initialise objDalriTra
        /// </summary>
        /// <param name="objDalriTra">objDalriTra</param>
        public DepartmentManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code on objDalriTra is stored encrypted, so it is decrypted here before
            // the next line needs it to build DepartmentDB.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDepartmentDB = new DepartmentDB(mCompanyCode, objDalriTra);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Save Department Record
        /// </summary>
        /// <param name="obj">Department Object</param>
        /// <returns>One of the this values: [empty string]-for Success or [Error Message]-if Error Occurs</returns>
        public string Save(Department obj, List<PageField> lstPageField)
        {
            try
            {
                int _deptId = 0;
                // Resetting retVal means a validation failure reaches the error branch below
                // instead of reusing a previous call's result.
                retVal = 0;
                // These columns are left out both when deciding whether the record changed and
                // when comparing for the user log. Stamping LastModifyOn or the key therefore
                // never counts as a change in itself.
                string[] exceptionalCols = { "MakerCode", "Checker", "CheckerCode", "uniqMaster", 
                                           "CreatedBy", "LastModifyBy", "CreatedByName", "LastModifyByName", "CreatedOn", "LastModifyOn", "DeptId" };
                // A new record keeps this empty Department as the "before" side of the log
                // comparison.
                Department oldObj = new Department();
                // lstPageField is passed by ref, so a list that ValidateData loads for a null
                // argument is the same one handed to CompareData below.
                if (ValidateData(obj, ref lstPageField))
                {
                    if (obj.DeptId > 0)
                    {
                        oldObj = objDepartmentDB.GetItem(obj.DeptId);
                        // The modify stamps are set only when some non-excluded property differs
                        // from the stored row, so saving an unchanged record keeps its earlier
                        // LastModify values.
                        if (Validate.IsObjChanged(obj, oldObj, exceptionalCols))
                        {
                            obj.LastModifyOn = System.DateTime.Now;
                            obj.LastModifyBy = objDalriTra.UserId;
                            obj.LastModifyByName = objDalriTra.UserName;
                        }
                    }
                    else
                    {
                        // Any DeptId of 0 or below is treated as a new record and gets the
                        // creation stamps.
                        obj.CreatedOn = System.DateTime.Now;
                        obj.CreatedBy = objDalriTra.UserId;
                        obj.CreatedByName = objDalriTra.UserName;
                    }

                    // A remark stored for a department that is not retired is cleared, but only
                    // when IsRetire is exactly 0.
                    if (obj.IsRetire == 0)
                    {
                        obj.RetireRemark = null;
                    }

                    // The id is captured before the database call, so the log mode reflects
                    // whether the record was new when Save began.
                    _deptId = obj.DeptId;
                    retVal = objDepartmentDB.Save(obj);
                }

                if (retVal >= 1)
                {
                    UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
                    // The mode is Import whenever IsImport is set. Otherwise it is Save for
                    // _deptId 0 and Update otherwise; for example, an edit of DeptId 7 logs
                    // Update.
                    objUserLogManager.CompareData(obj, oldObj, lstPageField, IsImport ? SoldaFen.BO.UserLog.UserLogMode.Import : (_deptId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Update),
                                                        obj.dept, "empdept", "empdept", _deptId, exceptionalCols);
                    return "";
                }
                else if (ErrorMsg == string.Empty) { return SpineCommonLib.Properties.Resources.SaveError; }
                else { return ErrorMsg; }
            }
            catch (System.Exception exc)
            {
                System.Type methodType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save department master.", exc, methodType, SpineException.SpineExceptionType.ExMiddleTier);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Passing null makes ValidateData load the "empdept" page fields itself.
        /// </summary>
        public string Save(Department obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Delete Department Record
        /// </summary>
        /// <param name="obj">Department Object</param>
        /// <returns>One of the this values: [empty string]-for Success or [Error Message]-if Error Occurs</returns>
        public string Delete(Department obj)
        {
            try
            {
                // No validation runs before a delete.
                retVal = objDepartmentDB.Delete(obj);
                // A result below 1 returns the DeleteRefError resource message, while an exception
                // returns DeleteError instead.
                if (retVal >= 1)
                {
                    // The return value of AddLog is not checked, so a failed log write still
                    // reports success.
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, obj.dept + " is deleted.");
                    return "";
                }
                return SpineCommonLib.Properties.Resources.DeleteRefError;
            }
            catch (System.Exception exc)
            {
                System.Type methodType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete department master.", exc, methodType, SpineException.SpineExceptionType.ExMiddleTier);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Fetches the list of Department
        /// </summary>
        /// <returns>Department List</returns>
        public List<Department> GetList()
        {
            List<Department> objDepartment_BO = null;
            try
            {
                objDepartment_BO = new List<Department>();
                // The database list replaces the empty list created above. On an exception the
                // method returns null, so callers must handle null as well as an empty list.
                objDepartment_BO = objDepartmentDB.GetList();
                return objDepartment_BO;
            }
            catch (System.Exception exc)
            {
                System.Type methodType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Department list.", exc, methodType, SpineException.SpineExceptionType.ExMiddleTier);
                objDepartment_BO = null; return null;
            }
        }

        /// <summary>
        /// Fetches the record of Department
        /// </summary>
        /// <param name="obj">DeptId</param>
        /// <returns>Department Object</returns>
        public Department GetItem(int obj)
        {
            Department objDeptType_BO = null;
            try
            {
                // Looks up by DeptId; an exception is logged and turned into a null result.
                objDeptType_BO = objDepartmentDB.GetItem(obj);
                return objDeptType_BO;
            }
            catch (System.Exception exc)
            {
                System.Type methodType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch department record.", exc, methodType, SpineException.SpineExceptionType.ExMiddleTier);
                objDeptType_BO = null; return null;
            }
        }

        /// <summary>
        /// Fetches the record of Department
        /// </summary>
        /// <param name="name">Department name</param>
        /// <returns>Department Object</returns>
        public Department GetItem(string name)
        {
            Department objDeptType_BO = null;
            try
            {
                // Looks up by department name, with the same null-on-exception rule as the id
                // overload.
                objDeptType_BO = objDepartmentDB.GetItem(name);
                return objDeptType_BO;
            }
            catch (System.Exception exc)
            {
                System.Type methodType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch department record.", exc, methodType, SpineException.SpineExceptionType.ExMiddleTier);
                objDeptType_BO = null; return null;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs the field checks in a fixed order and stops at the first failure, prefixing that
        /// field's caption to the message. If every check passes, it goes on to user-defined
        /// mandatory fields and then, for existing records, to budget limits.
        /// </summary>
        private bool ValidateData(Department obj, ref List<PageField> lstPageField)
        {
            bool _flag = true;
            try
            {
                // Because lstPageField is a ref parameter, the list loaded here flows back to
                // Save.
                if (lstPageField == null)
                {
                    PageFieldManager objPageManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageManager.GetList("empdept");
                }
                objEmployeeManager = new EmployeeManager(objDalriTra);

                // In a normal save every check runs; in an import a check runs only when the
                // imported columns include that field. The department name is checked first, with
                // a limit of 35 and SpecialChar.No.
                if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "dept".ToLower()))) && (!Validate.InputString(obj.dept, ref ErrorMsg, true, true, true, 35, false, false, false, Validate.SpecialChar.No)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "dept") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "dept".ToLower()))) && obj.DeptId == 0 && (IsDepatNameExist(obj.dept)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "dept") + " already exists";
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DeptAlias".ToLower()))) && (!Validate.InputString(obj.DeptAlias, ref ErrorMsg, false, true, true, 5, false, false, false, Validate.SpecialChar.Comma)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "DeptAlias") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DeptAlias".ToLower()))) && Convert.ToString(obj.DeptAlias ?? "").Trim() != string.Empty && objEmployeeManager.chkDuplicateFieldValue("empdept", "DeptAlias", obj.DeptAlias, obj.DeptId))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "DeptAlias") + " already exists";
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DeptFlagVal".ToLower()))) && (!Validate.InputInteger(obj.DeptFlagVal, ref ErrorMsg, false, true, 0, 999999999)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "DeptFlagVal") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVAccCode".ToLower()))) && (!Validate.InputString(obj.JVAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.All)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVAccCode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVOppAccCode".ToLower()))) && (!Validate.InputString(obj.JVOppAccCode, ref ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.All)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "JVOppAccCode") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "DeptEmail".ToLower()))) && (!Validate.InputString(obj.DeptEmail == null ? null : obj.DeptEmail == string.Empty ? null : obj.DeptEmail, ref ErrorMsg, false, false, true, 80, true, false, false, Validate.SpecialChar.All)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "DeptEmail") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudCount".ToLower()))) && (!Validate.InputDouble(Convert.ToDouble(obj.MaxBudCount), ref ErrorMsg, false, true, 0, 9999999999)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudAmt".ToLower()))) && (!Validate.InputDouble(obj.MaxBudAmt, ref ErrorMsg, false, true, 0, 99999999999999)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remark".ToLower()))) && (!Validate.InputString(obj.Remark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.All)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()))) && (!(string.IsNullOrWhiteSpace(obj.RetireRemark))) && (obj.IsRetire != 1))
                {
                    _flag = false;
                    ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                }
                else if ((!IsImport || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()))) && (!Validate.InputString(obj.RetireRemark, ref ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.All)))
                {
                    _flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                }

                if (_flag)
                {
                    // "dept" was already checked by the first rule, so it is left out of the
                    // mandatory pass.
                    List<string> lstAlreadyValidated = new List<string> { "dept" };
                    // Only fields flagged IsMendatory == 1 are included. Field names are compared
                    // case-sensitively against the already-validated list.
                    var data = lstPageField.Where(a => a.IsMendatory == 1 && (!lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))).ToList();
                    if (data != null)
                    {
                        foreach (PageField item in data)
                        {
                            // Each field name is resolved as a public property of Department by
                            // case-sensitive reflection, and fields with no matching property are
                            // skipped.
                            Type objType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (objType != null)
                            {
                                object val = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                // The first mandatory field that fails stops the loop, and its
                                // message is left in ErrorMsg.
                                _flag = Validate.UserDefinedMandatory(item.FieldCaption, objType, val, ref ErrorMsg);
                                if (!_flag)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                //Validating Budget Max Count and Budget Max Amount
                if (_flag && obj.DeptId > 0)
                {
                    BudgetManager objBudgetManager = new BudgetManager(objDalriTra);
                    string maxCntCaption = FieldCaption(lstPageField, "MaxBudCount");
                    string maxAmtCaption = FieldCaption(lstPageField, "MaxBudAmt");
                    string DeptNameCaption = FieldCaption(lstPageField, "dept");
                    if (!objBudgetManager.ValidateBudgetMaster((int)SpinePayFilters.BudgetType.Dept, obj.DeptId, obj.MaxBudCount, maxCntCaption, obj.MaxBudAmt, maxAmtCaption, DeptNameCaption, obj.dept, ref ErrorMsg))
                    {
                        _flag = false;
                    }
                }

                return _flag;
            }
            catch (System.Exception exc)
            {
                System.Type methodType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for department master.", exc, methodType, SpineException.SpineExceptionType.ExMiddleTier);
                // Save returns this message, because retVal stays 0 after validation fails.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the caption of the first field whose name matches exactly, or null if none
        /// matches. A null caption adds nothing when it is joined to a message.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Builds a log entry with the "empdept" page header as ModuleId and the current time, and
        /// returns true only when UserLogManager.Save returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remarks)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            string pageName = objUserPageDB.GetPageHeader("empdept");

            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for a UserId outside 0–255; AddLog has no
            // catch of its own.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = pageName;
            objUserLog.ActionId = (byte)pAction;
            objUserLog.ActionId = (byte)pAction;
            objUserLog.Remarks = remarks;
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A lookup exception is logged and treated as "name not found", so validation continues.
        /// </summary>
        private bool IsDepatNameExist(string DeptName)
        {
            try
            {
                return objDepartmentDB.IsDepatNameExist(DeptName);

            }
            catch (Exception exc)
            {

                System.Type methodType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Depatment Master", exc, methodType, SpineException.SpineExceptionType.ExMiddleTier);
                return false;
            }
        }
        #endregion
    }
}
