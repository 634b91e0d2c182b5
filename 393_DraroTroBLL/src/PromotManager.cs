/*
 * Handles employee transfers between grade, branch, department, designation, division, unit, group
 * and category masters. It lists, validates, saves, deletes and pages these transfers for a grid.
 * Each Save*Trans method loads field captions when none are given and runs its validator. It then
 * saves items one at a time through the matching DB object, writing a user log entry and a web
 * alert for each saved item, and stops at the first failure. Save(Object) is the single-record
 * entry point: it resolves the new master name to an ID and reads the employee's current values
 * before calling one of those methods. Results pass through shared instance fields, mainly
 * ErrorMsg, retVal, isValid, IsBudgetExceeded and BudgetExceededMsg, so calls on one instance
 * affect each other's results, and IsImport must be set before a save to switch on import rules.
 */
#region NameSpaces
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using SoldaFen.BO;
using SpineCommonLib;
using SoldaFen.DAL;
using SoldaFen.BLL;
using SpineSalary.DAL;
using DraroTro.BO;
using DraroTro.DAL;
using DraroTro.BO.Salary;
using System.Collections;
using SpineDBHelper;
using Microsoft.VisualBasic.CompilerServices;
#endregion

namespace DraroTro.BLL
{
    /// <summary>
    /// Upload Promot Record .
    /// </summary>
    /// <remarks>
    /// Possible BLL exceptions are logged in this file.
    /// </remarks>
    public partial class PromotManager
    {
        #region Constructor and Declaration

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objDalriTra"></param>
        public PromotManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            // Kept for the manager classes built later in this class (designation, division, unit,
            // group, category, employee, page field and user log managers) and for the user id
            // that AddLog writes, so every helper works for the same session.
            this.objDalriTra = objDalriTra;
            // The company code in objDalriTra is decrypted once here with a key from
            // GlobalFunctions.getHashKey. Every DB object below is built with the plain result, so
            // all of them work against the same company.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // The grade, branch, department, designation and division DB objects take objDalriTra
            // as well as the company code. The employee, unit, group and category DB objects below
            // take only the code.
            objGradeDB = new GradeDB(mCompanyCode, objDalriTra);
            objBranchDB = new BranchDB(mCompanyCode, objDalriTra);
            objDepartmentDB = new DepartmentDB(mCompanyCode, objDalriTra);
            objDesignationDB = new DesignationDB(mCompanyCode, objDalriTra);
            objDivisionDB = new DivisionDB(mCompanyCode, objDalriTra);

            // Used for web alerts after saves and for the import-mode retired check in
            // ValidateGrade. ValidateGrade also replaces this field with a fresh instance in its
            // budget step, while the other validators declare their own local EmployeeDB.
            objEmployeeDB = new EmployeeDB(mCompanyCode);
            objUnitDB = new UnitDB(mCompanyCode);
            objGroupDB = new GroupDB(mCompanyCode);
            objCategoryDB = new CategoryDB(mCompanyCode);
        }

        #endregion Constructor and Declaration

        #region Instance Variable
        /// <summary>
        /// The caller sets this before a save or delete to switch on import mode. Validators then
        /// add a retired-master check and skip the in-grid latest-transfer rule. The designation to
        /// category saves read the previous master name from its master record, and AddLog records
        /// the Import action instead of Save, Edit or Delete.
        /// </summary>
        public bool IsImport = false;

        private GradeDB objGradeDB = null;
        private BranchDB objBranchDB = null;
        private DepartmentDB objDepartmentDB = null;
        private EmployeeDB objEmployeeDB = null;
        /// <summary>
        /// Null until a validator reaches its budget step. There it is rebuilt from objDalriTra
        /// just before ValidateBudget is called.
        /// </summary>
        private EmployeeManager objEmployeeManager = null;
        private DesignationDB objDesignationDB = null;
        private DivisionDB objDivisionDB = null;
        private UnitDB objUnitDB = null;
        private GroupDB objGroupDB = null;
        private CategoryDB objCategoryDB = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Set to true by any validator whose budget check passes but leaves a message. Nothing in
        /// this class sets it back to false, so once true it stays true for later calls on the same
        /// instance. Save(Object) reads it to add the warning prefix.
        /// </summary>
        public bool IsBudgetExceeded = false;
        /// <summary>
        /// Shared error text. Every validator except ValidateGrade resets it to null at the start.
        /// SpineCommonLib.Validate calls write into it by ref, failing rules overwrite it with a
        /// full message, and the save and delete methods return it or append employee details to
        /// it.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Holds the budget message that ValidateBudget produced while still passing, after it has
        /// been moved out of ErrorMsg.
        /// </summary>
        public string BudgetExceededMsg = "";
        /// <summary>
        /// Passed to Type.GetType in every catch block so that the exception log names this class
        /// as the source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.PromotManager";
        /// <summary>
        /// Result of the last DB save or delete call. The loops treat a value below 1 as failure,
        /// and the grade, branch and department delete methods read -2 as a reference error.
        /// </summary>
        int retVal = 0;
        string mCompanyCode = string.Empty;
        string LogRemark = string.Empty;
        string Msg = string.Empty;
        bool isValid = true;
        /// <summary>
        /// Latest existing transfer date for the employee being validated, refreshed for each item.
        /// An entry dated before it is rejected because another transfer follows it.
        /// </summary>
        private DateTime? MaxDate = null;
        /// <summary>
        /// Caption of the current master field, looked up again for each saved or deleted item. It
        /// is used in log remarks, alert text and the upper-cased alert title.
        /// </summary>
        string masterNameFieldCaptn = string.Empty;
        public static string MODULENAME = "Promot Manager";

        #endregion Instance Variable

        #region Public Method(s)
        #region GetList
        /// <summary>
		/// Get Grade Transfer List
		/// </summary>
		/// <returns>List of GradeTransfer</returns>
		public List<GradeTransfer> GetGradeTransList()
        {
            // A failure is logged as a DataUploadException with this class as the source and
            // returned to the caller as null, not rethrown. Callers must therefore test for null.
            // Every list getter in this region follows the same pattern.
            try
            {
                return objGradeDB.GetGradeTransList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch grade transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// GetGradeTransList
        /// </summary>
        /// <returns></returns>
        public List<GradeTransfer> GetGradeTransListData(StandardFilters objStandardFilters, DateTime pr_date, DateTime efffectdt)
        {
            // The promotion date and effective date go straight to the grade DB layer together
            // with the filters. This wrapper only adds the null-on-error handling.
            try
            {
                return objGradeDB.GetGradeTransListData(objStandardFilters, pr_date, efffectdt);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch grade transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// Get Branch Transfer List
        /// </summary>
        /// <returns>List of BranchTransfer</returns>
        public List<BranchTransfer> GetBranchTransList()
        {
            // Takes no filters, like the grade, department, designation and division list getters
            // without the Data suffix.
            try
            {
                return objBranchDB.GetBranchTransList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch branch transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// GetBranchTransList
        /// </summary>
        /// <returns></returns>
        public List<BranchTransfer> GetBranchTransListData(StandardFilters objStandardFilters, DateTime TransDate)
        {
            // Takes a single TransDate, unlike the grade variant, which takes promotion and
            // effective dates separately.
            try
            {

                return objBranchDB.GetBranchTransListData(objStandardFilters, TransDate);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch branch transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// Get Department Transfer List
        /// </summary>
        /// <returns>List of DeptTransfer</returns>
        public List<DepartmentTransfer> GetDeptTransList()
        {
            // Returns the department transfer list from the DB object built in the constructor, or
            // null after logging an exception.
            try
            {
                return objDepartmentDB.GetDeptTransList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch depatment transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// GetDEptTransList
        /// </summary>
        /// <returns></returns>
        public List<DepartmentTransfer> GetDeptTransListData(StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, DateTime TransDate)
        {
            // Uses the objDalriTra passed by the caller, not the one stored at construction. The
            // designation, division, unit, group and category Data getters below do the same.
            try
            {
                return objDepartmentDB.GetDeptTransListData(objStandardFilters, objDalriTra, TransDate);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch depatment transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// Get Designation Transfer List
        /// </summary>
        /// <returns>List of DesigTransfer</returns>
        public List<DesignationTransfer> GetDesigTransList()
        {
            // Designation transfers come from objDesignationDB. The same object also answers
            // GetMaxTransDate and GetMaxTransID for every transfer table.
            try
            {
                return objDesignationDB.GetDesigTransList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// GetDesigTransList
        /// </summary>
        /// <returns></returns>
        public List<DesignationTransfer> GetDesigTransListData(StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, DateTime TransDate)
        {
            try
            {
                // The filters, session and date are forwarded unchanged. Any exception becomes a
                // logged null result.
                return objDesignationDB.GetDesigTransListData(objStandardFilters, objDalriTra, TransDate);

            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designatipn transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// Get Division Transfer List
        /// </summary>
        /// <returns>List of DivisionTransfer</returns>
        public List<DivisionTransfer> GetDivisionTransList()
        {
            // Returns the unfiltered division transfer list, or null after logging an exception.
            try
            {
                return objDivisionDB.GetDivisionTransList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch division transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }
        /// <summary>
        /// Get Unit Transfer List
        /// </summary>
        /// <returns>List of UnitTransfer</returns>
        public List<UnitTransfer> GetUnitTransList(StandardFilters objStandardFilters, bool incrementHisRepo = false)
        {
            // incrementHisRepo defaults to false and is forwarded unchanged. The unit, group and
            // category list getters take filters, while the grade, branch, department, designation
            // and division getters take none.
            try
            {
                return objUnitDB.GetUnitTransList(objStandardFilters, incrementHisRepo);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Unit transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// Returns the group transfer list for the given filters. On an exception it logs and
        /// returns null, like the other getters.
        /// </summary>
        public List<GroupTransfer> GetGroupTransList(StandardFilters objStandardFilters, bool incrementHisRepo = false)
        {
            try
            {
                return objGroupDB.GetGroupTransList(objStandardFilters, incrementHisRepo);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch group transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// Returns the category transfer list for the given filters. On an exception it logs and
        /// returns null, like the other getters.
        /// </summary>
        public List<CategoryTransfer> GetCategoryTransList(StandardFilters objStandardFilters, bool incrementHisRepo = false)
        {
            try
            {
                return objCategoryDB.GetCategoryTransList(objStandardFilters, incrementHisRepo);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Category transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }
        /// <summary>
        /// GetDivisionTransList
        /// </summary>
        /// <returns></returns>
        public List<DivisionTransfer> GetDivisionTransListData(StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, DateTime TransDate)
        {
            try
            {
                // Division data for one transfer date. The session passed in is the one the DB
                // layer receives.
                return objDivisionDB.GetDivisionTransListData(objStandardFilters, objDalriTra, TransDate);

            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch division transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }
        /// <summary>
        /// GetUnitTransList
        /// </summary>
        /// <returns></returns>
        public List<UnitTransfer> GetUnitTransListData(StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, DateTime TransDate)
        {
            try
            {
                // Unit data for one transfer date, read through the unit DB object built in the
                // constructor from the company code alone.
                return objUnitDB.GetUnitTransListData(objStandardFilters, objDalriTra, TransDate);

            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch unit transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }
        /// <summary>
        /// GetGroupTransList
        /// </summary>
        /// <returns></returns>
        public List<GroupTransfer> GetGroupTransListData(StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, DateTime TransDate)
        {
            try
            {
                // Group data for one transfer date, with the same null-on-error contract as the
                // other Data getters.
                return objGroupDB.GetGroupTransListData(objStandardFilters, objDalriTra, TransDate);

            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch group transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }
        /// <summary>
        /// GetCategoryTransList
        /// </summary>
        /// <returns></returns>
        public List<CategoryTransfer> GetCategoryTransListData(StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, DateTime TransDate)
        {
            try
            {
                // Category data for one transfer date, with the same null-on-error contract as the
                // other Data getters.
                return objCategoryDB.GetCategoryTransListData(objStandardFilters, objDalriTra, TransDate);

            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Category transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }
        #endregion GetList

        #region Save
        /// <summary>
        /// Save GradeTransfer
        /// </summary>
        /// <param name="GradeTransfer"></param>
        /// <returns></returns>
        public string SaveGradeTrans(List<GradeTransfer> lstGradeTrans, List<PageField> lstPageField)
        {
            try
            {
                // Save(Object) passes null here, so the captions are loaded from the page field
                // master. The log and alert text can then use the company's own name for the grade
                // field.
                if (lstPageField == null)
                {
                    lstPageField = GetFieldCaptionList();
                }
                // Validation runs with IsSaved true, which adds the existing-record checks and the
                // budget check. If it fails, nothing is saved and the validator's ErrorMsg is
                // returned below.
                if (ValidateGrade(lstGradeTrans, lstPageField, true) == true)
                {
                    foreach (GradeTransfer objGradeTrans in lstGradeTrans)
                    {
                        // Each promotion is saved on its own call. ErrorMsg is passed by ref so
                        // that the grade DB layer can leave its reason there.
                        retVal = objGradeDB.SaveGradeTrans(objGradeTrans, ref ErrorMsg);

                        // A result below 1 is a failure. A blank or null ErrorMsg becomes the
                        // generic save error resource. Otherwise the employee is appended with no
                        // separating space, so a message X becomes 'Xfor employee A - T01'.
                        if (retVal < 1)
                        {
                            if (Convert.ToString(ErrorMsg ?? "").Trim() == "")
                            {
                                ErrorMsg = SpineCommonLib.Properties.Resources.SaveError;
                            }
                            else
                            {
                                ErrorMsg = ErrorMsg + "for employee " + objGradeTrans.objEmployee.emp_name + " - " + objGradeTrans.objEmployee.emp_t_code;
                            }
                            // The loop stops at the first failure. Items earlier in the list have
                            // already been saved, logged and alerted by their own calls, and they
                            // are not undone here.
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "grade");
                            // IsEdited equal to 0 marks a new promotion and is logged as Save; any
                            // other value is logged as Edit. The other transfer types decide this
                            // from TransferId instead.
                            AddLog(objGradeTrans.IsEdited == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objGradeTrans.objEmployee.emp_name, objGradeTrans.objEmployee.emp_t_code, objGradeTrans.old_grade, objGradeTrans.new_grade), masterNameFieldCaptn ?? "");
                            // The alert text reads '<name> - <code> has been transferred From
                            // <caption> <old> To <caption> <new>', built from the employee and
                            // both grade names.
                            Msg = objGradeTrans.objEmployee.emp_name + " - " + objGradeTrans.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objGradeTrans.old_grade + " To " + masterNameFieldCaptn + " " + objGradeTrans.new_grade;
                            // The alert is keyed by the field name 'grade' and titled with the
                            // upper-cased caption, so a caption 'Grade' gives 'GRADE TRANSFER'. It
                            // is raised for the employee's emp_code.
                            objEmployeeDB.AddWebAlert("grade", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objGradeTrans.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                // The text left in ErrorMsg is returned whether validation failed, a save failed
                // or every item succeeded. Callers read an empty result as success.
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save grade transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                // Any exception, including one from logging or alerting, is logged and reported
                // only as the generic save error text.
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Save BranchTransfer
        /// </summary>
        /// <param name="lstBranchTransfer"></param>
        /// <returns></returns>
        public string SaveBranchTrans(List<BranchTransfer> lstBranchTransfer, List<PageField> lstPageField)
        {
            try
            {
                if (lstPageField == null)
                {
                    // A null caption list is filled from the page field master so that log and
                    // alert text can name the branch field.
                    lstPageField = GetFieldCaptionList();
                }
                // Validates with IsSaved true. ValidateBrTransData resets ErrorMsg to null first,
                // so a later DB failure with no reason falls into the generic save error branch.
                if (ValidateBrTransData(lstBranchTransfer, lstPageField, true))
                {
                    int TransferId = 0;
                    foreach (BranchTransfer objBranchTransfer in lstBranchTransfer)
                    {
                        // TransferId is read from the item before saving, so the log can tell a
                        // new transfer (0) from an edit of a stored one.
                        TransferId = objBranchTransfer.TransferId;
                        // The DB layer can put a failure reason into ErrorMsg by ref. That reason
                        // is then extended with the employee's name and code.
                        retVal = objBranchDB.SaveBranchTrans(objBranchTransfer, ref ErrorMsg);

                        if (retVal < 1)
                        {
                            if (Convert.ToString(ErrorMsg ?? "").Trim() == "")
                            {
                                ErrorMsg = SpineCommonLib.Properties.Resources.SaveError;
                            }
                            else
                            {
                                ErrorMsg = ErrorMsg + "for employee " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code;
                            }
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "branch");
                            // TransferId 0 is logged as Save and any other value as Edit. The
                            // remark shows the previous branch, then '>', then the new branch.
                            AddLog(TransferId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objBranchTransfer.objEmployee.emp_name, objBranchTransfer.objEmployee.emp_t_code, objBranchTransfer.PrevBranch, objBranchTransfer.Branch), masterNameFieldCaptn ?? "");
                            Msg = objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objBranchTransfer.PrevBranch + " To " + masterNameFieldCaptn + " " + objBranchTransfer.Branch;
                            // The alert key is 'branch' and the title is the upper-cased caption
                            // plus ' TRANSFER'. It is raised for the transferred employee.
                            objEmployeeDB.AddWebAlert("branch", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objBranchTransfer.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save branch transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Save SaveDeptTransfer
        /// </summary>
        /// <param name="DeptTransfer"></param>
        /// <returns></returns>
        public string SaveDeptTrans(List<DepartmentTransfer> lstDeptTransfer, List<PageField> lstPageField)
        {
            try
            {
                // Captions are loaded only when the caller passes none. An explicit list is used
                // as given.
                if (lstPageField == null)
                {
                    lstPageField = GetFieldCaptionList();
                }
                if (ValidateDeptTransData(lstDeptTransfer, lstPageField, true))
                {
                    // As for branches, the stored TransferId tells a new department transfer (0)
                    // from an edit when the log entry is written.
                    int TransferId = 0;
                    foreach (DepartmentTransfer objDeptTransfer in lstDeptTransfer)
                    {
                        TransferId = objDeptTransfer.TransferId;
                        // A result below 1 stops the loop with a message that names the failing
                        // employee. Earlier items stay saved.
                        retVal = objDepartmentDB.SaveDeptTrans(objDeptTransfer, ref ErrorMsg);

                        if (retVal < 1)
                        {
                            if (Convert.ToString(ErrorMsg ?? "").Trim() == "")
                            {
                                ErrorMsg = SpineCommonLib.Properties.Resources.SaveError;
                            }
                            else
                            {
                                ErrorMsg = ErrorMsg + "for employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code;
                            }
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "dept");
                            AddLog(TransferId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objDeptTransfer.objEmployee.emp_name, objDeptTransfer.objEmployee.emp_t_code, objDeptTransfer.PrevDept, objDeptTransfer.Dept), masterNameFieldCaptn ?? "");
                            Msg = objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objDeptTransfer.PrevDept + " To " + masterNameFieldCaptn + " " + objDeptTransfer.Dept;
                            // The alert key 'dept' matches the field name used for the caption
                            // lookup just above.
                            objEmployeeDB.AddWebAlert("dept", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objDeptTransfer.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save department transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Save Designation Transfer
        /// </summary>
        /// <param name="DesigTransfer"></param>
        /// <returns></returns>
        public string SaveDesigTrans(List<DesignationTransfer> lstDesigTransfer, List<PageField> lstPageField)
        {
            try
            {
                if (lstPageField == null)
                {
                    lstPageField = GetFieldCaptionList();
                }
                // Designation transfers are validated with IsSaved true, which adds the budget
                // check.
                if (ValidateDesigTransData(lstDesigTransfer, lstPageField, true))
                {
                    int TransferId = 0;
                    foreach (DesignationTransfer objDesigTransfer in lstDesigTransfer)
                    {
                        TransferId = objDesigTransfer.TransferId;
                        // Unlike the grade, branch and department saves, the DB call here takes no
                        // ErrorMsg. A failure can therefore only report the employee details
                        // appended below.
                        retVal = objDesignationDB.SaveDesigTrans(objDesigTransfer);
                        // In import mode the caller does not supply the previous designation name.
                        // It is read from the designation master by PrevDesigID for the log and
                        // alert text. This lookup runs after the save call and before its result
                        // is checked.
                        if (IsImport)
                        {
                            DesignationManager objDesignationManager = new DesignationManager(objDalriTra);
                            DraroTro.BO.Designation objDesignation = objDesignationManager.GetItem(objDesigTransfer.PrevDesigID);
                            objDesigTransfer.PrevDesigName = objDesignation.DesigName;
                        }
                        // On failure the employee is appended to whatever ErrorMsg holds. When it
                        // is still null from the validator, C# concatenation treats null as empty,
                        // which gives 'for employee A - T01'.
                        if (retVal < 1)
                        {
                            ErrorMsg = ErrorMsg + "for employee " + objDesigTransfer.objEmployee.emp_name + " - " + objDesigTransfer.objEmployee.emp_t_code;
                            break;
                        }
                        else
                        {
                            // FieldCaption compares lowercased names, so the casing of 'DesigName'
                            // does not matter when matching the loaded captions.
                            masterNameFieldCaptn = FieldCaption(lstPageField, "DesigName");
                            AddLog(TransferId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objDesigTransfer.objEmployee.emp_name, objDesigTransfer.objEmployee.emp_t_code, objDesigTransfer.PrevDesigName, objDesigTransfer.DesigName), masterNameFieldCaptn ?? "");
                            Msg = objDesigTransfer.objEmployee.emp_name + " - " + objDesigTransfer.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objDesigTransfer.PrevDesigName + " To " + masterNameFieldCaptn + " " + objDesigTransfer.DesigName;
                            objEmployeeDB.AddWebAlert("DesigName", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objDesigTransfer.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save designation transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Save Division Transfer
        /// </summary>
        /// <param name="DivisionTransfer"></param>
        /// <returns></returns>
        public string SaveDivisionTrans(List<DivisionTransfer> lstDivisionTransfer, List<PageField> lstPageField)
        {
            try
            {
                if (lstPageField == null)
                {
                    lstPageField = GetFieldCaptionList();
                }
                if (ValidateDivsionTransData(lstDivisionTransfer, lstPageField, true))
                {
                    int TransferId = 0;
                    foreach (DivisionTransfer objDivisionTransfer in lstDivisionTransfer)
                    {
                        TransferId = objDivisionTransfer.TransferId;
                        // The division DB save takes no ErrorMsg, so only the appended employee
                        // details describe a failure.
                        retVal = objDivisionDB.SaveDivisionTrans(objDivisionTransfer);
                        // In import mode both names are filled. PrevDivision comes from the
                        // division master by PrevDivisionID, and Division is copied from
                        // DivisionName, the name Save(Object) matched on, so the log and alert
                        // show readable names.
                        if (IsImport)
                        {
                            DivisionManager objDivisionManager = new DivisionManager(objDalriTra);
                            Division objDivision = objDivisionManager.GetItem(objDivisionTransfer.PrevDivisionID);
                            objDivisionTransfer.PrevDivision = objDivision.DivisionName;
                            objDivisionTransfer.Division = objDivisionTransfer.DivisionName;
                        }
                        if (retVal < 1)
                        {
                            ErrorMsg = ErrorMsg + "for employee " + objDivisionTransfer.objEmployee.emp_name + " - " + objDivisionTransfer.objEmployee.emp_t_code;
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "DivisionName");
                            // TransferId 0 is logged as Save and any other value as Edit. The
                            // remark runs from the previous division name to the new one.
                            AddLog(TransferId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objDivisionTransfer.objEmployee.emp_name, objDivisionTransfer.objEmployee.emp_t_code, objDivisionTransfer.PrevDivision, objDivisionTransfer.Division), masterNameFieldCaptn ?? "");
                            Msg = objDivisionTransfer.objEmployee.emp_name + " - " + objDivisionTransfer.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objDivisionTransfer.PrevDivision + " To " + masterNameFieldCaptn + " " + objDivisionTransfer.Division;
                            objEmployeeDB.AddWebAlert("DivisionName", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objDivisionTransfer.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Division transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Save Unit Transfer
        /// </summary>
        /// <param name="UnitTransfer"></param>
        /// <returns></returns>
        public string SaveUnitTrans(List<UnitTransfer> lstUnitTransfer, List<PageField> lstPageField)
        {
            try
            {
                if (lstPageField == null)
                {
                    lstPageField = GetFieldCaptionList();
                }
                if (ValidateUnitTransData(lstUnitTransfer, lstPageField, true))
                {
                    int TransferId = 0;
                    foreach (UnitTransfer objUnitTransfer in lstUnitTransfer)
                    {
                        TransferId = objUnitTransfer.TransferId;
                        // The unit DB save returns a count or id, and a result below 1 is treated
                        // as failure.
                        retVal = objUnitDB.SaveUnitTrans(objUnitTransfer);
                        // In import mode the previous unit name comes from the unit master by
                        // PrevUnitID, and Unit is copied from UnitName for the log and alert text.
                        if (IsImport)
                        {
                            UnitManager objUnitManager = new UnitManager(objDalriTra);
                            EmpUnit objEmpUnit = objUnitManager.GetItem(objUnitTransfer.PrevUnitID);
                            objUnitTransfer.PrevUnit = objEmpUnit.UnitName;
                            objUnitTransfer.Unit = objUnitTransfer.UnitName;
                        }
                        if (retVal < 1)
                        {
                            ErrorMsg = ErrorMsg + "for employee " + objUnitTransfer.objEmployee.emp_name + " - " + objUnitTransfer.objEmployee.emp_t_code;
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "UnitName");
                            AddLog(TransferId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objUnitTransfer.objEmployee.emp_name, objUnitTransfer.objEmployee.emp_t_code, objUnitTransfer.PrevUnit, objUnitTransfer.Unit), masterNameFieldCaptn ?? "");
                            Msg = objUnitTransfer.objEmployee.emp_name + " - " + objUnitTransfer.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objUnitTransfer.PrevUnit + " To " + masterNameFieldCaptn + " " + objUnitTransfer.Unit;
                            // The alert key 'UnitName' matches the caption field name used for
                            // this transfer type.
                            objEmployeeDB.AddWebAlert("UnitName", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objUnitTransfer.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save unit transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        public string SaveGroupTrans(List<GroupTransfer> lstGroupTransfer, List<PageField> lstPageField)
        {
            try
            {
                if (lstPageField == null)
                {
                    lstPageField = GetFieldCaptionList();
                }
                if (ValidateGroupTransData(lstGroupTransfer, lstPageField, true))
                {
                    int TransferId = 0;
                    foreach (GroupTransfer objGroupTransfer in lstGroupTransfer)
                    {
                        TransferId = objGroupTransfer.TransferId;
                        // Group saves follow the same sequence as units: save, optionally resolve
                        // names for import, then log and alert or stop.
                        retVal = objGroupDB.SaveGroupTrans(objGroupTransfer);
                        // In import mode the previous group name is read by PrevGroupID and Group
                        // is copied from GroupName before the result is checked.
                        if (IsImport)
                        {
                            GroupManager objGroupManager = new GroupManager(objDalriTra);
                            Group objGroup = objGroupManager.GetItem(objGroupTransfer.PrevGroupID);
                            objGroupTransfer.PrevGroup = objGroup.GroupName;
                            objGroupTransfer.Group = objGroupTransfer.GroupName;
                        }
                        if (retVal < 1)
                        {
                            ErrorMsg = ErrorMsg + "for employee " + objGroupTransfer.objEmployee.emp_name + " - " + objGroupTransfer.objEmployee.emp_t_code;
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "GroupName");
                            AddLog(TransferId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objGroupTransfer.objEmployee.emp_name, objGroupTransfer.objEmployee.emp_t_code, objGroupTransfer.PrevGroup, objGroupTransfer.Group), masterNameFieldCaptn ?? "");
                            Msg = objGroupTransfer.objEmployee.emp_name + " - " + objGroupTransfer.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objGroupTransfer.PrevGroup + " To " + masterNameFieldCaptn + " " + objGroupTransfer.Group;
                            // The web alert title comes from the upper-cased group caption, e.g.
                            // 'GROUP TRANSFER' for a caption 'Group'.
                            objEmployeeDB.AddWebAlert("GroupName", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objGroupTransfer.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save group transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        public string SaveCategoryTrans(List<CategoryTransfer> lstCategoryTransfer, List<PageField> lstPageField)
        {
            try
            {
                if (lstPageField == null)
                {
                    lstPageField = GetFieldCaptionList();
                }
                if (ValidateCategoryTransData(lstCategoryTransfer, lstPageField, true))
                {
                    int TransferId = 0;
                    foreach (CategoryTransfer objCategoryTransfer in lstCategoryTransfer)
                    {
                        TransferId = objCategoryTransfer.TransferId;



                        // Category transfers are saved one by one. A failing item stops the loop
                        // after earlier items were saved.
                        retVal = objCategoryDB.SaveCategoryTrans(objCategoryTransfer);

                        // In import mode the previous category name comes from the category master
                        // by PrevCategoryID, and Category is copied from CategoryName for the log
                        // and alert text.
                        if (IsImport)
                        {
                            CategoryManager objCategoryManager = new CategoryManager(objDalriTra);
                            Category objCategory = objCategoryManager.GetItem(objCategoryTransfer.PrevCategoryID);
                            objCategoryTransfer.PrevCategory = objCategory.CategoryName;
                            objCategoryTransfer.Category = objCategoryTransfer.CategoryName;
                        }
                        if (retVal < 1)
                        {
                            ErrorMsg = ErrorMsg + "for employee " + objCategoryTransfer.objEmployee.emp_name + " - " + objCategoryTransfer.objEmployee.emp_t_code;
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "CategoryName");
                            AddLog(TransferId == 0 ? SoldaFen.BO.UserLog.UserLogMode.Save : SoldaFen.BO.UserLog.UserLogMode.Edit, AddLogRemark(objCategoryTransfer.objEmployee.emp_name, objCategoryTransfer.objEmployee.emp_t_code, objCategoryTransfer.PrevCategory, objCategoryTransfer.Category), masterNameFieldCaptn ?? "");
                            Msg = objCategoryTransfer.objEmployee.emp_name + " - " + objCategoryTransfer.objEmployee.emp_t_code + " has been transferred From " + masterNameFieldCaptn + " " + objCategoryTransfer.PrevCategory + " To " + masterNameFieldCaptn + " " + objCategoryTransfer.Category;
                            // The alert key 'CategoryName' matches the caption field name used
                            // just above.
                            objEmployeeDB.AddWebAlert("CategoryName", masterNameFieldCaptn.ToUpper() + " TRANSFER", Msg, objCategoryTransfer.objEmployee.emp_code, 0, true);
                        }
                    }
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Category transfer list.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        #endregion Save

        public string Save(Object objObject)
        {
            try
            {
                // Stays empty when objObject's type name matches none of the branches below. The
                // method then returns an empty string or the budget warning.
                string strRetVal = "";
                // One employee manager serves every branch to load the employee's stored master
                // values.
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                // Dispatch compares the runtime type's simple name. An instance of a subclass of
                // these transfer types has a different name and falls through every branch.
                if (objObject.GetType().Name.ToString() == "GradeTransfer")
                {
                    GradeManager objGradeManager = new GradeManager(objDalriTra);

                    GradeTransfer objGradeTransfer = (GradeTransfer)objObject;
                    // The employee is loaded by emp_code, so the old grade comes from stored data
                    // and not from what the caller sent.
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objGradeTransfer.emp_code);

                    List<Grade> lstGrade = objGradeManager.GetList();
                    // The new grade name is trimmed and lower-cased on both sides before matching,
                    // so ' Senior ' matches a master 'SENIOR'. FirstOrDefault yields 0 when
                    // nothing matches, which the next check turns into 'Invalid Grade'.
                    objGradeTransfer.new_GradeId = lstGrade.Where(x => x.grade.Trim().ToLower() == objGradeTransfer.new_grade.Trim().ToLower()).Select(x => x.GradeId).FirstOrDefault();
                    if (objGradeTransfer.new_GradeId == 0)
                    {
                        return "Invalid Grade";
                    }
                    // The old grade name and id come from the employee's current GradeId. If that
                    // id is not in the master list, the name is null.
                    objGradeTransfer.old_grade = lstGrade.Where(x => x.GradeId == objEmployee.GradeId).Select(x => x.grade).FirstOrDefault();
                    objGradeTransfer.old_GradeId = objEmployee.GradeId;
                    objGradeTransfer.objEmployee = objEmployee;
                    List<GradeTransfer> lstGradetrans = new List<GradeTransfer>();
                    lstGradetrans.Add(objGradeTransfer);
                    // A one-item list with null captions makes SaveGradeTrans load the captions
                    // and run the full save path.
                    strRetVal = SaveGradeTrans(lstGradetrans, null);
                }
                else if (objObject.GetType().Name.ToString() == "BranchTransfer")
                {
                    BranchManager objBranchManager = new BranchManager(objDalriTra);

                    BranchTransfer objBranchTransfer = (BranchTransfer)objObject;
                    List<Branch> lstBranch = objBranchManager.GetList();
                    // The branch is resolved before the employee is loaded, so an unknown branch
                    // name returns 'Invalid Branch' without reading the employee.
                    objBranchTransfer.BranchId = lstBranch.Where(x => x.branch.Trim().ToLower() == objBranchTransfer.Branch.Trim().ToLower()).Select(x => x.BranchId).FirstOrDefault();
                    if (objBranchTransfer.BranchId == 0)
                    {
                        return "Invalid Branch";
                    }
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objBranchTransfer.emp_code);
                    // The previous branch name and id come from the employee's stored BranchId,
                    // overriding whatever the caller set.
                    objBranchTransfer.PrevBranch = lstBranch.Where(x => x.BranchId == objEmployee.BranchId).Select(x => x.branch).FirstOrDefault();
                    objBranchTransfer.PrevBranchId = objEmployee.BranchId;
                    objBranchTransfer.objEmployee = objEmployee;
                    List<BranchTransfer> lstBranchtrans = new List<BranchTransfer>();
                    lstBranchtrans.Add(objBranchTransfer);
                    strRetVal = SaveBranchTrans(lstBranchtrans, null);
                }
                else if (objObject.GetType().Name.ToString() == "DepartmentTransfer")
                {
                    DepartmentManager objDepartmentManager = new DepartmentManager(objDalriTra);

                    DepartmentTransfer objDepartmentTransfer = (DepartmentTransfer)objObject;
                    List<Department> lstDepartment = objDepartmentManager.GetList();
                    // Department names are matched trimmed and case-insensitively. A missing match
                    // leaves DeptId 0 and returns 'Invalid Department'.
                    objDepartmentTransfer.DeptId = lstDepartment.Where(x => x.dept.Trim().ToLower() == objDepartmentTransfer.Dept.Trim().ToLower()).Select(x => x.DeptId).FirstOrDefault();
                    if (objDepartmentTransfer.DeptId == 0)
                    {
                        return "Invalid Department";
                    }
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objDepartmentTransfer.emp_code);
                    // The previous department is taken from the employee record, so the validator
                    // compares it against the requested DeptId.
                    objDepartmentTransfer.PrevDept = lstDepartment.Where(x => x.DeptId == objEmployee.DeptId).Select(x => x.dept).FirstOrDefault();
                    objDepartmentTransfer.PrevDeptId = objEmployee.DeptId;
                    objDepartmentTransfer.objEmployee = objEmployee;
                    List<DepartmentTransfer> lstDepttrans = new List<DepartmentTransfer>();
                    lstDepttrans.Add(objDepartmentTransfer);
                    strRetVal = SaveDeptTrans(lstDepttrans, null);
                }
                else if (objObject.GetType().Name.ToString() == "DesignationTransfer")
                {
                    DesignationManager objDesignationManager = new DesignationManager(objDalriTra);

                    DesignationTransfer objDesignationTransfer = (DesignationTransfer)objObject;
                    List<Designation> lstDesignation = objDesignationManager.GetList();
                    // Only ids are resolved for designation. The previous designation name is
                    // filled later in SaveDesigTrans, and only in import mode.
                    objDesignationTransfer.DesigID = lstDesignation.Where(x => x.DesigName.Trim().ToLower() == objDesignationTransfer.DesigName.Trim().ToLower()).Select(x => x.DesigId).FirstOrDefault();
                    if (objDesignationTransfer.DesigID == 0)
                    {
                        return "Invalid Designation";
                    }
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objDesignationTransfer.emp_code);
                    objDesignationTransfer.objEmployee = objEmployee;
                    // .Value on the nullable DesigId throws InvalidOperationException when the
                    // employee has no designation. The catch below rethrows it to the caller.
                    objDesignationTransfer.PrevDesigID = objEmployee.DesigId.Value;
                    List<DesignationTransfer> lstDesigtrans = new List<DesignationTransfer>();
                    lstDesigtrans.Add(objDesignationTransfer);
                    strRetVal = SaveDesigTrans(lstDesigtrans, null);
                }
                else if (objObject.GetType().Name.ToString() == "DivisionTransfer")
                {
                    DivisionManager objDivisionManager = new DivisionManager(objDalriTra);

                    DivisionTransfer objDivisionTransfer = (DivisionTransfer)objObject;
                    List<Division> lstDivision = objDivisionManager.GetList();
                    // Division names are matched trimmed and case-insensitively. A missing match
                    // leaves DivisionID 0 and returns 'Invalid Division'.
                    objDivisionTransfer.DivisionID = lstDivision.Where(x => x.DivisionName.Trim().ToLower() == objDivisionTransfer.DivisionName.Trim().ToLower()).Select(x => x.DivisionId).FirstOrDefault();
                    if (objDivisionTransfer.DivisionID == 0)
                    {
                        return "Invalid Division";
                    }
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objDivisionTransfer.emp_code);
                    objDivisionTransfer.objEmployee = objEmployee;
                    // PrevDivisionID comes from the employee's nullable DivisionId. A missing
                    // value throws, and the exception reaches the caller.
                    objDivisionTransfer.PrevDivisionID = objEmployee.DivisionId.Value;
                    List<DivisionTransfer> lstDivisiontrans = new List<DivisionTransfer>();
                    lstDivisiontrans.Add(objDivisionTransfer);
                    strRetVal = SaveDivisionTrans(lstDivisiontrans, null);
                }
                else if (objObject.GetType().Name.ToString() == "UnitTransfer")
                {
                    UnitManager objUnitManager = new UnitManager(objDalriTra);

                    UnitTransfer objUnitTransfer = (UnitTransfer)objObject;

                    List<EmpUnit> lstUnit = objUnitManager.GetList();
                    // Unit names are matched the same way. 0 means no unit matched and returns
                    // 'Invalid Unit'.
                    objUnitTransfer.UnitID = lstUnit.Where(x => x.UnitName.Trim().ToLower() == objUnitTransfer.UnitName.Trim().ToLower()).Select(x => x.UnitID).FirstOrDefault();
                    if (objUnitTransfer.UnitID == 0)
                    {
                        return "Invalid Unit";
                    }
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objUnitTransfer.emp_code);
                    objUnitTransfer.objEmployee = objEmployee;
                    // The previous unit id comes from the employee's UnitID, read through .Value.
                    objUnitTransfer.PrevUnitID = objEmployee.UnitID.Value;
                    List<UnitTransfer> lstUnittrans = new List<UnitTransfer>();
                    lstUnittrans.Add(objUnitTransfer);
                    strRetVal = SaveUnitTrans(lstUnittrans, null);
                }
                else if (objObject.GetType().Name.ToString() == "GroupTransfer")
                {
                    GroupManager objGroupManager = new GroupManager(objDalriTra);

                    GroupTransfer objGroupTransfer = (GroupTransfer)objObject;

                    List<Group> lstGroup = objGroupManager.GetList();
                    // Group names are matched trimmed and case-insensitively, and 0 means no
                    // match.
                    objGroupTransfer.GroupID = lstGroup.Where(x => x.GroupName.Trim().ToLower() == objGroupTransfer.GroupName.Trim().ToLower()).Select(x => x.GroupID).FirstOrDefault();
                    if (objGroupTransfer.GroupID == 0)
                    {
                        return "Invalid Group";
                    }
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objGroupTransfer.emp_code);
                    objGroupTransfer.objEmployee = objEmployee;
                    // The previous group id comes from the employee's GroupId, read through
                    // .Value.
                    objGroupTransfer.PrevGroupID = objEmployee.GroupId.Value;
                    List<GroupTransfer> lstGrouptrans = new List<GroupTransfer>();
                    lstGrouptrans.Add(objGroupTransfer);
                    strRetVal = SaveGroupTrans(lstGrouptrans, null);
                }
                else if (objObject.GetType().Name.ToString() == "CategoryTransfer")
                {
                    CategoryManager objCategoryManager = new CategoryManager(objDalriTra);

                    CategoryTransfer objCategoryTransfer = (CategoryTransfer)objObject;

                    List<Category> lstCategory = objCategoryManager.GetList();
                    // Category names are matched trimmed and case-insensitively, and 0 means no
                    // match.
                    objCategoryTransfer.CategoryID = lstCategory.Where(x => x.CategoryName.Trim().ToLower() == objCategoryTransfer.CategoryName.Trim().ToLower()).Select(x => x.CategoryID).FirstOrDefault();
                    if (objCategoryTransfer.CategoryID == 0)
                    {
                        return "Invalid Category";
                    }
                    DraroTro.BO.Employee objEmployee = objEmployeeManager.GetItem(objCategoryTransfer.emp_code);
                    objCategoryTransfer.objEmployee = objEmployee;
                    // The previous category id comes from the employee's CategoryID, read through
                    // .Value.
                    objCategoryTransfer.PrevCategoryID = objEmployee.CategoryID.Value;
                    List<CategoryTransfer> lstCategorytrans = new List<CategoryTransfer>();
                    lstCategorytrans.Add(objCategoryTransfer);
                    strRetVal = SaveCategoryTrans(lstCategorytrans, null);
                }
                // A save that returned empty text while a budget warning was raised comes back as
                // ' !Warning : ' followed by the message, so for a message M the result is '
                // !Warning : M'.
                if (strRetVal == String.Empty && IsBudgetExceeded == true)
                {
                    return " !Warning : " + BudgetExceededMsg;
                }
                else
                {
                    return strRetVal;
                }
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged, unlike the Save*Trans methods, which log and
                // return text.
                throw;
            }
        }
        #region Validate
        /// <summary>
        /// Validate Grade
        /// </summary>
        /// <param name="GradeTransfer"></param>
        /// <returns></returns>
        public bool ValidateGrade(List<GradeTransfer> lstGradeTransfer, List<PageField> lstPageField, bool IsSaved = false)
        {
            // A local isValid shadows the shared field here, unlike the other validators. A null
            // or empty list returns true without running any check.
            bool isValid = true;
            if (lstGradeTransfer != null)
            {
                if (lstGradeTransfer.Count > 0)
                {
                    foreach (GradeTransfer objGradeTransfer in lstGradeTransfer)
                    {
                        // MaxDate comes from the grade DB using old_pr_date, and MaxEffectiveDate
                        // is the value GetMaxTransDate returns for table 'promot', column
                        // 'effectdt', with TransferId 0. Both are refreshed for each item.
                        MaxDate = GetMaxPr_dateOfEmployee(objGradeTransfer.objEmployee.emp_code, objGradeTransfer.old_pr_date);
                        DateTime? MaxEffectiveDate = GetMaxTransDate(objGradeTransfer.objEmployee.emp_code, "promot", "effectdt", 0);

                        // The rules form an else-if chain, so only the first failing rule sets the
                        // message. Their order decides which error a user sees when several apply.
                        if (SpineCommonLib.Validate.InputInteger(objGradeTransfer.old_GradeId, ref ErrorMsg, true, false, 0, 0) == false)
                        {
                            isValid = false;
                            ErrorMsg = "Old " + FieldCaption(lstPageField, "grade") + " " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code
                                        + " " + (objGradeTransfer.new_GradeId == 0 ? " can not blank " : ErrorMsg);
                        }
                        else if (SpineCommonLib.Validate.InputInteger(objGradeTransfer.new_GradeId, ref ErrorMsg, true, false, 0, 0) == false)
                        {
                            isValid = false;
                            ErrorMsg = "New " + FieldCaption(lstPageField, "grade") + " " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code
                                        + " " + (objGradeTransfer.new_GradeId == 0 ? " can not blank " : ErrorMsg);
                        }
                        else if (objGradeTransfer.old_GradeId == objGradeTransfer.new_GradeId)
                        {
                            isValid = false;
                            ErrorMsg = "New " + FieldCaption(lstPageField, "grade") + " can not be same as " + FieldCaption(lstPageField, "grade") + " of employee "
                                        + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code;
                        }
                        else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("empgrade", "gradeid", Convert.ToString(objGradeTransfer.new_GradeId), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                        {
                            isValid = false;
                            ErrorMsg = FieldCaption(lstPageField, "grade") + " is Retired";
                        }
                        else if (SpineCommonLib.Validate.InputDate(objGradeTransfer.pr_date, ref ErrorMsg, true, false) == false)
                        {
                            isValid = false;
                            ErrorMsg = FieldCaption(lstPageField, "pr_date") + " of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code + " can not be blank";
                        }
                        else if (SpineCommonLib.Validate.InputDate(objGradeTransfer.effectdt, ref ErrorMsg, true, false) == false)
                        {
                            isValid = false;
                            ErrorMsg = FieldCaption(lstPageField, "effectdt") + " of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code + " can not be blank";
                        }
                        else if (objGradeTransfer.pr_date > objGradeTransfer.objEmployee.do_resign)
                        {
                            isValid = false;
                            ErrorMsg = "Date can not be greater than Resign Date of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code;
                        }
                        else if (objGradeTransfer.pr_date < objGradeTransfer.objEmployee.do_join)
                        {
                            isValid = false;
                            ErrorMsg = "Date can not be less than Joining Date of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code;
                        }
                        else if (MaxDate != null && MaxDate > objGradeTransfer.pr_date)
                        {
                            isValid = false;
                            ErrorMsg = "Can not Save as there is another transfer after this date of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code;
                        }
                        else if ((IsSaved == true || IsImport == true) && objGradeDB.IsRecordExists(objGradeTransfer.objEmployee.emp_code, objGradeTransfer.old_GradeId, objGradeTransfer.pr_date) == false && MaxEffectiveDate != null && MaxEffectiveDate.Value.Date >= objGradeTransfer.effectdt.Date)
                        {
                            isValid = false;
                            ErrorMsg = "Can not Save as there is another transfer entry of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                        }
                        else if ((IsSaved == true || IsImport == true) && (objGradeDB.IsRecordExistsByDate(objGradeTransfer.objEmployee.emp_code, objGradeTransfer.old_GradeId, objGradeTransfer.pr_date, "pr_date") || objGradeDB.IsRecordExistsByDate(objGradeTransfer.objEmployee.emp_code, objGradeTransfer.old_GradeId, objGradeTransfer.effectdt, "effectdt")))
                        {
                            isValid = false;
                            ErrorMsg = "Can not Save as there is another transfer entry of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                        }
                        else if (IsSaved == false && IsImport == false && MaxEffectiveDate != null && MaxEffectiveDate.Value.Date > objGradeTransfer.effectdt.Date &&
                              lstGradeTransfer.Exists(x => x.objEmployee.emp_code == objGradeTransfer.objEmployee.emp_code && x.effectdt.Date == MaxEffectiveDate.Value.Date) == false)
                        {
                            isValid = false;
                            ErrorMsg = "Can not Save as there is another transfer entry of employee " + objGradeTransfer.objEmployee.emp_name + " - " + objGradeTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                        }
                        else if (SpineCommonLib.Validate.InputString(objGradeTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                        {
                            isValid = false;
                            ErrorMsg = "Remarks" + ErrorMsg;
                        }

                        // The salary and group or branch data checks run only after the field
                        // rules pass. Either can turn isValid false and set ErrorMsg.
                        if (isValid == true)
                        {
                            // 'Promote Date' is the label the salary check puts in front of its
                            // date message.
                            isValid = ValidateSalaryData(objGradeTransfer.objEmployee.emp_code, objGradeTransfer.pr_date, "Promote Date", objGradeTransfer.objEmployee.emp_name, objGradeTransfer.objEmployee.emp_t_code, lstPageField, ref ErrorMsg);
                        }
                        if (isValid == true)
                        {
                            isValid = ValidateGrBrAllData(objGradeTransfer.objEmployee.emp_code, ref ErrorMsg);
                        }
                        // The budget check runs only when saving. It loads the stored employee,
                        // sets the new grade on the loaded object and asks
                        // EmployeeManager.ValidateBudget. The loaded object is not saved here.
                        if (isValid == true && IsSaved == true)
                        {
                            objEmployeeManager = new EmployeeManager(objDalriTra);
                            objEmployeeDB = new EmployeeDB(mCompanyCode);
                            Employee objEmp = objEmployeeDB.GetItem(objGradeTransfer.objEmployee.emp_code);
                            objEmp.GradeId = objGradeTransfer.new_GradeId;
                            isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                            // A passing budget check that still left a message counts as a
                            // warning. The message moves to BudgetExceededMsg, ErrorMsg is cleared
                            // and IsBudgetExceeded is set, so the save goes on and Save(Object)
                            // reports the warning afterwards.
                            if (isValid == true && ErrorMsg != string.Empty)
                            {
                                BudgetExceededMsg = ErrorMsg;
                                ErrorMsg = "";
                                IsBudgetExceeded = true;
                            }
                        }

                        // The first invalid item stops the loop, so later items are not checked.
                        if (isValid == false)
                        {
                            break;
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Validate BranchTransfer
        /// </summary>
        /// <param name="BranchTransfer"></param>
        /// <returns></returns>
        private bool ValidateBrTransData(List<BranchTransfer> lstBranchTransfer, List<PageField> lstPageField, bool IsSaved = false)
        {
            // Uses the shared isValid and ErrorMsg fields. ErrorMsg starts as null, which
            // SaveBranchTrans treats as blank when a DB save fails.
            isValid = true;
            // This local EmployeeDB serves the retired check and is replaced inside the budget
            // step, leaving the field untouched.
            EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
            ErrorMsg = null;
            foreach (BranchTransfer objBranchTransfer in lstBranchTransfer)
            {
                // MaxDate is read from table 'EmpTransfer', column 'TransferDate', with this
                // entry's TransferId. MaxTransferID is GetMaxTransID's result for column
                // 'TransferId' in the same table.
                MaxDate = GetMaxTransDate(objBranchTransfer.objEmployee.emp_code, "EmpTransfer", "TransferDate", objBranchTransfer.TransferId);
                int? MaxTransferID = GetMaxTransID(objBranchTransfer.objEmployee.emp_code, "EmpTransfer", "TransferId");
                // The rules, in order, are: new branch, previous branch, date, change of branch,
                // resignation, joining, later transfer, latest in the list, retired (import only),
                // and remarks. Only the first failing rule reports.
                if (SpineCommonLib.Validate.InputInteger(objBranchTransfer.BranchId, ref ErrorMsg, true, false, 0, 0) == false)
                {
                    isValid = false;
                    ErrorMsg = "New " + FieldCaption(lstPageField, "branch") + " of employee " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code
                                + " " + (objBranchTransfer.BranchId == 0 ? " can not blank " : ErrorMsg) + " ";
                }
                else if (SpineCommonLib.Validate.InputInteger(objBranchTransfer.PrevBranchId, ref ErrorMsg, true, false, 0, 0) == false)
                {
                    isValid = false;
                    ErrorMsg = "Previous " + FieldCaption(lstPageField, "branch") + "  of employee " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code
                                + " " + (objBranchTransfer.PrevBranchId == 0 ? " can not blank " : ErrorMsg);
                }
                else if (SpineCommonLib.Validate.InputDate(objBranchTransfer.TransferDate, ref ErrorMsg, true, false) == false)
                {
                    isValid = false;
                    ErrorMsg = "Date of employee " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                }
                else if (objBranchTransfer.PrevBranchId == objBranchTransfer.BranchId)
                {
                    isValid = false;
                    ErrorMsg = "Old " + FieldCaption(lstPageField, "branch") + " can not be same as new " + FieldCaption(lstPageField, "branch") + " of employee  " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code
                                    + " " + ErrorMsg;
                }
                else if (objBranchTransfer.TransferDate > objBranchTransfer.objEmployee.do_resign)
                {
                    isValid = false;
                    ErrorMsg = "Date can not be greater than Resign Date of employee  " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code
                                + " " + ErrorMsg;
                }
                else if (objBranchTransfer.TransferDate < objBranchTransfer.objEmployee.do_join)
                {
                    isValid = false;
                    ErrorMsg = "Date can not be less than Joining Date of employee  " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code
                                + " " + ErrorMsg;
                }
                else if (MaxDate != null && MaxDate > objBranchTransfer.TransferDate)
                {
                    isValid = false;
                    ErrorMsg = "Can not Save as there is another transfer after this date of employee " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                }
                else if (IsImport == false && IsSaved == false && MaxTransferID != null && MaxTransferID.Value > objBranchTransfer.TransferId
                    && lstBranchTransfer.Exists(x => x.TransferId == MaxTransferID) == false)
                {
                    isValid = false;
                    ErrorMsg = "Can not Save as there is another transfer entry of employee " + objBranchTransfer.objEmployee.emp_name + " - " + objBranchTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                }
                else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("empbranch", "BranchId", objBranchTransfer.BranchId.ToString(), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                {
                    isValid = false;
                    ErrorMsg = "New " + FieldCaption(lstPageField, "branch") + " is Retired";
                }
                else if (SpineCommonLib.Validate.InputString(objBranchTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                {
                    isValid = false;
                    ErrorMsg = "Remarks" + ErrorMsg;
                }

                if (isValid == true)
                {
                    // 'Transfer Date' labels the date in the salary-month messages.
                    isValid = ValidateSalaryData(objBranchTransfer.objEmployee.emp_code, objBranchTransfer.TransferDate, "Transfer Date", objBranchTransfer.objEmployee.emp_name, objBranchTransfer.objEmployee.emp_t_code, lstPageField, ref ErrorMsg);
                }

                if (isValid == true)
                {
                    isValid = ValidateGrBrAllData(objBranchTransfer.objEmployee.emp_code, ref ErrorMsg);
                }
                // The budget check sets the new BranchId on a freshly loaded employee. The
                // pass-with-message case becomes a warning, as in the other validators.
                if (isValid == true && IsSaved == true)
                {
                    objEmployeeManager = new EmployeeManager(objDalriTra);
                    objEmployeeDB = new EmployeeDB(mCompanyCode);
                    Employee objEmp = objEmployeeDB.GetItem(objBranchTransfer.objEmployee.emp_code);
                    objEmp.BranchId = objBranchTransfer.BranchId;
                    isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                    if (isValid == true && ErrorMsg != string.Empty)
                    {
                        BudgetExceededMsg = ErrorMsg;
                        ErrorMsg = "";
                        IsBudgetExceeded = true;
                    }
                }
                // The first failing transfer ends validation for the whole list.
                if (isValid == false)
                {
                    break;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Validate Department Transfer
        /// </summary>
        /// <param name="DeptTransfer"></param>
        /// <returns></returns>
        private bool ValidateDeptTransData(List<DepartmentTransfer> lstDeptTrans, List<PageField> lstPageField, bool IsSaved = false)
        {
            // Resets the shared isValid and ErrorMsg before the loop, so no earlier call's message
            // carries over.
            isValid = true;
            EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
            ErrorMsg = null;
            foreach (DepartmentTransfer objDeptTransfer in lstDeptTrans)
            {
                // Date and id lookups use table 'DeptTrf', and the current TransferId is passed
                // when reading the latest date.
                MaxDate = GetMaxTransDate(objDeptTransfer.objEmployee.emp_code, "DeptTrf", "TransferDate", objDeptTransfer.TransferId);
                int? MaxTransferID = GetMaxTransID(objDeptTransfer.objEmployee.emp_code, "DeptTrf", "TransferId");
                // The department rules follow the same order as the branch rules, including the
                // resignation and joining checks.
                if (SpineCommonLib.Validate.InputInteger(objDeptTransfer.DeptId, ref ErrorMsg, true, false, 0, 0) == false)
                {
                    isValid = false;
                    ErrorMsg = "New " + FieldCaption(lstPageField, "dept") + " of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code
                                        + (objDeptTransfer.DeptId == 0 ? " can not blank " : ErrorMsg);
                }
                else if (SpineCommonLib.Validate.InputInteger(objDeptTransfer.PrevDeptId, ref ErrorMsg, true, false, 0, 0) == false)
                {
                    isValid = false;
                    ErrorMsg = "Previous " + FieldCaption(lstPageField, "dept") + " of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code
                                            + (objDeptTransfer.PrevDeptId == 0 ? " can not blank " : ErrorMsg);
                }
                else if (SpineCommonLib.Validate.InputDate(objDeptTransfer.TransferDate, ref ErrorMsg, true, false) == false)
                {
                    isValid = false;
                    ErrorMsg = "Date of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                }
                else if (objDeptTransfer.PrevDeptId == objDeptTransfer.DeptId)
                {
                    isValid = false;
                    ErrorMsg = "Old " + FieldCaption(lstPageField, "dept") + " can not be same as New " + FieldCaption(lstPageField, "dept") + " of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code
                                  + " " + ErrorMsg;
                }
                else if (objDeptTransfer.TransferDate > objDeptTransfer.objEmployee.do_resign)
                {
                    isValid = false;
                    ErrorMsg = "Date can not be greater than Resign Date of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code
                                  + " " + ErrorMsg;
                }
                else if (objDeptTransfer.TransferDate < objDeptTransfer.objEmployee.do_join)
                {
                    isValid = false;
                    ErrorMsg = "Date can not be less than Joining Date of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                }
                else if (MaxDate != null && MaxDate > objDeptTransfer.TransferDate)
                {
                    isValid = false;
                    ErrorMsg = "Can not Save as there is another transfer after this date of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                }
                else if (IsImport == false && IsSaved == false && MaxTransferID != null && MaxTransferID.Value > objDeptTransfer.TransferId && lstDeptTrans.Exists(x => x.TransferId == MaxTransferID) == false)
                {
                    isValid = false;
                    ErrorMsg = "Can not Save as there is another transfer entry of employee " + objDeptTransfer.objEmployee.emp_name + " - " + objDeptTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                }
                else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("empdept", "DeptId", objDeptTransfer.DeptId.ToString(), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                {
                    isValid = false;
                    ErrorMsg = "New " + FieldCaption(lstPageField, "dept") + " is Retired";
                }
                else if (SpineCommonLib.Validate.InputString(objDeptTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                {
                    isValid = false;
                    ErrorMsg = "Remarks" + ErrorMsg;
                }

                if (isValid == true)
                {
                    // Department transfers also go through the salary-month window check, using
                    // the 'Transfer Date' label.
                    isValid = ValidateSalaryData(objDeptTransfer.objEmployee.emp_code, objDeptTransfer.TransferDate, "Transfer Date", objDeptTransfer.objEmployee.emp_name, objDeptTransfer.objEmployee.emp_t_code, lstPageField, ref ErrorMsg);
                }
                if (isValid == true)
                {
                    isValid = ValidateGrBrAllData(objDeptTransfer.objEmployee.emp_code, ref ErrorMsg);
                }

                // The budget check sets the new DeptId on a freshly loaded employee.
                if (isValid == true && IsSaved == true)
                {
                    objEmployeeManager = new EmployeeManager(objDalriTra);
                    objEmployeeDB = new EmployeeDB(mCompanyCode);
                    Employee objEmp = objEmployeeDB.GetItem(objDeptTransfer.objEmployee.emp_code);
                    objEmp.DeptId = objDeptTransfer.DeptId;
                    isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                    if (isValid == true && ErrorMsg != string.Empty)
                    {
                        BudgetExceededMsg = ErrorMsg;
                        ErrorMsg = "";
                        IsBudgetExceeded = true;
                    }
                }
                if (isValid == false)
                {
                    break;
                }
            }
            return isValid;
        }

        /// <summary>
        /// ValidateSalaryData
        /// </summary>
        /// <param name="emp_code"></param>
        /// <param name="forDate"></param>
        /// <returns></returns>
        private bool ValidateSalaryData(int emp_code, DateTime forDate, string forDatename, string empname, string emptcode, List<PageField> lstPageField, ref string ErrorMsg)
        {
            try
            {
                // The last date a transfer may take. It keeps its default when no processed salary
                // month is found, and in that case no window rule runs.
                DateTime LatestMnthEnd = new DateTime();
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                SalaryMonth objLatestSalaryMonth = null;
                string NewGrade = string.Empty;
                bool Resultvalidate = true;
                // A transfer dated in a salary month already processed for this employee is
                // refused. The same call fills NewGrade; if that comes back non-empty, the message
                // below is set but the result stays true.
                if (objSalaryMonthDB.CheckEmployeeSalaryIsProcessed(emp_code, forDate, ref NewGrade, false))
                {
                    Resultvalidate = false;
                    ErrorMsg = "Can not transfer employee " + empname + " - " + emptcode + " as salary for given month year is already processed";
                }
                else if (NewGrade != string.Empty)
                {
                    ErrorMsg = "Col Code is not defined as REIM. in new Grade, Please Match the Salary Head of New " + FieldCaption(lstPageField, "grade") + " with Old " + FieldCaption(lstPageField, "grade") +
                        " of employee " + empname + " - " + emptcode;
                }

                // The month returned here anchors the allowed window. A null result skips both
                // window rules and accepts the date.
                objLatestSalaryMonth = objSalaryMonthDB.GetLatestProcessedMnth(emp_code, 0, 0);

                if (objLatestSalaryMonth != null)
                {
                    int mnth = 0;
                    int year = 0;
                    int mnthYear = 0;
                    // Default end of the window: one month after that month's DtTo1. It is used
                    // when the following month has no record.
                    LatestMnthEnd = objLatestSalaryMonth.DtTo1.AddMonths(1);

                    // The next month wraps at December: mnth 12 of year Y gives mnth 1 of year
                    // Y+1, and any other mnth m gives m+1 in the same year.
                    if (objLatestSalaryMonth.mnth == 12)
                    {
                        mnth = 1;
                        year = objLatestSalaryMonth.year + 1;
                    }
                    else
                    {
                        mnth = objLatestSalaryMonth.mnth + 1;
                        year = objLatestSalaryMonth.year;
                    }
                    // SpineStdFunctions.MonthYear combines year and month into the key that
                    // SalaryMonthDB.GetItem takes.
                    mnthYear = SpineStdFunctions.MonthYear(year, mnth);
                    SalaryMonth objSalaryMonth;
                    objSalaryMonth = objSalaryMonthDB.GetItem(mnthYear);
                    // If the following month exists, its DtTo1 replaces the one-month default as
                    // the window end.
                    if (objSalaryMonth != null)
                    {
                        LatestMnthEnd = objSalaryMonth.DtTo1;
                    }

                    // Dates before the processed month's DtTo1 and dates after the window end are
                    // refused. For example, a processed DtTo1 on the 31st of month m and a next
                    // DtTo1 on the 30th of m+1 accept only dates from the 31st through the 30th.
                    if (forDate < objLatestSalaryMonth.DtTo1)
                    {
                        Resultvalidate = false;
                        ErrorMsg = forDatename + " should be greater than salary processed month of employee " + empname + " - " + emptcode;

                    }
                    else if (forDate > LatestMnthEnd)
                    {
                        Resultvalidate = false;
                        ErrorMsg = forDatename + " cannot be Greater than one month from last process month of employee " + empname + "  - " + emptcode;
                    }
                }
                return Resultvalidate;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not validate salary", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return true;
            }
        }

        /// <summary>
        /// Loads the employee master record and passes it with the session to
        /// GroupEntityDataFilterManager.ValidateGRBR_All. That call decides the result and may
        /// write ErrorMsg by ref.
        /// </summary>
        private bool ValidateGrBrAllData(int emp_code, ref string ErrorMsg)
        {
            try
            {
                EmployeeManager objEmpManager = new EmployeeManager(objDalriTra);

                Employee objEmp = objEmpManager.GetEmpMasterItem(emp_code);
                return GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmp, ref ErrorMsg);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not validate salary", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return true;
            }
        }


        /// <summary>
        /// Validate Designation Transfer
        /// </summary>
        /// <param name="DesigTransfer"></param>
        /// <returns></returns>
        private bool ValidateDesigTransData(List<DesignationTransfer> lstDesigTrans, List<PageField> lstPageField, bool IsSaved = false)
        {
            // Wrapped in try: any exception is logged and the whole list counts as invalid
            // (false).
            try
            {
                isValid = true;
                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                ErrorMsg = null;
                foreach (DesignationTransfer objDesigTransfer in lstDesigTrans)
                {
                    // Date and id lookups use table 'DesigTrf'.
                    MaxDate = GetMaxTransDate(objDesigTransfer.objEmployee.emp_code, "DesigTrf", "TransferDate", objDesigTransfer.TransferId);
                    int? MaxTransferID = GetMaxTransID(objDesigTransfer.objEmployee.emp_code, "DesigTrf", "TransferId");

                    // The order differs from the branch and department validators: ids and change
                    // first, then date, later transfer, list rule, joining date, retired and
                    // remarks. There is no resignation rule and no salary-month check for
                    // designations.
                    if (SpineCommonLib.Validate.InputInteger(objDesigTransfer.PrevDesigID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("Old {0} of employee {1} - {2}", FieldCaption(lstPageField, "DesigName"), objDesigTransfer.objEmployee.emp_code, objDesigTransfer.objEmployee.emp_t_code + (objDesigTransfer.PrevDesigID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (SpineCommonLib.Validate.InputInteger(objDesigTransfer.DesigID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "DesigName") + " " + (objDesigTransfer.DesigID == 0 ? " can not blank " : ErrorMsg);
                    }
                    else if (objDesigTransfer.PrevDesigID == objDesigTransfer.DesigID)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("New {0} can not be same as old {1} of employee {2} - {3}", FieldCaption(lstPageField, "DesigName"), FieldCaption(lstPageField, "DesigName"), objDesigTransfer.objEmployee.emp_code, objDesigTransfer.objEmployee.emp_t_code);
                    }
                    else if (SpineCommonLib.Validate.InputDate(objDesigTransfer.TransferDate, ref ErrorMsg, true, false) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Date of employee " + objDesigTransfer.objEmployee.emp_name + " - " + objDesigTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                    }
                    else if (MaxDate != null && MaxDate > objDesigTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("Can not Save as there is another transfer after this date of employee {0} - {1}", objDesigTransfer.objEmployee.emp_code, objDesigTransfer.objEmployee.emp_t_code);
                    }
                    else if (IsImport == false && IsSaved == false && MaxTransferID != null && MaxTransferID.Value > objDesigTransfer.TransferId && lstDesigTrans.Exists(x => x.TransferId == MaxTransferID) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer entry of employee " + objDesigTransfer.objEmployee.emp_name + " - " + objDesigTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                    }
                    else if (objDesigTransfer.objEmployee.do_join > objDesigTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("Transfer date can not be less than joining date of employee {0} - {1}", objDesigTransfer.objEmployee.emp_code, objDesigTransfer.objEmployee.emp_t_code);
                    }
                    else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("DesigMaster", "DesigID", objDesigTransfer.DesigID.ToString(), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "DesigName") + " is Retired";
                    }
                    else if (SpineCommonLib.Validate.InputString(objDesigTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Remarks" + ErrorMsg;
                    }
                    if (isValid == true)
                    {
                        isValid = ValidateGrBrAllData(objDesigTransfer.objEmployee.emp_code, ref ErrorMsg);
                    }
                    // The budget check sets DesigId on a freshly loaded employee. A passing check
                    // that left a message becomes a warning.
                    if (isValid == true && IsSaved == true)
                    {
                        objEmployeeManager = new EmployeeManager(objDalriTra);
                        objEmployeeDB = new EmployeeDB(mCompanyCode);
                        Employee objEmp = objEmployeeDB.GetItem(objDesigTransfer.objEmployee.emp_code);
                        objEmp.DesigId = objDesigTransfer.DesigID;
                        isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                        if (isValid == true && ErrorMsg != string.Empty)
                        {
                            BudgetExceededMsg = ErrorMsg;
                            ErrorMsg = "";
                            IsBudgetExceeded = true;
                        }
                    }
                    if (isValid == false)
                    {
                        break;
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not validate Designation transfer", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return false;
            }
        }

        /// <summary>
        /// Follows the designation validator rule for rule, using table 'divisiontrf' for the date
        /// and id lookups and 'DivisionMaster' for the retired check. Any exception makes it return
        /// false.
        /// </summary>
        private bool ValidateDivsionTransData(List<DivisionTransfer> lstDivisionTrans, List<PageField> lstPageField, bool IsSaved = false)
        {
            try
            {
                isValid = true;
                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                ErrorMsg = null;
                foreach (DivisionTransfer objDivisionTransfer in lstDivisionTrans)
                {
                    // The latest date is read with this entry's TransferId, and the latest id is
                    // read from the same table.
                    MaxDate = GetMaxTransDate(objDivisionTransfer.objEmployee.emp_code, "divisiontrf", "TransferDate", objDivisionTransfer.TransferId);
                    int? MaxTransferID = GetMaxTransID(objDivisionTransfer.objEmployee.emp_code, "divisiontrf", "TransferId");

                    if (SpineCommonLib.Validate.InputInteger(objDivisionTransfer.PrevDivisionID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("Old {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "DivisionName"), objDivisionTransfer.objEmployee.emp_code, objDivisionTransfer.objEmployee.emp_t_code, (objDivisionTransfer.PrevDivisionID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (SpineCommonLib.Validate.InputInteger(objDivisionTransfer.DivisionID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("New {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "DivisionName"), objDivisionTransfer.objEmployee.emp_code, objDivisionTransfer.objEmployee.emp_t_code, (objDivisionTransfer.DivisionID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (objDivisionTransfer.PrevDivisionID == objDivisionTransfer.DivisionID)
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "DivisionName") + " can not be same as old " + FieldCaption(lstPageField, "DivisionName") + " of employee " + objDivisionTransfer.objEmployee.emp_name + " - " + objDivisionTransfer.objEmployee.emp_t_code;
                    }
                    else if (SpineCommonLib.Validate.InputDate(objDivisionTransfer.TransferDate, ref ErrorMsg, true, false) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Date of employee " + objDivisionTransfer.objEmployee.emp_name + " - " + objDivisionTransfer.objEmployee.emp_t_code;
                    }
                    else if (MaxDate != null && MaxDate > objDivisionTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer after this date of employee " + objDivisionTransfer.objEmployee.emp_name + " - " + objDivisionTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == false && IsSaved == false && MaxTransferID != null && MaxTransferID.Value > objDivisionTransfer.TransferId && lstDivisionTrans.Exists(x => x.TransferId == MaxTransferID) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer entry of employee " + objDivisionTransfer.objEmployee.emp_name + " - " + objDivisionTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                    }
                    else if (objDivisionTransfer.objEmployee.do_join > objDivisionTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Transfer date can not be less than joining date of employee " + objDivisionTransfer.objEmployee.emp_name + " - " + objDivisionTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("DivisionMaster", "DivisionID", objDivisionTransfer.DivisionID.ToString(), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "DivisionName") + " is Retired";
                    }
                    else if (SpineCommonLib.Validate.InputString(objDivisionTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Remarks" + ErrorMsg;
                    }
                    if (isValid == true)
                    {
                        isValid = ValidateGrBrAllData(objDivisionTransfer.objEmployee.emp_code, ref ErrorMsg);
                    }
                    // The budget check sets DivisionId on a freshly loaded employee.
                    if (isValid == true && IsSaved == true)
                    {
                        objEmployeeManager = new EmployeeManager(objDalriTra);
                        objEmployeeDB = new EmployeeDB(mCompanyCode);
                        Employee objEmp = objEmployeeDB.GetItem(objDivisionTransfer.objEmployee.emp_code);
                        objEmp.DivisionId = objDivisionTransfer.DivisionID;
                        isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                        if (isValid == true && ErrorMsg != string.Empty)
                        {
                            BudgetExceededMsg = ErrorMsg;
                            ErrorMsg = "";
                            IsBudgetExceeded = true;
                        }
                    }
                    if (isValid == false)
                    {
                        break;
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not validate division transfer", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return false;
            }
        }

        /// <summary>
        /// Same rules as the designation validator, using table 'unittrf' for dates and ids and
        /// 'empunit' for the retired check. An exception makes it return false.
        /// </summary>
        private bool ValidateUnitTransData(List<UnitTransfer> lstUnitTrans, List<PageField> lstPageField, bool IsSaved = false)
        {
            try
            {
                isValid = true;
                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                ErrorMsg = null;
                foreach (UnitTransfer objUnitTransfer in lstUnitTrans)
                {
                    MaxDate = GetMaxTransDate(objUnitTransfer.objEmployee.emp_code, "unittrf", "TransferDate", objUnitTransfer.TransferId);
                    int? MaxTransferID = GetMaxTransID(objUnitTransfer.objEmployee.emp_code, "unittrf", "TransferId");

                    if (SpineCommonLib.Validate.InputInteger(objUnitTransfer.PrevUnitID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("Old {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "UnitName"), objUnitTransfer.objEmployee.emp_code, objUnitTransfer.objEmployee.emp_t_code, (objUnitTransfer.PrevUnitID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (SpineCommonLib.Validate.InputInteger(objUnitTransfer.UnitID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("New {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "UnitName"), objUnitTransfer.objEmployee.emp_code, objUnitTransfer.objEmployee.emp_t_code, (objUnitTransfer.UnitID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (objUnitTransfer.PrevUnitID == objUnitTransfer.UnitID)
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "UnitName") + " can not be same as old " + FieldCaption(lstPageField, "UnitName") + " of employee " + objUnitTransfer.objEmployee.emp_name + " - " + objUnitTransfer.objEmployee.emp_t_code;
                    }
                    else if (SpineCommonLib.Validate.InputDate(objUnitTransfer.TransferDate, ref ErrorMsg, true, false) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Date of employee " + objUnitTransfer.objEmployee.emp_name + " - " + objUnitTransfer.objEmployee.emp_t_code;
                    }
                    else if (MaxDate != null && MaxDate > objUnitTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer after this date of employee " + objUnitTransfer.objEmployee.emp_name + " - " + objUnitTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == false && IsSaved == false && MaxTransferID != null && MaxTransferID.Value > objUnitTransfer.TransferId && lstUnitTrans.Exists(x => x.TransferId == MaxTransferID) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer entry of employee " + objUnitTransfer.objEmployee.emp_name + " - " + objUnitTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                    }
                    else if (objUnitTransfer.objEmployee.do_join > objUnitTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Transfer date can not be less than joining date of employee " + objUnitTransfer.objEmployee.emp_name + " - " + objUnitTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("empunit", "UnitID", objUnitTransfer.UnitID.ToString(), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "UnitName") + " is Retired";
                    }
                    else if (SpineCommonLib.Validate.InputString(objUnitTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Remarks" + ErrorMsg;
                    }
                    // Unit transfers skip the salary-month check and go straight to the group and
                    // branch data check.
                    if (isValid == true)
                    {
                        isValid = ValidateGrBrAllData(objUnitTransfer.objEmployee.emp_code, ref ErrorMsg);
                    }
                    // The budget check sets UnitID on a freshly loaded employee.
                    if (isValid == true && IsSaved == true)
                    {
                        objEmployeeManager = new EmployeeManager(objDalriTra);
                        objEmployeeDB = new EmployeeDB(mCompanyCode);
                        Employee objEmp = objEmployeeDB.GetItem(objUnitTransfer.objEmployee.emp_code);
                        objEmp.UnitID = objUnitTransfer.UnitID;
                        isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                        if (isValid == true && ErrorMsg != string.Empty)
                        {
                            BudgetExceededMsg = ErrorMsg;
                            ErrorMsg = "";
                            IsBudgetExceeded = true;
                        }
                    }
                    if (isValid == false)
                    {
                        break;
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not validate unit transfer", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return false;
            }
        }
        /// <summary>
        /// Same rules as the designation validator, using table 'Grouptrf' for dates and ids and
        /// 'empGroup' for the retired check. An exception makes it return false.
        /// </summary>
        private bool ValidateGroupTransData(List<GroupTransfer> lstGroupTrans, List<PageField> lstPageField, bool IsSaved = false)
        {
            try
            {
                isValid = true;
                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                ErrorMsg = null;
                foreach (GroupTransfer objGroupTransfer in lstGroupTrans)
                {
                    MaxDate = GetMaxTransDate(objGroupTransfer.objEmployee.emp_code, "Grouptrf", "TransferDate", objGroupTransfer.TransferId);
                    int? MaxTransferID = GetMaxTransID(objGroupTransfer.objEmployee.emp_code, "Grouptrf", "TransferId");

                    if (SpineCommonLib.Validate.InputInteger(objGroupTransfer.PrevGroupID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("Old {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "GroupName"), objGroupTransfer.objEmployee.emp_code, objGroupTransfer.objEmployee.emp_t_code, (objGroupTransfer.PrevGroupID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (SpineCommonLib.Validate.InputInteger(objGroupTransfer.GroupID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("New {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "GroupName"), objGroupTransfer.objEmployee.emp_code, objGroupTransfer.objEmployee.emp_t_code, (objGroupTransfer.GroupID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (objGroupTransfer.PrevGroupID == objGroupTransfer.GroupID)
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "GroupName") + " can not be same as old " + FieldCaption(lstPageField, "GroupName") + " of employee " + objGroupTransfer.objEmployee.emp_name + " - " + objGroupTransfer.objEmployee.emp_t_code;
                    }
                    else if (SpineCommonLib.Validate.InputDate(objGroupTransfer.TransferDate, ref ErrorMsg, true, false) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Date of employee " + objGroupTransfer.objEmployee.emp_name + " - " + objGroupTransfer.objEmployee.emp_t_code;
                    }
                    else if (MaxDate != null && MaxDate > objGroupTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer after this date of employee " + objGroupTransfer.objEmployee.emp_name + " - " + objGroupTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == false && IsSaved == false && MaxTransferID != null && MaxTransferID.Value > objGroupTransfer.TransferId && lstGroupTrans.Exists(x => x.TransferId == MaxTransferID) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer entry of employee " + objGroupTransfer.objEmployee.emp_name + " - " + objGroupTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                    }
                    else if (objGroupTransfer.objEmployee.do_join > objGroupTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Transfer date can not be less than joining date of employee " + objGroupTransfer.objEmployee.emp_name + " - " + objGroupTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("empGroup", "GroupID", objGroupTransfer.GroupID.ToString(), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "GroupName") + " is Retired";
                    }
                    else if (SpineCommonLib.Validate.InputString(objGroupTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Remarks" + ErrorMsg;
                    }
                    if (isValid == true)
                    {
                        isValid = ValidateGrBrAllData(objGroupTransfer.objEmployee.emp_code, ref ErrorMsg);
                    }
                    // The budget check sets GroupId on a freshly loaded employee.
                    if (isValid == true && IsSaved == true)
                    {
                        objEmployeeManager = new EmployeeManager(objDalriTra);
                        objEmployeeDB = new EmployeeDB(mCompanyCode);
                        Employee objEmp = objEmployeeDB.GetItem(objGroupTransfer.objEmployee.emp_code);
                        objEmp.GroupId = objGroupTransfer.GroupID;
                        isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                        if (isValid == true && ErrorMsg != string.Empty)
                        {
                            BudgetExceededMsg = ErrorMsg;
                            ErrorMsg = "";
                            IsBudgetExceeded = true;
                        }
                    }
                    if (isValid == false)
                    {
                        break;
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not validate group transfer", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return false;
            }
        }
        /// <summary>
        /// Same rules as the designation validator, using table 'Categorytrf' for dates and ids and
        /// 'empCategory' for the retired check. An exception makes it return false.
        /// </summary>
        private bool ValidateCategoryTransData(List<CategoryTransfer> lstCategoryTrans, List<PageField> lstPageField, bool IsSaved = false)
        {
            try
            {
                isValid = true;
                EmployeeDB objEmployeeDB = new EmployeeDB(mCompanyCode);
                ErrorMsg = null;
                foreach (CategoryTransfer objCategoryTransfer in lstCategoryTrans)
                {
                    MaxDate = GetMaxTransDate(objCategoryTransfer.objEmployee.emp_code, "Categorytrf", "TransferDate", objCategoryTransfer.TransferId);
                    int? MaxTransferID = GetMaxTransID(objCategoryTransfer.objEmployee.emp_code, "Categorytrf", "TransferId");

                    if (SpineCommonLib.Validate.InputInteger(objCategoryTransfer.PrevCategoryID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("Old {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "CategoryName"), objCategoryTransfer.objEmployee.emp_code, objCategoryTransfer.objEmployee.emp_t_code, (objCategoryTransfer.PrevCategoryID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (SpineCommonLib.Validate.InputInteger(objCategoryTransfer.CategoryID, ref ErrorMsg, true, false, 0, 0) == false)
                    {
                        isValid = false;
                        ErrorMsg = string.Format("New {0} of employee {1} {2} {3}", FieldCaption(lstPageField, "CategoryName"), objCategoryTransfer.objEmployee.emp_code, objCategoryTransfer.objEmployee.emp_t_code, (objCategoryTransfer.CategoryID == 0 ? " can not blank " : ErrorMsg));
                    }
                    else if (objCategoryTransfer.PrevCategoryID == objCategoryTransfer.CategoryID)
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "CategoryName") + " can not be same as old " + FieldCaption(lstPageField, "CategoryName") + " of employee " + objCategoryTransfer.objEmployee.emp_name + " - " + objCategoryTransfer.objEmployee.emp_t_code;
                    }
                    else if (SpineCommonLib.Validate.InputDate(objCategoryTransfer.TransferDate, ref ErrorMsg, true, false) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Date of employee " + objCategoryTransfer.objEmployee.emp_name + " - " + objCategoryTransfer.objEmployee.emp_t_code;
                    }
                    else if (MaxDate != null && MaxDate > objCategoryTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer after this date of employee " + objCategoryTransfer.objEmployee.emp_name + " - " + objCategoryTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == false && IsSaved == false && MaxTransferID != null && MaxTransferID.Value > objCategoryTransfer.TransferId && lstCategoryTrans.Exists(x => x.TransferId == MaxTransferID) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Can not Save as there is another transfer entry of employee " + objCategoryTransfer.objEmployee.emp_name + " - " + objCategoryTransfer.objEmployee.emp_t_code + " " + ErrorMsg;
                    }
                    else if (objCategoryTransfer.objEmployee.do_join > objCategoryTransfer.TransferDate)
                    {
                        isValid = false;
                        ErrorMsg = "Transfer date can not be less than joining date of employee " + objCategoryTransfer.objEmployee.emp_name + " - " + objCategoryTransfer.objEmployee.emp_t_code;
                    }
                    else if (IsImport == true && objEmployeeDB.chkDuplicateFieldValue("empCategory", "CategoryID", objCategoryTransfer.CategoryID.ToString(), 0, "IsRetire", SpinePayFilters.EmpSettleType.AllEmployees))
                    {
                        isValid = false;
                        ErrorMsg = "New " + FieldCaption(lstPageField, "CategoryName") + " is Retired";
                    }
                    else if (SpineCommonLib.Validate.InputString(objCategoryTransfer.Remarks, ref ErrorMsg, false, true, true, 200, false, false, false, SpineCommonLib.Validate.SpecialChar.textWithExtraSpace) == false)
                    {
                        isValid = false;
                        ErrorMsg = "Remarks" + ErrorMsg;
                    }
                    if (isValid == true)
                    {
                        isValid = ValidateGrBrAllData(objCategoryTransfer.objEmployee.emp_code, ref ErrorMsg);
                    }
                    // The budget check sets CategoryID on a freshly loaded employee.
                    if (isValid == true && IsSaved == true)
                    {
                        objEmployeeManager = new EmployeeManager(objDalriTra);
                        objEmployeeDB = new EmployeeDB(mCompanyCode);
                        Employee objEmp = objEmployeeDB.GetItem(objCategoryTransfer.objEmployee.emp_code);
                        objEmp.CategoryID = objCategoryTransfer.CategoryID;
                        isValid = objEmployeeManager.ValidateBudget(objEmp, ref ErrorMsg);
                        if (isValid == true && ErrorMsg != string.Empty)
                        {
                            BudgetExceededMsg = ErrorMsg;
                            ErrorMsg = "";
                            IsBudgetExceeded = true;
                        }
                    }
                    if (isValid == false)
                    {
                        break;
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not validate Category transfer", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return false;
            }
        }
        #endregion Validate


        #region SetLogMsg and AddLog
        /// <summary>
        /// This method sets the log remark
        /// </summary>
        private string AddLogRemark(string empname, string emptcode, string oldname, string newname)
        {
            // Stores the remark in LogRemark and returns it. For name A, code T01, old North and
            // new South it gives 'Employee A - T01 North > South.'
            return LogRemark = "Employee " + empname + " - " + emptcode + " " + oldname + " > " + newname + ".";
        }

        /// <summary>
        /// This method populates UserLog class and inserts in database
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="remark"></param>
        /// <param name="MasterName"></param>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string remark, string MasterName)
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // ModuleId joins the page header of 'EmpTransfer' with the master caption, so header H
            // and caption Branch give 'H - Branch'.
            objUserLog.ModuleId = objUserPageDB.GetPageHeader("EmpTransfer") + " - " + MasterName;
            // Convert.ToByte throws OverflowException for a numeric UserId above 255. The
            // exception reaches the calling save or delete method's catch.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            // The action is stored as the byte value of the UserLogMode.
            objUserLog.ActionId = (byte)pAction;
            // Save, Edit and Delete all get 'caption: remark'. Any other mode leaves Remarks
            // unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Save)
            {
                objUserLog.Remarks =  MasterName + ": " +  remark;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = MasterName + ": " + remark;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = MasterName + ": " + remark;
            }
            // Import mode replaces the action with Import after the remark was chosen, so imported
            // saves and deletes are logged as imports with the same remark text.
            if (IsImport)
            {
                objUserLog.ActionId = (byte)SoldaFen.BO.UserLog.UserLogMode.Import;
            }
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            // Returns true when UserLogManager.Save returns an empty string. The save and delete
            // methods ignore this result, so a failed log write does not stop a transfer.
            if (objUserLogManager.Save(objUserLog) == String.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion SetLogMsg and AddLog

        #region Get MaxPr_date Of  Employee
        /// <summary>
        /// Get MaxPr_date Of  Employee
        /// </summary>
        /// <param name="emp_code"></param>
        /// <param name="old_pr_date"></param>
        /// <returns></returns>
        public DateTime? GetMaxPr_dateOfEmployee(int emp_code, DateTime? old_pr_date)
        {
            try
            {
                // Returns null both when the grade DB finds no date and when it throws, so
                // ValidateGrade skips the later-promotion rule in either case.
                return objGradeDB.GetMaxPr_dateOfEmployee(emp_code, old_pr_date);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of grade transfer master", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        public DateTime? GetMaxTransDate(int emp_code, string TableName, string ColumnName, int TransferId)
        {
            try
            {
                // Generic over table and column: every validator's latest-date lookup goes through
                // the designation DB object, including the 'promot' lookup in ValidateGrade.
                return objDesignationDB.GetMaxTransDate(emp_code, TableName, ColumnName, TransferId);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch transfer date ", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        /// <summary>
        /// To fetch master fields caption list from PageFields for file upload.
        /// </summary>
        /// <returns></returns>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // Matches FieldName case-insensitively and takes the first hit. No match gives null
            // through ?. rather than an exception, but a null list makes Where throw
            // ArgumentNullException.
            return lstPageField.Where(a => a.FieldName.ToLower() == FieldName.ToLower()).FirstOrDefault()?.FieldCaption;
        }
        private List<PageField> GetFieldCaptionList()
        {
            try
            {
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);

                // The keys are the field names that FieldCaption looks up, and the values are the
                // tables they belong to. emp_t_code and emp_name both come from 'empinfo'.
                Dictionary<string, string> dicControlFieldName = new Dictionary<string, string>
                {
                    { "grade", "empgrade" },
                    { "branch", "empbranch" },
                    { "dept", "empdept" },
                    { "designame", "desigmaster" },
                    {"divisionName", "divisionmaster" },
                    {"unitname", "empunit" },
                    {"groupname", "empgroup" },
                    {"categoryname", "empcategory" },
                    { "emp_t_code", "empinfo"},
                    { "emp_name", "empinfo"}
                };

                // The Values and Keys of one Dictionary enumerate in matching order, so the i-th
                // table pairs with the i-th field name in this call.
                List<PageField> lstPageField = objPageFieldManager.GetList(dicControlFieldName.Values.ToList(), dicControlFieldName.Keys.ToList(), false, false);
                return lstPageField;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch page field master list ", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }

        private int? GetMaxTransID(int emp_code, string TableName, string ColumnName)
        {
            try
            {
                // The TransferId column of the named table is passed through, and all transfer
                // types share the designation DB object for this.
                return objDesignationDB.GetMaxTransID(emp_code, TableName, ColumnName);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch transfer ID ", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }

        }
        #endregion

        #region Delete

        public string DeleteGradeTrans(List<GradeTransfer> lstGradeTrans, List<PageField> lstPageField)
        {
            try
            {
                // Validation runs with IsSaved false. The existing-record and budget checks are
                // skipped, and the rule requiring the latest promotion in the same list applies.
                if (ValidateGrade(lstGradeTrans, lstPageField) == true)
                {
                    foreach (GradeTransfer objGradeTrans in lstGradeTrans)
                    {
                        // Each item is deleted in turn. A successful delete is logged as Delete
                        // with the same old > new remark used on save.
                        retVal = objGradeDB.DeleteGradeTrans(objGradeTrans);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "grade");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objGradeTrans.objEmployee.emp_name, objGradeTrans.objEmployee.emp_t_code, objGradeTrans.old_grade, objGradeTrans.new_grade), masterNameFieldCaptn);
                        }
                    }
                }
                // A -2 from the DB layer is reported as the reference error resource. Otherwise an
                // empty ErrorMsg gives the generic delete error, and any other text is returned.
                if (retVal < 1)
                {
                    if (retVal == -2)
                        return SpineCommonLib.Properties.Resources.DeleteRefError;
                    else if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        // Validator messages are worded for saving. Replacing 'Save' turns 'Can
                        // not Save as there is another transfer...' into 'Can not Delete as there
                        // is another transfer...'.
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete grade transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Delete BranchTransfer
        /// </summary>
        /// <param name="lstBranchTrans"></param>
        /// <returns></returns>
        public string DeleteBranchTrans(List<BranchTransfer> lstBranchTrans, List<PageField> lstPageField)
        {
            try
            {
                // Branch deletes use the list-level latest-transfer rule, so an older transfer can
                // be removed only together with the latest one.
                if (ValidateBrTransData(lstBranchTrans, lstPageField) == true)
                {
                    foreach (BranchTransfer objBranchTransfer in lstBranchTrans)
                    {
                        retVal = objBranchDB.DeleteBranchTrans(objBranchTransfer);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "branch");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objBranchTransfer.objEmployee.emp_name, objBranchTransfer.objEmployee.emp_t_code, objBranchTransfer.PrevBranch, objBranchTransfer.Branch), masterNameFieldCaptn);
                        }
                    }
                }
                if (retVal < 1)
                {
                    // A -2 result is reported as a reference error, so a branch transfer the DB
                    // layer refuses to delete for that reason gets its own message.
                    if (retVal == -2)
                        return SpineCommonLib.Properties.Resources.DeleteRefError;
                    else if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete branch transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Delete DepartmentTransfer
        /// </summary>
        /// <param name="DeptTransfer"></param>
        /// <returns></returns>
        public string DeleteDeptTrans(List<DepartmentTransfer> lstDeptTrans, List<PageField> lstPageField)
        {
            try
            {
                // Department deletes are validated without IsSaved, so no budget check runs.
                if (ValidateDeptTransData(lstDeptTrans, lstPageField) == true)
                {
                    foreach (DepartmentTransfer objDeptTrans in lstDeptTrans)
                    {
                        retVal = objDepartmentDB.DeleteDeptTrans(objDeptTrans);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "dept");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objDeptTrans.objEmployee.emp_name, objDeptTrans.objEmployee.emp_t_code, objDeptTrans.PrevDept, objDeptTrans.Dept), masterNameFieldCaptn);
                        }
                    }
                }
                if (retVal < 1)
                {
                    if (retVal == -2)
                        return SpineCommonLib.Properties.Resources.DeleteRefError;
                    else if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        // The same 'Save' to 'Delete' rewording is applied to department messages.
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete department transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Delete DesigTransfer
        /// </summary>
        /// <param name="DesigTransfer"></param>
        /// <returns></returns>
        public string DeleteDesigTrans(List<DesignationTransfer> lstDesigTrans, List<PageField> lstPageField)
        {
            try
            {
                // Designation deletes are validated without IsSaved, so the import-independent
                // list rule applies.
                if (ValidateDesigTransData(lstDesigTrans, lstPageField) == true)
                {
                    foreach (DesignationTransfer objDesigTransfer in lstDesigTrans)
                    {
                        retVal = objDesignationDB.DeleteDesigTrans(objDesigTransfer);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "DesigName");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objDesigTransfer.objEmployee.emp_name, objDesigTransfer.objEmployee.emp_t_code, objDesigTransfer.PrevDesigName, objDesigTransfer.DesigName), masterNameFieldCaptn);
                        }
                    }
                }
                // The designation and later delete methods test for success first and have no -2
                // branch. A reference failure shows as ErrorMsg or the generic delete error.
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete designation transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }

        public string DeleteDivisionTrans(List<DivisionTransfer> lstDivisionTrans, List<PageField> lstPageField)
        {
            try
            {
                // Division deletes pass the list through the division validator first. A failing
                // rule leaves nothing deleted.
                if (ValidateDivsionTransData(lstDivisionTrans, lstPageField) == true)
                {
                    foreach (DivisionTransfer objDivisionTransfer in lstDivisionTrans)
                    {
                        retVal = objDivisionDB.DeleteDivisionTrans(objDivisionTransfer);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "DivisionName");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objDivisionTransfer.objEmployee.emp_name, objDivisionTransfer.objEmployee.emp_t_code, objDivisionTransfer.PrevDivision, objDivisionTransfer.Division), masterNameFieldCaptn);
                        }
                    }
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete division transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        public string DeleteUnitTrans(List<UnitTransfer> lstUnitTrans, List<PageField> lstPageField)
        {
            try
            {
                // Unit deletes are logged with the unit caption and the previous and new unit
                // names.
                if (ValidateUnitTransData(lstUnitTrans, lstPageField) == true)
                {
                    foreach (UnitTransfer objUnitTransfer in lstUnitTrans)
                    {
                        retVal = objUnitDB.DeleteUnitTrans(objUnitTransfer);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "UnitName");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objUnitTransfer.objEmployee.emp_name, objUnitTransfer.objEmployee.emp_t_code, objUnitTransfer.PrevUnit, objUnitTransfer.Unit), masterNameFieldCaptn);
                        }
                    }
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete unit transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        public string DeleteGroupTrans(List<GroupTransfer> lstGroupTrans, List<PageField> lstPageField)
        {
            try
            {
                // Group deletes stop at the first item the DB layer reports as not deleted.
                if (ValidateGroupTransData(lstGroupTrans, lstPageField) == true)
                {
                    foreach (GroupTransfer objGroupTransfer in lstGroupTrans)
                    {
                        retVal = objGroupDB.DeleteGroupTrans(objGroupTransfer);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "GroupName");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objGroupTransfer.objEmployee.emp_name, objGroupTransfer.objEmployee.emp_t_code, objGroupTransfer.PrevGroup, objGroupTransfer.Group), masterNameFieldCaptn);
                        }
                    }
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Group transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        public string DeleteCategoryTrans(List<CategoryTransfer> lstCategoryTrans, List<PageField> lstPageField)
        {
            try
            {
                // Category deletes follow the same validate, delete, log and report sequence.
                if (ValidateCategoryTransData(lstCategoryTrans, lstPageField) == true)
                {
                    foreach (CategoryTransfer objCategoryTransfer in lstCategoryTrans)
                    {
                        retVal = objCategoryDB.DeleteCategoryTrans(objCategoryTransfer);
                        if (retVal < 1)
                        {
                            break;
                        }
                        else
                        {
                            masterNameFieldCaptn = FieldCaption(lstPageField, "CategoryName");
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete, AddLogRemark(objCategoryTransfer.objEmployee.emp_name, objCategoryTransfer.objEmployee.emp_t_code, objCategoryTransfer.PrevCategory, objCategoryTransfer.Category), masterNameFieldCaptn);
                        }
                    }
                }
                if (retVal >= 1)
                {
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                    {
                        // A message containing 'Save' is reworded before it is returned.
                        if (ErrorMsg.Contains("Save")) ErrorMsg = ErrorMsg.Replace("Save", "Delete");
                        return ErrorMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Category transfer master.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
        #endregion Delete

        #region Grid Transfer



        /// <summary>
        /// GetTransferDataForJqueryDataTable
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="lstPageField"></param>
        /// <param name="totalRecords"></param>
        /// <param name="forStandardFilter"></param>
        /// <returns></returns>
        public IList GetTransferDataForJqueryDataTable(StandardFilters filters, List<PageField> lstPageField, ref int totalRecords, bool forStandardFilter)
        {
            try
            {
                string filterCondition = "";
                IList Get = null;

                SpinePayFilters objStdFilter = new SpinePayFilters();
                // & on two bools evaluates both sides. The filter is built only when the list is
                // non-null and forStandardFilter is true.
                if ((lstPageField != null) & forStandardFilter)
                {
                    // RemoveAll changes the caller's list in place, keeping only fields whose
                    // ControlName equals the master name ignoring case. BuildFilterCond then turns
                    // those fields into the filter text.
                    lstPageField.RemoveAll(x => x.ControlName.ToLower() != filters.masterName.ToLower());
                    filterCondition = objStdFilter.BuildFilterCond(lstPageField);
                }

                // masterName picks the DB method and is compared case-insensitively, so 'BRANCH'
                // and 'branch' both select branches. An unknown name leaves Get null.
                if (filters.masterName.ToLower() == "Grade".ToLower())
                {
                    // Each DB result is cast to List<object>. A result of another type throws
                    // InvalidCastException, which the catch below logs and turns into null.
                    Get = (List<object>)objGradeDB.GetGradeTransferList(filters, filterCondition, ref totalRecords);
                }
                else if (filters.masterName.ToLower() == "Branch".ToLower())
                {
                    Get = (List<object>)objBranchDB.GetBranchTransferList(filters, filterCondition, ref totalRecords);
                }

                else if (filters.masterName.ToLower() == "Department".ToLower())
                {
                    // The department, designation and division branches create local DB objects
                    // that shadow the constructor's fields, using the same company code and
                    // session.
                    DepartmentDB objDepartmentDB = new DepartmentDB(mCompanyCode, objDalriTra);
                    Get = (List<object>)objDepartmentDB.GetDepartmentTransferList(filters, filterCondition, ref totalRecords);
                }
                else if (filters.masterName.ToLower() == "Designation".ToLower())
                {
                    DesignationDB objDesignationDB = new DesignationDB(mCompanyCode, objDalriTra);
                    Get = (List<object>)objDesignationDB.GetDesignationTransferList(filters, filterCondition, ref totalRecords);
                }
                else if (filters.masterName.ToLower() == "Division".ToLower())
                {
                    DivisionDB objDivisionDB = new DivisionDB(mCompanyCode, objDalriTra);
                    Get = (List<object>)objDivisionDB.GetDivisionTransferList(filters, filterCondition, ref totalRecords);
                }
                else if (filters.masterName.ToLower() == "Unit".ToLower())
                {
                    // The unit, category and group branches reuse the local name objDivisionDB for
                    // their own DB types.
                    UnitDB objDivisionDB = new UnitDB(mCompanyCode);
                    Get = (List<object>)objDivisionDB.GetUnitTransferList(filters, filterCondition, ref totalRecords);
                }
                else if (filters.masterName.ToLower() == "Category".ToLower())
                {
                    CategoryDB objDivisionDB = new CategoryDB(mCompanyCode);
                    Get = (List<object>)objDivisionDB.GetCategoryTransferList(filters, filterCondition, ref totalRecords);
                }

                else if (filters.masterName.ToLower() == "Group".ToLower())
                {
                    GroupDB objDivisionDB = new GroupDB(mCompanyCode);
                    Get = (List<object>)objDivisionDB.GetGroupTransferList(filters, filterCondition, ref totalRecords);
                }

                // totalRecords has already been set by ref by the chosen DB method and is returned
                // to the caller alongside the page of rows.
                return Get;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record for GetTransferDataForJqueryDataTable.", ex, MethodBase, SpineException.SpineExceptionType.DataUploadException);
                return null;
            }
        }


        #endregion
        #endregion


    }
}
