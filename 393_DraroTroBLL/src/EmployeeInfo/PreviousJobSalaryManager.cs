/*
 * Business logic for previous-job salary records, each identified by employee code and FromFy. It
 * provides the IManager save, delete and read operations over a data-access object, validates a
 * record against fixed rules and the Prevsal page's configurable mandatory fields, and writes a
 * user-activity log entry after a successful save or delete. Save checks whether the record
 * already exists before writing so the log can tell New from Edit, then reloads the employee so
 * the log remark carries the employee's name and code. Failures come back as message strings or
 * null results, and the exception is logged.
 */
#region ManagerClass Defination
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using LanteVo;
using DraroTro.BO.ListView;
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
    /// <summary>
    /// Implements the shared IManager contract with int as the key type parameter.
    /// </summary>
    public class PreviousJobSalaryManager : SylaTec.Interface.IManager<PreviousJobSalary, int>
    {
        private const string MYNAMESPACE = "DraroTro.BLL.EmployeeInfo.PreviousJobSalaryManager";
        /// <summary>
        /// Built by either constructor; all reads, writes and existence checks go through it.
        /// </summary>
        private DraroTro.DAL.EmployeeInfo.PreviousJobSalaryDB objPreviousJobSalaryDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Written by ValidateData and returned by Save when the data layer reports no written
        /// rows.
        /// </summary>
        private string ErrorMsg = "";
        private int retVal = 0;
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// When set, Save takes the employee code from obj.emp_code and the activity log records
        /// Import.
        /// </summary>
        public bool IsImport = false;
        public static string MODULENAME = "Previous Job Salary Master";
        #region === Costructor ===
        public PreviousJobSalaryManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code is derived with SpineDecrypt and the hash key before use; both the
            // DB object and AddLog's page lookup use the result.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // Here the DB object gets the session object as well as the company code.
            objPreviousJobSalaryDB = new DraroTro.DAL.EmployeeInfo.PreviousJobSalaryDB(mCompanyCode, objDalriTra);
        }
        /// <summary>
        /// Alternative constructor that hands the provider and database type straight to the DB
        /// object; it does not derive mCompanyCode, which AddLog still passes to its page lookup.
        /// </summary>
        public PreviousJobSalaryManager(string mProvider,DalriTra objDalriTra,int dbType)
        {
            this.objDalriTra = objDalriTra;
            objPreviousJobSalaryDB = new DraroTro.DAL.EmployeeInfo.PreviousJobSalaryDB(mProvider, objDalriTra, dbType);
        }

        #endregion

        #region === Save Methods ===

        public string Save(PreviousJobSalary obj, List<PageField> lstPageField)
        {
            try
            {
                // Stays false when validation fails; otherwise it records whether the record
                // existed before the write.
                bool EditMode = false;

                // Imported rows carry the employee code on obj.emp_code; it is copied into
                // objEmployee because validation, the existence check and logging all read
                // objEmployee.emp_code.
                obj.objEmployee.emp_code = IsImport ? obj.emp_code : obj.objEmployee.emp_code;


                if (ValidateData(obj, lstPageField))
                {
                    //To Check whether record exist or not
                    EditMode = objPreviousJobSalaryDB.IsRecordExist(obj.objEmployee.emp_code,obj.FromFy);
                    retVal = objPreviousJobSalaryDB.Save(obj);
                }
                // Success needs at least one affected row reported; zero or a negative value goes
                // to the error branch.
                if (retVal >= 1)
                {
                    EmployeeManager objEmployeeManager =new EmployeeManager(objDalriTra);
                    // Replaces objEmployee with the stored employee record so that AddLog's remark
                    // uses its name and emp_t_code.
                    obj.objEmployee = objEmployeeManager.GetEmpMasterItem(obj.objEmployee.emp_code);
                    obj.objSingleSelection.Sngl_EmployeeName = obj.objEmployee.emp_name;
                    if (IsImport)
                    {
                        AddLog(UserLogMode.Import, obj);
                    }
                    else
                    {
                        // EditMode from the pre-save existence check chooses Edit over New.
                        AddLog(EditMode == false ? UserLogMode.New : UserLogMode.Edit, obj);
                    }
                        return "";


                }
                else
                {
                    // No validation message means the data layer wrote nothing, so the generic
                    // save-error text is returned.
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
                // Exceptions from validation, the employee reload or logging all end here and
                // yield the generic save-error text.
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot Save Previous Job Salary Master.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }



        /// <summary>
        /// Passing null makes ValidateData load the Prevsal page fields itself.
        /// </summary>
        public string Save(PreviousJobSalary obj)
        {
            return Save(obj, null);
        }


        #endregion

        #region === Delete Methods ===

        /// <summary>
        /// Deletes through the data layer with no validation first, and logs the deletion when at
        /// least one row is reported. The log remark uses objSingleSelection and objEmployee
        /// exactly as they are on obj, so the caller must have set both.
        /// </summary>
        public string Delete(PreviousJobSalary obj)
        {
            try
            {
                retVal = objPreviousJobSalaryDB.Delete(obj);

                if (retVal >= 1)
                {
                    AddLog(UserLogMode.Delete, obj);
                    return "";
                }
                else
                {
                    return SylaTec.Properties.Resources.DeleteError;
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot delete Previous Job Salary Master.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }
        #endregion

        #region === Retrieval Methods ===
        /// <summary>
        /// Method to get all Records from PreviousJobSalary Table 
        /// </summary>
        public List<PreviousJobSalary> GetList()
        {
            try
            {
                return objPreviousJobSalaryDB.GetList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch Previous Job Salary list.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                // Null rather than an empty list tells the caller the read failed.
                return null;
            }
        }

        /// <summary>
        /// Same failure contract as GetList, but it returns PreviousJobSalaryListView rows from the
        /// data layer.
        /// </summary>
        public List<PreviousJobSalaryListView> GetListData()
        {
            try
            {
                return objPreviousJobSalaryDB.GetListData();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch Previous Job Salary Master list data.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                return null;
            }
        }


        /// <summary>
        /// A record is fetched by employee code and FromFy together; on an exception the error is
        /// logged and null is returned.
        /// </summary>
        public PreviousJobSalary GetItem(int emp_code, int FromFy)
        {
            try
            {
                return objPreviousJobSalaryDB.GetItem(emp_code,FromFy);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Can not fetch record of Previous Job Salary Master.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                return null;
            }
        }
        #endregion

        #region === Validation ===
        
        /// <summary>
        /// The fixed rules form one else-if chain, so only the first failure's message is kept; the
        /// page's mandatory fields are checked only when all of them pass.
        /// </summary>
        private bool ValidateData(PreviousJobSalary obj, List<PageField> lstPageField)
        {
            try
            {
                bool result = true;

                if (lstPageField == null)
                {
                    PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                    lstPageField = objPageFieldManager.GetList("Prevsal", false, false);
                }

                // An employee code of 0 is reported as blank before any other check runs.
                if (obj.objEmployee.emp_code == 0)
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_code") + " can not blank";
                }
                else if (!Validate.InputInteger(obj.objEmployee.emp_code, ref ErrorMsg, true, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "emp_code") + ErrorMsg;
                }
                else if (!Validate.InputString(Convert.ToString(obj.FromFy + "").Trim(), ref ErrorMsg, true, false, true, 4, false, false, true, Validate.SpecialChar.Number))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "FromFy") + ErrorMsg;
                }
                else if (!Validate.InputInteger(obj.ToFy, ref ErrorMsg, true, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "ToFy") + ErrorMsg;
                }
                else if (!(Convert.ToInt32(obj.FromFy)+1==Convert.ToInt32(obj.ToFy)))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "ToFy") + " should greater than one year from " + FieldCaption(lstPageField, "FromFy") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.Noofmths, ref ErrorMsg, false, true, 0, 12.0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "Noofmths") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.TotalBasic, ref ErrorMsg, false, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "TotalBasic") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.Totalallow, ref ErrorMsg, false, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "Totalallow") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.TotalHra, ref ErrorMsg, false, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "TotalHra") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.TotalDA, ref ErrorMsg, false, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "TotalDA") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.ProfTax, ref ErrorMsg, false, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "ProfTax") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.Tds, ref ErrorMsg, false, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "Tds") + ErrorMsg;
                }
                else if (!Validate.InputDouble(obj.TotalPF, ref ErrorMsg, false, false, 0, 0))
                {
                    result = false;
                    ErrorMsg = FieldCaption(lstPageField, "TotalPF") + ErrorMsg;
                }

                #region === Check for blank and Mendatory data ===
                if (result)
                {
                    // These four are left out here because the chain above has already checked
                    // them.
                    List<string> lstAlreadyValidated = new List<string>() { "emp_code", "FromFy", "ToFy", "Noofmths"};
                    List<PageField> dr = lstPageField.Where(a => a.IsMendatory == 1 && !lstAlreadyValidated.Exists(b=>b.Equals(a.FieldName))).ToList();
                    if (dr != null)
                    {
                        foreach (PageField item in dr)
                        {
                            // Field names are resolved by reflection as properties of
                            // PreviousJobSalary; names with no matching property are skipped.
                            Type propertyType = obj.GetType().GetProperty(item.FieldName)?.PropertyType;
                            if (propertyType != null)
                            {
                                object propertyValue = obj.GetType().GetProperty(item.FieldName).GetValue(obj);
                                // The loop stops at the first failing field so ErrorMsg keeps its
                                // message.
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
                SylaTec.BelvaVik.ExceptionLog("Cannot validate Previous Job Salary Master.", ex, MethodBase, BelvaVik.BelvaVikType.LibraryException);
                // An exception during validation makes the record invalid and returns the generic
                // validate-error text.
                ErrorMsg = SylaTec.Properties.Resources.ValidateError;
                return false;
            }
        }

        /// <summary>
        /// Returns the caption configured for the field, or null when none matches; a null caption
        /// adds nothing to the concatenated message.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            PageField objPageField = lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault();
            return objPageField?.FieldCaption;
        }

        #endregion

        #region === Log ===

        /// <summary>
        /// Builds one user-log entry. The module id comes from the Prevsal page header, the user id
        /// from the session (it must fit in a byte) and the action id from the enum. The remark
        /// names the employee from objSingleSelection.Sngl_EmployeeName and objEmployee.emp_t_code.
        /// New and Import share the "new record added" text, and View leaves out the code. Returns
        /// true only when the log manager returns an empty string, and callers ignore the result.
        /// </summary>
        private bool AddLog(UserLogMode pAction, PreviousJobSalary objPreviousJobSalary)
        {
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            string ModuleId = objUserPageDB.GetPageHeader("Prevsal");
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = ModuleId;
            objUserLog.ActionId = (byte)pAction;
            if (pAction == UserLogMode.New || pAction == UserLogMode.Import)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added for " + objPreviousJobSalary.objSingleSelection.Sngl_EmployeeName + " (" + objPreviousJobSalary.objEmployee.emp_t_code + ")";
            }
            else if (pAction == UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited for " + objPreviousJobSalary.objSingleSelection.Sngl_EmployeeName + " (" + objPreviousJobSalary.objEmployee.emp_t_code + ")";
            }
            else if (pAction == UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted for " + objPreviousJobSalary.objSingleSelection.Sngl_EmployeeName + " (" + objPreviousJobSalary.objEmployee.emp_t_code + ")";
            }
            else if (pAction == UserLogMode.View)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed for " + objPreviousJobSalary.objSingleSelection.Sngl_EmployeeName;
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
