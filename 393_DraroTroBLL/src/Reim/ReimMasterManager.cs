/*
 * Keeps employee reimbursement master records, one per employee, period and salary column. It
 * saves, deletes and fetches them through ReimbursementMasterDB and writes audit entries through
 * AddLog or UtilityLog. UpdateReimValues builds these records from the grade-wise standard
 * reimbursement rules, attendance data, previous-period balances and increment columns, then saves
 * each one through Save. The instance fields retVal, ErrorMsg and remark are shared across calls:
 * ValidateData and UpdateReimValues write ErrorMsg, and Save returns it to its caller. Build an
 * instance with the constructor that matches the connection style, because every DB helper is
 * created from those arguments.
 */
namespace DraroTro.BLL.Reim
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Dynamic;
    using System.Linq;
    using DraroTro.DAL;
    using DraroTro.DAL.Leave;
    using DraroTro.DAL.Reim;
    using SylaTec;
    using QuameTia = SpineCommonLib.SpineStdFunctions;
    using CsharpHelper = SpineCommonLib.CsharpHelper;
    using SoldaFen.BO;
    using SoldaFen.DAL;
    using SoldaFen.BLL;
    using SpineSalary.DAL;
    using DraroTro.BO.Reim;
    using DraroTro.BO;
    using DraroTro.BO.Salary;
    using Microsoft.VisualBasic;
    using LanteVo;

    /// <summary>
    /// BLL for ReimbursementMaster
    /// </summary>
    public partial class ReimMasterManager
    {
        /// <summary>
        /// Audit text built by the Save overloads just before logging. It is overwritten on every
        /// successful save, so it only holds the latest remark.
        /// </summary>
        string remark = string.Empty;

        /// <summary>
        /// Name space to ReimbursementMasterManager
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.ReimbursementMasterManager";

        /// <summary>
        /// ReimbursementMasterDB class initialization
        /// </summary>
        private DraroTro.DAL.Reim.ReimbursementMasterDB objReimbursementMasterDB = null;

        /// <summary>
        /// DalriTra class initialization
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;

        /// <summary>
        /// LeaveInfoDB class initialization
        /// </summary>
        private DraroTro.DAL.Leave.LeaveInfoDB objLeaveInfoDB = null;
        /// <summary>
        /// SalaryColumnDB class initialization
        /// </summary>
        private SpineSalary.DAL.SalaryColumnDB objSalaryColumnDB = null;

        /// <summary>
        /// int class initialization
        /// </summary>
        private int retVal = 0;

        /// <summary>
        /// ErrorMsg class initialization
        /// </summary>
        public string ErrorMsg = "";

        /// <summary>
        /// StandardReimbursementDB class initialization
        /// </summary>
        private DraroTro.DAL.Reim.StandardReimbursementDB objStandardReimbursementDB = null;
		/// <summary>
        /// PageFieldManager field initialization
        /// </summary>
        private SoldaFen.BLL.PageFieldManager objPageFieldManager = null;

        /// <summary>
        /// Decrypted company code. Only the single-argument constructor sets it. AddLog and
        /// UpdateReimValues pass it to the DB classes they create.
        /// </summary>
        private string mCompanyCode = string.Empty;
        /// <summary>
        /// Field captions that UpdateReimValues loads from BudgetDB.GetFieldCaption. They are
        /// handed to Save so the log remarks use screen captions.
        /// </summary>
        private List<PageField> lstPageField = null; // List of PageField                

        /// <summary>
        /// BudgetDB class initialization
        /// </summary>
        private DraroTro.DAL.BudgetDB objBudgetDB = null;
        /// <summary>
        /// Set to true only by the provider-based constructor.
        /// </summary>
        private bool genrateTaxforHRMS { get; set; } = false;
        /// <summary>
        /// Provider string kept by the provider-based constructor and forwarded to each DB helper
        /// it creates.
        /// </summary>
        private string mProvider = string.Empty;
        /// <summary>
        /// Database type kept by the provider-based constructor and forwarded alongside mProvider.
        /// </summary>
        int dbType = 0;
        /// <summary>
        /// Constructor of ReimMasterManager with parameter dalriTra
        /// </summary>
        /// <param name="objDalriTra">object of type DalriTra</param>
        public ReimMasterManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            // Kept for later calls that need the caller context, such as AddLog and the DB classes
            // created inside UpdateReimValues.
            this.objDalriTra = objDalriTra;

            // The context carries the company code in encrypted form. It is decrypted once, using
            // the hash key derived from GlobalFunctions._DOTNETCOSNT, and every DB helper below
            // receives the decrypted value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            // All DB helpers share the same company code and context, so reads and writes in one
            // manager hit the same company data.
            objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);
            objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);
            objSalaryColumnDB = new SalaryColumnDB(mCompanyCode, objDalriTra);
            objStandardReimbursementDB = new StandardReimbursementDB(mCompanyCode, objDalriTra);
            objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
        }

        /// <summary>
        /// Alternate constructor that connects through a provider string and database type instead
        /// of a company code. It leaves mCompanyCode empty.
        /// </summary>
        public ReimMasterManager(string mProvider,SoldaFen.BO.DalriTra objDalriTra,int dbType)
        {
            // This flag is raised only on this construction path.
            genrateTaxforHRMS = true;
            this.objDalriTra = objDalriTra;
            this.mProvider = mProvider;
            this.dbType = dbType;
            // Each helper gets the provider and dbType overload, mirroring the company-code
            // constructor one for one.
            objReimbursementMasterDB = new ReimbursementMasterDB(mProvider, objDalriTra, dbType);
            objLeaveInfoDB = new LeaveInfoDB(mProvider, objDalriTra, dbType);
            objSalaryColumnDB = new SalaryColumnDB(mProvider, objDalriTra, dbType);
            objStandardReimbursementDB = new StandardReimbursementDB(mProvider, objDalriTra, dbType);
            objPageFieldManager = new SoldaFen.BLL.PageFieldManager(mProvider,objDalriTra, dbType);
        }

        /// <summary>
        /// Save ReimbursementMaster details.
        /// </summary>
        /// <param name="obj">object of type ReimbursementMaster</param>
        /// <returns>Success/Error</returns>
        public string Save(ReimbursementMaster obj, List<PageField> lstPageField, bool isImport = false, string LogFor = "reim_mas")
        {
            try
            {
                // Holds the serial number as it was on entry. Zero selects the New log mode and
                // any other value selects Modify.
                int i = 0;

                // Only the grade id is validated. On failure the DB save is skipped and ErrorMsg
                // carries the caption-prefixed validation message.
                if (ValidateData(obj, lstPageField))
                {
                    i = obj.sr_no;
                    retVal = objReimbursementMasterDB.Save(obj);
                }

                // A DB result of 1 or more counts as success. Any other result falls through to
                // the error branches.
                if (retVal >= 1)
                {
                    // Imports save without writing any audit entry.
                    if (!isImport)
                    {
                        // Only "reim_mas" logs through AddLog. Any other LogFor value, such as
                        // "reim_utilities" from UpdateReimValues, takes the utility log branch.
                        if (LogFor == "reim_mas")
                        {
                            // Builds text such as "for <year caption> : 2023 - 2024, <employee
                            // code caption> : E01, <column caption> : Fuel". The captions come
                            // from the supplied page fields.
                            remark = "for " + FieldCaption(lstPageField, "year1") + " : " + obj.year1 + " - " + obj.year2;
                            remark += ", " + FieldCaption(lstPageField, "emp_t_code") + " : " + obj.objEmployee.emp_t_code;
                            remark += ", " + FieldCaption(lstPageField, "col_code") + " : " + obj.objSalaryColumn.col_name;

                            // New when the record had serial number 0 on entry, Modify otherwise.
                            AddLog(i == 0 ? SoldaFen.BO.UserLog.UserLogMode.New : SoldaFen.BO.UserLog.UserLogMode.Modify, "reim_mas", remark);
                        }
                        else
                        {                            
                             // Uses the column code when the column name is blank or whitespace,
                             // so the remark always names the column.
                             remark = "Update Reimbursement Value - Utility For " + FieldCaption(lstPageField, "emp_name") + " " + obj.objEmployee.emp_name + " - " + obj.objEmployee.emp_t_code +
                                                         ", for year " + obj.year1  + " - " + obj.year2 +
                                                         ", for " + FieldCaption(lstPageField, "GradeId") + " " + obj.objGrade.grade +
                                                         ", for column " + (!string.IsNullOrWhiteSpace(obj.objSalaryColumn.col_name) ? obj.objSalaryColumn.col_name : obj.objSalaryColumn.col_code) + " has been edited";

                             UtilityLog(obj, 2, remark);
                        }
                    }

                    // An empty string means success for every Save, Delete and log call in this
                    // class.
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    // Uses the generic resource text when no specific message was recorded.
                    return SylaTec.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                // Every method here follows the same pattern: the exception is logged as fatal and
                // turned into a return value, so callers get a string, false or null instead of an
                // exception.
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save ReimbursementMaster.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Save ReimbursementMaster details.
        /// </summary>
        /// <param name="obj">object of type ReimbursementMaster</param>
        /// <returns>Success/Error</returns>
        public string Save(Dictionary<string, object> dicColumnAndValues, ReimbursementMaster reimbursement, string forperiod, List<PageField> lstPageField)
        {
            // Writes a dictionary of column values to the row identified by employee, start year
            // and column. No validation runs, and a successful write is always logged as Modify.
            try
            {
                // The key values are read from the nested employee and salary column objects, so
                // those must be populated on the reimbursement argument.
                retVal = objReimbursementMasterDB.Save(dicColumnAndValues, reimbursement.objEmployee.emp_code, reimbursement.year1, reimbursement.objSalaryColumn.col_code);

                if (retVal >= 1)
                {
                    // The period text is taken from forperiod as given, not built from year1 and
                    // year2.
                    remark = "for " + FieldCaption(lstPageField, "year1") + " : " + forperiod + ", " + FieldCaption(lstPageField, "emp_t_code") + " : " + reimbursement.objEmployee.emp_t_code + ", " + FieldCaption(lstPageField, "col_code") + " : " + reimbursement.objSalaryColumn.col_name;
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Modify, "reim_mas", remark);
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    return SylaTec.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save ReimbursementMaster.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// Same dictionary write keyed directly by employee code, start year and column code, with
        /// no validation and no audit log.
        /// </summary>
        public string Save(Dictionary<string, object> dicColumnAndValues, int emp_code, int year1, string col_code)
        {
            try
            {
                retVal = objReimbursementMasterDB.Save(dicColumnAndValues, emp_code, year1, col_code);

                if (retVal >= 1)
                {
                    return "";
                }
                else if (ErrorMsg == string.Empty)
                {
                    return SylaTec.Properties.Resources.SaveError;
                }
                else
                {
                    return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save ReimbursementMaster.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return SylaTec.Properties.Resources.SaveError;
            }
        }
        /// <summary>
        /// Delete ReimbursementMaster details.
        /// </summary>
        /// <param name="obj">object of type ReimbursementMaster</param>
        /// <returns>Success/Error</returns>
        public string Delete(ReimbursementMaster obj)
        {
            try
            {
                // Delete does not read ErrorMsg. Any failure returns the generic delete error.
                retVal = objReimbursementMasterDB.Delete(obj);
                
                if (retVal >= 1)
                {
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
                BelvaVik.ExceptionLog("Cannot delete ReimbursementMaster master.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return SylaTec.Properties.Resources.DeleteError;
            }
        }

        /// <summary>
        /// Get list of ReimbursementMaster
        /// </summary>
        /// <returns>List of ReimbursementMaster</returns>
        public List<ReimbursementMaster> GetList()
        {
            try
            {               
                // Returns null when the fetch throws. Callers must treat null separately from an
                // empty list.
                return objReimbursementMasterDB.GetList();
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch ReimbursementMaster list.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return null;
            }
        }



        /// <summary>
        /// Fetches the rows for several grades within the period pYear1 to pYear2.
        /// </summary>
        public List<ReimbursementMaster> GetList(List<int> pGradeIDs, int pYear1, int pYear2)
        {
            try
            {
                return objReimbursementMasterDB.GetList(pGradeIDs, pYear1,pYear2);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch ReimbursementMaster list.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return null;
            }
        }

        /// <summary>
        /// Fetches the rows for a set of employees within the period pYear1 to pYear2.
        /// </summary>
        public List<ReimbursementMaster> GetList(int pYear1, int pYear2, List<int> pEmpCodes)
        {
            try
            {
                return objReimbursementMasterDB.GetList(pYear1, pYear2, pEmpCodes);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch ReimbursementMaster list.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return null;
            }
        }

        /// <summary>
        /// Fetches one grade's rows for a period and column. UpdateReimValues uses it for
        /// current-period rows, so a failure here gives null rather than an exception.
        /// </summary>
        public List<ReimbursementMaster> GetList(int pGradeId, int pYear1, int pYear2, string pCol_code)
        {
            try
            {
                return objReimbursementMasterDB.GetList(pGradeId, pYear1,pYear2, pCol_code);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch ReimbursementMaster list.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return null;
            }
        }

        /// <summary>
        /// Fetches one employee's rows for a single year value.
        /// </summary>
        public List<ReimbursementMaster> GetList(int pForYear, int pEmpCode)
        {
            try
            {
                return objReimbursementMasterDB.GetList(pForYear, pEmpCode);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch ReimbursementMaster list.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return null;
            }
        }
        /// <summary>
        /// Batch-based lookup. The int first argument separates it from the grade-list overload
        /// with the same year arguments.
        /// </summary>
        public List<ReimbursementMaster> GetList(int batchId,int pYear1,int pYear2)
        {
            try
            {
                return objReimbursementMasterDB.GetList(batchId, pYear1, pYear2);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch ReimbursementMaster list.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return null;
            }
        }
        /// <summary>
        /// Get record for a particular ReimbursementMaster ID
        /// </summary>
        /// <param name="obj">ReimbursementMaster ID</param>
        /// <returns>ReimbursementMaster object</returns>
        public ReimbursementMaster GetItem(int obj)
        {
            // Looks up a single record by its id and returns null when the fetch fails.
            try
            {
                return objReimbursementMasterDB.GetItem(obj);
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch ReimbursementMaster record.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                return null;
            }
        }

        /// <summary>
        /// Validating user input
        /// </summary>
        /// <param name="obj">object of type ReimbursementMaster</param>
        /// <returns></returns>
        private bool ValidateData(ReimbursementMaster obj, List<PageField> lstPageField)
        {
            try
            {
                // Starts as valid, and each failing check clears it. Only the grade id check
                // exists.
                bool isOk = true;

				// ErrorMsg is passed by reference so the validator can fill it. The text is then
				// prefixed with the grade caption.
				if (!Validate.InputInteger(obj.objGrade.GradeId, ref ErrorMsg, true))
                {
                    isOk = false;
                    ErrorMsg = FieldCaption(lstPageField, "grade") + " " + ErrorMsg;
                }

                return isOk;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Validation failed for ReimbursementMaster.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                // Set on exception so Save returns this text instead of the generic error.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Function to add log
        /// </summary>
        /// <param name="pAction">Provide the action performed by user like New/Modify/Delete - Add_Mode, Save_Mode, Save_Mode Respectively</param>
        /// <param name="pModuleId">Provide the id of the screen on which I/U/D performed</param>
        /// <param name="pRemark">Descriptive remark of I/U/D performed</param>
        /// <returns>Success/Error</returns>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string pModuleId, string pRemark)
        {
            // The page-header lookup uses the company code, so it depends on mCompanyCode being
            // set.
            SoldaFen.DAL.UserPageDB objUserPageDB = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            UserLog obj = new UserLog();

            // Convert.ToByte throws when the user id is above 255. AddLog has no catch, so such an
            // exception lands in the calling Save's catch.
            obj.UserId = Convert.ToByte(objDalriTra.UserId);
            obj.EntryTime = DateTime.Now;
            // ModuleId holds the page header text for the given module id, and it starts every
            // remark below.
            obj.ModuleId = objUserPageDB.GetPageHeader(pModuleId);

            obj.ActionId = (byte)pAction;
            // Only New, Modify and Delete produce remark text. Any other mode leaves Remarks
            // unset.
            if (pAction == SoldaFen.BO.UserLog.UserLogMode.New)
            {
                obj.Remarks = obj.ModuleId + " new record added " + pRemark;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Modify)
            {
                obj.Remarks = obj.ModuleId + " record edited " + pRemark;
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                obj.Remarks = obj.ModuleId + " record deleted " + pRemark;
            }

            SoldaFen.BLL.UserLogManager objSpinePayLogInLogoutLog = new SoldaFen.BLL.UserLogManager(objDalriTra);

            // The log manager signals success with an empty string, matching this class's
            // convention.
            if (objSpinePayLogInLogoutLog.Save(obj) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Recalculate and save reimbursement values for the filtered employees
        /// </summary>
        public bool UpdateReimValues(StandardFilters objStandardFilters, int forYear, List<string> colList, int mnthYear = 0, bool isImport = false ,bool isProcess = false)
        {
            // For each standard rule, resolves the rule's period, loads current and previous rows,
            // attendance, increments and the employee list, then saves every employee. The first
            // failed save stops the run and returns false. Running out of data returns true with a
            // message in ErrorMsg.
            try
            {
                // These are reset again inside the loop for each rule, so no dates leak from one
                // rule to the next.
                DateTime dtPeriodStrt = default(System.DateTime);
                DateTime dtPeriodEnd = default(System.DateTime);

                // A null result means no grade filter was given, which triggers the lookup below.
                List<int> gradeID = CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);
                // Reads the final salary structure. It is used only to fetch increment column
                // values.
                SalaryStructureDB objSalDB = new SalaryStructureDB(SalaryStructure.SalaryPayType.Final, objDalriTra);
                SoldaFen.DAL.AppSetUpDB objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                // Replaces the DB helper from the constructor with one built from mCompanyCode, so
                // the rest of this run uses the company-code connection.
                objReimbursementMasterDB = new DraroTro.DAL.Reim.ReimbursementMasterDB(mCompanyCode, objDalriTra);
                // This local shadows the field of the same name, so the field instance is not used
                // in this method.
                StandardReimbursementDB objStandardReimbursementDB = new StandardReimbursementDB(mCompanyCode, objDalriTra);

                if (gradeID == null)
                {
                    // Derives the grades from the remaining filters when none were given
                    // explicitly.
                    gradeID = objStandardReimbursementDB.GetStandardFiltersWiseDistinctGradeIds(objStandardFilters, objDalriTra);
                }

                // Finding no grades is reported as "No data found to update." and returns true,
                // not as a failure.
                if (gradeID != null)
                {
                    // Loads the standard rules for these grades, limited to the requested salary
                    // columns.
                    List<StandardReimbursement> lstStdReim = objStandardReimbursementDB.GetList(0, gradeID, colList);

                    // Loads the reimbursement setup values. CTCRoundoff equal to "1" turns on
                    // rounding and day-based proration in the calculations below.
                    List<SoldaFen.BO.AppSetUp> lstAppSetup = objAppSetUpDB.GetList("Reim");
                    string AllowIReimRsgnMth = AppSetUpManager.GetSetupValue(lstAppSetup, "IReimResignMnth");
                    string chkCTCRoundOff = AppSetUpManager.GetSetupValue(lstAppSetup, "CTCRoundoff");

                    // No rules for the grades leads to the else branch, which lists the grade
                    // names and returns false.
                    if (lstStdReim != null)
                    {
                        // Captions are loaded once per run and stored in the field, so every Save
                        // below builds remarks from the same list.
                        objBudgetDB = new BudgetDB(mCompanyCode);
                        this.lstPageField = objBudgetDB.GetFieldCaption();
                        // Becomes true once any rule finds employees. It decides the "No
                        // employee(s) found" message at the end.
                        bool isAnyProcessed = false;

                        foreach (StandardReimbursement objStdReim in lstStdReim)
                        {
                            // For calendar pattern 0 with a month given, January to March belongs
                            // to the year before. For example, a mnthYear in month 2 with forYear
                            // 2024 gives fromYear 2023.
                            int fromYear = forYear;
                            if (objStdReim.cal == 0)// Select only if current calender year
                            {
                                if(mnthYear != 0)
                                {
                                    // Extracts the month number from mnthYear. Only months 1 to 3
                                    // shift the start year back.
                                    string strMnth = QuameTia.GetMnthFromMnthYear(mnthYear).ToString("d2");
                                    if (Convert.ToInt32(strMnth) >=1 && Convert.ToInt32(strMnth) <= 3)
                                    {
                                        fromYear = forYear - 1;
                                    }
                                }
                               
                            }
                            // prevToyear is one year before the resolved start year, so the third
                            // ReturnPeriod call finds the previous period under the same pattern.
                            int toYear = 0;
                            int prevToyear = fromYear - 1;
                            int prevtempToyear = 0;
                            dtPeriodStrt = default(System.DateTime);
                            dtPeriodEnd = default(System.DateTime);

                            // This call must run before the next line, because the next line
                            // overwrites fromYear with the resolved start year.
                            dtPeriodStrt = QuameTia.ReturnPeriod((QuameTia.YearPatternType)objStdReim.cal, fromYear, ref dtPeriodEnd);  //returns first day and last day
                            fromYear = QuameTia.ReturnPeriod((QuameTia.YearPatternType)objStdReim.cal, fromYear, ref toYear);  //returns start and end year
                            int prevCurYear = QuameTia.ReturnPeriod((QuameTia.YearPatternType)objStdReim.cal, prevToyear, ref prevtempToyear);  //returns start and end year

                            // Current-period rows go through this class's GetList, which returns
                            // null on error. Previous-period rows go straight to the DB helper, so
                            // an error there reaches the outer catch.
                            List<ReimbursementMaster> lstCurYRReimMast = GetList(objStdReim.objGrade.GradeId, fromYear, toYear, objStdReim.objSalaryColumn.col_code);
                            List<ReimbursementMaster> lstPrevYRReimMast = objReimbursementMasterDB.GetList(objStdReim.objGrade.GradeId, prevCurYear, prevtempToyear, objStdReim.objSalaryColumn.col_code);
                            // Lists the employees under this grade and the other filters for the
                            // period dates resolved above.
                            List<Employee> lstEmployee = objStandardReimbursementDB.GetStdReimWiseEmployeeList(dtPeriodStrt, dtPeriodEnd, objStdReim.objGrade.GradeId, objStandardFilters, objDalriTra);

                            // This changes the caller's filter object. Because it only fills an
                            // empty value, the first rule that finds employees sets the list, and
                            // later rules and GetAttenData reuse it.
                            if (lstEmployee != null && objStandardFilters.EmployeeID == string.Empty)
                            {
                                objStandardFilters.EmployeeID = CsharpHelper.ConvertToCommaSeperatedString(lstEmployee.Select(a => a.emp_code).Distinct().ToList());
                            }

                            // Each attendance row is read by emp_code, by the rule's column for
                            // used amounts, and by the day and leave columns in
                            // calcAvailableAmount.
                            DataTable dt = GetAttenData(objStandardFilters, fromYear, toYear, objStdReim.objSalaryColumn.col_code, objStdReim.Increment_col_code);
                            DataTable dtIncrement = null;

                            // Increment values are fetched only when the rule names an increment
                            // column. Otherwise drIncrement stays null for every employee.
                            if (!string.IsNullOrEmpty(objStdReim.Increment_col_code))
                            {
                                List<string> lcolList = new List<string>() { "empinfo.emp_code", objStdReim.Increment_col_code };  
                                dtIncrement = objSalDB.GetList(objStandardFilters, lcolList);
                            }

                            // Maps each employee to a month-year value for the period. It is
                            // passed to calcYearAmount as maxMnth.
                            Dictionary<int, int> empWiseMaxMonthYear = objReimbursementMasterDB.GetEmployeeWiseMaxMonthYearDict(fromYear, toYear, null, objDalriTra);

                            if (lstEmployee != null && lstEmployee.Count > 0)
                            {
                                isAnyProcessed = true;
                                foreach (Employee objEmp in lstEmployee)
                                {
                                    bool isForemployee = false;
                                    // Finds the first attendance row for this employee with a
                                    // linear scan. An employee with no row gets null, and the
                                    // calculations below then use 0.
                                    DataRow drAdays = dt != null ? dt.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == objEmp.emp_code).FirstOrDefault() : null;
                                    DataRow drIncrement = dtIncrement != null ? dtIncrement.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == objEmp.emp_code).FirstOrDefault() : null;
                                    int maxMnth = 0;
                                    // TryGetValue sets maxMnth to 0 when the employee has no
                                    // entry, and a null map also leaves it at 0.
                                    if(empWiseMaxMonthYear!=null)
                                        empWiseMaxMonthYear.TryGetValue(objEmp.emp_code, out maxMnth);
                                    // Marks employees whose leaving date falls inside the month
                                    // given by mnthYear. This only affects the negative-balance
                                    // rule under isProcess.
                                    if (objEmp.do_left != null && objEmp.do_left != DateTime.MinValue && objEmp.do_left >= QuameTia.GetStartDateOfMonth(mnthYear) &&  objEmp.do_left <= QuameTia.GetLastDateOfMonth(mnthYear))
                                    {
                                        isForemployee = true;
                                    }



                                    // The previous-period row is matched by employee only, since
                                    // that list was already loaded for this grade and column.
                                    ReimbursementMaster prevYearReimMast = lstPrevYRReimMast != null ? lstPrevYRReimMast.Where(a => a.objEmployee.emp_code == objEmp.emp_code).FirstOrDefault() : null;
                                    // An existing current row must match employee, start year,
                                    // column and grade. Otherwise a new record is built below.
                                    ReimbursementMaster objReimMast = lstCurYRReimMast != null ? lstCurYRReimMast.Where(a => a.objEmployee.emp_code == objEmp.emp_code && a.year1 == fromYear && a.objSalaryColumn.col_code == objStdReim.objSalaryColumn.col_code && a.objGrade.GradeId == objStdReim.objGrade.GradeId).FirstOrDefault() : null;
                                    
                                    #region If not yearly, then take Available amount from employee register additional days
                                    if (objReimMast == null)
                                    {
                                        // The new record's nested employee, grade and column
                                        // objects are set member by member, so the constructor
                                        // must create them.
                                        objReimMast = new ReimbursementMaster();
                                        objReimMast.year1 = fromYear;
                                        objReimMast.year2 = toYear;
                                        objReimMast.objEmployee.emp_code = objEmp.emp_code;
                                        objReimMast.objGrade.grade = objStdReim.objGrade.grade;
                                        objReimMast.objGrade.GradeId = objStdReim.objGrade.GradeId;
                                        objReimMast.objSalaryColumn.col_code = objStdReim.objSalaryColumn.col_code;
                                    }

                                    // A process run keeps the stored yearly amount, monthly
                                    // increment and increment column. Otherwise they are refreshed
                                    // from the rule.
                                    if (!isProcess)
                                    {
                                        objReimMast.YearAmt = objStdReim.amount;
                                        objReimMast.MonthlyIncrem = objStdReim.MonthlyIncrem;
                                        objReimMast.Increment_col_code = objStdReim.Increment_col_code;
                                    }
                                    // The used amount is the attendance row's value in the rule's
                                    // column. Conversion.Val gives 0 for blank or non-numeric
                                    // text.
                                    objReimMast.used_amount = drAdays != null ? Conversion.Val(Convert.ToString(drAdays[objStdReim.objSalaryColumn.col_code])) : 0;
                                    #endregion

                                    #region Get CF Amounbt
                                    if (!isProcess)
                                    {
                                        // Carry forward is recomputed only outside process runs.
                                        double CFAmt = getCarryForwardAmt(objStdReim, prevYearReimMast, objEmp.emp_code, prevCurYear, prevtempToyear, objStdReim.objSalaryColumn.col_code);
                                        // A zero carry forward leaves any existing opening balance
                                        // unchanged rather than clearing it.
                                        if (CFAmt != 0)
                                        {
                                            objReimMast.OpBal = CFAmt;
                                        }
                                    }
                                    #endregion

                                    #region Calc Available Balance
                                    // A rule amount of 0 marks a monthly-accruing column. Columns
                                    // with a fixed yearly amount skip the available-balance
                                    // calculation.
                                    if (objStdReim.amount == 0) /*i.e dont make monthlyincrement to zero or any value if its yearly column, MonthlyIncrem is only for recurring column*/
                                    {
                                        
                                        // Keeps the balance from before this run. The
                                        // negative-balance case below needs it.
                                        double tempAvlBalAmt = objReimMast.AvailableBal;
                                        objReimMast.AvailableAmt = calcAvailableAmount(drAdays, objReimMast, objStdReim.IncOpt_Type, chkCTCRoundOff);
                                        objReimMast.AvailableBal = objReimMast.AvailableAmt - objReimMast.used_amount;
                                        // In a process run, for an employee leaving this month, a
                                        // negative balance means nothing more is granted. For
                                        // example, an old balance of 500 and usage of 700 give an
                                        // available amount of 0 and a balance of -200.
                                        if (isProcess && isForemployee && objReimMast.AvailableBal < 0)
                                        {
                                            objReimMast.AvailableAmt = 0;
                                            objReimMast.AvailableBal = tempAvlBalAmt - objReimMast.used_amount;
                                        }
                                    }
                                    #endregion

                                    #region Recurring - Calc Year Amount/CTC Amount / Mannually entered YearAmount
                                    // Filled by calcCTCAmount through its out parameter and then
                                    // passed to calcYearAmount, so the two calls must stay in this
                                    // order.
                                    double baseAmount = 0;
                                    if (!isProcess)
                                    {
                                        objReimMast.CTCAmt = calcCTCAmount(drIncrement, objStdReim, objReimMast.YearAmt, out baseAmount, chkCTCRoundOff);
                                        objReimMast.YearAmt = calcYearAmount(drAdays, objStdReim, objReimMast, maxMnth, baseAmount, objEmp, AllowIReimRsgnMth, chkCTCRoundOff);
                                    }
                                    #endregion

                                    /*Avail amount = year amount + CF amount + Add. Days Amount */
                                    objReimMast.amount = objReimMast.OpBal + objReimMast.YearAmt;

                                    /*Balance amount = avail amount - Consumed Amount*/
                                    objReimMast.bal_amount = objReimMast.amount - objReimMast.used_amount;
                                    

                                    // The name and code are copied in so Save can build the
                                    // utility log remark.
                                    objReimMast.objEmployee.emp_name = objEmp.emp_name;
                                    objReimMast.objEmployee.emp_t_code = objEmp.emp_t_code;
                                    // The "reim_utilities" tag sends logging to UtilityLog, and
                                    // isImport suppresses logging altogether.
                                    string errMsg = Save(objReimMast, lstPageField, isImport, "reim_utilities");

                                    // The first failed save aborts the remaining employees and
                                    // rules. Records already saved in this run are not undone
                                    // here.
                                    if (errMsg != string.Empty)
                                    {
                                        ErrorMsg = "Failed to save reimbursement for " + objEmp.emp_name + ".";
                                        return false;
                                    }
                                }
                            }
                        }
                        // Reached when no rule found any employee. It still returns true, and sets
                        // a message only if none is already recorded.
                        if (!isAnyProcessed)
                        {
                            if(ErrorMsg == string.Empty)
                                ErrorMsg = "No employee(s) found for this utility.";
                            return true;
                        }
                        return true;
                    }
                    else
                    {
                        // Builds the list of grade names for the "not defined" error message.
                        GradeManager objGradeMngr = new GradeManager(objDalriTra);
                        List<string> lstGradeNotDefined = objGradeMngr.GetList(gradeID).Select(a=>a.grade).ToList();
                        ErrorMsg = "GradeWise reimbursement is not defined for " + CsharpHelper.ConvertToCommaSeperatedString(lstGradeNotDefined) + ".";
                        return false;
                    }
                }
                else
                {
                    ErrorMsg = "No data found to update.";
                    return true;
                }
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Failed to UpdateReimValues.", ex, MethodBase, BelvaVik.BelvaVikType.FatalException);
                // Replaces any earlier ErrorMsg with a generic failure message.
                ErrorMsg = "Failed to Update Reimbursement Values!";
                return false;
            }
        }

        /// <summary>
        /// Carry forward applies only when the rule's AllowCF is "Y" and a previous-period row
        /// exists. The balance is re-read through GetBalAmount, and a nonzero CfAmount caps it. For
        /// example, a balance of 1500 with a cap of 1000 carries 1000. A negative balance passes
        /// through Math.Min unchanged.
        /// </summary>
        private double getCarryForwardAmt(StandardReimbursement objStdReim, ReimbursementMaster prevYearReimMast, int emp_code, int PrevFromYear, int prevToYear, string col_code)
        {
            double CFAmt = 0;
            if (objStdReim.AllowCF == "Y")
            {
                if (prevYearReimMast != null)
                {
                    // Writes the re-read balance back onto the previous-period object in memory
                    // only. Nothing is saved here.
                    prevYearReimMast.bal_amount = GetBalAmount(emp_code, PrevFromYear, prevToYear, prevYearReimMast.objSalaryColumn.col_code);
                    // A CfAmount of 0 means no cap, so the whole balance carries.
                    if (objStdReim.CfAmount == 0)
                    {
                        CFAmt = prevYearReimMast.bal_amount;
                    }
                    else
                    {
                        CFAmt = Math.Min(prevYearReimMast.bal_amount, objStdReim.CfAmount);
                    }
                }
            }
            return CFAmt;
        }

        /// <summary>
        /// Computes the amount available so far. It starts from the opening balance and adds either
        /// a day-prorated or full monthly increment (type "F") or the increment column value (type
        /// "I"). Without a monthly increment or increment column the result is 0. With no
        /// attendance row only the opening balance counts.
        /// </summary>
        private double calcAvailableAmount(DataRow dr, ReimbursementMaster reimMaster, string IncOpt_Type, string chkCTCRoundOff)
        {
            double AvailAmt = 0;
            if (reimMaster.MonthlyIncrem > 0 || !string.IsNullOrEmpty(reimMaster.Increment_col_code)) /*i.e dont make monthlyincrement to zero or any value if its yearly column, MonthlyIncrem is only for recurring column*/
            {
                AvailAmt = reimMaster.OpBal;
                if (dr != null)
                {
                    // All day and leave figures come from the attendance row, with blank values
                    // read as 0 by Conversion.Val.
                    double totDays = Conversion.Val(Convert.ToString(dr["tot_day"]));
                    double attDays = Conversion.Val(Convert.ToString(dr["day_present"]));
                    double sickLeave = Conversion.Val(Convert.ToString(dr["sk_leave"]));
                    double privLeave = Conversion.Val(Convert.ToString(dr["priv_leave"]));
                    double casLeave = Conversion.Val(Convert.ToString(dr["cas_leave"]));
                    double otherLeave = Conversion.Val(Convert.ToString(dr["OthLeave"]));
                    double compOffLeave = Conversion.Val(Convert.ToString(dr["compen_leave_enjoy"]));
                    double incrementAmt = Conversion.Val(Convert.ToString(dr[reimMaster.Increment_col_code]));
                    // Applies only to fixed monthly increments. Type "I" is handled separately
                    // below.
                    if (reimMaster.MonthlyIncrem > 0 && IncOpt_Type == "F")
                    {

                        // With rounding enabled the monthly increment is prorated by paid days.
                        // For example, 240 × (20 present + 2 sick) / 30 total days gives 176.
                        // Without rounding the full 240 is added.
                        if (chkCTCRoundOff == "1")
                        {
                            // Amount = (Monthly Amount / Total Days) X (Attendance + Sick Leave + Casual Leave + Privilege Leave + Other Leave + Comp OFF).
                            double AmtCalc = ((reimMaster.MonthlyIncrem * (attDays + sickLeave + privLeave + casLeave + otherLeave + compOffLeave)) / (totDays));
                            AvailAmt += QuameTia.RoundOff(AmtCalc, 0);
                        }
                        else
                        {
                            AvailAmt += reimMaster.MonthlyIncrem;
                        }
                    }
                    // For type "I" the increment column value from the attendance row is added as
                    // is.
                    if (!string.IsNullOrEmpty(reimMaster.Increment_col_code) && IncOpt_Type == "I")
                    {
                        AvailAmt += incrementAmt;
                    }
                }
            }
            return AvailAmt;
        }

        /// <summary>
        /// Returns the yearly CTC figure and sets baseAmount to the monthly base used for it. Type
        /// "F" uses the rule's monthly increment, type "I" uses the employee's increment column
        /// value, and a blank type uses yearAmount with base 0. Any other type, or "F" without a
        /// positive increment, gives 0.
        /// </summary>
        private double calcCTCAmount(DataRow dr, StandardReimbursement objStdReim, double yearAmount, out double baseAmount, string chkCTCRoundOff)
        {
            double CTCAmt = 0;
            baseAmount = 0;
            // With rounding, for example, a monthly increment of 83.33 gives 999.96, rounded to
            // 1000.
            if (objStdReim.IncOpt_Type == "F")
            {
                if (objStdReim.MonthlyIncrem > 0)
                {
                    baseAmount = objStdReim.MonthlyIncrem;
                    if (chkCTCRoundOff == "1")
                    {
                        CTCAmt = QuameTia.RoundOff(objStdReim.MonthlyIncrem * 12, 0); /*CTC2880 = Round (Monthly Increment 240 X 12)) */                        
                    }
                    else
                    {
                        CTCAmt = objStdReim.MonthlyIncrem * 12;
                    }
                }
            }
            // At the UpdateReimValues call site the row is non-null only when the rule has an
            // increment column, because dtIncrement is built only then.
            if (dr != null)
            {
                double incAmount = Conversion.Val(Convert.ToString(dr[objStdReim.Increment_col_code]));
                if (!string.IsNullOrEmpty(objStdReim.Increment_col_code) && objStdReim.IncOpt_Type == "I")
                {
                    // The employee's own increment value becomes the base, replacing any value set
                    // in the "F" branch.
                    baseAmount = incAmount;
                    if (chkCTCRoundOff == "1")
                    {
                        CTCAmt = QuameTia.RoundOff(incAmount * 12, 0); /*CTC2880 = Round (Monthly Increment 240 X 12)) */                        
                    }
                    else
                    {
                        CTCAmt = incAmount * 12;
                    }
                }
            }
            // A blank increment type means a manually entered yearly amount. The base stays 0 and
            // the CTC equals that amount, rounded when enabled.
            if (objStdReim.IncOpt_Type == "")
            {
                if (chkCTCRoundOff == "1")
                {
                    CTCAmt = QuameTia.RoundOff(yearAmount, 0);
                }
                else
                {
                    CTCAmt = yearAmount;
                }
            }
            return CTCAmt;
        }
    }
}
