/*
 * Moves selected employees from one company to another and lists the employees a transfer screen
 * can pick from. TransferEmployee drives the work: it reads confirmation settings, loads the
 * employees and company names, then handles each employee in turn through Validation, code
 * generation, the database transfer and a user-log entry. Failures are written as lines into the
 * caller's StringBuilder, and isGenerateErrorFile is raised for them. ErrorMsg is shared by
 * Validation and the loop and keeps only the latest message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.DAL;
using System.Data;
using SpineCommonLib;
using SpineSalary.DAL;
using SoldaFen.BLL;
using DraroTro.BO.Salary;

namespace DraroTro.BLL
{
    public class CompanyTransferManager
    {
        private const string MYNAMESPACE = "DraroTro.BLL.CompanyTransferManager";
        /// <summary>
        /// Supplies the encrypted company code and the user id used for logging, and is handed on
        /// to every manager this class creates.
        /// </summary>
        private DalriTra objDalriTra = null;
     

        /// <summary>
        /// Written by Validation and by the code-generation step, then read when a failure line is
        /// appended, so each message must be set before it is reported.
        /// </summary>
        private string ErrorMsg = "";
        private string mCompanyCode = string.Empty;
       

        #region constructor

        public CompanyTransferManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the company code once, so every DB class in this manager is built with the
            // plain value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
          
        }

        #endregion


        #region "Methods"

        /// <summary>
        /// Builds one dictionary per employee row, keyed by column name, from the filtered employee
        /// list.
        /// </summary>
        public List<Dictionary<string, object>> GetEmployeeList(StandardFilters objStandardFilters)
        {
            try
            {
                Dictionary<string, string> columnName = null;
                EmployeeDB employeeDb = new EmployeeDB(mCompanyCode);
                DataTable dt = new DataTable();
                // Each key is a column to fetch and its value names the source table, here always
                // empinfo.
                columnName = new Dictionary<string, string>();
                columnName.Add("emp_code", "empinfo");
                columnName.Add("emp_t_code", "empinfo");
                columnName.Add("emp_name", "empinfo");
                columnName.Add("gr_code", "empinfo");
                columnName.Add("br_code", "empinfo");
                columnName.Add("dept", "empinfo");
                columnName.Add("compid", "empinfo");

                // Keeps only rows whose compid equals the filter's CompId. If no row matches,
                // CopyToDataTable throws on the empty sequence, so the catch logs the error and
                // null is returned instead of an empty list.
                dt = employeeDb.GetList(objStandardFilters, columnName, 0).AsEnumerable()?.Where(x => Convert.ToInt32(x["compid"]) == Convert.ToInt32(objStandardFilters.CompId))?.CopyToDataTable();

                if (dt == null)
                {
                    return null;
                }
                else
                {
                    List<Dictionary<string, object>> lstEmployee = new List<Dictionary<string, object>>();
                    Dictionary<string, object> element = new Dictionary<string, object>();
                    List<string> lstColumn = new List<string>();

                    // Column names are collected once, so every row dictionary has the same keys
                    // in table order.
                    foreach (DataColumn column in dt.Columns)
                    {
                        lstColumn.Add(column.ColumnName);
                    }

                    foreach (DataRow row in dt.Rows)
                    {
                        element = new Dictionary<string, object>();
                        foreach (string strColumn in lstColumn)
                        {
                            element.Add(strColumn, row[strColumn]);
                        }
                        lstEmployee.Add(element);
                    }
                    return lstEmployee;
                }
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching employee data.", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.MasterError);
                return null;
            }
        }

        /// <summary>
        /// Returns true if at least one employee was transferred, even when others failed.
        /// Employees are saved one at a time, so an exception partway through returns false while
        /// the earlier transfers stay saved.
        /// </summary>
        public bool TransferEmployee(CompanyTransfer obj,ref bool isGenerateErrorFile,ref StringBuilder sb)
        {
            try
            {
                EmployeeManager ManagerEmployee = new EmployeeManager(objDalriTra);
                EmployeeDB employeeDB = new EmployeeDB(mCompanyCode);
                CompanyTransferDB companyTransferDB = new CompanyTransferDB(mCompanyCode, objDalriTra);
                CompanyManager companyManager = new CompanyManager(objDalriTra);

                AppSetUpManager managerAppSetup = new AppSetUpManager(objDalriTra);
                List<AppSetUp> lstAppSetup = managerAppSetup.GetList("Masters");

                // Looks up ConfirmDays without regard to case and takes the first match. A missing
                // or empty value becomes 0, and a non-numeric value makes Convert throw, which
                // ends the whole call with false.
                int EmployeeConfirmDays = string.IsNullOrEmpty(lstAppSetup.Where(x => x.SetupType.ToLower() == "ConfirmDays".ToLower()).Select(x => x.SetupValue).FirstOrDefault()) == true ? 0 : Convert.ToInt32(lstAppSetup.Where(x => x.SetupType.ToLower() == "ConfirmDays".ToLower()).Select(x => x.SetupValue).FirstOrDefault());
                int EmployeeConfirmMonths = string.IsNullOrEmpty(lstAppSetup.Where(x => x.SetupType.ToLower() == "ConfirmMonths".ToLower()).Select(x => x.SetupValue).FirstOrDefault()) == true ? 0 : Convert.ToInt32(lstAppSetup.Where(x => x.SetupType.ToLower() == "ConfirmMonths".ToLower()).Select(x => x.SetupValue).FirstOrDefault());

                int age = 0;
                DateTime doLeft = new DateTime();
                int retval = 0;
                string oldCompanyName = "";
                string newCompanyName = "";

                bool result = false;

                StandardFilters objStandardFilter = new StandardFilters();
                // All requested employees are fetched in one query through a comma-separated code
                // list, then matched by emp_code inside the loop.
                objStandardFilter.EmployeeID = CsharpHelper.ConvertToCommaSeperatedString(obj.lstEmployee.Select(x=>x.emp_code).ToList());
                List<Employee> lstEmployee = ManagerEmployee.GetList(objStandardFilter);
                List<Company> lstCompany = companyManager.GetList();

                oldCompanyName = lstCompany.Where(x => x.CompId == obj.CompanyId_Old).Select(x => x.com_name).FirstOrDefault(); 
                newCompanyName = lstCompany.Where(x => x.CompId == obj.CompnayId_New).Select(x => x.com_name).FirstOrDefault(); 

                // The header is always written, so sb is never empty on return; callers should
                // rely on isGenerateErrorFile to tell whether any line follows.
                sb.Append("Following employee not transfer");
                sb.AppendLine();

                foreach (PromotionAndTransfer employee in obj.lstEmployee)
                {
                    Employee objOld = lstEmployee.Where(x => x.emp_code == employee.emp_code).FirstOrDefault();

                    if (Validation(employee, objOld, obj.CompnayId_New, obj.ManualEmpCode, ref ErrorMsg))
                    {
                        bool codeGenerated = true;

                        // When codes are not entered by hand, a new code is generated for the
                        // target company. An empty result means the configured length would be
                        // exceeded.
                        if (!obj.ManualEmpCode)
                        {

                            employee.New = employeeDB.GetMaxEmpTCode(employee.EmployeeName, Convert.ToInt32(obj.CompnayId_New), objOld);

                            if (string.IsNullOrEmpty(employee.New))
                            {
                                ErrorMsg = "Can not generate Employee code as defined Length in Master setting is exceeded";
                                // Resetting retval stops a value left over from the previous
                                // employee from marking this one as saved.
                                retval = 0;
                                codeGenerated = false;
                            }
                        }

                        if (codeGenerated)
                        {
                            employee.EmployeeCode = employeeDB.GetMaxTicketNo().ToString();
                            // Age and leaving date are recomputed from the birth date and stored
                            // on the old record before the transfer writes it.
                            ManagerEmployee.CalculateAge_doLeft(Convert.ToDateTime(objOld.do_birth), ref age, ref doLeft);
                            objOld.age = Convert.ToByte(age);
                            objOld.do_left = doLeft;

                            retval = companyTransferDB.CompanyTransfer(objOld, employee, obj.CompnayId_New, obj.KeepEmpCode, EmployeeConfirmDays, EmployeeConfirmMonths);
                        }

                        if (retval > 0)
                        {
                            result = true;
                            // Logging happens only after a successful save, and TransferLog
                            // swallows its own errors, so a logging failure never changes the
                            // result.
                            TransferLog(employee, oldCompanyName, newCompanyName);
                        }

                        else
                        {
                            isGenerateErrorFile = true;                          

                            sb.Append(employee.EmployeeName + " - " + employee.Old + ": Record not saved. " + ErrorMsg);
                            sb.AppendLine();
                        }                   
                       
                    }
                    else
                    {
                        isGenerateErrorFile = true;
                        sb.Append(employee.EmployeeName + " - " + employee.Old + ": " + ErrorMsg);
                        sb.AppendLine();
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to company transfer .", ex, currentType, SpineCommonLib.SpineException.SpineExceptionType.MasterError);
                return false;
            }        
        }

        /// <summary>
        /// Records the move in the user log with the employee's new code and both company names.
        /// Any exception is ignored.
        /// </summary>
        private void TransferLog(PromotionAndTransfer employee,string oldCompany,string newCompany)
        {
            try
            {
                //write log
                SoldaFen.BO.UserLog log = new SoldaFen.BO.UserLog();
                log.UserId =Convert.ToByte(objDalriTra.UserId);
                log.EntryTime = DateTime.Now;
                log.ModuleId = "Company Transfer";
                log.ActionId = (byte)SoldaFen.BO.UserLog.UserLogMode.Update;
                log.Remarks = "Employee " + employee.EmployeeName + " - " + employee.New + " transfer from " + oldCompany + " to " + newCompany;
                UserLogManager objUserLogMgr = new UserLogManager(this.objDalriTra);
                objUserLogMgr.Save(log);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// With manual codes, it checks only the entered code: its format through
        /// Validate.InputString, then that it does not already exist in EmpInfo.emp_t_code.
        /// Otherwise it checks that the target company differs from the current one and that the
        /// transfer date passes ValidateJoinDate. Messages go to the ErrorMsg field.
        /// </summary>
        private bool Validation(PromotionAndTransfer employee, Employee objOld,int compnayId_New,bool manualTCode, ref string errorMsg)
        {
            bool result = true;

            if (manualTCode)
            {
                EmployeeManager ManagerEmployee = new EmployeeManager(objDalriTra);
                #region code

                if (!Validate.InputString((employee.New ?? "").ToString().Trim(), ref ErrorMsg, true, true, true, 10, false, false, false,Validate.SpecialChar.HyphenMinus))
                {
                    result = false;
                    ErrorMsg = "Invalid employee code";
                }
                else if (ManagerEmployee.IsRecordExist("EmpInfo", "emp_t_code", employee.New, 0))
                {
                    result = false;
                    ErrorMsg = "Employee code " + employee.New + " already present";
                }
                #endregion
            }
            else
            {
                if (objOld.Compid == compnayId_New)
                {
                    result = false;
                    ErrorMsg = "Invalid company";
                }
                else if (!ValidateJoinDate(objOld.emp_code, employee.TransferDate, Convert.ToDateTime(objOld.do_join)))
                {
                    
                    result = false;
                    ErrorMsg = "Join date can not be less than last process date and old join date";
                }
            }

            return result;
        }

        /// <summary>
        /// Only dates before today are checked; today or later always passes. A past date fails if
        /// it falls on or before the end date of the employee's latest processed salary month, or
        /// on or before the old join date. For example, if the last processed month ended five days
        /// ago, a transfer date six days ago fails, while one four days ago passes if it is also
        /// after joining. Any exception also returns false.
        /// </summary>
        private bool ValidateJoinDate(int empCode, DateTime date, DateTime oldJoinDate)
        {
            try
            {

                bool result = true;
                if (date < DateTime.Now.Date)
                {
                    SalaryMonthDB salaryDB = new SalaryMonthDB(mCompanyCode);
                    SalaryMonth objLstLastSalaryMonth = salaryDB.GetLatestProcessedMnth(empCode, 0, 0);
                    if (objLstLastSalaryMonth != null)
                    {
                        if(date <= objLstLastSalaryMonth.DTto)
                            result = false;
                    }
                    if (date <= oldJoinDate)
                    {
                        result = false;
                    }
                }
                return result;
                
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

    }
}
