/*
 * Business layer for category master records. It validates, saves, deletes and fetches them
 * through CategoryDB and writes an audit entry for each successful save or delete. Save first runs
 * ValidateData, which fills ErrorMsg. It then stamps created or modified user fields and calls the
 * database layer. Only when that returns a positive value does it log the change. ErrorMsg and
 * retVal are instance fields shared by these calls, so a manager instance carries state from one
 * call to the next. IsImport and userPageField switch validation to import mode, where only listed
 * columns are checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO;
using SoldaFen.BO;
using DraroTro.DAL;
using SoldaFen.DAL;
using SoldaFen.BLL;
using SpineCommonLib;
using SpineDBHelper;
using static SoldaFen.BO.UserLog;
namespace DraroTro.BLL
{
    public class CategoryManager : SpineCommonLib.Interface.IManager<DraroTro.BO.Category, Int32>
    {
        /// <summary>
        /// Passed to Type.GetType so that each exception log entry names this class as its source.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.CategoryManager";
        DraroTro.DAL.CategoryDB objCategoryDB = null;        
        EmployeeManager objEmployeeManager = null;
        DalriTra objDalriTra = null;
        /// <summary>
        /// When true, the field checks in ValidateData run only for names in userPageField, and
        /// Save logs the change as an import.
        /// </summary>
        public bool IsImport = false;        

        /// <summary>
        /// Written by ValidateData's checks and read by Save to return the first failure message.
        /// Save returns the generic save error only when this is still empty.
        /// </summary>
        string ErrorMsg = "";
        Int32 retVal = 0;

        /// <summary>
        /// Decrypted company code. It selects the database for CategoryDB and for the UserPageDB
        /// that AddLog creates.
        /// </summary>
        string mCompanyCode = string.Empty;
        /// <summary>
        /// In import mode, this lists the fields to validate. Matching ignores case, so
        /// "categoryname" still enables the CategoryName checks.
        /// </summary>
        public List<PageField> userPageField = new List<PageField>();
        #region "Constructor
        public CategoryManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code carried by objDalriTra is encrypted. It is decrypted with the
            // library hash key before any database object is built.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objCategoryDB = new DraroTro.DAL.CategoryDB(mCompanyCode);
        }
        #endregion

        #region IManager<Category,int> Members

        /// <summary>
        /// Returns an empty string on success, otherwise an error message. A null lstPageField is
        /// filled inside ValidateData through the ref parameter, so the audit log below receives
        /// the loaded list.
        /// </summary>
        public string Save(DraroTro.BO.Category obj, List<PageField> lstPageField)
        {
            try
            {
                Int32 OldValue = 0;
                retVal = 0;
                // For a new record this stays an empty Category. The audit comparison then treats
                // every field as changed.
                Category objOldValue = new Category();
                // Audit and key fields are left out of both the change detection and the logged
                // comparison. Without this, a save that only restamps them would count as a
                // change.
                string[] withoutCheckfields = { "MakerCode", "Checker", "CheckerCode", "uniqMaster","CreatedBy","LastModifyBy","CreatedByName","LastModifyByName" ,"CreatedOn", "LastModifyOn","CategoryID" };
                // If validation fails, the database save is skipped and retVal stays 0. Control
                // then falls to the error branch.
                if (ValidateData(obj, ref lstPageField))
                {
                    if (obj.CategoryID > 0)
                    {
                        objOldValue = objCategoryDB.GetItem(obj.CategoryID);
                        
                        // The modified stamp is set only when a compared field actually differs. A
                        // resave with identical values keeps the earlier modifier and time.
                        if (Validate.IsObjChanged(obj, objOldValue, withoutCheckfields))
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
                    // A remark is kept only while the record is retired. Clearing it when IsRetire
                    // is 0 means the stored record has no leftover retire remark.
                    if (obj.IsRetire == 0)
                        obj.RetireRemark = null;
                    // Captures the ID before the database save. It is zero for a new record, and
                    // that drives the Create/Update choice in the audit log.
                    OldValue = obj.CategoryID;
                    retVal = objCategoryDB.Save(obj);
                }
                if (retVal > 0)
                {
                    UserLogManager ObjUserLogObj = new UserLogManager(objDalriTra);
                    // The log mode is Import whenever IsImport is set. Otherwise it is Create when
                    // the ID was 0 and Update when the ID was positive.
                    ObjUserLogObj.CompareData(obj, objOldValue, lstPageField, (IsImport ? UserLogMode.Import : (OldValue == 0) ? UserLogMode.Create : UserLogMode.Update), obj.CategoryName, "empcategory", "EmpCategory", OldValue, withoutCheckfields);

                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation-independent steps is logged and reported with
                // the generic save error message.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save category master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.APPLICATION);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        public string Save(Category obj)
        {
            // A null page field list makes ValidateData load the "empcategory" fields itself.
            return Save(obj, null);
        }
        public string Delete(DraroTro.BO.Category obj)
        {
            try
            {
                // A non-positive result is reported with the delete reference-error resource
                // message. Only a positive result writes the audit entry.
                retVal = objCategoryDB.Delete(obj);
                if (retVal > 0)
                {
                    // The result of AddLog is not checked, so a failed log entry still reports the
                    // delete as successful.
                    AddLog(UserLogMode.Delete, obj.CategoryName + " is deleted.");
                    return "";
                }
                else
                    return SpineCommonLib.Properties.Resources.DeleteRefError;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete category master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.APPLICATION);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Returns null rather than throwing when the database read fails, so callers must handle a
        /// null list.
        /// </summary>
        public List<DraroTro.BO.Category> GetList()
        {
            List<DraroTro.BO.Category> items = null;
            try
            {
                items = new List<DraroTro.BO.Category>();
                items = objCategoryDB.GetList();
                return items;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Category list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.APPLICATION);
                items = null;
                return null;
            }
        }

        /// <summary>
        /// Looks up by numeric ID and returns null on any exception after logging it.
        /// </summary>
        public DraroTro.BO.Category GetItem(int obj)
        {
            DraroTro.BO.Category item = null;
            try
            {
                item = objCategoryDB.GetItem(obj);
                return item;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch category record.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.APPLICATION);
                item = null;
                return null;
            }
        }

        /// <summary>
        /// Name-based lookup. Like the ID overload, it returns null on any exception.
        /// </summary>
        public DraroTro.BO.Category GetItem(string name)
        {
            DraroTro.BO.Category item = null;
            try
            {
                item = objCategoryDB.GetItem(name);
                return item;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch category record.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.APPLICATION);
                item = null;
                return null;
            }
        }

        #endregion

        #region "Private Functions"

        /// <summary>
        /// Runs field checks in a fixed order and stops at the first failure. That failure's
        /// message is left in ErrorMsg. In import mode, each check runs only when its field is in
        /// userPageField. After the field checks come the user-defined mandatory checks, then the
        /// budget check for existing records. Returns false and sets a generic message if anything
        /// throws.
        /// </summary>
        private bool ValidateData(DraroTro.BO.Category obj, ref List<PageField> lstPageField)
        {
            try
            {
                bool flag = true;
                if(lstPageField == null)
                {
                    PageFieldManager objPF = new PageFieldManager(this.objDalriTra);
                    // Loads the page field definitions for "empcategory". They supply the captions
                    // used in messages and the mandatory flags.
                    lstPageField =objPF.GetList("empcategory", false,false);
                }
                objEmployeeManager = new EmployeeManager(objDalriTra);
                // On failure, Validate.InputString returns the message body through ErrorMsg. The
                // field caption is then prefixed to it. If the caption is missing, FieldCaption
                // returns null and only the body remains.
                if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CategoryName".ToLower()))) && !Validate.InputString(obj.CategoryName, out ErrorMsg, true, true, true, 50, false, false, false, Validate.SpecialChar.Numeric))
                {
                    flag = false;
                    ErrorMsg = FieldCaption(lstPageField, "CategoryName") + ErrorMsg;
                }
                else
                {
                    // The name duplicate check runs only for new records, where CategoryID is 0.
                    // If the lookup throws, IsCategoryExist returns false and the check passes.
                    if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CategoryName".ToLower()))) && obj.CategoryID == 0 && IsCategoryExist(obj.CategoryName))
                    {
                        flag = false;
                        ErrorMsg = FieldCaption(lstPageField, "CategoryName") + " already exists";
                    }
                    else
                    {
                        if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CategoryAlias".ToLower()))) && !Validate.InputString(obj.CategoryAlias, out ErrorMsg, false, true, true, 5, false, false, false, Validate.SpecialChar.Aplha))
                        {
                            flag = false;
                            ErrorMsg = FieldCaption(lstPageField, "CategoryAlias") + ErrorMsg;
                        }
                        else
                        {
                            // The alias duplicate check is skipped for a null or blank alias. It
                            // passes the current CategoryID and its key column name along with the
                            // value.
                            if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CategoryAlias".ToLower()))) && Convert.ToString(obj.CategoryAlias??"").Trim() != string.Empty && objEmployeeManager.chkDuplicateFieldValue("EmpCategory", "CategoryAlias", obj.CategoryAlias, obj.CategoryID, "CategoryID"))
                            {
                                flag = false;
                                ErrorMsg = FieldCaption(lstPageField, "CategoryAlias") + " already exists";
                            }
                            else
                            { 

                                if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CateFlagVal".ToLower()))) && !Validate.InputInteger(obj.CateFlagVal, out ErrorMsg, false, true, 0, 999999999))
                                {
                                    flag = false;
                                    ErrorMsg = FieldCaption(lstPageField, "CateFlagVal") + ErrorMsg;
                                }
                                else
                                {
                                    if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVAccCode".ToLower()))) && !Validate.InputString(obj.JVAccCode, out ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None))
                                    {
                                        flag = false;
                                        ErrorMsg = FieldCaption(lstPageField, "JVAccCode") + ErrorMsg;
                                    }
                                    else
                                    {
                                        if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "JVOppAccCode".ToLower()))) && !Validate.InputString(obj.JVOppAccCode, out ErrorMsg, false, true, true, 20, false, false, false, Validate.SpecialChar.None))
                                        {
                                            flag = false;
                                            ErrorMsg = FieldCaption(lstPageField, "JVOppAccCode") + ErrorMsg;
                                        }
                                        else
                                        {
                                            // An empty email string is turned into null before
                                            // validation, so empty and null input are handled
                                            // alike.
                                            if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "CategoryEmail".ToLower()))) && !Validate.InputString(obj.CategoryEmail == null ? null : (obj.CategoryEmail == string.Empty ? null : obj.CategoryEmail), out ErrorMsg, false, false, true, 80, true, false, false, Validate.SpecialChar.None))
                                            {
                                                flag = false;
                                                ErrorMsg = FieldCaption(lstPageField, "CategoryEmail") + ErrorMsg;
                                            }
                                            else
                                            {                                                
                                                if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudCount".ToLower()))) && !Validate.InputDouble(obj.MaxBudCount, out ErrorMsg, false, true, 0, 9999999999))
                                                {
                                                    flag = false;
                                                    ErrorMsg = FieldCaption(lstPageField, "MaxBudCount") + ErrorMsg;
                                                }
                                                else
                                                {
                                                    if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "MaxBudAmt".ToLower()))) && !Validate.InputDouble(obj.MaxBudAmt, out ErrorMsg, false, true, 0, 99999999999999))
                                                    {
                                                        flag = false;
                                                        ErrorMsg = FieldCaption(lstPageField, "MaxBudAmt") + ErrorMsg;
                                                    }
                                                    else
                                                    {
                                                        if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "Remark".ToLower()))) && !Validate.InputString(obj.Remark, out ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None))
                                                        {
                                                            flag = false;
                                                            ErrorMsg = FieldCaption(lstPageField, "Remark") + ErrorMsg;
                                                        }
                                                        else
                                                        {
                                                            // A non-blank retire remark is rejected unless
                                                            // IsRetire is exactly 1. The message asks for "Yes"
                                                            // on import and for a selection on the form.
                                                            if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()))) && !string.IsNullOrWhiteSpace(obj.RetireRemark) && (obj.IsRetire != 1))
                                                            {
                                                                flag = false;
                                                                ErrorMsg = "To Update " + FieldCaption(lstPageField, "RetireRemark") + ", " + FieldCaption(lstPageField, "IsRetire") + " should be" + (IsImport ? " Yes" : " selected.");
                                                            }
                                                            else
                                                            {
                                                                // Reached only when the remark is blank or the
                                                                // record is retired. The remark's own format is
                                                                // validated next.
                                                                if (((IsImport == false) || (userPageField != null && userPageField.Exists(a => a.FieldName.ToLower() == "RetireRemark".ToLower()))) && !Validate.InputString(obj.RetireRemark, out ErrorMsg, false, true, true, 100, false, false, false, Validate.SpecialChar.None))
                                                                {
                                                                    flag = false;
                                                                    ErrorMsg = FieldCaption(lstPageField, "RetireRemark") + ErrorMsg;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (flag)
                {
                    // CategoryName is left out of the mandatory pass because the checks above
                    // already cover it.
                    List<String> lstAlreadyValidated = new List<string> { "CategoryName" };

                    var Query = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b => b.Equals(a.FieldName))).ToList();

                    if (Query != null)//Mandatory Checks
                    {
                        foreach (var item in Query)
                        {
                            // Each mandatory field is resolved by property name with reflection. A
                            // page field with no matching Category property is skipped rather than
                            // treated as an error.
                            Type propType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (propType != null)
                            {
                                object propValue = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                // UserDefinedMandatory writes its message into ErrorMsg. The loop
                                // stops at the first failing field, so that message survives.
                                flag = Validate.UserDefinedMandatory(item.FieldCaption, propType, propValue, out ErrorMsg);
                                if (!flag)
                                    break;
                            }
                        }
                    }
                }

                // Check Budget Validation
                if (flag && obj.CategoryID>0)
                {
                    BudgetManager objBudget = new BudgetManager(objDalriTra);
                    string MaxBudCount = FieldCaption(lstPageField, "MaxBudCount");
                    string MaxBudAmt = FieldCaption(lstPageField, "MaxBudAmt");
                    string CategoryName = FieldCaption(lstPageField, "CategoryName");
                    if (!objBudget.ValidateBudgetMaster(7, obj.CategoryID, obj.MaxBudCount, MaxBudCount, obj.MaxBudAmt, MaxBudAmt, CategoryName, obj.CategoryName,ref ErrorMsg))
                    {                       
                        flag = false;
                    }
                }

                return flag;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for category master.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.APPLICATION);
                ErrorMsg = " failed to validate!";
                return false;
            }

        }

        /// <summary>
        /// Returns false if the lookup throws. The exception is logged, and the caller then treats
        /// the name as unused.
        /// </summary>
        private bool IsCategoryExist(string mcategoryName)
        {
            try
            {
                return objCategoryDB.IsCategoryExist(mcategoryName);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot find record of Category Master", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.APPLICATION);
                return false;
            }
        }
        /// <summary>
        /// Exact, case-sensitive match on FieldName. Returns null when no page field has that name.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }

        #endregion

        #region Public Function

        public static string MODULENAME = "Category Master";

        /// <summary>
        /// Writes one user log entry captioned with the "EmpCategory" page header. Returns true
        /// only when the log manager's Save returns an empty string.
        /// </summary>
        private bool AddLog(UserLogMode pAction, string remarks)
        {
            UserPageDB objDB = new UserPageDB(mCompanyCode);
            string pCaption = objDB.GetPageHeader("EmpCategory");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // The user ID is converted to a byte to fit the UserLog field, and the action enum is
            // cast to a byte the same way.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = pCaption;
            objUserLog.ActionId = (byte)pAction;
            objUserLog.Remarks = remarks;
            UserLogManager objUserLogMgr = new UserLogManager(objDalriTra);
            string userLogAction = objUserLogMgr.Save(objUserLog);
            if (userLogAction == "")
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
