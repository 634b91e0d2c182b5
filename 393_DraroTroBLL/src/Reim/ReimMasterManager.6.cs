/*
 * Recomputes and saves each employee's reimbursement master records for a year from the grade-wise
 * standard reimbursement setup, and writes user-log entries. UpdateReimValues_New first resolves
 * the grades and loads the standard setup and two app-setup flags. For each distinct year pattern
 * it then works out the current and previous periods and loads the employees, the existing and
 * prior records, the column totals from GetAttenData_New and the salary-structure increment
 * columns. For each employee and standard item it carries the balance forward, computes amounts
 * through calcAvailableAmount_New, calcCTCAmount and calcYearAmount_New, and saves. It sets
 * objReimbursementMasterDB, objBudgetDB, lstPageField and ErrorMsg on the instance, and it can
 * fill EmployeeID on the caller's filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DraroTro.BLL.Reim
{
    public partial class ReimMasterManager
    {
        /// <summary>
        /// Public, static and writable, so the value is shared by every instance.
        /// </summary>
        public static string MODULENAME = "ReimbursementMaster Master";

        /// <summary>
        /// Logs an edit (action 7) for the period on the "reim_mas" page and returns true only when
        /// Save returns an empty string.
        /// </summary>
        private bool AddLog(string pPeriod)
        {
            SoldaFen.DAL.UserPageDB objPage = new SoldaFen.DAL.UserPageDB(mCompanyCode);
            SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();

            // Convert.ToByte throws OverflowException for a user id outside 0 to 255, and this
            // method does not catch it.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            objLog.ModuleId = objPage.GetPageHeader("reim_mas");
            objLog.ActionId = 7;
            objLog.Remarks = objLog.ModuleId + " record edited for period " + pPeriod;

            SoldaFen.BLL.UserLogManager objLogMgr = new SoldaFen.BLL.UserLogManager(objDalriTra);

            if (objLogMgr.Save(objLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up a field caption in the page-field list, passing an empty string as the third
        /// argument.
        /// </summary>
        private string FieldCaption(List<SoldaFen.BO.PageField> lstPageField, string FieldName)
        {
            return SoldaFen.BLL.PageFieldManager.FieldCaption(lstPageField, FieldName, "");
        }

        /// <summary>
        /// Logs a run (action 3) of the duplicate-check utility for the year. The Save result is
        /// ignored and any exception is swallowed, so a logging failure never reaches the caller.
        /// </summary>
        private void AddUserLog(int year)
        {
            try
            {
                SoldaFen.DAL.UserPageDB objPage = new SoldaFen.DAL.UserPageDB(mCompanyCode);
                SoldaFen.BO.UserLog objLog = new SoldaFen.BO.UserLog();

                objLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objLog.EntryTime = DateTime.Now;
                objLog.ModuleId = objPage.GetPageHeader("reim_utilities");
                objLog.ActionId = 3;
                objLog.Remarks = string.Format("{0} check duplicate entries utility run for year {1}", objLog.ModuleId, year);

                SoldaFen.BLL.UserLogManager objLogMgr = new SoldaFen.BLL.UserLogManager(objDalriTra);
                objLogMgr.Save(objLog);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Passes 0 as the second argument to the data layer. On any exception it logs the error
        /// and returns null, so callers must handle a null table.
        /// </summary>
        public DataTable GetEmpCTCReimAmt(List<int> pGradeId, int pforMnthYr, DraroTro.BO.Salary.SalaryColumn.PrintInPayslip? pPrintInPayslip)
        {
            try
            {
                return objReimbursementMasterDB.GetEmpCTCReimAmt(pGradeId, 0, pforMnthYr, pPrintInPayslip);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee CTC Reimbursement Amount list.", ex, objType,
                   SpineCommonLib.SpineException.SpineExceptionType.ExceptionError);
                return null;
            }
        }

        //2% and monthly increm and increment
        public bool UpdateReimValues_New(DraroTro.BO.StandardFilters objStandardFilters, int forYear, List<string> colList, int mnthYear = 0, bool isImport = false, bool isProcess = false)
        {
            try
            {
                List<int> gradeIds = SpineCommonLib.CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);

                SpineSalary.DAL.SalaryStructureDB objSaleryStructDB = new SpineSalary.DAL.SalaryStructureDB(DraroTro.BO.Salary.SalaryStructure.SalaryPayType.Regular, objDalriTra);
                SoldaFen.DAL.AppSetUpDB objAppStDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                objReimbursementMasterDB = new DraroTro.DAL.Reim.ReimbursementMasterDB(mCompanyCode, objDalriTra);
                DraroTro.DAL.Reim.StandardReimbursementDB objStdReimDB = new DraroTro.DAL.Reim.StandardReimbursementDB(mCompanyCode, objDalriTra);

                // When the filter's GradeID converts to null, the grades are taken from the other
                // standard filters instead.
                if (gradeIds == null)
                {
                    gradeIds = objStdReimDB.GetStandardFiltersWiseDistinctGradeIds(objStandardFilters, objDalriTra);
                }

                if (gradeIds != null)
                {
                    List<DraroTro.BO.Reim.StandardReimbursement> lstStdReim = objStdReimDB.GetList(0, gradeIds, colList);

                    List<SoldaFen.BO.AppSetUp> lstAppSetUp = objAppStDB.GetList("Reim", false);

                    // "IReimResignMnth" is checked by calcYearAmount_New against "0" or empty. A
                    // "CTCRoundoff" value of "1" turns on day-paid scaling and rounding in both
                    // amount helpers.
                    string chkIncludeResignMonth = SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstAppSetUp, "IReimResignMnth");
                    string chkCTCRoundOff = SoldaFen.BLL.AppSetUpManager.GetSetupValue(lstAppSetUp, "CTCRoundoff");

                    if (lstStdReim != null)
                    {
                        // lstPageField is stored on the instance and passed to every Save call
                        // below.
                        objBudgetDB = new DraroTro.DAL.BudgetDB(mCompanyCode);
                        lstPageField = objBudgetDB.GetFieldCaption();

                        bool isValid = false;
                        // Each distinct year pattern (cal) is processed on its own because each
                        // pattern has its own period boundaries.
                        List<byte> lstCal = lstStdReim.Select(a => a.cal).Distinct().ToList();

                        foreach (byte cal in lstCal)
                        {
                            int fromYear = forYear;
                            // For the Nov-to-Oct pattern, a mnthYear in months 1 to 3 belongs to
                            // the year that began the previous November. For example, forYear N
                            // with month 2 gives fromYear N-1.
                            if (cal == (byte)SpineCommonLib.SpineStdFunctions.YearPatternType.YearNovtoOct)
                            {
                                if (mnthYear != 0)
                                {
                                    if (SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(mnthYear) >= 1 && SpineCommonLib.SpineStdFunctions.GetMnthFromMnthYear(mnthYear) <= 3)
                                    {
                                        fromYear = forYear - 1;
                                    }
                                }
                            }

                            int toMnthYr = 0;
                            // prevToFromYear is taken from the requested fromYear before the next
                            // calls overwrite fromYear, so the previous period is one year before
                            // the requested one.
                            int prevToFromYear = fromYear - 1;
                            int prevToMnthYr = 0;

                            DateTime frDate = new DateTime();
                            DateTime toDate = new DateTime();

                            frDate = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)cal, fromYear, ref toDate);
                            // The int-ref overload returns the period start as fromYear and the
                            // end month-year in toMnthYr. These become year1 and year2 of new
                            // records.
                            fromYear = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)cal, fromYear, ref toMnthYr);

                            prevToFromYear = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)cal, prevToFromYear, ref prevToMnthYr);

                            List<DraroTro.BO.Employee> lstEmp = objStdReimDB.GetStdReimWiseEmployeeList(frDate, toDate, 0, objStandardFilters, objDalriTra);
                            List<int> empCodes = lstEmp.Select(a => a.emp_code).Distinct().ToList();

                            // EmployeeID is filled only when it is exactly empty. This changes the
                            // caller's filters object, so the next year patterns and the
                            // attendance and salary lookups reuse this first employee list.
                            if (lstEmp != null && objStandardFilters.EmployeeID == string.Empty)
                            {
                                objStandardFilters.EmployeeID = SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(empCodes);
                            }

                            // Current-period records are updated in place. Previous-period records
                            // supply the carried-forward balance.
                            List<DraroTro.BO.Reim.ReimbursementMaster> lstReimMaster = objReimbursementMasterDB.GetList(fromYear, toMnthYr, empCodes);
                            List<DraroTro.BO.Reim.ReimbursementMaster> lstPrevReimMaster = objReimbursementMasterDB.GetList(prevToFromYear, prevToMnthYr, empCodes);

                            List<string> lstCodeCodes = lstStdReim.Where(a => a.cal == cal).Select(a => a.objSalaryColumn.col_code).Distinct().ToList();
                            List<string> lstIncCodes = lstStdReim.Where(a => a.cal == cal).Select(a => a.Increment_col_code).Distinct().ToList();

                            // Blank increment codes are still passed here, and GetAttenData_New
                            // maps them to "v44". A null table leaves every attendance figure and
                            // used amount at 0.
                            DataTable dtYrReimData = GetAttenData_New(objStandardFilters, fromYear, toMnthYr, lstCodeCodes, lstIncCodes);
                            DataTable dtYrIncData = null;

                            // Blank codes are removed before the salary-structure field list is
                            // built. emp_code comes first so that rows can be matched to
                            // employees.
                            lstIncCodes = lstIncCodes.Where(a => a != "").ToList();
                            if (lstIncCodes != null)
                            {
                                List<string> lstIncFields = new List<string>() { "empinfo.emp_code" };
                                lstIncFields.AddRange(lstIncCodes.ToList<string>());
                                dtYrIncData = objSaleryStructDB.GetList(objStandardFilters, lstIncFields, 0, 0);
                            }

                            // Latest month-year per employee in the period. An employee not found
                            // in the dictionary gets 0 from TryGetValue.
                            Dictionary<int, int> dictMaxMnthYear = objReimbursementMasterDB.GetEmployeeWiseMaxMonthYearDict(fromYear, toMnthYr, objStandardFilters, objDalriTra, false);

                            //YrReimData: fields: tot_day sk_leave priv_leave cas_leave OthLeave compen_leave_enjoy day_present = CodeCodes + col Increment_col_codes 

                            if (lstEmp != null && lstEmp.Count > 0)
                            {
                                // Records that at least one year pattern had employees. Without
                                // this, the "No employee(s) found" message is set after the loop.
                                isValid = true;
                                int gradeId = 0; List<DraroTro.BO.Reim.ReimbursementMaster> lstGradeWiseReimRec = null,
                                    lstGradeWiseRec = null;
                                List<DraroTro.BO.Reim.StandardReimbursement> lstGradeWiseStdReim = null;

                                foreach (DraroTro.BO.Employee objEmp in lstEmp)
                                {
                                    // Rows are matched on emp_code and only the first match is
                                    // used. When there is no row, all the day figures and day_paid
                                    // stay 0.
                                    DataRow drYrReimData = dtYrReimData != null ? dtYrReimData.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == objEmp.emp_code).FirstOrDefault() : null;
                                    DataRow drYrIncData = dtYrIncData != null ? dtYrIncData.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == objEmp.emp_code).FirstOrDefault() : null;

                                    double tot_day = 0, day_present = 0, sk_leave = 0, priv_leave = 0, cas_leave = 0, OthLeave = 0, Compen_leave_enjoy = 0, day_paid = 0, Increment_col_amount = 0;
                                    if (drYrReimData != null)
                                    {
                                        tot_day = Microsoft.VisualBasic.Conversion.Val(drYrReimData["tot_day"] + "");
                                        day_present = Microsoft.VisualBasic.Conversion.Val(drYrReimData["day_present"] + "");
                                        sk_leave = Microsoft.VisualBasic.Conversion.Val(drYrReimData["sk_leave"] + "");
                                        priv_leave = Microsoft.VisualBasic.Conversion.Val(drYrReimData["priv_leave"] + "");
                                        cas_leave = Microsoft.VisualBasic.Conversion.Val(drYrReimData["cas_leave"] + "");
                                        OthLeave = Microsoft.VisualBasic.Conversion.Val(drYrReimData["OthLeave"] + "");
                                        Compen_leave_enjoy = Microsoft.VisualBasic.Conversion.Val(drYrReimData["compen_leave_enjoy"] + "");

                                        // day_paid is the share of total days that were paid. For
                                        // example, 300 present plus 35 leave over 365 days gives
                                        // about 0.918. With tot_day 0, the double division gives
                                        // Infinity or NaN, not an exception.
                                        day_paid = (day_present + sk_leave + priv_leave + cas_leave + OthLeave + Compen_leave_enjoy) / tot_day;
                                    }

                                    int maxMnth_Year = 0;
                                    if (dictMaxMnthYear != null)
                                    {
                                        dictMaxMnthYear.TryGetValue(objEmp.emp_code, out maxMnth_Year);
                                    }

                                    // The grade-filtered lists are rebuilt only when the grade
                                    // differs from the previous employee's, so consecutive
                                    // employees of the same grade reuse them. gradeId starts at 0.
                                    if (gradeId != objEmp.GradeId)
                                    {
                                        gradeId = objEmp.GradeId;

                                        lstGradeWiseReimRec = lstReimMaster != null ? lstReimMaster.Where(a => a.objGrade.GradeId == gradeId).ToList() : null;

                                        lstGradeWiseRec = lstPrevReimMaster != null ? lstPrevReimMaster.Where(a => a.objGrade.GradeId == gradeId).ToList() : null;

                                        lstGradeWiseStdReim = lstStdReim.Where(a => a.objGrade.GradeId == gradeId).ToList();
                                    }

                                    List<DraroTro.BO.Reim.ReimbursementMaster> lstEmp_GradeWiseReimRec = lstGradeWiseReimRec != null ? lstGradeWiseReimRec.Where(a => a.objEmployee.emp_code == objEmp.emp_code).ToList() : null;
                                    List<DraroTro.BO.Reim.ReimbursementMaster> lstEmp_GradeWiseRec = lstGradeWiseRec != null ? lstGradeWiseRec.Where(a => a.objEmployee.emp_code == objEmp.emp_code).ToList() : null;


                                    foreach (DraroTro.BO.Reim.StandardReimbursement objStdReim in lstGradeWiseStdReim)
                                    {

                                        // An existing record must match the period start year, the
                                        // column code and the grade. The previous-period record is
                                        // matched by column code only.
                                        DraroTro.BO.Reim.ReimbursementMaster reimMaster = lstEmp_GradeWiseReimRec != null ? lstEmp_GradeWiseReimRec.Where(a => a.year1 == fromYear && a.objSalaryColumn.col_code == objStdReim.objSalaryColumn.col_code
                                        && a.objGrade.GradeId == objStdReim.objGrade.GradeId).FirstOrDefault() : null;

                                        DraroTro.BO.Reim.ReimbursementMaster prevReimMaster = lstEmp_GradeWiseRec != null ? lstEmp_GradeWiseRec.Where(a => a.objSalaryColumn.col_code == objStdReim.objSalaryColumn.col_code).FirstOrDefault() : null;


                                        // With no existing record, a new one is built for this
                                        // employee, grade and column, with year2 holding the
                                        // period's end month-year.
                                        if (reimMaster == null)
                                        {
                                            reimMaster = new DraroTro.BO.Reim.ReimbursementMaster();
                                            reimMaster.year1 = fromYear;
                                            reimMaster.year2 = toMnthYr;
                                            reimMaster.objEmployee.emp_code = objEmp.emp_code;
                                            reimMaster.objGrade.grade = objStdReim.objGrade.grade;
                                            reimMaster.objGrade.GradeId = objStdReim.objGrade.GradeId;

                                            reimMaster.objSalaryColumn.col_code = objStdReim.objSalaryColumn.col_code;
                                        }

                                        // When isProcess is true, the setup-derived fields are
                                        // kept as stored: YearAmt, MonthlyIncrem,
                                        // Increment_col_code, OpBal and CTCAmt. Only the used
                                        // amount, the available figures and the totals are
                                        // refreshed.
                                        if (!isProcess)
                                        {
                                            reimMaster.YearAmt = objStdReim.amount;

                                            reimMaster.MonthlyIncrem = objStdReim.MonthlyIncrem;
                                            reimMaster.Increment_col_code = objStdReim.Increment_col_code;
                                        }

                                        if (drYrReimData != null && !string.IsNullOrEmpty(reimMaster.Increment_col_code))
                                        {
                                            Increment_col_amount = Microsoft.VisualBasic.Conversion.Val(drYrReimData[reimMaster.Increment_col_code] + "");
                                        }

                                        // The used amount is this column's total from the
                                        // attendance data, or 0 when the employee has no row.
                                        reimMaster.used_amount = drYrReimData != null ? Microsoft.VisualBasic.Conversion.Val(drYrReimData[objStdReim.objSalaryColumn.col_code] + "") : 0;

                                        if (!isProcess)
                                        {
                                            // The carried-forward balance is capped by CfAmount.
                                            // For example, a previous balance of 1500 with
                                            // CfAmount 1000 gives 1000, and CfAmount 0 means no
                                            // cap, so it gives 1500.
                                            if (objStdReim.AllowCF == "Y" && prevReimMaster != null)
                                            {
                                                reimMaster.OpBal = objStdReim.CfAmount == 0 ? prevReimMaster.bal_amount : Math.Min(prevReimMaster.bal_amount, objStdReim.CfAmount);
                                            }
                                            else
                                            {
                                                reimMaster.OpBal = 0;
                                            }
                                        }

                                        // Available amount and available balance are computed only
                                        // for items whose standard yearly amount is 0.
                                        if (objStdReim.amount == 0)
                                        {
                                            reimMaster.AvailableAmt = calcAvailableAmount_New(reimMaster, objStdReim.IncOpt_Type, chkCTCRoundOff, Increment_col_amount, day_paid);

                                            reimMaster.AvailableBal = reimMaster.AvailableAmt - reimMaster.used_amount;
                                        }

                                        // baseAmount stays 0 in process mode because calcCTCAmount
                                        // is not called, which removes the month-based part of the
                                        // year amount.
                                        double baseAmount = 0;

                                        if (!isProcess)
                                        {
                                            reimMaster.CTCAmt = calcCTCAmount(drYrIncData, objStdReim, reimMaster.YearAmt, out baseAmount, chkCTCRoundOff);
                                        }

                                        if (!isProcess)
                                        {
                                            // Runs after calcCTCAmount, so the baseAmount it
                                            // returns feeds the yearly amount.
                                            reimMaster.YearAmt = calcYearAmount_New(objStdReim, reimMaster, maxMnth_Year, baseAmount, day_paid, Increment_col_amount, objEmp, chkIncludeResignMonth, chkCTCRoundOff);
                                        }

                                        // For example, OpBal 1000 plus YearAmt 12000 gives amount
                                        // 13000, and with 4000 used the balance is 9000.
                                        reimMaster.amount = reimMaster.OpBal + reimMaster.YearAmt;
                                        reimMaster.bal_amount = reimMaster.amount - reimMaster.used_amount;

                                        reimMaster.objEmployee.emp_name = objEmp.emp_name;
                                        reimMaster.objEmployee.emp_t_code = objEmp.emp_t_code;

                                        // The first failed save stops all processing and returns
                                        // false. Records saved earlier in the loop are not undone
                                        // by this method.
                                        string resultMsg = Save(reimMaster, lstPageField, isImport, "reim_utilities");
                                        if (resultMsg != string.Empty)
                                        {
                                            this.ErrorMsg = "Failed to save reimbursement for " + objEmp.emp_name + ".";
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                        // When no pattern had employees, a message is set but the method still
                        // returns true.
                        if (!isValid && this.ErrorMsg == string.Empty)
                        {
                            this.ErrorMsg = "No employee(s) found for this utility.";
                        }

                        return true;
                    }
                    else
                    {
                        // Reached when no standard reimbursement list is returned. The message
                        // names the grades that were asked for.
                        DraroTro.BLL.GradeManager objGradeMgr = new GradeManager(objDalriTra);
                        List<string> lstGrade = objGradeMgr.GetList(gradeIds).Select(a => a.grade).ToList();
                        this.ErrorMsg = "GradeWise reimbursement is not defined for " + SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(lstGrade) + ".";
                        return false;
                    }
                }
                // Reached when no grade ids could be resolved; this also returns true.
                this.ErrorMsg = "No data found to update.";
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged, a generic message is set and the method returns false.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to UpdateReimValues.", ex, objType,
                   SpineCommonLib.SpineException.SpineExceptionType.ExceptionError);
                this.ErrorMsg = "Failed to Update Reimbursement Values!";
                return false;
            }
        }

        /// <summary>
        /// Returns 0 unless the record has a monthly increment or an increment column. Otherwise it
        /// starts from the opening balance and adds the fixed ("F") and/or increment-column ("I")
        /// part. For example, OpBal 500, MonthlyIncrem 1000, day_paid 0.9 and round-off "1" give
        /// 500 + 900 = 1400.
        /// </summary>
        private double calcAvailableAmount_New(DraroTro.BO.Reim.ReimbursementMaster reimMaster, string IncOpt_Type, string chkCTCRoundOff, double Increment_col_amount, double day_paid)
        {
            double availableAmount = 0;
            if (reimMaster.MonthlyIncrem > 0 || !string.IsNullOrEmpty(reimMaster.Increment_col_code))
            {
                availableAmount = reimMaster.OpBal;

                // day_paid scaling applies only when the round-off flag is "1". Otherwise the full
                // MonthlyIncrem is added.
                if (reimMaster.MonthlyIncrem > 0 && IncOpt_Type == "F")
                {
                    if (chkCTCRoundOff == "1")
                    {
                        double val = reimMaster.MonthlyIncrem * day_paid;
                        availableAmount += SpineCommonLib.SpineStdFunctions.RoundOff(val, 0);
                    }
                    else
                    {
                        availableAmount += reimMaster.MonthlyIncrem;
                    }
                }

                // For "I", the employee's amount from the increment column is added as it is.
                if (!string.IsNullOrEmpty(reimMaster.Increment_col_code) && IncOpt_Type == "I")
                {
                    availableAmount += Increment_col_amount;
                }
            }

            return availableAmount;
        }

        /// <summary>
        /// Builds the year amount from the stored YearAmt, the fixed or increment-based base, and
        /// eligible months times baseAmount. For example, type "F" with base 1000, day_paid 0.9,
        /// round-off "1" and 3 eligible months gives 900 + 3000 = 3900.
        /// </summary>
        private double calcYearAmount_New(DraroTro.BO.Reim.StandardReimbursement objStdReim, DraroTro.BO.Reim.ReimbursementMaster reimMaster, int maxMnth_Year,
                                double baseAmount, double day_paid, double Increment_col_amount,
                                DraroTro.BO.Employee objEmp, string chkIncludeResignMonth, string chkCTCRoundOff)
        {
            double YearAmount = reimMaster.YearAmt;

            double monthsReimPaid = 0;

            // Once a base amount or increment column exists, the stored amount is discarded. If
            // neither the "F" nor the "I" branch applies, the result starts from 0.
            if (baseAmount > 0 || !string.IsNullOrEmpty(objStdReim.Increment_col_code))
            {
                YearAmount = 0;
                if (baseAmount > 0 && objStdReim.IncOpt_Type == "F")
                {
                    if (chkCTCRoundOff == "1")
                    {
                        double val = baseAmount * day_paid;
                        YearAmount = SpineCommonLib.SpineStdFunctions.RoundOff(val, 0);
                    }
                    else
                    {
                        YearAmount = baseAmount;
                    }
                }

                if (!string.IsNullOrEmpty(objStdReim.Increment_col_code) && objStdReim.IncOpt_Type == "I")
                {
                    YearAmount = Increment_col_amount;// emp increment amount
                }
            }

            // The month-based part is added for any IncOpt_Type other than empty, so a null type
            // also enters this block.
            if (objStdReim.IncOpt_Type != "")
            {
                DateTime frDate = new DateTime(), toDate = new DateTime();

                // empEndDate is the actual resignation date, or now. It is passed alongside
                // toDate, which may stop earlier.
                DateTime empEndDate = objEmp.do_resign != null ? Convert.ToDateTime(objEmp.do_resign) : DateTime.Now;

                // When the flag is "0" or empty, the resignation month is excluded by ending on
                // the last day of the previous month. Otherwise the period ends on the resignation
                // date itself.
                if (chkIncludeResignMonth == "0" || string.IsNullOrEmpty(chkIncludeResignMonth))
                {
                    //General rule
                    toDate = objEmp.do_resign != null ? SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(Convert.ToDateTime(objEmp.do_resign)).AddDays(-1) : DateTime.Now; //last date of privious month
                }
                else
                {
                    toDate = objEmp.do_resign != null ? Convert.ToDateTime(objEmp.do_resign) : DateTime.Now;
                }

                // A missing joining date makes the period start now.
                frDate = objEmp.do_join != null ? Convert.ToDateTime(objEmp.do_join) : DateTime.Now;

                // getReimEligibleMonths returns the month count from the record's period, the
                // employee's latest processed month-year and the three dates.
                monthsReimPaid = getReimEligibleMonths(reimMaster.year1, reimMaster.year2, objEmp.emp_code, maxMnth_Year, empEndDate, frDate, toDate);

                // With the round-off flag, the whole sum is rounded to 0 decimals. Otherwise it is
                // added unrounded.
                if (chkCTCRoundOff == "1")
                {
                    YearAmount = SpineCommonLib.SpineStdFunctions.RoundOff(YearAmount + (monthsReimPaid * baseAmount), 0);
                }
                else
                {
                    YearAmount += (monthsReimPaid * baseAmount);
                }
            }
            return YearAmount;
        }

        //YrReimData: fields: tot_day sk_leave priv_leave cas_leave OthLeave compen_leave_enjoy day_present Increment_col_codes 
        private DataTable GetAttenData_New(DraroTro.BO.StandardFilters objStandardFilters, int frmMnthYr, int toMnthYr, List<string> lstCodeCodes, List<string> lstIncrementCodes)
        {
            try
            {
                SpineSalary.DAL.ReportWriter.ReportWriterDB objRptWriterDB = new SpineSalary.DAL.ReportWriter.ReportWriterDB(this.mCompanyCode);
                // Maps each requested output column to the source tag the report writer uses to
                // build it. emp_code is included so the caller can match rows to employees.
                Dictionary<string, string> dictColString = new Dictionary<string, string>();

                dictColString.Add("emp_code", "empinfo.M");
                dictColString.Add("tot_day", "DAYSSAL.S");
                dictColString.Add("day_present", "DAYSSAL.S");
                dictColString.Add("sk_leave", "DAYSSAL.S");
                dictColString.Add("priv_leave", "DAYSSAL.S");
                dictColString.Add("cas_leave", "DAYSSAL.S");
                dictColString.Add("OthLeave", "DAYSSAL.S");
                dictColString.Add("compen_leave_enjoy", "DAYSSAL.S");

                // Reimbursement column codes are read with the "ALLOWSAL.S" tag, and increment
                // codes below with "VARSAL.S".
                foreach (string code in lstCodeCodes)
                {
                    dictColString.Add(code, "ALLOWSAL.S");
                }

                // Null or empty increment codes are mapped to "v44". Dictionary.Add throws on a
                // repeated key, for example a null and an empty code together, and the catch below
                // then returns null.
                foreach (string incCode in lstIncrementCodes)
                {
                    if (string.IsNullOrEmpty(incCode))
                    {
                        dictColString.Add("v44", "VARSAL.S");
                    }
                    else
                    {
                        dictColString.Add(incCode, "VARSAL.S");
                    }
                }

                // The same month-year range goes both into the filters object and into the
                // explicit arguments.
                SoldaFen.BO.ReportFilters objRptFilters = new SoldaFen.BO.ReportFilters();
                objRptFilters.fromMnth_year = frmMnthYr;
                objRptFilters.toMnth_year = toMnthYr;

                DataTable dt = objRptWriterDB.GetReportWriter(dictColString, objStandardFilters, objDalriTra, null, null, frmMnthYr,
                                            toMnthYr, SoldaFen.BO.EmpSettleType.All, null, true, objRptFilters);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure returns null without logging. The caller then treats every employee
                // as having no attendance or used-amount data.
                return null;
            }
        }
    }
}
