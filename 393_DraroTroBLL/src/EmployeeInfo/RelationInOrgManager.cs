/*
 * Validates and stores an employee's list of relatives who also work in the organisation, then
 * writes a user-log entry for each stored row. Save(Employee, ...) first runs ValidateData, which
 * fills ErrorMsg and, for new rows, resolves and checks the relative's employee code. Only if that
 * passes are the rows saved or deleted one by one through RelationInOrgDB. The single-row Save and
 * Save(Employee) both pass null page fields into that method, so ValidateData loads the field list
 * itself. ErrorMsg, retVal and IsImport are instance fields shared by these calls, and callers set
 * IsImport before saving to switch to import behaviour.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;
using DraroTro.DAL;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using DraroTro.DAL.EmployeeInfo;

namespace DraroTro.BLL.EmployeeInfo
{
    /// <summary>
    /// Class to manage Relation in Organization master
    /// </summary>
    public class RelationInOrgManager
    {
        /// <summary>
        /// MYNAMESPACE used in catch block for logging.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.RelationInOrgManager";
        /// <summary>
        /// Built in the constructor from the decrypted company code; every read, save and delete in
        /// this class goes through it.
        /// </summary>
        DraroTro.DAL.EmployeeInfo.RelationInOrgDB objRelationInOrgDB = null;
        /// <summary>
        /// Handed to each EmployeeManager, UserPageManager and PageFieldManager this class creates;
        /// its CompanyCode is held in encrypted form.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// ErrorMsg.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// RetVal.
        /// </summary>
        Int32 retVal = 0;
        /// <summary>
        /// mCompanyCode.
        /// </summary>
        string mCompanyCode = string.Empty;
        /// <summary>
        /// Created in ValidateData for each new row that has a name; there it is used only for the
        /// import lookup by name.
        /// </summary>
        DraroTro.DAL.EmployeeDB objEmployeeDB = null;

        /// <summary>
        /// to check is import file
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Public method to initialize members.
        /// </summary>
        public RelationInOrgManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // CompanyCode arrives encrypted; it is decrypted with the library's hash key, and the
            // plain value is what the DB classes receive.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objRelationInOrgDB = new RelationInOrgDB(mCompanyCode);
        }


        /// <summary>
        /// GetList(int emp_code).
        /// </summary>
        public List<RelationInOrg> GetList(int emp_code)
        {
            List<RelationInOrg> lstRelationInOrg = null;
            try
            {
                lstRelationInOrg = new List<RelationInOrg>();
                lstRelationInOrg = objRelationInOrgDB.GetList(emp_code);
                return lstRelationInOrg;
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as null rather than thrown, so a caller gets
                // null instead of an empty list; ValidateData's duplicate check would then throw
                // and fail through its own handler.
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch relation in organization list.",
                                                                        ex, callingClassName, SpineException.SpineExceptionType.Database);
                lstRelationInOrg = null;
                return null;
            }
        }


        /// <summary>
        /// Save(Employee, List&lt;PageField&gt;)
        /// </summary>
        public string Save(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                // Starting at -1 means that when validation fails and the loop is skipped, the
                // method falls through to the error return below.
                retVal = -1;
                // Validation runs over the whole list before anything is written, so one invalid
                // row blocks every row in the call.
                if (ValidateData(obj, lstPageField))
                {
                    EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                    UserPageManager objPageMast = new UserPageManager(objDalriTra);
                    string strDetails = string.Empty;
                    string moduleName = objPageMast.GetPageHeader("empinfo");
                    int i = 0;
                    foreach (RelationInOrg objRelationInOrg in obj.lstRelationInOrg)
                    {
                        // Each row gets a fresh Employee holding the parent's emp_code before it
                        // reaches the DB layer.
                        objRelationInOrg.objEmployee = new Employee();
                        objRelationInOrg.objEmployee.emp_code = obj.emp_code;
                        // IsDeleted 0 means the row goes to Save; any other value sends it to
                        // Delete.
                        if (objRelationInOrg.IsDeleted == 0)
                        {
                            retVal = objRelationInOrgDB.Save(objRelationInOrg);
                        }
                        else
                        {
                            retVal = objRelationInOrgDB.Delete(objRelationInOrg);
                        }
                        // The first negative result stops the loop, so later rows are not
                        // processed and the error text is returned; rows handled before it keep
                        // their result, since nothing here undoes them.
                        if (retVal < 0) break;
                        // During import the name and emp_t_code used in the log text are reloaded
                        // from the stored employee, once for each row.
                        if (IsImport)
                        {
                            Employee emp = objEmployeeManager.GetItem(obj.emp_code);
                            obj.emp_name = emp.emp_name;
                            obj.emp_t_code = emp.emp_t_code;
                        }
                        strDetails = moduleName + " " + ((objRelationInOrg.IsDeleted == 1) ? "record deleted" : (i == 0 ? "new record added" : "new record edited")) + " for Relative in Organisation "
                                                            + ": " + obj.emp_name + ", " + obj.emp_t_code;
                        // Log mode is DELETE for removed rows, IMPORT for any row stored during
                        // import, and otherwise ADD or EDIT according to the same counter used in
                        // the message text above.
                        if (objRelationInOrg.IsDeleted == 1)
                        {
                            objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.DELETE, strDetails, moduleName);

                        }
                        else
                            objEmployeeManager.AddLog((IsImport) ? (byte)(SoldaFen.BO.UserLog.UserLogMode.IMPORT) : (i == 0 ? (byte)SoldaFen.BO.UserLog.UserLogMode.ADD : (byte)SoldaFen.BO.UserLog.UserLogMode.EDIT), strDetails, moduleName);
                    }
                }
                // An empty string signals success; on failure the validation message is preferred,
                // and the generic SaveError resource is the fallback.
                if (retVal >= 0)
                    return "";
                else
                {
                    if (ErrorMsg == string.Empty) return SpineCommonLib.Properties.Resources.SaveError;
                    else return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the page-header lookup or from logging, is
                // logged and turned into the generic SaveError text.
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Relation In Organization master.",
                                                            ex, callingClassName, SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Save(Employee obj)
        /// </summary>
        public string Save(Employee obj)
        {
            // Passing null page fields makes ValidateData load the "RelInOrg" field list.
            return Save(obj, null);
        }
        /// <summary>
        /// ValidateData().
        /// </summary>
        public bool ValidateData(Employee obj, List<PageField> lstPageField)
        {
            try
            {
                bool IsValidData = true;
                // An empty list is rejected with NoRecordToSave before any field list is loaded.
                if (obj.lstRelationInOrg?.Count == 0)
                {
                    ErrorMsg = SpineCommonLib.Properties.Resources.NoRecordToSave;
                    return false;
                }
                if (lstPageField == null)
                {
                    PageFieldManager objPageField = new PageFieldManager(objDalriTra);
                    lstPageField = objPageField.GetList("RelInOrg", false, false);
                }
                foreach (RelationInOrg objRelationInOrg in obj.lstRelationInOrg)
                {
                    // Rows marked for deletion skip every check, including the mandatory-field
                    // pass.
                    if (objRelationInOrg.IsDeleted == 1)
                        continue;
                    // Outside import each row inherits the parent's emp_code; during import the
                    // row's own value is kept.
                    objRelationInOrg.emp_code = IsImport ? objRelationInOrg.emp_code : obj.emp_code;

                    // Both text checks let Validate write its message into ErrorMsg, which is then
                    // prefixed with the field caption; the two calls differ in their first flag
                    // and in the last argument (40 here, 20 for Relation).
                    if (!Validate.InputString(Convert.ToString(objRelationInOrg.RelName ?? "").Trim(), ref ErrorMsg, true, true, true, 40))
                    {
                        IsValidData = false;
                        ErrorMsg = FieldCaption(lstPageField, "RelName") + ErrorMsg;
                    }
                    else if (!Validate.InputString(Convert.ToString(objRelationInOrg.Relation ?? "").Trim(), ref ErrorMsg, false, true, true, 20))
                    {
                        IsValidData = false;
                        ErrorMsg = FieldCaption(lstPageField, "Relation") + ErrorMsg;
                    }
                    else if (!string.IsNullOrWhiteSpace(objRelationInOrg.RelName) && objRelationInOrg.SrNo == 0)
                    {
                        objEmployeeDB = new EmployeeDB(mCompanyCode);
                        // During import the relative is found by matching the trimmed name against
                        // emp_name in empinfo; otherwise the Relcode already on the row is used.
                        string empCode = (IsImport) ? objEmployeeDB.GetTableRecord("emp_code", "empinfo", "emp_name", objRelationInOrg.RelName.Trim(), "string") : objRelationInOrg.Relcode.ToString();
                        // A blank result or "0" means no employee matched, and this is reported as
                        // an invalid name.
                        if (!(string.IsNullOrWhiteSpace(empCode) || empCode == "0"))
                        {
                            objRelationInOrg.Relcode = Convert.ToInt32(empCode);
                            // A relative may not be the employee being edited.
                            if (objRelationInOrg.Relcode == obj.emp_code)
                            {
                                IsValidData = false;
                                ErrorMsg = FieldCaption(lstPageField, "RelName") + " is same as a employee";
                            }
                            else
                            {
                                var lstExistingRelationInOrg = GetList(obj.emp_code);
                                // Groups the whole submitted list by Relcode as it stands now,
                                // deleted rows included, and import rows later in the list still
                                // hold their incoming Relcode. Example: Relcodes 12, 12 and 30
                                // give duplicateEmp = [12], so the first new named row checked
                                // fails, whichever code it has.
                                List<int> duplicateEmp = obj.lstRelationInOrg.GroupBy(x => x.Relcode)
                                .Where(g => g.Count() > 1).Select(y => y.Key).ToList();

                                // The row is rejected when this employee already has a stored row
                                // with the same nonzero Relcode, or when the submitted list holds
                                // any duplicate Relcode.
                                if (lstExistingRelationInOrg.Where(a => ((a.Relcode == objRelationInOrg.Relcode) && a.Relcode != 0)).FirstOrDefault() != null || (duplicateEmp != null && duplicateEmp.Count > 0))
                                {
                                    IsValidData = false;
                                    ErrorMsg = FieldCaption(lstPageField, "RelName") + " :" + objRelationInOrg.RelName + " is already exists for employee";
                                }
                            }

                        }
                        else
                        {
                            IsValidData = false;
                            ErrorMsg = FieldCaption(lstPageField, "RelName") + " is not valid.Please check name for " + objRelationInOrg.RelName;
                        }
                    }
                    if (IsValidData)
                    {
                        // RelName was checked above, so it is left out of the page-defined
                        // mandatory list.
                        List<string> lstAlreadyValidated = new List<string>() { "RelName" };
                        List<PageField> lstMandatoryFields = lstPageField.Where(a => (a.IsMendatory == 1) && (!lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)))).ToList();
                        if (lstMandatoryFields != null)
                        {
                            foreach (PageField dr in lstMandatoryFields)
                            {
                                // Page field names are matched to RelationInOrg properties by
                                // reflection, and a field with no such property is skipped.
                                // Example: a mandatory field named "Relation" reads
                                // objRelationInOrg.Relation and passes its type and value to
                                // UserDefinedMandatory.
                                Type t = objRelationInOrg.GetType().GetProperty(dr.FieldName)?.PropertyType;
                                if (t != null)
                                {
                                    var val = objRelationInOrg.GetType().GetProperty(dr.FieldName).GetValue(objRelationInOrg);
                                    IsValidData = Validate.UserDefinedMandatory(dr.FieldCaption, t, val, ref ErrorMsg);
                                    if (!IsValidData)
                                        break;
                                }
                            }
                        }
                    }

                    // Validation stops at the first failing row, so ErrorMsg describes that row.
                    if (IsValidData == false) break;
                }
                return IsValidData;
            }
            catch (Exception ex)
            {
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Validation failed for Relation In Organization master.",
                                                                ex, callingClassName, SpineException.SpineExceptionType.Database);
                // Any exception fails validation with this fixed text, which Save then returns
                // because ErrorMsg is no longer empty.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }
        /// <summary>
        /// Looks up the display caption for a field name; with no match it returns null, which
        /// string concatenation treats as empty, so the message starts with only the suffix text.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName)?.FirstOrDefault()?.FieldCaption;
        }

        /// <summary>
        /// Save(RelationInOrg obj)
        /// </summary>
        public string Save(RelationInOrg obj)
        {
            try
            {
                // Wraps the single row in a new Employee so it takes the same validation, save and
                // logging path as a full list.
                Employee objEmployee = new Employee();
                objEmployee.emp_code = obj.emp_code;
                objEmployee.lstRelationInOrg.Add(obj); 
                return Save(objEmployee, null);
            }
            catch (Exception ex)
            {
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Social Responsibility master.",
                                                                        ex, callingClassName, SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Delete().
        /// </summary>
        public string Delete(RelationInOrg obj)
        {
            try
            {
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                UserPageManager objPageMast = new UserPageManager(objDalriTra);
                obj.objEmployee = new Employee();
                // Only emp_code is passed to the DB delete, and the log text below records all of
                // the employee's rows as removed during import.
                retVal = objRelationInOrgDB.Delete(obj.emp_code);
                string strDetails = string.Empty;
                string moduleName = objPageMast.GetPageHeader("empinfo");
                // A negative result returns DeleteError; a positive one writes an IMPORT log entry
                // naming the employee; zero returns success without logging.
                if (retVal < 0)
                    return SpineCommonLib.Properties.Resources.DeleteError;
                else if (retVal > 0)
                {
                    Employee emp = objEmployeeManager.GetItem(obj.emp_code);
                    strDetails = moduleName + " all records are deleted for relative in organization details while importing "
                                                      + ": " + emp.emp_name + ", " + emp.emp_t_code;
                    objEmployeeManager.AddLog((byte)SoldaFen.BO.UserLog.UserLogMode.IMPORT, strDetails, moduleName);
                }
                return "";
            }
            catch (Exception ex)
            {
                Type callingClassName = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Social Responsibility master.",
                                                                        ex, callingClassName, SpineException.SpineExceptionType.Database);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// MODULENAME.
        /// </summary>
        public static string MODULENAME = "Relation In Organozation Master";
    }
}
