/*
 * Business logic for an employee's previous-job records. It reads the list for one employee,
 * validates a record against fixed rules and the pre_exp page's configurable mandatory fields,
 * saves or deletes it through the data layer, and writes a user-activity log entry after a
 * successful change. The constructor derives the company code once and shares it with the
 * data-access object and the log's page lookup. Save calls ValidateData first; ValidateData leaves
 * its message in the ErrorMsg field, which Save returns when the write result is negative, while
 * an empty string from Save means success.
 */
#region ManagerClass Defination
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using LanteVo;
using SylaTec;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO.EmployeeInfo;
using System.Data.SqlClient;
using System.Reflection;
using static SoldaFen.BO.UserLog;
using SoldaFen.DAL;
namespace DraroTro.BLL.EmployeeInfo
{
    public class PreviousExprienceManager
    {
        /// <summary>
        /// Full type name passed to Type.GetType so each catch block can hand the exception logger
        /// a Type for this manager.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.PreviousExprienceManager";
        /// <summary>
        /// Built once in the constructor with the derived company code; every read, save and delete
        /// goes through it.
        /// </summary>
        private DraroTro.DAL.EmployeeInfo.PreviousExprienceDB objPreviousExprienceDB = null;
        /// <summary>
        /// Session context kept for collaborators created later: the page-field manager in
        /// ValidateData, the user-log manager in AddLog, and the user id written to the log.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Written by ValidateData as the field caption followed by the failing rule's text, and
        /// returned by Save when the write result is negative.
        /// </summary>
        private string ErrorMsg = "";
        /// <summary>
        /// Holds the data-layer result of the current Save; Save sets it to -1 first so a rejected
        /// record reaches the error branch.
        /// </summary>
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Set before Save for imported rows so the log entry is recorded as Import instead of New
        /// or Edit.
        /// </summary>
        public bool IsImport = false;
        public static string MODULENAME = "Previous Job Master";
        #region === Costructor ===
        public PreviousExprienceManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The DAL receives the company code only after it has been passed through BelnoLin with
            // the hash key; the raw CompanyCode from the session object is never handed over.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // mCompanyCode has to be computed before this line because the DB object receives it
            // at construction.
            objPreviousExprienceDB = new DraroTro.DAL.EmployeeInfo.PreviousExprienceDB(mCompanyCode);
        }
        #endregion

        #region === Retrieval Methods ===
        /// <summary>
        /// Method to get all Records from PreviousExprience Table 
        /// </summary>
        public List<PreviousExprience> GetList(int emp_code)
        {
            List<PreviousExprience> lstPreviousExprience = null;
            // Returns whatever the data layer gives for the employee code; on any exception it
            // logs the error and returns null, so callers must treat null as a failure rather than
            // as an empty history.
            try
            {
                lstPreviousExprience = objPreviousExprienceDB.GetList(emp_code);
                return lstPreviousExprience;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch employee previous job exprience list.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                lstPreviousExprience = null;
                return null;
            }
        }

        #endregion

        #region === Save Methods ===
        public string Save(PreviousExprience objPrvExp, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {

                // When ValidateData rejects the record nothing is written, and this -1 sends
                // control to the error branch, which returns the validation message.
                retVal = -1;
                // userMode is not changed anywhere in this method, so a non-import save is logged
                // as New.
                int userMode = 0;
                if (ValidateData(objPrvExp, lstPageField))
                {

                    retVal = objPreviousExprienceDB.Save(objPrvExp);
                    // IsDeleted decides the next data-layer call: 0 saves the record, any other
                    // value deletes it.
                    if (objPrvExp.IsDeleted == 0)
                    {
                        retVal = objPreviousExprienceDB.Save(objPrvExp);
                    }
                    else
                    {
                        retVal = objPreviousExprienceDB.Delete(objPrvExp);
                    }
                }
                // Zero or any positive result counts as success; only a negative result reports an
                // error.
                if (retVal >= 0)
                {
                    if (objPrvExp.IsDeleted == 0)
                    {
                        // Import is checked first, so imported rows show as Import in the activity
                        // log whatever userMode holds.
                        AddLog(IsImport ? UserLogMode.Import : (userMode == 0 ? UserLogMode.New : UserLogMode.Edit), objPrvExp);
                    }
                    else
                    {
                        AddLog(UserLogMode.Delete, objPrvExp);
                    }
                    // An empty string is the success signal to callers.
                    return "";
                }
                else
                {
                    // A negative result with no validation message means the data layer itself
                    // failed, so the generic save-error resource text is returned.
                    if (ErrorMsg == string.Empty)
                    {
                        return SylaTec.Properties.Resources.SaveError;
                    }
                    else
                    {
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, the data layer or logging all end here; the caller
                // sees only the generic save-error text and the details go to the exception log.
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Previous Exprience details master.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }


        /// <summary>
        /// Passing null makes ValidateData load the page-field list for the pre_exp page itself.
        /// </summary>
        public string Save(PreviousExprience obj)
        {
            return Save(obj, null);
        }

        /// <summary>
        /// Returns true when the record passes every rule. The fixed checks form one else-if chain,
        /// so only the first failing field produces a message, and the configurable mandatory-field
        /// check runs only after all of them pass. On failure ErrorMsg holds the message for Save.
        /// </summary>
        public bool ValidateData(PreviousExprience obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                bool result = true;
                //Build Page Field List
                if (lstPageField == null)
                {
                    // Captions and mandatory flags come from the page configuration for pre_exp;
                    // they supply both the message text and the extra mandatory checks.
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("pre_exp", false, false);
                }

                // Null text fields become empty strings and are trimmed before checking; co_name
                // is the only text field passed true as the third argument, and it and desig get
                // 60 as the limit while the address lines get 40.
                if (!Validate.InputString(Convert.ToString(obj.co_name ?? "").Trim(), ref ErrorMsg, true, true, true, 60, false, false))
                {
                    result = false;
                    // The caption goes in front of the text Validate wrote into ErrorMsg; if no
                    // page field matches, FieldCaption returns null and the concatenation yields
                    // just that text.
                    ErrorMsg = FieldCaption(lstPageField, "co_name") + ErrorMsg;
                }

                else if (!Validate.InputString(Convert.ToString(obj.desig ?? "").Trim(), ref ErrorMsg,false, true, true, 60, false, false))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "desig") + ErrorMsg;
                }

                else if (!Validate.InputString(Convert.ToString(obj.co_add1 ?? "").Trim(), ref ErrorMsg, false, true, true, 40, false, false))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "co_add1") + ErrorMsg;
                }

                else if (!Validate.InputString(Convert.ToString(obj.co_add2 ?? "").Trim(), ref ErrorMsg, false, true, true, 40, false, false))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "co_add2") + ErrorMsg;
                }

                else if (!Validate.InputString(Convert.ToString(obj.co_add3 ?? "").Trim(), ref ErrorMsg, false, true, true, 40, false, false))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "co_add3") + ErrorMsg;
                }
               
                else if (obj.join_dt == DateTime.MinValue)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "join_dt") + " can not blank";
                }
                else if (obj.join_dt >= DateTime.Now.Date)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "join_dt") + " should be less than today(s) date";
                }
                else if (obj.left_dt == DateTime.MinValue)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "left_dt") + " can not blank";
                }
                else if (obj.left_dt >= DateTime.Now.Date)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "left_dt") + " should be less than today(s) date";
                }
                else if (obj.left_dt < obj.join_dt)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "join_dt") + " can not be greater than " + FieldCaption(lstPageField, "left_dt");
                }
                else if (!Validate.InputDouble(obj.sal_annual, ref ErrorMsg, false, true, 0.0, 99999999999999.9999))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "sal_annual") + ErrorMsg;
                }
                else if (obj.sal_annual < 0)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "sal_annual") + " can not be negative";
                }

                #region === Check for blank and Mendatory data ===
                if (result)
                {
                    // co_name and sal_annual are left out here because the chain above has already
                    // checked them.
                    List<string> lstAlreadyValidated = new List<string>() { "co_name", "sal_annual" };
                    List<SoldaFen.BO.PageField> dr = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b=> b.Equals(a.FieldName))).ToList();
                    if (dr != null)
                    {
                        foreach (SoldaFen.BO.PageField item in dr)
                        {
                            // Each FieldName is looked up by reflection as a property of
                            // PreviousExprience; page fields with no matching property are
                            // skipped.
                            Type propertyType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (propertyType != null)
                            {
                                object propertyValue = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                // Each check overwrites result, and the loop stops at the first
                                // failure so ErrorMsg keeps that field's message.
                                result = SylaTec.Validate.UserDefinedMandatory(item.FieldCaption, propertyType, propertyValue, ref ErrorMsg);
                                if (!result)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                #endregion

                return result;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Validation failed for Previous Exprience master.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                // A thrown exception makes the record invalid, and Save then returns this text as
                // the error.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns the configured caption for a field name, or null when the page list has no such
        /// field; a null list makes the Where call throw.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            SoldaFen.BO.PageField objPageField = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            return objPageField?.FieldCaption;
        }


        #endregion

        #region === Delete Methods ===


        #endregion

        #region === Log ===

        /// <summary>
        /// Builds and saves one user-log entry for the action. The module id comes from the pre_exp
        /// page header, and the remark names the employee from objPrvExp.objEmployee, so that
        /// object must be populated. A remark is set only for New, Edit and Delete. Returns true
        /// only when the log manager's Save returns an empty string, and Save does not look at this
        /// result.
        /// </summary>
        private bool AddLog(UserLogMode pAction, PreviousExprience objPrvExp)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string ModuleId = objUserPageDB.GetPageHeader("pre_exp");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // The user id must fit in a byte (0 to 255); a larger value makes Convert.ToByte throw
            // OverflowException, which Save's catch turns into the save-error text.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = ModuleId;
            // The enum value is stored as a byte action id.
            objUserLog.ActionId = (byte)pAction;
            if (pAction == UserLogMode.New)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added : " + objPrvExp.objEmployee.emp_name + " - " + objPrvExp.objEmployee.emp_t_code;
            }
            else if (pAction == UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited : " + objPrvExp.objEmployee.emp_name + " - " + objPrvExp.objEmployee.emp_t_code;

            }
            else if (pAction == UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted : " + objPrvExp.objEmployee.emp_name + " - " + objPrvExp.objEmployee.emp_t_code;
            }
            
            //save the User Log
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
#endregion
