using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using DraroTro.BO;
using SpineCommonLib;
using System.Data.SqlClient;

using SpineCommonLib.Interface;
using DraroTro.DAL;
using SoldaFen.BO;
using Microsoft.VisualBasic;

namespace DraroTro.BLL
{
    public partial class EmployeeManager : IManager<Employee, Int32>
    {
        /// <summary>
        /// Full type name passed to Type.GetType in every catch block, so logged exceptions are
        /// tagged with this manager's type.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.BLL.EmployeeManager";
        EmployeeDB objEmployeeDB;
        SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Shared error text read after each save. When it is non-empty on success, Save returns it
        /// as a warning; on failure, it replaces the generic SaveError resource text.
        /// </summary>
        String ErrorMsg = "";
        /// <summary>
        /// Result of the most recent DAL save, shared by Save, SaveSatutoryDetails and
        /// SaveCustomField. A value of 1 or more is treated as success. Save resets it to 0 first,
        /// so a failed validation ends in the error branch.
        /// </summary>
        Int32 retVal = 0;
        /// <summary>
        /// Decrypted company code, set only by the single-argument constructor. It is passed to
        /// every EmployeeDB, LeaveInfoDB and related DAL object that Save creates.
        /// </summary>
        String mCompanyCode = String.Empty;
        SpineSalary.DAL.SalaryMonthDB objSalaryMonthDB = null;
        /// <summary>
        /// Set by the caller when records come from an import. In Save it switches on the
        /// resignation-status rule and logs additions with event type 7 instead of 1.
        /// </summary>
        public bool IsImport = false;
        /// <summary>
        /// Turned on only by the provider/dbType constructor.
        /// </summary>
        public Boolean genrateTaxforHRMS { get; set; } = false;
        StringBuilder msg = null;
        SoldaFen.BLL.AppSetUpManager objAppSetUpManager = null;
        SoldaFen.BLL.UserSpineManager objUserSpineManager = null;
        SoldaFen.DAL.AppSetUpDB objAppSetUpDB = null;
        DraroTro.DAL.BudgetDB objBudgetDB = null;
        BudgetManager objBudgetManager = null;
        public string skipEmailValidation = "";
        public string fromAddress = "";
        public Boolean IsBudgetExceeded = false;
        public Int32 maxEmpCount = 0;
        public Int32 userCount = 0;
        public List<SoldaFen.BO.PageField> userPageField = new List<SoldaFen.BO.PageField>();
        /// <summary>
        /// Module name written to the log. Save overwrites it from MakerCheckerType for non-import
        /// additions; for imports, the caller's value is used as given.
        /// </summary>
        public string ModuleText = string.Empty;

        /// <summary>
        /// Data provider name and database type, stored only by the three-argument constructor and
        /// handed to that EmployeeDB overload.
        /// </summary>
        string provider = string.Empty;
        int dbType = 0;


        /// <summary>
        /// This Function is Constructor to Access EmployeeDB Class Constructor
        /// </summary>        
        public EmployeeManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            // The company code arrives encrypted inside objDalriTra. It is decrypted with a key
            // obtained from getHashKey before any DAL object is built, because EmployeeDB receives
            // the plain code.
            this.objDalriTra = objDalriTra;
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, null);

        }

        /// <summary>
        /// Alternate constructor that picks the EmployeeDB overload taking a provider and database
        /// type. It does not decrypt or set mCompanyCode, and it turns genrateTaxforHRMS on.
        /// </summary>
        public EmployeeManager(string provider, SoldaFen.BO.DalriTra objDalriTra, int dbType)
        {

            this.provider = provider;
            this.dbType = dbType;

            this.objDalriTra = objDalriTra;
            genrateTaxforHRMS = true;
            objEmployeeDB = new EmployeeDB(provider, objDalriTra, null, dbType);

        }


        /// <summary>
        /// Parameterless constructor that leaves objEmployeeDB and objDalriTra null, so any method
        /// that goes through them needs one of the other constructors.
        /// </summary>
        public EmployeeManager()
        { }


        /// <summary>
        /// This Function Saves the Employee Record using EmployeeDB Class Save Function
        /// </summary>        
        public string Save(Employee obj, List<SoldaFen.BO.PageField> lstPageField)
        {
            try
            {
                retVal = 0;
                Int32 tempRetval = 0;
                Employee emp_old = new Employee();
                Dictionary<string, string> dicForAproEmail = new Dictionary<string, string>();
                Boolean isReview = false;//ReviewerReq setup
                SoldaFen.BLL.AppSetUpManager setupMgr = new SoldaFen.BLL.AppSetUpManager(objDalriTra);
                List<SoldaFen.BO.AppSetUp> ObjSetup = new List<SoldaFen.BO.AppSetUp>();

                // All "Masters" setup rows are loaded once here and reused for the reviewer flag
                // and the name-format settings below.
                ObjSetup = setupMgr.GetList("Masters");
                // ReviewerReq is read through Conversion.Val and converted to a boolean: a missing
                // or non-numeric value gives 0, which is false, and "1" gives true. This flag only
                // gates the reviewer email branch.
                isReview = Convert.ToBoolean(Conversion.Val((SoldaFen.DAL.AppSetUpDB.GetSetupValue(ObjSetup, "ReviewerReq") ?? "")));
                // The display name is rebuilt from its parts only when ModifyExistingEmpNameFormat
                // is "1" and at least one name part is filled. Otherwise the emp_name supplied by
                // the caller is kept.
                if (SoldaFen.BLL.AppSetUpManager.GetSetupValue(ObjSetup, "ModifyExistingEmpNameFormat") == "1")
                {
                    string EmpNameFormat = SoldaFen.BLL.AppSetUpManager.GetSetupValue(ObjSetup, "EmpNameFormat");
                    if ((obj.EmpFirstName + ' ' + obj.EmpMiddleName + ' ' + obj.EmpLastName).Trim() != string.Empty)
                    {
                        // FML skips an empty middle name. LFM always inserts it, so with first
                        // "Ana", last "Roy" and no middle name the result is "Roy Ana ", and the
                        // trim below removes the trailing space.
                        if (EmpNameFormat == "FML")
                            obj.emp_name = string.IsNullOrEmpty(obj.EmpMiddleName) ? obj.EmpFirstName + " " + obj.EmpLastName : obj.EmpFirstName + " " + obj.EmpMiddleName + " " + obj.EmpLastName;
                        else if (EmpNameFormat == "LFM")
                            obj.emp_name = obj.EmpLastName + " " + obj.EmpFirstName + " " + obj.EmpMiddleName;
                    }
                }
                // Trims and collapses every run of two or more whitespace characters into one
                // space, so "Ana   Roy" becomes "Ana Roy". This happens for both add and edit.
                if (!string.IsNullOrEmpty(obj.emp_name))
                {
                    Regex regex = new Regex(@"\s\s+", RegexOptions.Compiled);//With Compiled, the regex is turned into MSIL code, which provides better performance but has a fairly substantial startup cost. (http://stackoverflow.com/questions/1879169/regex-to-replace-multiple-spaces-with-a-single-space)
                    obj.emp_name = obj.emp_name.Trim();
                    obj.emp_name = regex.Replace(obj.emp_name, " ");
                }
                #region Add - Set Default Values
                // emp_code 0 marks a new employee. Only this path fills generated defaults, and
                // none of them are written back on edit.
                if (obj.emp_code == 0)
                {
                    obj.WebUserGroupIds = "1"; //By Default User Group without any right is set for employee
                    // An employee code is generated only when none was supplied, the name is
                    // non-blank and Compid is a positive number. An empty result from
                    // GetMaxEmpTCode stops the save before validation with the length message.
                    if (Convert.ToString(obj.emp_t_code ?? "").Trim() == string.Empty && Convert.ToString(obj.emp_name ?? "").Trim() != string.Empty && (Conversion.Val(obj.Compid + "") > 0))
                    {
                        obj.emp_t_code = objEmployeeDB.GetMaxEmpTCode(obj.emp_name, Convert.ToInt32(obj.Compid), obj);
                        if (string.IsNullOrEmpty(obj.emp_t_code))
                        {
                            return "Can not generate Employee code as defined Length in Master setting is exceeded";
                        }
                    }

                    // A ticket number is allocated from the current maximum only when the caller
                    // left it at 0. A non-zero value is kept as given.
                    if (obj.ticket_no == 0)
                    {
                        obj.ticket_no = objEmployeeDB.GetMaxTicketNo();
                    }
                }
                else//Edit
                {
                    // On edit, ServiceFlag is always cleared, and the stored record plus its
                    // custom fields are loaded into emp_old. ValidateData and CompareData later
                    // use emp_old as the before-image.
                    obj.ServiceFlag = 0;
                    #region Edit
                    emp_old = GetItem(obj.emp_code);
                    emp_old.lstMilestoneInfo = GetCustomFieldByDocFlag(obj.emp_code);
                    //Removing foreign reference..
                    obj.userkey = emp_old.userkey;
                    // The agreement, submission, approval, reference/medical check, holiday
                    // calendar, status-update and token fields are copied from the stored record.
                    // Values the caller put in these fields are discarded, so an edit through this
                    // method cannot change them.
                    obj.CheckAgree = emp_old.CheckAgree;
                    obj.AgreeDate = emp_old.AgreeDate;
                    obj.SubmitDetails = emp_old.SubmitDetails;
                    obj.SubmitDate = emp_old.SubmitDate;
                    obj.emp_code_Apr = emp_old.emp_code_Apr;
                    obj.ApproveDate = emp_old.ApproveDate;
                    obj.ApproveStatus = emp_old.ApproveStatus;
                    obj.Appr_Remark = emp_old.Appr_Remark;
                    obj.IsRefChecked = emp_old.IsRefChecked;
                    obj.RefRemark = emp_old.RefRemark;
                    obj.IsMedicalChecked = emp_old.IsMedicalChecked;
                    obj.MediRemark = emp_old.MediRemark;
                    obj.UserInst = emp_old.UserInst;
                    obj.IsHolidayCalOpen = emp_old.IsHolidayCalOpen;
                    obj.HolidayYear = emp_old.HolidayYear;
                    obj.EmpStatus_UpdateBy = emp_old.EmpStatus_UpdateBy;
                    obj.EmpStatus_UpdateDt = emp_old.EmpStatus_UpdateDt;
                    obj.TransToken = emp_old.TransToken;
                    
                    #endregion
                }
                #endregion
                //Condition for Import
                if (IsImport && obj.emp_code != 0)
                {
                    GradeManager objGradeManager = new GradeManager(objDalriTra);
                    Grade objGrade = objGradeManager.GetItem(emp_old.GradeId);

                    if (obj.do_resignOffer != null)
                    {
                        obj.EmpStatus = "E";//if Employee date of exit filled then Status should be set to 'Resigned'
                    }
                }

                // Nothing is written unless ValidateData passes. On failure retVal stays 0 and the
                // method falls through to the error return, where ErrorMsg (if set) explains why.
                if (ValidateData(obj, emp_old, lstPageField))
                {

                    // Keeps the emp_code as it was before saving, so the branches below can tell
                    // an addition (0) from an edit.
                    tempRetval = obj.emp_code;
                    #region Checker & Reviewer Approval - Norm
                    // On edit, a null WebFlag inherits the stored value. Any save not marked
                    // Checker "Y" then resets the flag to 0, so only a checker save keeps a
                    // non-zero flag.
                    if (Convert.ToInt32(obj.emp_code) != 0)//During Add|Edit mWebFlag wont set..S
                    {

                        if (obj.WebFlag == null)
                        {
                            obj.WebFlag = emp_old.WebFlag;
                        }
                        if (obj.Checker != "Y")
                        {
                            obj.WebFlag = 0;
                        }
                    }
                    #endregion

                    // A fresh EmployeeDB built with the decrypted company code performs the write,
                    // separate from objEmployeeDB.
                    EmployeeDB objSaveEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, null);

                    retVal = objSaveEmployeeDB.Save(obj);

                }

                if (retVal >= 1)
                {
                    // Post-save setup for new employees only. Leave balances and reimbursement
                    // values are initialised from the grade masters, using the joining date,
                    // before the addition is logged.
                    if (tempRetval == 0)
                    {
                        DraroTro.BLL.Leave.LeaveMasterManager objLeaveGradeManager = new DraroTro.BLL.Leave.LeaveMasterManager(objDalriTra);
                        StandardFilters objFilters = new StandardFilters();
                        objFilters.GradeID = Convert.ToString(obj.GradeId);
                        objFilters.EmployeeID = Convert.ToString(obj.emp_code);
                        string updateString = string.Empty;
                        int updateInt = 0;
                        int updateNBri = 0;

                        DraroTro.DAL.Leave.LeaveInfoDB leaveInfoDB = new DraroTro.DAL.Leave.LeaveInfoDB(mCompanyCode, objDalriTra);
                        // Leave setup exists only if the grade has a LeaveInfo row; when GetItem
                        // returns null, leave initialisation is skipped.
                        DraroTro.BO.Leave.LeaveInfo objLeaveInfo = leaveInfoDB.GetItem(Convert.ToInt32((objFilters.GradeID)));
                        int startMonth = 0;
                        int minYr = 0;


                        if (objLeaveInfo != null)
                        {
                            minYr = Convert.ToDateTime(obj.do_join).Year;
                            startMonth = 0;


                            // ReturnPeriod gives the start of the leave year for the grade's
                            // calendar pattern. If that start month is later than the joining
                            // month, the employee joined in the previous leave year. For example,
                            // a year starting in April with a February 2023 join makes minYr 2022.
                            int date2 = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)(int)objLeaveInfo.cal, minYr, ref startMonth);
                            if (SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(date2) > Convert.ToDateTime(obj.do_join).Month)
                                minYr = minYr - 1;

                            objLeaveGradeManager.UpdateFrmStdLeaveMaster(objFilters, minYr, ref updateString, ref updateInt, ref updateNBri, true, 0);
                        }

                        // minYr is reset to the calendar year of joining, so the reimbursement
                        // update does not use the leave-year adjustment above.
                        minYr = Convert.ToDateTime(obj.do_join).Year;

                        Reim.ReimMasterManager objReimGradeManager = new Reim.ReimMasterManager(objDalriTra);
                        objReimGradeManager.UpdateReimValues(objFilters, minYr, null, SpineCommonLib.SpineStdFunctions.MonthYear(Convert.ToDateTime(obj.do_join)), true, false);
                        


                        // Import additions are logged with event type 7 and the caller's
                        // ModuleText. Interactive additions use type 1 with a module name derived
                        // from MakerCheckerType.
                        if (IsImport)
                        {
                            String msgStr = "Employee Added : " + obj.emp_name + " - " + obj.emp_t_code;
                            AddLog(7, msgStr, ModuleText);
                        }
                        else
                        {

                            if (obj.MakerCheckerType == "M")
                            { ModuleText = "Emp by Maker"; }
                            else if (obj.MakerCheckerType == "C")
                            { ModuleText = "Emp by Checker"; }
                            else if (obj.MakerCheckerType == "R")
                            { ModuleText = "Emp by Reviewer"; }
                            else
                            { ModuleText = "Employee Master"; }


                            String msgStr = "Employee Added : " + obj.emp_name + " - " + obj.emp_t_code;
                            AddLog(1, msgStr, ModuleText);
                        }
                    }

                    // Edits are logged field by field by CompareData against the stored
                    // before-image, not with a single added message.
                    if (tempRetval != 0)
                    {
                        CompareData(obj, emp_old, lstPageField);
                    }

                    #region projectA - update log
                    // Chooses the approval email by role. A maker save notifies only when neither
                    // checker nor reviewer has acted. A reviewer save notifies only when
                    // ReviewerReq is on, the reviewer flag is "Y" and the checker flag is "N". A
                    // checker save notifies when the checker flag is "Y".
                    if (!string.IsNullOrWhiteSpace(obj.MakerCheckerType))
                    {
                        if (obj.MakerCheckerType.ToUpper() == "M")
                        {
                            #region Send Email to Checker
                            if (!string.IsNullOrWhiteSpace(obj.Checker) && obj.Checker.ToUpper() == "N" && !string.IsNullOrWhiteSpace(obj.Reviewer) && obj.Reviewer.ToUpper() == "N")
                            {
                                // The dictionary is new on every call and the three branches
                                // exclude each other, so it holds at most one entry, keyed by
                                // employee code.
                                dicForAproEmail.Add(obj.emp_t_code, obj.emp_name);
                                SendApprovalEmail(dicForAproEmail, obj.MakerCheckerType);
                            }
                            #endregion
                        }
                        else if ((obj.MakerCheckerType.ToUpper() == "R") && isReview) //Setup for Reveiwer
                        {
                            #region Send Email to Checker
                            if (!string.IsNullOrWhiteSpace(obj.Reviewer) && obj.Reviewer.ToUpper() == "Y" && !string.IsNullOrWhiteSpace(obj.Checker) && obj.Checker.ToUpper() == "N")
                            {
                                dicForAproEmail.Add(obj.emp_t_code, obj.emp_name);
                                SendApprovalEmail(dicForAproEmail, obj.MakerCheckerType);
                            }
                            #endregion
                        }
                        else if (obj.MakerCheckerType.ToUpper() == "C")
                        {
                            #region Send Email to Maker
                            if (!string.IsNullOrWhiteSpace(obj.Checker) && obj.Checker.ToUpper() == "Y")
                            {
                                dicForAproEmail.Add(obj.emp_t_code, obj.emp_name);
                                SendApprovalEmail(dicForAproEmail, obj.MakerCheckerType);
                            }
                            #endregion
                        }
                    }
                    #endregion
                    // A successful save still reports any ErrorMsg text left behind, prefixed as a
                    // warning. Callers treat "" as clean success.
                    if (ErrorMsg != string.Empty)
                        return " !Warning : " + ErrorMsg;
                    else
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
                // Any exception, including one from leave, reimbursement, logging or email steps
                // after the record was written, is logged and reported as SaveError.
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "can not save employee master.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// Saves without page-field metadata, passing null through to ValidateData and CompareData.
        /// </summary>
        public string Save(Employee obj)
        {
            return Save(obj, null);
        }
        /// <summary>
        /// Passes alert details straight to EmployeeDB. pApr_emp_code defaults to 0 and isEdit to
        /// false. Exceptions are logged, and the method still returns true.
        /// </summary>
        public Boolean AddWebAlert(string eventName, string eventCaption, string pMsg, Int32 emp_code, Int32 pApr_emp_code = 0, Boolean isEdit = false)
        {
            try
            {
                return objEmployeeDB.AddWebAlert(eventName, eventCaption, pMsg, emp_code, pApr_emp_code, isEdit);
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot add web alert.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return true;
            }
        }
        /// <summary>
        /// This Function Saves the Satutory details
        /// </summary>
        /// <param name="obj"></param>
        public string SaveSatutoryDetails(Employee obj, SoldaFen.BO.DalriTra objDalriTra)
        {
            try
            {
                retVal = objEmployeeDB.SaveSatutoryDetails(obj, objDalriTra);

                if (retVal >= 1)
                {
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
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "can not save employee satutory detail.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// This Function Saves the Employee Custom Field Document Details
        /// </summary>
        /// <param name="obj"></param>
        public string SaveCustomField(Employee obj)
        {
            try
            {

                // The existing custom fields are read before saving; ls being null selects "added"
                // rather than "edited" in the log text below.
                List<DraroTro.BO.EmployeeInfo.MilestoneInfo> ls = GetCustomFieldByDocFlag(obj.emp_code); //If null then the page is added or else edited..
                // The DAL save runs only if CustomFieldValidateData accepts the record. The
                // outcome is then judged from the shared retVal.
                if (CustomFieldValidateData(obj))
                {
                    retVal = objEmployeeDB.SaveCustomField(obj);
                }

                if (retVal >= 1)
                {
                    SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                    string strPageHeader = string.Empty;
                    // The page header for "empinfo" is used both as the log's module name and as
                    // the start of the log message.
                    string pageName = objUserPageManager.GetPageHeader("empinfo");
                    Int32 retVal1 = 0;
                    strPageHeader = pageName + " new record " + ((ls == null) ? "added" : "edited") + " for Custom Field : " + obj.emp_name + ", " + obj.emp_t_code;
                    AddLog(retVal1 == 0 ? (Byte)LogEnumHelper.EventType.Added : (Byte)LogEnumHelper.EventType.Edited, strPageHeader, pageName);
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
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "can not save employee satutory detail.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }


        /// <summary>
        /// This Function Gets the Employee Name and Employee Title Code for a Particular Record using EmployeeDB Class GetList Function
        /// </summary>
        /// <returns>List</returns>
        public List<DraroTro.BO.ListView.EmpInfoListView> GetList()
        {
            try
            {
                // Returns the lightweight list view rows. Each GetList overload below logs any
                // exception and returns null, so callers must handle null rather than an empty
                // list.
                return objEmployeeDB.GetList();
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Employee list.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }

        public List<DraroTro.BO.Salary.SalaryCard> GetSalaryCard(int emp_code, string col_code, int month)
        {
            try
            {
                // The salary card covers the months from the employee's joining month to the
                // current month. Both ends are converted to the MonthYear integer form before
                // being handed to GetSalaryList with the requested month.
                Employee employeelist = objEmployeeDB.GetItem(emp_code);

                int selected = Convert.ToInt32(SpineCommonLib.SpineStdFunctions.MonthYear(Convert.ToDateTime(employeelist.do_join)));

                int date2 = Convert.ToInt32(SpineCommonLib.SpineStdFunctions.MonthYear(DateTime.Now));
                List<DraroTro.BO.Salary.SalaryCard> IF = objEmployeeDB.GetSalaryList(emp_code, col_code, selected, date2, month);

                return IF;
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Salary list.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }



        public List<DraroTro.BO.Salary.SalaryCard> GetEmployeeRank(int emp_code, int year, int compid, int deptid, int branchid, int desigid, string col_code)
        {
            try
            {
                List<DraroTro.BO.Salary.SalaryCard> EmpRank = null;
                EmpRank = new List<BO.Salary.SalaryCard>();
                // The rank list is filtered by year and by company, department, branch and
                // designation ids, and ranked by col_code. All of this is passed unchanged to the
                // DAL.
                EmpRank = objEmployeeDB.GetEmployeeRankList(emp_code, year, compid, deptid, branchid, desigid, col_code);

                return EmpRank;
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch employee rank list.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }
        /// <summary>
        /// This Function Gets the Employee Record for a Particular Record using EmployeeDB Class GetList Function
        /// </summary>
        /// <returns>List</returns>
        public List<Employee> GetList(StandardFilters objStandardFilters)
        {
            try
            {
                return objEmployeeDB.GetList(objStandardFilters, this.objDalriTra);
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Employee list.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }


        /// <summary>
        /// The settlement filter is derived from filters.EmployeeStatus through GetEmpSettleType.
        /// Use the next overload to pass an explicit EmpSettleType instead.
        /// </summary>
        public List<Employee> GetList(StandardFilters filters, DateTime startDate, DateTime endDate)
        {

            try
            {
                // The objDalriTra held by the manager is always the one passed, not one supplied
                // by the caller.
                return objEmployeeDB.GetList(filters, this.objDalriTra,
                    startDate, endDate, SpineDBHelper.SpinePayFilters.GetEmpSettleType(filters.EmployeeStatus));
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Employee list.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }


        public List<Employee> GetList(StandardFilters filters, DateTime startDate, DateTime endDate, SpineDBHelper.SpinePayFilters.EmpSettleType settledEmp)
        {

            try
            {
                return objEmployeeDB.GetList(filters, this.objDalriTra,
                    startDate, endDate, settledEmp);
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Employee list.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }




        /// <summary>
        /// This Function gets company id for user using EmployeeDB Class GetUserInfo Function
        /// </summary>
        /// <returns>List</returns>
        public List<Company> GetUserInfo()
        {
            try
            {
                return objEmployeeDB.GetUserInfo();
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot get euser info";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }

        /// <summary>
        /// This Function Gives the Employees List as DataTable for the given filters and fields
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="dicFieldAndTabName"></param>
        public DataTable GetList(StandardFilters objStandardFilters, Dictionary<string, string> dicFieldAndTabName, int batchId = 0)
        {
            try
            {
                return objEmployeeDB.GetList(objStandardFilters, dicFieldAndTabName, batchId);
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Employees List.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }

        /// <summary>
        /// Same DataTable query, but filters and fields are bundled in one FilterAndFields object.
        /// </summary>
        public DataTable GetList(SoldaFen.BO.FilterAndFields objFilterAndFields, int batchId)
        {
            try
            {
                return objEmployeeDB.GetList(objFilterAndFields, batchId);
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Employees List.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }

        /// <summary>
        /// This Function Gives the selectedColumn,units Fields Name for Employee
        /// </summary>
        /// <param name="selectedColumn"></param>
        /// <param name="mCol"></param>
        /// <param name="mCol_ID"></param>
        /// <param name="m_Table"></param>
        /// <param name="m_Empinfo_ID"></param>
        private void GetEmployeeCountRptFieldNames(string SelectedColumn, ref string mCol, ref string mCol_ID, ref string m_Table, ref string m_Empinfo_ID, bool asAlias, string mAlias_Name, string BasedOn)
        {
            try
            {
                // An empty or null selection returns with all ref values unchanged, and so does
                // any name not matched below, so callers keep whatever values they passed in.
                if (string.IsNullOrEmpty(SelectedColumn ?? ""))
                {
                    return;
                }
                if (SelectedColumn == "Company")
                {
                    mCol = "user_info.com_name";
                    mCol_ID = "user_info.CompId";
                    m_Table = "user_info";
                    // With aliasing, the alias suffix is appended to the table name. For example,
                    // Company with mAlias_Name "V" gives mCol "user_infoV.com_name" and m_Table
                    // "user_info user_infoV", so the same table can be joined twice for vertical
                    // and horizontal axes.
                    if (asAlias)
                    {
                        mCol = "user_info" + mAlias_Name + ".com_name";
                        mCol_ID = "user_info" + mAlias_Name + ".CompId";
                        m_Table = "user_info user_info" + mAlias_Name;
                    }
                    // Company always joins on empinfo.Compid. The other dimensions join on empinfo
                    // when BasedOn is "E" and on atten for any other value.
                    m_Empinfo_ID = "empinfo.Compid";
                }
                else if (SelectedColumn == "Grade")
                {
                    // Grade, Branch and Department use the name column itself as the grouping key,
                    // whereas Company, Division, Designation, Unit, Project and Category group by
                    // an id column.
                    mCol = "empgrade.grade";
                    mCol_ID = "empgrade.grade";
                    m_Table = "empgrade";
                    if (asAlias)
                    {
                        mCol = "empgrade" + mAlias_Name + ".grade";
                        mCol_ID = "empgrade" + mAlias_Name + ".grade";
                        m_Table = "empgrade empgrade" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "gr_code";
                }
                else if (SelectedColumn == "Branch")
                {
                    mCol = "empbranch.branch";
                    mCol_ID = "empbranch.branch";
                    m_Table = "empbranch";
                    if (asAlias)
                    {
                        mCol = "empbranch" + mAlias_Name + ".branch";
                        mCol_ID = "empbranch" + mAlias_Name + ".branch";
                        m_Table = "empbranch empbranch" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "br_code";
                }
                else if (SelectedColumn == "Department")
                {
                    mCol = "empdept.dept";
                    mCol_ID = "empdept.dept";
                    m_Table = "empdept";
                    if (asAlias)
                    {
                        mCol = "empdept" + mAlias_Name + ".dept";
                        mCol_ID = "empdept" + mAlias_Name + ".dept";
                        m_Table = "empdept empdept" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "dept";
                }
                else if (SelectedColumn == "Division")
                {
                    mCol = "DivisionMaster.DivisionName";
                    mCol_ID = "DivisionMaster.DivisionId";
                    m_Table = "DivisionMaster";
                    if (asAlias)
                    {
                        mCol = "DivisionMaster" + mAlias_Name + ".DivisionName";
                        mCol_ID = "DivisionMaster" + mAlias_Name + ".DivisionId";
                        m_Table = "DivisionMaster DivisionMaster" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "DivisionId";
                }
                else if (SelectedColumn == "Designation")
                {
                    mCol = "DesigMaster.DesigName";
                    mCol_ID = "DesigMaster.DesigId";
                    m_Table = "DesigMaster";
                    if (asAlias)
                    {
                        mCol = "DesigMaster" + mAlias_Name + ".DesigName";
                        mCol_ID = "DesigMaster" + mAlias_Name + ".DesigId";
                        m_Table = "DesigMaster DesigMaster" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "DesigId";
                }
                else if (SelectedColumn == "Unit")
                {
                    mCol = "EmpUnit.UnitName";
                    mCol_ID = "EmpUnit.UnitID";
                    m_Table = "EmpUnit";
                    if (asAlias)
                    {
                        mCol = "EmpUnit" + mAlias_Name + ".UnitName";
                        mCol_ID = "EmpUnit" + mAlias_Name + ".UnitID";
                        m_Table = "EmpUnit EmpUnit" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "UnitID";
                }
                else if (SelectedColumn == "Project")
                {
                    mCol = "EmpGroup.GroupName";
                    mCol_ID = "EmpGroup.GroupID";
                    m_Table = "EmpGroup";
                    if (asAlias)
                    {
                        mCol = "EmpGroup" + mAlias_Name + ".GroupName";
                        mCol_ID = "EmpGroup" + mAlias_Name + ".GroupId";
                        m_Table = "EmpGroup EmpGroup" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "GroupId";
                }
                else if (SelectedColumn == "Category")
                {
                    mCol = "EmpCategory.CategoryName";
                    mCol_ID = "EmpCategory.CategoryID";
                    m_Table = "EmpCategory";
                    if (asAlias)
                    {
                        mCol = "EmpCategory" + mAlias_Name + ".CategoryName";
                        mCol_ID = "EmpCategory" + mAlias_Name + ".CategoryID";
                        m_Table = "EmpCategory EmpCategory" + mAlias_Name;
                    }
                    m_Empinfo_ID = (BasedOn == "E" ? "empinfo." : "atten.") + "CategoryID";
                }
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Field Names for Employee Count Report.";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
            }
        }

        /// <summary>
        /// This Function Gives the empcountreport field headers based on <paramref name="objStandardFilters"/> for Employee Count Report
        /// </summary>
        public List<string> GetEmployeeCountRptHeaders(StandardFilters objStandardFilters, string VerticalColumn, string HorizontalColumn, string GroupByColumn, string BasedOn, bool PrintRowTotal, bool PrintPercentage)
        {
            try
            {
                string query = "";
                List<string> hAparam = null;
                query = EmployeeCountRptBuildQuery(objStandardFilters, VerticalColumn, HorizontalColumn, GroupByColumn, BasedOn, ref hAparam);

                // Total and then Percentage are appended after the dimension headers, in that
                // order, so callers can rely on them being the last one or two entries.
                if (PrintRowTotal)
                {
                    hAparam.Add("Total");
                }
                if (PrintPercentage)
                {
                    hAparam.Add("Percentage");
                }

                return hAparam;
            }
            catch (Exception ex)
            {
                Type exType = Type.GetType(MYNAMESPACE);
                string message = "Cannot fetch Headers for Employee Count Report .";
                SpineException.ExceptionLog(message, ex, exType, SpineException.SpineExceptionType.DALError);
                return null;
            }
        }

    }
}
