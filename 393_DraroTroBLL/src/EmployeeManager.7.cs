/*
 * Business rules on the employee master: writing user-log entries, checking a new or edited
 * employee against workforce budget limits and licensed head-count limits, building role and
 * detail-section lists for screens, and running bulk maintenance utilities. Most methods create a
 * data-access object for the current company code (mCompanyCode) and hand work to it, while
 * objDalriTra supplies the user identity and key. Failures are mostly caught, logged through
 * SpineException.ExceptionLog and turned into a false or zero result rather than thrown. The
 * validation methods report through a ref error-message string plus a bool, and ValidateBudget
 * also sets the shared IsBudgetExceeded flag that the caller reads afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO;
using System.Data;
using SoldaFen.BO;
using SpineCommonLib;

namespace DraroTro.BLL
{
    /// <summary>
    /// Business Logic Class for EmployeeManager.
    /// </summary>
    public partial class EmployeeManager : SpineCommonLib.Interface.IManager<Employee, int >
    {
        #region Manager Methods

        /// <summary>
        /// Writes one user-log row for the current user and returns true only when
        /// UserLogManager.Save returns an empty string, which is its success signal; any other text
        /// counts as failure. The log is tied to the module id passed in, such as a page header
        /// looked up by the utility methods below.
        /// </summary>
        public bool AddLog(byte pAction, string msg, string ModuleId)
        {
            SoldaFen.BO.UserLog obj = new SoldaFen.BO.UserLog();
            // Convert.ToByte throws OverflowException for a user id above 255, and nothing here
            // catches it.
            obj.UserId = Convert.ToByte(objDalriTra.UserId);
            obj.EntryTime = DateTime.Now;
            obj.ModuleId = ModuleId;
            obj.ActionId = pAction;
            // A null message is stored as an empty remark so the Remarks field is never null.
            obj.Remarks = msg == null ? "" : msg;

            SoldaFen.BLL.UserLogManager objLog = new SoldaFen.BLL.UserLogManager(objDalriTra);

            string result = objLog.Save(obj);

            if (result == string.Empty)
                return true;
            else
                return false;
        }

        /// <summary>
        /// @@Return only text else error will occur while inserting data in user log
        /// </summary>
        private string GetEmpStatus(string pstatus)
        {
            // Maps a one-letter status code to its display text. A code that is not listed, such
            // as "X", comes back unchanged, and null also comes back as null, because no branch
            // matches it.
            if (pstatus == "A")
                pstatus = "Active";
            else if (pstatus == "T")
                pstatus = "Transferred";
            else if (pstatus == "E")
                pstatus = "Resigned";
            else if (pstatus == "R")
                pstatus = "Retired";
            else if (pstatus == "S")
                pstatus = "Sacked";
            else if (pstatus == "V")
                pstatus = "VRS";
            else if (pstatus == "P")
                pstatus = "Expired";
            else if (pstatus == "O")
                pstatus = "Offered";
            else if (pstatus == "N")
                pstatus = "Not Joined";
            else if (pstatus == "B")
                pstatus= "Absconding";
                    
            return pstatus;
        }

        /// <summary>
        /// Returns false only when the restrict setting is on and a limit is exceeded, or when an
        /// exception occurs. In warn-only mode an exceeded limit still returns true, but sets
        /// ErrorMsg and IsBudgetExceeded. The checks run only when the "BudgWorkForceCount" setup
        /// is 1 and a budget master exists; otherwise the method returns true with ErrorMsg
        /// untouched.
        /// </summary>
        public bool ValidateBudget(DraroTro.BO.Employee obj, ref string ErrorMsg)
        {
            bool IsValidated = true;
            bool IsExists = false;
            StringBuilder sbFilter = new StringBuilder();
            try
            {
                //Get App Setups
                objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                List<SoldaFen.BO.AppSetUp> objAppSetupList = objAppSetUpDB.GetList("Budget");
                // All three switches default to 0, meaning off, when the "Budget" setup list is
                // null.
                int BudgWorkForceCount_Restrict = 0, BudgWorkForceCount = 0, BudgWorkForceCount_Email = 0;
                if (objAppSetupList != null)
                {
                    BudgWorkForceCount_Restrict = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(objAppSetupList, "BudgWorkForceCount_Restrict"));
                    BudgWorkForceCount = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(objAppSetupList, "BudgWorkForceCount"));
                    BudgWorkForceCount_Email = Convert.ToInt32(SoldaFen.BLL.AppSetUpManager.GetSetupValue(objAppSetupList, "BudgWorkForceCount_Email"));
                }

                objEmployeeDB = new DraroTro.DAL.EmployeeDB(mCompanyCode);
                objBudgetDB = new DraroTro.DAL.BudgetDB(mCompanyCode);
                objBudgetManager = new BudgetManager(objDalriTra);
                //get budgets
                List<BudgetBase> objBudgetList = objBudgetDB.GetBudgetBaseList();
                IsExists = objBudgetDB.IsBudgetMasterExists();
                Dictionary<string, int> param = new Dictionary<string, int>();

                // First pass: checks each budget field on its own against the maximum budget
                // defined for that field's master record.
                if (BudgWorkForceCount == 1 && IsExists == true)
                {
                    if (objBudgetList == null)
                    {
                        // Fallback source when no budget base rows are returned. If this also
                        // returns null, the foreach throws and the catch returns false.
                        objBudgetList = objBudgetDB.ListBudgetArea();
                    }
                    int EmpCount = 0;
                    int BudCount = 0;
                    int FieldId = 0;
                    double BudMax = 0;
                    string tbl = string.Empty;
                    string fldName = string.Empty;
                    //Get max_budget count.

                    foreach (BudgetBase objBudgetBase in objBudgetList)
                    {
                        // Reset so each budget row starts with no leftover maximum from the
                        // previous one.
                        BudMax = 0;

                        // FieldId picks which master the budget applies to and which of the
                        // employee's own values is tested. An id outside 1 to 8 keeps the table,
                        // column and value chosen on the previous iteration.
                        if (objBudgetBase.FieldId == 1)
                        {
                            tbl = "user_info";
                            fldName = "Compid";
                            FieldId = Convert.ToInt32(obj.Compid);
                        }
                        else if (objBudgetBase.FieldId == 2)
                        {
                            tbl = "empgrade";
                            fldName = "GradeId";
                            FieldId = obj.GradeId;
                        }
                        else if (objBudgetBase.FieldId == 3)
                        {
                            tbl = "empbranch";
                            fldName = "BranchId";
                            FieldId = obj.BranchId;
                        }
                        else if (objBudgetBase.FieldId == 4)
                        {
                            tbl = "empdept";
                            fldName = "DeptId";
                            FieldId = obj.DeptId;
                        }
                        else if (objBudgetBase.FieldId == 5)
                        {
                            tbl = "DivisionMaster";
                            fldName = "DivisionId";
                            FieldId = Convert.ToInt32(obj.DivisionId);
                        }
                        else if (objBudgetBase.FieldId == 6)
                        {
                            tbl = "empunit";
                            fldName = "UnitID";
                            FieldId = Convert.ToInt32(obj.UnitID);
                        }
                        else if (objBudgetBase.FieldId == 7)
                        {
                            tbl = "empcategory";
                            fldName = "CategoryID";
                            FieldId = Convert.ToInt32(obj.CategoryID);
                        }
                        else if (objBudgetBase.FieldId == 8)
                        {
                            tbl = "empgroup";
                            fldName = "GroupId";
                            FieldId = Convert.ToInt32(obj.GroupId);
                        }

                        //Get live employees for specific budget code
                        sbFilter.Append(" AND ");
                        sbFilter.Append(fldName);
                        sbFilter.Append( " = ? ");
                        param.Add(fldName, FieldId);
                        // Number of live employees matching the filter built so far, which is
                        // compared with the budget maximum below.
                        EmpCount = objEmployeeDB.EmpCount(sbFilter.ToString(), param);

                        //Get max_budget count
                        BudCount = objEmployeeDB.MaxBudCount(tbl, fldName, FieldId, ref BudMax);

                        //if prefix budget not defined then increment empcount
                        if (obj.emp_code == 0)
                            EmpCount = EmpCount + 1;

                        // A maximum of 0 means no limit is set for that master value, so the check
                        // is skipped. The loop stops at the first field that exceeds its limit.
                        if (BudCount != 0 && EmpCount > BudCount)
                        {
                            // Takes the display name of the first budget row with this FieldId so
                            // the message names the dimension that was exceeded.
                            string strType = Convert.ToString(objBudgetList?.Where(x => x.FieldId == objBudgetBase.FieldId).FirstOrDefault()?.DisplayName);
                            if (BudgWorkForceCount == 1)
                            {
                                ErrorMsg = "Max budget count values for " + strType;
                                IsValidated = true;
                                IsBudgetExceeded = true;
                            }
                            // The restrict check runs after the warn check, so when both settings
                            // are 1 the blocking message replaces the warning and the result is
                            // false.
                            if (BudgWorkForceCount_Restrict == 1)
                            {
                                ErrorMsg = "Can not add more employee as number of employee count has reached max budget count for " + strType;
                                IsValidated = false;
                                IsBudgetExceeded = false;
                            }
                            break;
                        }
                    }

                    // Reloaded for the second pass, which needs the budget base rows themselves
                    // and not the ListBudgetArea fallback. Null here skips the second pass.
                    objBudgetList = objBudgetDB.GetBudgetBaseList();

                    // Second pass: counts employees matching all budget fields at once and
                    // compares the total with the budget defined for that exact combination.
                    if (IsValidated && objBudgetList != null && IsExists == true)
                    {
                        sbFilter.Clear();
                        param.Clear();

                        int EmpCount1 = 0;
                        int BudCount1 = 0;
                        bool IsNew = false;

                        // For a new employee this stays a blank object, so any non-default value
                        // counts as a change. For an edit it holds the saved record to compare
                        // with.
                        DraroTro.BO.Employee objEmply = new DraroTro.BO.Employee();

                        if (obj.emp_code > 0)
                        {
                            objEmply = objEmployeeDB.GetItem(obj.emp_code);
                        }

                        // Builds one combined filter, and IsNew becomes true when any budget field
                        // differs from the saved record. The edited employee would then newly
                        // enter this combination.
                        foreach (BudgetBase objBudgetBase in objBudgetList)
                        {
                            if (objBudgetBase.FieldId == 1)
                            {
                                sbFilter.Append(" AND compid = ? ");
                                param.Add("compid", Convert.ToInt32(obj.Compid));
                                if (Convert.ToInt32(objEmply.Compid) != Convert.ToInt32(obj.Compid)) IsNew = true;
                            }
                            else if (objBudgetBase.FieldId == 2)
                            {
                                sbFilter.Append(" AND gradeid = ? ");
                                param.Add("gradeid", obj.GradeId);
                                if (objEmply.GradeId != obj.GradeId) IsNew = true;
                            }
                            else if (objBudgetBase.FieldId == 3)
                            {
                                sbFilter.Append(" AND branchid = ? ");
                                param.Add("branchid", obj.BranchId);
                                if (objEmply.BranchId != obj.BranchId) IsNew = true;
                            }
                            else if (objBudgetBase.FieldId == 4)
                            {
                                sbFilter.Append(" AND deptid = ? ");
                                param.Add("deptid", obj.DeptId);
                                if (objEmply.DeptId != obj.DeptId) IsNew = true;
                            }
                            else if (objBudgetBase.FieldId == 5)
                            {
                                sbFilter.Append(" AND divisionid = ? ");
                                param.Add("divisionid", Convert.ToInt32(obj.DivisionId));
                                if (Convert.ToInt32(objEmply.DivisionId) != Convert.ToInt32(obj.DivisionId)) IsNew = true;
                            }
                            else if (objBudgetBase.FieldId == 6)
                            {
                                sbFilter.Append(" AND unitid = ? ");
                                param.Add("unitid", Convert.ToInt32(obj.UnitID));
                                if (Convert.ToInt32(objEmply.UnitID) != Convert.ToInt32(obj.UnitID)) IsNew = true;
                            }
                            else if (objBudgetBase.FieldId == 7)
                            {
                                sbFilter.Append(" AND categoryid = ? ");
                                param.Add("categoryid", Convert.ToInt32(obj.CategoryID));
                                if (Convert.ToInt32(objEmply.CategoryID) != Convert.ToInt32(obj.CategoryID)) IsNew = true;
                            }
                            else if (objBudgetBase.FieldId == 8)
                            {
                                sbFilter.Append(" AND groupid = ? ");
                                param.Add("groupid", Convert.ToInt32(obj.GroupId));
                                if (Convert.ToInt32(objEmply.GroupId) != Convert.ToInt32(obj.GroupId)) IsNew = true;
                            }
                        }
                        // The same filter and parameters drive both the employee count and the
                        // budget count, so the two numbers cover the same combination.
                        EmpCount1 = objEmployeeDB.EmpCount(sbFilter.ToString(), param);
                        //Get Budget List
                        BudCount1 = objEmployeeDB.BudgetCount(sbFilter.ToString(), param);
                        //if prefix budget not defined then increment empcount
                        if (obj.emp_code == 0)
                            EmpCount1 = EmpCount1 + 1;
                        else
                        {
                            // An existing employee who stays in the same combination is already
                            // counted, so they are not added again. Moving from branch 3 to branch
                            // 5 counts them as one more in branch 5.
                            if (IsNew)
                                EmpCount1 = EmpCount1 + 1;
                        }

                        //if exceeded
                        if (EmpCount1 > BudCount1)
                        {
                            if (BudgWorkForceCount == 1)
                            {
                                // When the first pass already wrote a warning, this one is
                                // appended to it, so both show in one message.
                                if (ErrorMsg != string.Empty)
                                    ErrorMsg = ErrorMsg + " and Budget limit exceeded ";
                                else
                                    ErrorMsg = "Budget limit exceeded ";
                                IsValidated = true;
                                IsBudgetExceeded = true;
                            }
                            if (BudgWorkForceCount_Restrict == 1)
                            {
                                ErrorMsg = "can not save record as budget limit exceeded";
                                IsValidated = false;
                                IsBudgetExceeded = false;
                            }
                            // The mail uses the current ErrorMsg as its body, so it carries
                            // whichever of the warning or blocking text was set last. Sending does
                            // not change the result.
                            if (BudgWorkForceCount_Email == 1)
                            {
                                SpineCommonLib.SpineEmail objemail = new SpineCommonLib.SpineEmail();
                                string fromEmail = string.Empty;
                                // Uses the fromAddress value when it has text; otherwise the
                                // sender stays empty.
                                if (!string.IsNullOrEmpty(fromAddress))
                                {
                                    fromEmail = fromAddress;
                                }

                                string _toEmail = string.Empty;
                                var EmailResult = objemail.SendEmail(fromEmail, _toEmail, "Budget Limit", ErrorMsg, true);
                                if (IsValidated)
                                    IsValidated = true;
                                else
                                    IsValidated = false;
                            }
                        }
                    }
                }
                return IsValidated;
            }
            catch (Exception Ex)
            {
                // Any failure while loading settings, counting or sending is logged as a database
                // exception and reported as a validation failure.
                Type expDeclaringType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Validation failed for Employee master.", Ex, expDeclaringType, SpineCommonLib.SpineException.SpineExceptionType.DatabaseException);
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Returns role names mapped to their code strings. With forDropDown false, every role is
        /// listed. With forDropDown true, the three base roles are always listed, and the module
        /// roles appear only when the license key validates and the matching module flag is set.
        /// Codes 11 to 13 are not assigned by this method.
        /// </summary>
        public Dictionary<string, string> GetHRMSList(bool forDropDown = false)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            try
            {
                dict.Add("Employee", "1");
                dict.Add("Admin", "2");
                dict.Add("HR", "3");


                if (forDropDown)
                {
                    // License data is read here only for the drop-down case, so the full list
                    // needs no license check.
                    SpineEssData.SpineEssData objSpineData = new SpineEssData.SpineEssData();

                    if (objSpineData.ValidateWebPay(objDalriTra.UserKey))
                    {
                        if (objSpineData.attenhr)
                        {
                            dict.Add("HR-ATTEN", "4");
                        }
                        if (objSpineData.leave)
                        {
                            dict.Add("HR-LEAVE", "5");

                        }
                        if (objSpineData.reim)
                        {
                            dict.Add("HR-REIM", "6");

                        }
                        if (objSpineData.expensehr)
                        {
                            dict.Add("HR-EXPENSE", "7");
                        }
                        if (objSpineData.training)
                        {
                            dict.Add("HR-TRAINING", "8");
                        }
                        if (objSpineData.pms)
                        {
                            dict.Add("HR-PMS", "9");
                        }
                        // HR-MIS is offered when any of its four modules is licensed. Visitor and
                        // travel modules also add their own roles below, so one flag can add more
                        // than one entry.
                        if (objSpineData.Exitmgmt || objSpineData.Visitormgmt || objSpineData.TravelDesk || objSpineData.mishr)
                        {
                            dict.Add("HR-MIS", "10");
                        }
                        if (objSpineData.Visitormgmt)
                        {
                            dict.Add("Security Guard", "14");
                        }
                        // Recruitment adds two roles, one for the HR recruiter and one for the
                        // vacancy request.
                        if (objSpineData.Recruitments)
                        {
                            dict.Add("HR-Recr", "15");
                            dict.Add("Vacancy Request", "16");
                        }
                        if(objSpineData.TravelDesk)
                        {
                            dict.Add("HR-Travel", "17");
                        }
                        if (objSpineData.ess)
                        {
                            dict.Add("HR ESSM", "18");
                        }
                    }

                }
                else
                {
                    dict.Add("HR-ATTEN", "4");
                    dict.Add("HR-LEAVE", "5");
                    dict.Add("HR-REIM", "6");
                    dict.Add("HR-EXPENSE", "7");
                    dict.Add("HR-TRAINING", "8");
                    dict.Add("HR-PMS", "9");
                    dict.Add("HR-MIS", "10");
                    dict.Add("Security Guard", "14");
                    dict.Add("HR-Recr", "15");
                    dict.Add("Vacancy Request", "16");
                    dict.Add("HR-Travel", "17");
                    dict.Add("HR ESSM", "18");

                }

                return dict;
            }
            catch (Exception)
            {
                return dict;
            }
        }

        /// <summary>
        /// GET EMPLOYEE DETAIL BY TicketNo
        /// </summary>
        public Employee GetItemByTicketNo(int ticketNo)
        {
            // A fresh data-access object for the current company is created on each call, which
            // also replaces the shared objEmployeeDB field.
            objEmployeeDB = new DraroTro.DAL.EmployeeDB(mCompanyCode);
            return objEmployeeDB.GetItemByTicketNo(ticketNo);
        }
        /// <summary>
        /// GET EMPLOYEE DETAILS  
        /// </summary>
        public Dictionary<string, string> GetEmployeeDetails()
        {
            Dictionary<string, string> dicEmpDetails = new Dictionary<string, string>();
            dicEmpDetails.Add("PersonalDetail", "Personal");
            dicEmpDetails.Add("Qualification", "Qualification Details");
            dicEmpDetails.Add("FamilyMem", "Family Details");
            // Nominee details appear only when neither the international nor the UAE version flag
            // is set.
            if (!SpineDBHelper.SpinePayFilters.International_version && !SpineDBHelper.SpinePayFilters.UAE_Version)
            {
                dicEmpDetails.Add("PFNominee", "Nominee Details");
            }
            dicEmpDetails.Add("VisaMaster", "Visa Details");
            dicEmpDetails.Add("Passport", "Passport");
            dicEmpDetails.Add("DrivingLicence", "Driving");
            dicEmpDetails.Add("BankDetail", "Bank Details");
            dicEmpDetails.Add("EmpLang", "Language Details");
            dicEmpDetails.Add("EmpSkill", "Skill Details");
            dicEmpDetails.Add("Policies", "Policies Details");
            dicEmpDetails.Add("Sureties", "Surities Details");
            dicEmpDetails.Add("Liabilities", "Liabilities Details");
            dicEmpDetails.Add("SocialResp", "Social Responsibility Details");
            dicEmpDetails.Add("RelInOrg", "Relative In Organization Details");
            return dicEmpDetails;
        }

        /// <summary>
        /// UPDATE USER DETAIL FOR THOSE EMPLOYEES FOR WHICH USERID, PWD AND EMAIL IS NOT THERE
        /// </summary>
        /// <returns></returns>
        public bool UpdateUserDetails()
        {
            try
            {
                bool result = true;
                objEmployeeDB = new DraroTro.DAL.EmployeeDB(mCompanyCode);
                result = objEmployeeDB.UpdateUserDetails();
                if (result)
                {
                    SoldaFen.BLL.UserPageManager objUserPageMgr = new SoldaFen.BLL.UserPageManager(objDalriTra);
                    this.AddLog((byte)ELogAction.Utility, "Sync Personal/Login details utility run.", objUserPageMgr.GetPageHeader("empinfo"));
                }
                return result;
            }
            catch (Exception Ex)
            {
                Type expDeclaringType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Run Update User Details Utility", Ex, expDeclaringType, SpineCommonLib.SpineException.SpineExceptionType.DatabaseException);
                return false;
            }
        }

        /// <summary>
        /// GET count of active employees
        /// </summary>
        /// <returns>int</returns>
        public int GetActiveEmployeeCount()
        {
            try
            {
                return objEmployeeDB.GetActiveEmployeeCount();
            }
            catch (Exception Ex)
            {
                Type expDeclaringType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Get Active Employees Count", Ex, expDeclaringType, SpineCommonLib.SpineException.SpineExceptionType.DatabaseException);
                return 0;
            }
        }

        /// <summary>
        /// Rewrites stored employee names in the format given by the "Masters/EmpNameFormat" setup
        /// and logs the run. A missing setup passes null to the data layer. Like
        /// GetActiveEmployeeCount, it uses the existing objEmployeeDB field.
        /// </summary>
        public bool UpdateEmpNameAsFormat()
        {
            try
            {
                int result = 0;
                string EmpNameFormat = string.Empty;
                SoldaFen.BLL.UserPageManager objUserPageMgr = new SoldaFen.BLL.UserPageManager(objDalriTra);
                string ModuleId = objUserPageMgr.GetPageHeader("empinfo");
                SoldaFen.BLL.AppSetUpManager objAppSetUpMgr = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
                SoldaFen.BO.AppSetUp objAppSetup = objAppSetUpMgr.GetItem("Masters", "EmpNameFormat");
                result = objEmployeeDB.UpdateEmpNameAsFormat(objAppSetup?.SetupValue);
                // A result of 0 or more is success, so a run that changes no rows still logs and
                // returns true.
                if (result >= 0)
                {
                    // Only "FML" and "LFM" get readable text in the log message; any other format
                    // leaves the text after the colon empty.
                    if (objAppSetup?.SetupValue == "FML")
                    {
                        EmpNameFormat = "First Name_Middle Name_Last Name";
                    }
                    else if (objAppSetup?.SetupValue == "LFM")
                    {
                        EmpNameFormat = "Last Name_First Name_Middle Name";
                    }
                    string Msg = "Update employee name as format : " + EmpNameFormat;
                    AddLog((byte)ELogAction.Utility, Msg, ModuleId);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                Type expDeclaringType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot update empName as format", Ex, expDeclaringType, SpineCommonLib.SpineException.SpineExceptionType.DatabaseException);
                return false;
            }
        }

        /// <summary>
        /// Checks licensed head-count limits for a month and returns false with ErrorMsg set when a
        /// limit is exceeded or the license key is invalid. An exception is logged and the Result
        /// reached so far is returned, which is true unless a limit check had already failed.
        /// </summary>
        public bool ValidateLiveEmpCount(int mnth_year, ref string ErrorMsg, bool isEmpAdd = true, byte? EmpSettleType = null)
        {
            bool Result = true;
            var objSalaryMonth = new SpineSalary.DAL.SalaryMonthDB(mCompanyCode);
            SpineEssData.SpineEssData objSpineData = new SpineEssData.SpineEssData();
            int MaxEcount = 0;

            try
            {
                if (objSpineData.ValidateWebPay(objDalriTra.UserKey))
                {
                    if (objSpineData.MaxEmpCount != 0)
                    {
                        if (objSpineData.StartMnthYear != null)
                        {
                            // A month earlier than the license start month is replaced with the
                            // current month, so the check is always made from the license period
                            // onward.
                            if (mnth_year < Convert.ToInt32(objSpineData.StartMnthYear))
                            {
                                mnth_year = SpineStdFunctions.MonthYear(DateTime.Now.Date);
                            }
                        }
                        // SaaS clients, on-premise or hosted, with a valid per-month count key are
                        // checked against a cap for each month, whether adding or not.
                        if ((objSpineData.isSaasClient || objSpineData.isSaasClientOnPremise) && objSpineData.ValidateWebPayEcount(objDalriTra.UserKey))
                        {
                            // The month-count string is split on both '#' and ':' into one flat
                            // token array, and the token after the month token is read as that
                            // month's cap. If the tokens include "12024" followed by "50" and
                            // mnth_year is 12024, MaxEcount becomes 50.
                            string[] spltValue = objSpineData.MnthYearEcount.ToString().Split(new Char[] { '#', ':' });
                            if (Array.IndexOf(spltValue, mnth_year.ToString()) != -1)
                            {
                                // If the month is the last token, index + 1 is out of range; the
                                // catch then logs the error and returns the Result set so far.
                                var result = (object)spltValue.GetValue(Array.IndexOf(spltValue, mnth_year.ToString()) + 1);
                                MaxEcount = Convert.ToInt32(result);
                            }
                            // A month that is missing or has a zero cap falls back to the overall
                            // licensed maximum.
                            if (MaxEcount == 0)
                            {
                                MaxEcount = objSpineData.MaxEmpCount;
                            }
                            if (objSalaryMonth.GetLiveEmployeeCountForMonth(mnth_year, false, EmpSettleType: EmpSettleType, IsLicence: true) > MaxEcount)
                            {
                                Result = false;
                                ErrorMsg = string.Format("{0} Number of licensed employees utilized for the month {1}.", MaxEcount, mnth_year);
                            }
                        }
                        else
                        {
                            // If Payroll, then validate
                            if (isEmpAdd == false)
                            {
                                // Non-SaaS installations check the monthly live count only for
                                // payroll calls (isEmpAdd false), using the overall maximum and
                                // IsLicence false.
                                MaxEcount = objSpineData.MaxEmpCount;
                                int total = objSalaryMonth.GetLiveEmployeeCountForMonth(mnth_year, false, EmpSettleType: EmpSettleType, IsLicence: false);
                                if (total > MaxEcount)
                                {
                                    Result = false;
                                    ErrorMsg = string.Format("{0} Number of licensed employees utilized for the month {1}.", MaxEcount, mnth_year);
                                }
                            }
                        }

                    }
                    // This check sits outside the MaxEmpCount != 0 block, so with a maximum of 0
                    // any add fails, because the count below is at least 1. For SaaS clients it
                    // runs after the monthly check and can overwrite that message.
                    if (isEmpAdd == true)
                    {
                        // This local variable hides the objEmployeeDB field; it is built with the
                        // log/user object so the login-based license count can be used.
                        var objEmployeeDB = new DraroTro.DAL.EmployeeDB(mCompanyCode, objDalriTra, null);
                        // Adds 1 for the employee about to be created. With 49 existing and a
                        // maximum of 50, 50 passes; with 50 existing, 51 fails.
                        int current_ecount = objEmployeeDB.GetLiveEmployeeCountForLicense_Login() + 1;
                        if (current_ecount > objSpineData.MaxEmpCount)
                        {
                            Result = false;
                            ErrorMsg = string.Format("Number of licensed employee(s) utilized. Already created : {0}", current_ecount);
                        }
                    }
                }
                else
                {
                    Result = false;
                    ErrorMsg = "Invalid license key !!";
                }
            }
            catch (Exception Ex)
            {
                Type expDeclaringType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Error in ESS data Key related with its values", Ex, expDeclaringType, SpineCommonLib.SpineException.SpineExceptionType.DatabaseException);
            }
            return Result;
        }


        /// <summary>
        /// Returns the configured size of the named page field. A missing field gives 0, because
        /// Convert.ToInt32 turns the null from FirstOrDefault()?. into 0. A null list throws.
        /// </summary>
        private int FieldSize(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            return Convert.ToInt32(lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldSize);
        }
        #endregion
    }
}
