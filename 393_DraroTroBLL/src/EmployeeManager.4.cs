/*
 * Wraps an employee data-access object (objEmployeeDB) with business-layer steps for deleting
 * employee data, looking up an employee, reading a password, and working out retirement and
 * confirmation dates. On an exception, each method logs through SpineException.ExceptionLog with
 * the ExceptionToCaller type and then hands back a fallback value: null, an empty string, false,
 * the input date or a resource message. The lookup methods share one pattern. They build a
 * field-name-to-tab dictionary and a StandardFilters carrying EmployeeID, call GetList, and read
 * only row 0. The instance fields retVal, msg and objEmployeeDB are shared between calls, and
 * IsRecordExist replaces objEmployeeDB, so later calls on the same instance use the new object.
 */
namespace DraroTro.BLL
{
    using Microsoft.VisualBasic;
    using SpineCommonLib;
    using SpineCommonLib.Interface;
    using SpineCommonLib.Properties;
    using SpineDBHelper;
    using SoldaFen.BLL;
    using SoldaFen.BO;
    using SoldaFen.DAL;
    using DraroTro.DAL;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text ;

    public partial class EmployeeManager : IManager<DraroTro.BO.Employee, int>
    {
        #region Function Definition
        /// <summary>
        /// To delete record from database
        /// </summary>
        /// <param name="objStandardFilters">BO.StandardFilters object</param>
        /// <param name="tabNames">Names of the tabs to delete</param>
        /// <returns>Returns the result message</returns>
        public string DeleteEmployeeDetails(DraroTro.BO.StandardFilters objStandardFilters, string[] tabNames)
        {
            // Every branch below, including the catch, assigns retMsg before the single return.
            string retMsg;
            try
            {
                // The employee rows are read before the delete call so that emp_name and
                // emp_t_code are still in hand for the log loop. The same table is also passed to
                // the data layer's delete.
                FilterAndFields objFilterAndFields = new FilterAndFields();
                objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "emp_code", TabName = "empinfo" });
                objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "emp_t_code", TabName = "empinfo" });
                objFilterAndFields.PageFieldList.Add(new SoldaFen.BO.PageField { FieldName = "emp_name", TabName = "empinfo" });
                objFilterAndFields.Filters = objStandardFilters;
                DataTable EmployeeInfo = this.GetList(objFilterAndFields, 0);
                // retVal is an instance field, not a local. It is read three ways: 1 or more means
                // rows were deleted, 0 means no employee matched, and a negative value means a
                // delete error.
                retVal = this.objEmployeeDB.DeleteEmployeeDetails(objStandardFilters, tabNames, EmployeeInfo);
                if (retVal >= 1)
                {
                    SoldaFen.BLL.PageFieldManager objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
                    msg = new StringBuilder();
                    // pagenames maps tab keys to display names. The lookup below compares keys
                    // with ToLower on both sides, so a tab "SALARY" matches a key "Salary".
                    Dictionary<string, string> pagenames = GetEmployeeDetails();
                    List<PageField> objPageFieldList = objPageFieldManager.GetList("empinfo", false, false);
                    string pagename = string.Empty;
                    // One log entry is written per employee per tab. For example, 3 employees and
                    // 2 tab names produce 6 AddLog calls.
                    foreach (DataRow employee in EmployeeInfo.Rows)
                    {
                        foreach (string tabName in tabNames)
                        {
                            // msg is a shared StringBuilder field, so it must be cleared each pass
                            // or one message would run into the next.
                            msg.Clear();
                            // When pagenames is null or no key matches, pagename is null.
                            // Appending null adds nothing, so the message then starts with "
                            // deleted by ".
                            pagename = pagenames == null ? null : pagenames.Where(x => x.Key.ToLower() == tabName.ToLower()).Select(y => y.Value).FirstOrDefault();
                            msg.Append(pagename);
                            msg.Append(" deleted by ");
                            msg.Append(DeleteUtilityTitle);
                            msg.Append(" : ");
                            // The finished text has the form "<page> deleted by <title> :
                            // <emp_name>,<emp_t_code>".
                            msg.Append(employee["emp_name"]);
                            msg.Append(",");
                            msg.Append(employee["emp_t_code"]);
                            // The resolved page name is passed as the third argument as well as
                            // being part of the text.
                            AddLog((int)SpineDataType.Delete, msg.ToString(), pagename);
                        }
                    }
                    retMsg = DeleteUtilityTitle + " run successfully.";
                }
                else if (retVal == 0)
                {
                    // This branch is reached when the data layer returned exactly 0.
                    retMsg = Resources.NoEmployeeFound;
                }
                else
                {
                    retMsg = Resources.DeleteError;
                }
            }
            catch (Exception exp)
            {
                // The logging call is given the Type resolved by name from MYNAMESPACE, and this
                // same pattern repeats in every catch block below.
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee details.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                // An exception gives the same DeleteError text as a negative retVal, so the caller
                // cannot tell the two apart from the message.
                retMsg = Resources.DeleteError;
            }
            return retMsg;
        }

        /// <summary>
        /// To get item of employee for master employee
        /// </summary>
        /// <param name="emp_code"></param>
        /// <returns></returns>
        public DraroTro.BO.Employee GetItem(int emp_code)
        {
            try
            {
                // Looks up by the integer emp_code and passes the data layer's result straight
                // through.
                return this.objEmployeeDB.GetItem(emp_code);
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Employee detail.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return null;
            }
        }

        /// <summary>
        /// To get item of employee for salfooter employee
        /// </summary>
        /// <param name="emp_code"></param>
        /// <returns></returns>
        public DraroTro.BO.Employee GetEmpMasterItem(int emp_code)
        {
            try
            {
                // Stays null when GetList returns null or no rows, and that null is what the
                // caller gets.
                DraroTro.BO.Employee employeeData = null;

                DataTable dtemployee = new DataTable();
                Dictionary<string, string> pageField = new Dictionary<string, string>();
                DraroTro.BO.StandardFilters Filter = new DraroTro.BO.StandardFilters();
                // The filter takes the employee code as text, so 25 becomes "25".
                Filter.EmployeeID = Convert.ToString(emp_code);
                // Keys are column names and values are the tab they come from. Dictionary.Add
                // throws on a repeated key, which the catch turns into a null result.
                pageField.Add("emp_code", "empinfo");
                pageField.Add("emp_name", "empinfo");
                pageField.Add("emp_t_code", "empinfo");
                pageField.Add("GradeId", "empinfo");
                pageField.Add("BranchId", "empinfo");
                pageField.Add("DeptId", "empinfo");
                pageField.Add("DesigId", "empinfo");
                pageField.Add("DivisionId", "empinfo");
                pageField.Add("UnitId", "empinfo");
                pageField.Add("GroupId", "empinfo");
                pageField.Add("CategoryId", "empinfo");

                // This GetList overload takes the filters plus the field dictionary, unlike the
                // FilterAndFields form used in DeleteEmployeeDetails.
                dtemployee = this.GetList(Filter, pageField);
                if (dtemployee != null && dtemployee.Rows.Count > 0)
                {
                    // Only the first row is read. Each numeric column goes through
                    // Convert.ToString and then Conversion.Val, so DBNull becomes "" and then 0,
                    // and "12abc" becomes 12. DataTable column lookup falls back to
                    // case-insensitive matching, so "UnitID" finds the requested "UnitId" column.
                    employeeData = new DraroTro.BO.Employee
                    {
                        emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["emp_code"]))),
                        emp_name = Convert.ToString(dtemployee.Rows[0]["emp_name"]),
                        emp_t_code = Convert.ToString(dtemployee.Rows[0]["emp_t_code"]),
                        GradeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["GradeId"]))),
                        BranchId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["BranchId"]))),
                        DeptId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["DeptId"]))),
                        DesigId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["DesigId"]))),
                        DivisionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["DivisionId"]))),
                        UnitID = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["UnitID"]))),
                        GroupId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["GroupId"]))),
                        CategoryID = Convert.ToInt32(Conversion.Val(Convert.ToString(dtemployee.Rows[0]["CategoryId"]))),

                    };
                }
                return employeeData;
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Employee detail.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return null;
            }
        }

        /// <summary>
        /// To get item of employee for master employee
        /// </summary>
        /// <param name="emp_t_code"></param>
        /// <returns></returns>
        public DraroTro.BO.Employee GetItem(string emp_t_code)
        {
            try
            {
                // Overload that looks up by emp_t_code text instead of the numeric emp_code.
                return this.objEmployeeDB.GetItem(emp_t_code);
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Employee detail.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return null;
            }
        }

        /// <summary>
        /// To get item of employee custom fields
        /// </summary>
        /// <returns></returns>
        public List<DraroTro.BO.EmployeeInfo.MilestoneInfo> GetCustomFieldByDocFlag(int emp_code)
        {
            try
            {
                // Passes the data layer's list of MilestoneInfo entries for emp_code straight
                // through.
                return this.objEmployeeDB.GetCustomFieldByDocFlag(emp_code);
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Employee Custom Field.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return null;
            }
        }
        /// <summary>
        /// Get Field Value
        /// </summary>
        /// <returns>string</returns>
        public string GetFieldValue(string pTableName, string pFieldName, int pFieldValue, string pFieldToDisplay)
        {
            try
            {
                // Passes all four arguments to the data layer unchanged. On failure the method
                // returns the SelectError resource text in place of a field value.
                return objEmployeeDB.GetFieldValue(pTableName, pFieldName, pFieldValue, pFieldToDisplay);
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("can not get Field value value of employee master.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return SpineCommonLib.Properties.Resources.SelectError;
            }
        }

        /// <summary>
        /// To get retirement date
        /// </summary>
        /// <param name="birthDate"></param>
        /// <param name="age"></param>
        /// <param name="do_left"></param>
        public void CalculateAge_doLeft(DateTime birthDate, ref int age, ref DateTime do_left)
        {
            try
            {
                // col_value is the retirement age in years. It stays 0 when there is no "Age"
                // setup and neither the International nor the UAE flag is set.
                int col_value = 0;
                // Both outputs are reset first, so a birth date of today or later leaves age 0 and
                // do_left as default(DateTime).
                age = 0;
                do_left = new DateTime();

                // Only a birth date strictly before today's date is processed.
                if (birthDate < System.DateTime.Now.Date)
                {
                    //calculate age
                    DateTime birthday = Convert.ToDateTime(birthDate);
                    //Get the retirement age
                    ColumnSetupManager objColumnSetupManager = new ColumnSetupManager(objDalriTra);
                    // The "Age" column setup row holds the retirement age in col_code.
                    ColumnSetup objColumnSetup = objColumnSetupManager.GetItem("Age");
                    if (objColumnSetup != null)
                    {
                        // A null col_code becomes "" and therefore 0, and "58" gives 58.
                        col_value = Convert.ToInt32(Conversion.Val(objColumnSetup.col_code ?? ""));
                    }
                    else if (SpinePayFilters.International_version || SpinePayFilters.UAE_Version)
                    {
                        // This 60-year default applies only when no "Age" setup row exists. A
                        // setup row whose col_code parses to 0 still yields 0.
                        col_value = 60;
                    }

                    // Age is computed from the birth date alone, independent of col_value.
                    age = SpineStdFunctions.CalculateAge(birthday);

                    //Calculate the retire Date
                    do_left = SpineStdFunctions.CalculateRetireDate(birthday, col_value);

                    // The retirement date from CalculateRetireDate is moved back one day before it
                    // is handed to the caller.
                    do_left = do_left.AddDays(-1);

                }
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to calculate Employee Age, Left date.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                // After a failure the outputs are put back to their reset values, so the caller
                // never sees half-computed results.
                age = 0;
                do_left = new DateTime();
            }
        }

        /// <summary>
        /// To get Employee Password
        /// </summary>
        /// <param name="emp_code"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public string GetEmployeePassword(int emp_code, ref string errMsg)
        {
            try
            {
                // errMsg is cleared first so that a message left over from an earlier call is not
                // mistaken for a new failure.
                errMsg = string.Empty;
                string password = string.Empty;
                Dictionary<string, string> pageField = null;
                DraroTro.BO.StandardFilters spineFilters = null;
                DataTable empInfo = null;

                // Only emp_code and password are requested from the empinfo tab.
                pageField = new Dictionary<string, string>();
                pageField.Add("emp_code", "empinfo");
                pageField.Add("password", "empinfo");

                spineFilters = new DraroTro.BO.StandardFilters();
                spineFilters.EmployeeID = Convert.ToString(emp_code);

                empInfo = this.GetList(spineFilters, pageField);
                if (empInfo != null && empInfo.Rows.Count > 0)
                {
                    // Only row 0 is read, and a DBNull password becomes an empty string.
                    password = Convert.ToString(empInfo.Rows[0]["password"]);
                }
                return password;
            }
            catch (Exception exp)
            {
                // The caller gets the exception text through errMsg, while the return value is an
                // empty string.
                errMsg = exp.Message;
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Employee password", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return string.Empty;
            }
        }

        /// <summary>
        /// To calculate confirmation date
        /// </summary>
        /// <param name="do_Join"></param>
        /// <returns></returns>
        public DateTime CalculateConfirmationDate(DateTime do_Join)
        {
            try
            {
                // A new AppSetUpDB is built for mCompanyCode on each call, and the "Masters" setup
                // group is read from it.
                AppSetUpDB appSetUpDB = new AppSetUpDB(mCompanyCode);
                List<AppSetUp> appSetUpList = appSetUpDB.GetList("Masters", false);
                // The join date is returned unchanged when the setup list is null or neither
                // setting is positive.
                DateTime ret = do_Join;
                if (appSetUpList != null)
                {
                    string ConfirmMonths = AppSetUpManager.GetSetupValue(appSetUpList, "ConfirmMonths");
                    string ConfirmDays = AppSetUpManager.GetSetupValue(appSetUpList, "ConfirmDays");
                    // Months take priority over days. With ConfirmMonths "6" and ConfirmDays "90",
                    // the result is the join date plus 6 months. A value such as "6.5" passes the
                    // Val check but fails Convert.ToInt32, and the catch then returns do_Join.
                    if (Conversion.Val(ConfirmMonths ?? "") > 0)
                    {
                        ret = do_Join.AddMonths(Convert.ToInt32(ConfirmMonths));
                    }
                    else if (Conversion.Val(ConfirmDays ?? "") > 0)
                    {
                        ret = do_Join.AddDays(Convert.ToInt32(ConfirmDays));
                    }
                }
                return ret;
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to calculate Confirmation Date", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                // The join date itself is the fallback on failure.
                return do_Join;
            }
        }

        /// <summary>
        /// To GetEmpPasswordFromPasswordPattern
        /// </summary>
        /// <param name="emp_code"></param>
        /// <returns></returns>
        public string GetEmpPasswordFromPasswordPattern(int emp_code, string mnthYr, bool maintainHistory, TemplateModules templateModules, string templateNameDecrypt = "")
        {
            try
            {
                string password = string.Empty;
                // A code of 0 or less skips the data call and returns an empty string.
                if (emp_code > 0)
                {
                    EmployeeManager objEmployeeMgt = new  EmployeeManager(objDalriTra);
                    FilePassDetails objFilePassDetails = new FilePassDetails();
                    objFilePassDetails.EmpCode = emp_code;
                    // mnthYr is parsed with Conversion.Val, so null or "" becomes 0 and "062024"
                    // becomes 62024.
                    objFilePassDetails.MnthYear = Conversion.Val(mnthYr ?? "");
                    objFilePassDetails.ModuleName = templateModules;
                    // The pattern is left empty here, and the data layer's
                    // GetEmpPasswordFromPasswordPattern produces the password from the other
                    // fields.
                    objFilePassDetails.PassPatt = string.Empty;
                    objFilePassDetails.MaintainHistory = maintainHistory;
                    objFilePassDetails.templateName = templateNameDecrypt;
                    password = this.objEmployeeDB.GetEmpPasswordFromPasswordPattern(objFilePassDetails);
                }
                return password;
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Employee password from pattern.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return string.Empty;
            }
        }

        /// <summary>
        /// To check employee effective old time data exists or not
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="ColumnName"></param>
        /// <param name="ColumnValue"></param>
        /// <param name="emp_code"></param>
        /// <returns></returns>
        public bool IsRecordExist(string TableName, string ColumnName, string ColumnValue, int emp_code)
        {
            try
            {
                bool exists = false;
                // Replaces the shared objEmployeeDB field with a new EmployeeDB for mCompanyCode.
                // Every later call on this manager uses the new object.
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                exists = objEmployeeDB.IsRecordExist(TableName, ColumnName, ColumnValue, emp_code);
                return exists;
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record exists or not in employee.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                // An exception is reported as "not found" (false), so the caller cannot tell a
                // failure from a missing record.
                return false;
            }
        }

        /// <summary>
        /// Integer overload of the existence check, with the same logging and false-on-failure
        /// behaviour as the string overload.
        /// </summary>
        public bool IsRecordExist(string TableName, string ColumnName, int ColumnValue, int emp_code)
        {
            try
            {
                bool exists = false;
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                // Wrapping the value in int? routes the call to the data layer's nullable-integer
                // overload rather than the string one.
                exists = objEmployeeDB.IsRecordExist(TableName, ColumnName, new int?(ColumnValue), emp_code);
                return exists;
            }
            catch (Exception exp)
            {
                Type CurrentClass = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record exists or not in employee.", exp, CurrentClass, SpineException.SpineExceptionType.ExceptionToCaller);
                return false;
            }
        }
        #endregion
    }
}
