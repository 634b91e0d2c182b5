/*
 * Routes standard-filter lookups for a set of master tables to the matching data-access class,
 * chosen by a case-insensitive match on the master name. The constructor decrypts the caller's
 * company code once, and every data-access object built here receives that value.
 * GetStandardFilters narrows the supplied page fields to the current master and turns them into a
 * filter condition. It then returns the matching records, with the total count passed back through
 * a ref argument. GetGetNamesByIds turns a comma-separated list of numeric ids into a
 * comma-separated list of display names, and both methods log any exception and return null.
 */
using SpineCommonLib;
using System.Collections.Generic;
using DraroTro.DAL;
using DraroTro.BO;
using System.Data.SqlClient;
using System;
using FarPoint.Web.Spread;
using SoldaFen.BO;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using DraroTro.DAL.Loan;
using SpineSalary.DAL;
using SpineDBHelper;
using System.Web;

namespace DraroTro.BLL
{
    /// <summary>
    /// Manage the Standard Filters Functionality.
    /// </summary>
    public class StandardFiltersManager
    {
        #region Private memebers
        /// <summary>
        /// Name resolved with Type.GetType in each catch block, so the exception log records this
        /// class as the source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.StandardFiltersManager";
        /// <summary>
        /// Identity of the calling user. It is passed to the data-access classes whose constructors
        /// accept it and to EmployeeManager.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;
        private string ErrorMsg = "";
        private int retVal = 0;
        /// <summary>
        /// Decrypted company code, set once by the constructor. Every data-access object created in
        /// this class receives it.
        /// </summary>
        private string mCompanyCode = string.Empty;
        #endregion

        /// <summary>
        /// Initializes a new instance of the Standard Filters Manager class
        /// </summary>
        /// <param name="objDalriTra">User Identity.</param>
        public StandardFiltersManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The encrypted company code from the identity is decrypted with the key derived from
            // the shared constant. This runs outside any try block, so a null identity throws to
            // the caller instead of being logged.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
        }

        /// <summary>
        /// Get list of the Standard Filters.
        /// </summary>
        /// <param name="filters">Information regarding the filters.</param>
        /// <param name="lstPageField">Labels in the powered by my DBHelper</param>
        /// <param name="totalRecords">Total number of records.</param>
        /// <param name="forStandardFilter">True or False</param>
        public IList GetStandardFilters(StandardFilters filters, List<PageField> lstPageField, ref int totalRecords, bool forStandardFilter)
        {
            // Any exception below is logged and turned into a null result, including a null
            // filters object or master name. Null is also what the method returns when no master
            // name matches.
            try
            {
                // Set only when a page field refers to rel_code. Only the employee branch passes
                // it on.
                bool isDolWiseFilter = false;
                // Stays empty when no page fields are given or forStandardFilter is false, so the
                // data-access call then receives an empty condition.
                string filterCond = "";
                IList lst = null;
                SpineDBHelper.SpinePayFilters objfilter = new SpineDBHelper.SpinePayFilters();
                //Bind Filter Condition Text
                if (lstPageField != null && forStandardFilter)
                {
                    // Remove control which don't match with the current search
                    lstPageField.RemoveAll(x => x.ControlName.ToLower() != filters.masterName.ToLower());
                    // The RemoveAll above changes the caller's list in place, so after this call
                    // it holds only fields whose ControlName matches the master name. For example,
                    // with grade and branch fields and master name "Grade", only the grade fields
                    // remain. A rel_code field is not turned into condition text; it is removed
                    // and reported through the flag instead.
                    if (lstPageField.Where(x => x.RefFieldName.ToLower() == "rel_code")?.FirstOrDefault() != null)
                    {
                        isDolWiseFilter = true;
                        lstPageField.RemoveAll(x => x.RefFieldName.ToLower() == "rel_code"); // Filtering will be done in query
                    }
                    // BuildFilterCond receives the list after both removals, so the condition
                    // covers only the current master's fields other than rel_code.
                    filterCond = objfilter.BuildFilterCond(lstPageField);
                }
                // Both sides are lowercased before comparing, so "GRADE", "grade" and "Grade" all
                // select this branch. The first matching branch wins and the rest are skipped.
                if (filters.masterName.ToLower() == "Grade".ToLower())
                {
                    DraroTro.DAL.GradeDB objGradeDB = new DraroTro.DAL.GradeDB(mCompanyCode, objDalriTra);
                    // The cast succeeds only if GetList returns an object assignable to
                    // List<object>. Any other type throws InvalidCastException, which the catch
                    // turns into null.
                    lst = (List<object>)objGradeDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Branch".ToLower())
                {
                    DraroTro.DAL.BranchDB objBranchDB = new DraroTro.DAL.BranchDB(mCompanyCode, objDalriTra);
                    lst = (List<object>)objBranchDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Department".ToLower())
                {
                    DraroTro.DAL.DepartmentDB objDepartmentDB = new DraroTro.DAL.DepartmentDB(mCompanyCode, objDalriTra);
                    lst = (List<object>)objDepartmentDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Designation".ToLower())
                {
                    DraroTro.DAL.DesignationDB objDesignationDB = new DraroTro.DAL.DesignationDB(mCompanyCode, objDalriTra);
                    lst = (List<object>)objDesignationDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Division".ToLower())
                {
                    DraroTro.DAL.DivisionDB objDivisionDB = new DraroTro.DAL.DivisionDB(mCompanyCode, objDalriTra);
                    lst = (List<object>)objDivisionDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Unit".ToLower())
                {
                    // This constructor, like the later ones given a single argument, receives only
                    // the company code and not the user identity.
                    DraroTro.DAL.UnitDB objUnitDB = new DraroTro.DAL.UnitDB(mCompanyCode);
                    lst = (List<object>)objUnitDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Category".ToLower())
                {
                    DraroTro.DAL.CategoryDB objCategoryDB = new DraroTro.DAL.CategoryDB(mCompanyCode);
                    lst = (List<object>)objCategoryDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Group".ToLower())
                {
                    DraroTro.DAL.GroupDB objGroupDB = new DraroTro.DAL.GroupDB(mCompanyCode);
                    lst = (List<object>)objGroupDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "employee")
                {
                    // Employees go through EmployeeManager rather than a data-access class, and
                    // its result is assigned without a cast. This is the only call that receives
                    // isDolWiseFilter.
                    EmployeeManager employeeManager = new EmployeeManager(objDalriTra);
                    lst = employeeManager.GetEmployeeGridList(filters, ref totalRecords, forStandardFilter, filterCond, isDolWiseFilter);
                }
                else if (filters.masterName.ToLower() == "State".ToLower())
                {
                    DraroTro.DAL.StateDB objStateDB = new DraroTro.DAL.StateDB(mCompanyCode);
                    lst = (List<object>)objStateDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "bank")
                {
                    DraroTro.DAL.BankDB objBankDB = new DraroTro.DAL.BankDB(mCompanyCode);
                    lst = (List<object>)objBankDB.GetList(filters, filterCond, ref totalRecords, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "Batch".ToLower())
                {
                    // The Batch, sponsor and PaymentBatch calls pass no forStandardFilter
                    // argument, so their GetList receives only the filters, the condition and the
                    // count.
                    SpineSalary.DAL.BatchMastDB objBatchMastDB = new SpineSalary.DAL.BatchMastDB(mCompanyCode, objDalriTra);
                    lst = (List<object>)objBatchMastDB.GetList(filters, filterCond, ref totalRecords);
                }
                else if (filters.masterName.ToLower() == "sponsor".ToLower())
                {
                    DraroTro.DAL.SponsorDB objSponsorDB = new DraroTro.DAL.SponsorDB(mCompanyCode);
                    lst = (List<object>)objSponsorDB.GetList(filters, filterCond, ref totalRecords);
                }
                else if (filters.masterName.ToLower() == "emploan")
                {
                    // The emploan, lang_mast, skillmast, milestonemast, policytypemast and
                    // currencymast branches call GetListWithPagination. The loan variant takes
                    // forStandardFilter before the condition, while the others take the condition
                    // first.
                    LoanMasterDB objLoanMasterDB = new LoanMasterDB(mCompanyCode, objDalriTra);
                    lst = (List<object>)objLoanMasterDB.GetListWithPagination(filters, ref totalRecords, forStandardFilter, filterCond);
                }
                else if(filters.masterName.ToLower() == "lang_mast")
                {
                    DraroTro.DAL.LanguageDB objLang = new DraroTro.DAL.LanguageDB(mCompanyCode);
                    lst = (List<object>)objLang.GetListWithPagination(filters, ref totalRecords, filterCond, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "skillmast")
                {
                    DraroTro.DAL.SkillsDB objSkillsDB = new DraroTro.DAL.SkillsDB(mCompanyCode);
                    lst = (List<object>)objSkillsDB.GetListWithPagination(filters, ref totalRecords, filterCond, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "milestonemast")
                {
                    DraroTro.DAL.MileStoneDB objMileStoneDB = new DraroTro.DAL.MileStoneDB(mCompanyCode);
                    lst = (List<object>)objMileStoneDB.GetListWithPagination(filters, ref totalRecords, filterCond, forStandardFilter);
                }
                else if(filters.masterName.ToLower() == "policytypemast")
                {
                    DraroTro.DAL.InsurancePolicyTypeDB objInsuranceDB = new DraroTro.DAL.InsurancePolicyTypeDB(mCompanyCode);
                    lst = (List<object>)objInsuranceDB.GetListWithPagination(filters, ref totalRecords, filterCond, forStandardFilter);
                }
                else if(filters.masterName.ToLower() == "currencymast")
                {
                    DraroTro.DAL.CurrencyDB objCurrencyDB = new DraroTro.DAL.CurrencyDB(mCompanyCode);
                    lst = (List<object>)objCurrencyDB.GetListWithPagination(filters, ref totalRecords, filterCond, forStandardFilter);
                }
                else if (filters.masterName.ToLower() == "PaymentBatch".ToLower())
                {
                    SpineSalary.DAL.SalaryPaymentDB objPaymentBatchDB = new SpineSalary.DAL.SalaryPaymentDB(mCompanyCode);
                    lst = (List<object>)objPaymentBatchDB.GetList(filters, filterCond, ref totalRecords);
                }
                else if(filters.masterName.ToLower() == "Company".ToLower())
                {
                    // Company always passes false for the last argument, whatever
                    // forStandardFilter the caller supplied.
                    CompanyDB objCompanyDB = new CompanyDB(mCompanyCode, objDalriTra);
                    lst = (List<object>)objCompanyDB.GetList(filters, filterCond, ref totalRecords, false);
                }
                // Null when masterName matches none of the branches. In that case totalRecords is
                // left as the caller passed it, because no call assigns it.
                return lst;

            }
            catch (Exception exSql)
            {
                // The null return is the only failure signal the caller gets; the details go only
                // to the exception log.
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record for StandardFilters.", exSql, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                return null;
            }
        }

        /// <summary>
        /// Get Name By Id.
        /// </summary>
        /// <param name="Ids">Id details.</param>
        public string GetGetNamesByIds(string Ids, string masterName)
        {
            // Exceptions are logged and produce null. This lets callers tell a failure apart from
            // the empty string returned for empty input or an unmatched master name.
            try
            {
                StringBuilder strBuilder = new StringBuilder();
                // Null or empty Ids skip the loop and yield an empty string.
                if (!string.IsNullOrEmpty(Ids))
                {
                    // Ids are split on commas without removing empty entries. An empty entry, such
                    // as the middle of "3,,7", fails Convert.ToInt32 and the whole call returns
                    // null.
                    List<string> AllIds = Ids.Split(',').ToList();
                    // The master name is tested again for every id, and a new data-access object
                    // is created each time. So n ids mean n separate GetItem lookups, and names
                    // come out in the order of Ids, duplicates included.
                    for (int i = 0; i < AllIds.Count; i++)
                    {
                        if (masterName.ToLower() == "Grade".ToLower())
                        {
                            DraroTro.DAL.GradeDB objGradeDB = new DraroTro.DAL.GradeDB(mCompanyCode, objDalriTra);
                            // A comma follows every name but the last. For Ids "3,7", the first
                            // pass appends the grade of record 3 and a comma, and the second
                            // appends the grade of record 7 alone, giving two names joined by one
                            // comma.
                            if (i < AllIds.Count - 1)
                            {
                                // If GetItem returns null, reading the property throws and the
                                // method returns null for the whole list.
                                strBuilder.Append(objGradeDB.GetItem(Convert.ToInt32(AllIds[i])).grade + ",");
                            }
                            else
                            {
                                strBuilder.Append(objGradeDB.GetItem(Convert.ToInt32(AllIds[i])).grade);
                            }
                        }
                        else if (masterName.ToLower() == "Branch".ToLower())
                        {
                            DraroTro.DAL.BranchDB objBranchDB = new DraroTro.DAL.BranchDB(mCompanyCode, objDalriTra);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objBranchDB.GetItem(Convert.ToInt32(AllIds[i])).branch + ",");
                            }
                            else
                            {
                                strBuilder.Append(objBranchDB.GetItem(Convert.ToInt32(AllIds[i])).branch);
                            }
                        }
                        else if (masterName.ToLower() == "Department".ToLower())
                        {
                            DraroTro.DAL.DepartmentDB objDepartmentDB = new DraroTro.DAL.DepartmentDB(mCompanyCode, objDalriTra);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objDepartmentDB.GetItem(Convert.ToInt32(AllIds[i])).dept + ",");
                            }
                            else
                            {
                                strBuilder.Append(objDepartmentDB.GetItem(Convert.ToInt32(AllIds[i])).dept);
                            }
                        }
                        else if (masterName.ToLower() == "Designation".ToLower())
                        {
                            DraroTro.DAL.DesignationDB objDesignationDB = new DraroTro.DAL.DesignationDB(mCompanyCode, objDalriTra);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objDesignationDB.GetItem(Convert.ToInt32(AllIds[i])).DesigName + ",");
                            }
                            else
                            {
                                strBuilder.Append(objDesignationDB.GetItem(Convert.ToInt32(AllIds[i])).DesigName);
                            }
                        }
                        else if (masterName.ToLower() == "Division".ToLower())
                        {
                            DraroTro.DAL.DivisionDB objDivisionDB = new DraroTro.DAL.DivisionDB(mCompanyCode, objDalriTra);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objDivisionDB.GetItem(Convert.ToInt32(AllIds[i])).DivisionName + ",");
                            }
                            else
                            {
                                strBuilder.Append(objDivisionDB.GetItem(Convert.ToInt32(AllIds[i])).DivisionName);
                            }
                        }
                        else if (masterName.ToLower() == "Unit".ToLower())
                        {
                            DraroTro.DAL.UnitDB objUnitDB = new DraroTro.DAL.UnitDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objUnitDB.GetItem(Convert.ToInt32(AllIds[i])).UnitName + ",");
                            }
                            else
                            {
                                strBuilder.Append(objUnitDB.GetItem(Convert.ToInt32(AllIds[i])).UnitName);
                            }
                        }
                        else if (masterName.ToLower() == "Category".ToLower())
                        {
                            DraroTro.DAL.CategoryDB objCategoryDB = new DraroTro.DAL.CategoryDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objCategoryDB.GetItem(Convert.ToInt32(AllIds[i])).CategoryName + ",");
                            }
                            else
                            {
                                strBuilder.Append(objCategoryDB.GetItem(Convert.ToInt32(AllIds[i])).CategoryName);
                            }
                        }
                        else if (masterName.ToLower() == "Group".ToLower())
                        {
                            DraroTro.DAL.GroupDB objGroupDB = new DraroTro.DAL.GroupDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objGroupDB.GetItem(Convert.ToInt32(AllIds[i])).GroupName + ",");
                            }
                            else
                            {
                                strBuilder.Append(objGroupDB.GetItem(Convert.ToInt32(AllIds[i])).GroupName);
                            }
                        }
                        else if (masterName.ToLower() == "employee")
                        {
                            // Employee names come from EmployeeDB directly. GetStandardFilters
                            // reaches employees through EmployeeManager instead.
                            DraroTro.DAL.EmployeeDB objEmployeeDB = new DraroTro.DAL.EmployeeDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objEmployeeDB.GetItem(Convert.ToInt32(AllIds[i])).emp_name + ",");
                            }
                            else
                            {
                                strBuilder.Append(objEmployeeDB.GetItem(Convert.ToInt32(AllIds[i])).emp_name);
                            }
                        }
                        else if (masterName.ToLower() == "State".ToLower())
                        {
                            DraroTro.DAL.StateDB objStateDB = new DraroTro.DAL.StateDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objStateDB.GetItem(Convert.ToInt32(AllIds[i])).State_name + ",");
                            }
                            else
                            {
                                strBuilder.Append(objStateDB.GetItem(Convert.ToInt32(AllIds[i])).State_name);
                            }
                        }
                        else if (masterName.ToLower() == "bank")
                        {
                            DraroTro.DAL.BankDB objBankDB = new DraroTro.DAL.BankDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objBankDB.GetItem(Convert.ToInt32(AllIds[i])).BankName + ",");
                            }
                            else
                            {
                                strBuilder.Append(objBankDB.GetItem(Convert.ToInt32(AllIds[i])).BankName);
                            }
                        }
                        else if (masterName.ToLower() == "Batch".ToLower())
                        {
                            SpineSalary.DAL.BatchMastDB objBatchMastDB = new SpineSalary.DAL.BatchMastDB(mCompanyCode, objDalriTra);
                            if (i < AllIds.Count - 1)
                            {
                                // Batch lookups call the two-argument GetItem with 0 as the second
                                // argument. They append GU_BatchId instead of a name.
                                strBuilder.Append(objBatchMastDB.GetItem(Convert.ToInt32(AllIds[i]), 0).GU_BatchId + ",");
                            }
                            else
                            {
                                strBuilder.Append(objBatchMastDB.GetItem(Convert.ToInt32(AllIds[i]), 0).GU_BatchId);
                            }
                        }
                        else if (masterName.ToLower() == "sponsor".ToLower())
                        {
                            DraroTro.DAL.SponsorDB objSponsorDB = new DraroTro.DAL.SponsorDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objSponsorDB.GetItem(Convert.ToInt32(AllIds[i])).SponsorName + ",");
                            }
                            else
                            {
                                strBuilder.Append(objSponsorDB.GetItem(Convert.ToInt32(AllIds[i])).SponsorName);
                            }
                        }
                        else if (masterName.ToLower() == "PaymentBatch".ToLower())
                        {
                            SpineSalary.DAL.SalaryPaymentDB objPaymentBatchDB = new SpineSalary.DAL.SalaryPaymentDB(mCompanyCode);
                            if (i < AllIds.Count - 1)
                            {
                                // PaymentBatch appends each record's BatchId.
                                strBuilder.Append(objPaymentBatchDB.GetItem(Convert.ToInt32(AllIds[i])).BatchId + ",");
                            }
                            else
                            {
                                strBuilder.Append(objPaymentBatchDB.GetItem(Convert.ToInt32(AllIds[i])).BatchId);
                            }
                        }
                        else if (masterName.ToLower() == "Company".ToLower())
                        {
                            DraroTro.DAL.CompanyDB objCompanyDB = new DraroTro.DAL.CompanyDB(mCompanyCode, objDalriTra);
                            if (i < AllIds.Count - 1)
                            {
                                strBuilder.Append(objCompanyDB.GetItem(Convert.ToInt32(AllIds[i])).com_name + ",");
                            }
                            else
                            {
                                strBuilder.Append(objCompanyDB.GetItem(Convert.ToInt32(AllIds[i])).com_name);
                            }
                        }
                    }
                }
                // Masters handled only by GetStandardFilters, such as emploan or currencymast,
                // match no branch above, so they produce an empty string.
                return strBuilder.ToString();
            }
            catch (Exception exSql)
            {
                // Same logging path as GetStandardFilters; the null return tells the caller the
                // lookup failed.
                Type ExceptionInfo = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record for StandardFilters.", exSql, ExceptionInfo, SpineCommonLib.SpineException.SpineExceptionType.FileExists_Or_LabelRetrival_Issue);
                return null;
            }
        }
    }
}
