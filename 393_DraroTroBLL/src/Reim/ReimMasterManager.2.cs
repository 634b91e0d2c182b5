/*
 * Computes yearly reimbursement entitlements from attendance rows and eligible months, and runs
 * bulk utilities over reimbursement master records. Each utility takes grade IDs from the filters,
 * or looks them up from the filters when none are given, and loads the grade-wise standard
 * reimbursement settings. For each setting it works out the period from that setting's year
 * pattern, then walks the grade's employees for that period, saving or deleting their master rows
 * and writing a utility log entry when the database call reports success. UpdateOtherAmount fills
 * supporting and tax-declaration amounts from one of three sources chosen by a utility code, and
 * RecalculateBalances runs codes 2, 3 and 4 in that order. The DB helper fields and the page-field
 * caption list are assigned inside each utility before use, and failures surface through ErrorMsg
 * and a false return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.DAL.Reim;
using DraroTro.DAL;
using DraroTro.BO.Reim;
using SoldaFen.BO;
using DraroTro.BO;
using System.Data;
using Microsoft.VisualBasic;
using DraroTro.BO.Salary;
using System.Web;
using SpineDBHelper;
using SpineSalary.DAL.ReportWriter;
using FarPoint.Web.Spread;
using SpineCommonLib;

namespace DraroTro.BLL.Reim
{
    /// <summary>
    /// Represents reimbursement master manager.
    /// </summary>
    public partial class ReimMasterManager
    {
        #region private methods

        /// <summary>
        /// Builds the yearly amount for one employee and one standard setting in two stages. First
        /// it replaces the stored YearAmt with an attendance-based figure when a base amount or
        /// increment column is configured. Then, when IncOpt_Type is non-empty, it adds eligible
        /// months times the base amount. Example: stored 0, type "F", round-off off, base 1000
        /// gives 1000, plus 4 eligible months × 1000 gives 5000.
        /// </summary>
        private double calcYearAmount(DataRow dr, StandardReimbursement objStdReim, ReimbursementMaster reimMaster, int maxMnth_Year, double baseAmount, Employee objEmp, string chkIncludeResignMonth, string chkCTCRoundOff)
        {
            // If baseAmount is 0 or less, no increment column is set and IncOpt_Type is the empty
            // string, the stored YearAmt is returned unchanged.
            double lYearAmount = reimMaster.YearAmt;
            double lMonthEligible = 0;

            if (baseAmount > 0 || !string.IsNullOrEmpty(objStdReim.Increment_col_code))
            {
                // Once this branch is entered, the stored amount is dropped; with a null
                // attendance row the figure stays 0 before the month-based addition.
                lYearAmount = 0;

                if (dr != null)
                {
                    // Each cell is concatenated with "" and passed through Conversion.Val, so
                    // DBNull or blank cells read as 0 instead of throwing. The column names are
                    // the keys GetAttenData requests.
                    double totDay = Conversion.Val(dr["tot_day"] + "");
                    double totDayPresent = Conversion.Val(dr["day_present"] + "");
                    double totDaySkLeave = Conversion.Val(dr["sk_leave"] + "");
                    double totDayPrivLeave = Conversion.Val(dr["priv_leave"] + "");
                    double totDayCasLeave = Conversion.Val(dr["cas_leave"] + "");
                    double totDayOthLeave = Conversion.Val(dr["OthLeave"] + "");
                    double totDayEarnLeave = Conversion.Val(dr["compen_leave_enjoy"] + "");
                    // Reads the column named by the master record's own Increment_col_code, not
                    // the setting's.
                    double totDayWorked = Conversion.Val(dr[reimMaster.Increment_col_code] + "");

                    // For fixed type "F" with round-off "1", the base is prorated by paid days
                    // over total days. Example: base 12000, tot_day 30, 20 present plus 5 leave
                    // days gives 12000 × 25 / 30 = 10000, rounded to 0 decimals. A tot_day of 0
                    // gives a double Infinity or NaN rather than an exception.
                    if (baseAmount > 0 && objStdReim.IncOpt_Type == "F")
                    {
                        if (chkCTCRoundOff == "1")
                        {
                            double dTmp = baseAmount * (totDayPresent + totDaySkLeave + totDayPrivLeave + totDayCasLeave + totDayOthLeave + totDayEarnLeave) / totDay;
                            lYearAmount = SpineStdFunctions.RoundOff(dTmp, 0);
                        }
                        else
                            lYearAmount = baseAmount;
                    }

                    // For type "I", the worked column's value is taken as the amount itself,
                    // without multiplying by the base.
                    if (!string.IsNullOrEmpty(objStdReim.Increment_col_code) && objStdReim.IncOpt_Type == "I")
                        lYearAmount = totDayWorked;
                }
            }

            // Any non-empty increment option type adds a month-based part on top of the figure
            // worked out above.
            if (objStdReim.IncOpt_Type != "")
            {
                DateTime toDate = new DateTime();
                DateTime fromDate = new DateTime();
                // The actual resignation date, or the current time when the employee has not
                // resigned.
                DateTime RealignToDate = objEmp.do_resign == null ? DateTime.Now : Convert.ToDateTime(objEmp.do_resign);

                // When the resignation month is excluded ("0" or empty), the window ends the day
                // before that month starts. Example: resignation on the 15th of March gives the
                // last day of February. Otherwise it ends on the resignation date itself.
                if (chkIncludeResignMonth == "0" || string.IsNullOrEmpty(chkIncludeResignMonth))
                    toDate = objEmp.do_resign == null ? DateTime.Now : SpineStdFunctions.GetStartDateOfMonth(Convert.ToDateTime(objEmp.do_resign)).AddDays(-1);
                else
                    toDate = objEmp.do_resign == null ? DateTime.Now : Convert.ToDateTime(objEmp.do_resign);

                // A missing join date falls back to the current time, so the join-based start of
                // the window becomes today.
                fromDate = objEmp.do_join == null ? DateTime.Now : Convert.ToDateTime(objEmp.do_join);

                // The int month count is kept as a double so it can be multiplied by the base
                // amount below.
                lMonthEligible = getReimEligibleMonths(reimMaster.year1, reimMaster.year2, objEmp.emp_code, maxMnth_Year, RealignToDate, fromDate, toDate);
                // Example: 10000 carried from above plus 4 months × 1000 gives 14000. When
                // round-off is "1", the sum is rounded to 0 decimals.
                if (chkCTCRoundOff == "1")
                    lYearAmount = SpineStdFunctions.RoundOff(lYearAmount + (lMonthEligible * baseAmount), 0);
                else
                    lYearAmount = lYearAmount + (lMonthEligible * baseAmount);

                if (toDate < SpineStdFunctions.GetLastDateOfMonth(reimMaster.year2))
                {
                    if (objStdReim.IncOpt_Type == "")
                        lYearAmount = lYearAmount + (baseAmount / 30) * ((toDate - RealignToDate).TotalDays);
                }
            }

            // Returns the stored YearAmt, the attendance figure, or that figure plus the
            // month-based part, depending on which branches were taken.
            return lYearAmount;
        }

        /// <summary>
        /// Counts eligible months in one of two modes. With a non-zero maxMnth_Year, counting
        /// starts at that year-month and runs to the earlier of LeftDate and the end of toYear,
        /// minus one. With zero, it counts the overlap between the employment dates and the
        /// fromYear–toYear window. fromYear, toYear and maxMnth_Year go through GetStartDateOfMonth
        /// and GetLastDateOfMonth, so they are year-month values like year1 and year2.
        /// </summary>
        private int getReimEligibleMonths(int fromYear, int toYear, int emp_code, int maxMnth_Year, DateTime ActualLeftDate, DateTime JoinDate, DateTime LeftDate)
        {
            int monthEligible = 0;

            // A non-zero maxMnth_Year that is not earlier than toYear leaves the count at 0.
            if (maxMnth_Year != 0)
            {
                if (maxMnth_Year < toYear)
                {
                    if (LeftDate < SpineStdFunctions.GetLastDateOfMonth(toYear))
                        monthEligible = SpineStdFunctions.GetMonthDiff(LeftDate, SpineStdFunctions.GetStartDateOfMonth(maxMnth_Year), true);
                    else
                        monthEligible = SpineStdFunctions.GetMonthDiff(SpineStdFunctions.GetLastDateOfMonth(toYear), SpineStdFunctions.GetStartDateOfMonth(maxMnth_Year), true);

                    // The month named by maxMnth_Year is taken off the count. A zero count stays
                    // zero instead of going to -1; for example, a difference of 4 becomes 3.
                    if (monthEligible > 0)
                        monthEligible = monthEligible - 1;
                }
            }
            else
            {
                // Clamps employment to the window: the later of the join date and the window
                // start, and the earlier of the leaving date and the window end. Example: a join
                // date inside the window replaces the window start.
                DateTime tempFromDate = JoinDate > SpineStdFunctions.GetStartDateOfMonth(fromYear) ? JoinDate : SpineStdFunctions.GetStartDateOfMonth(fromYear);
                DateTime tempToDate = LeftDate < SpineStdFunctions.GetLastDateOfMonth(toYear) ? LeftDate : SpineStdFunctions.GetLastDateOfMonth(toYear);
                monthEligible = SpineStdFunctions.GetMonthDiff(tempToDate, tempFromDate, true);
            }

            return monthEligible;
        }

        /// <summary>
        /// Gets attendance data.
        /// </summary>
        /// <param name="objStandardFilters">Standard filters to be supplied.</param>
        /// <param name="frmMnthYr">From YearMonth.</param>
        /// <param name="toMnthYr">To YearMonth.</param>
        /// <param name="col_code">Column code to be supplied.</param>
        /// <param name="Increment_col_code">Increment column code to be supplied.</param>
        /// <returns>Returns attendance list.</returns>
        private DataTable GetAttenData(StandardFilters objStandardFilters, int frmMnthYr, int toMnthYr, string col_code, string Increment_col_code)
        {
            try
            {
                // Builds a report-writer query that returns one attendance row per employee for
                // calcYearAmount to read by column name.
                ReportWriterDB objReportWriterDB = new ReportWriterDB(mCompanyCode);

                Dictionary<string, string> reimcolumn = new Dictionary<string, string>();
                // With no increment column configured, "v44" is requested instead, so the
                // dictionary always holds a variable-salary column. If col_code equals another
                // key, Add throws, and the catch below turns that into a null result.
                Increment_col_code = string.IsNullOrEmpty(Increment_col_code) ? "v44" : Increment_col_code;
                // Keys are the output column names read back later. Values pair a source table
                // with a one-letter code passed to the report writer.
                reimcolumn.Add("emp_code", "empinfo.M");
                reimcolumn.Add("tot_day", "DAYSSAL.S");
                reimcolumn.Add("day_present", "DAYSSAL.S");
                reimcolumn.Add("sk_leave", "DAYSSAL.S");
                reimcolumn.Add("priv_leave", "DAYSSAL.S");
                reimcolumn.Add("cas_leave", "DAYSSAL.S");
                reimcolumn.Add("OthLeave", "DAYSSAL.S");
                reimcolumn.Add("compen_leave_enjoy", "DAYSSAL.S");
                reimcolumn.Add(col_code, "ALLOWSAL.S");
                reimcolumn.Add(Increment_col_code, "VARSAL.S");

                ReportFilters reportFilters = new ReportFilters();
                reportFilters.fromMnth_year = frmMnthYr;
                reportFilters.toMnth_year = toMnthYr;
                // Fetches data over the frmMnthYr–toMnthYr range for all settlement types, using
                // the shared transaction object.
                DataTable dt = objReportWriterDB.GetReportWriter(reimcolumn, objStandardFilters, objDalriTra, null, null, frmMnthYr, toMnthYr, EmpSettleType.All, null, true,reportFilters);

                return dt;
            }
            catch (Exception ex)
            {
                // Any failure yields null, which callers must treat as having no attendance row
                // for anyone.
                return null;
            }
        }

        /// <summary>
        /// Updates amount.
        /// </summary>
        /// <param name="objStandardFilters">Standard filters to be supplied.</param>
        /// <param name="forYear">For year.</param>
        /// <param name="Utility">Utility to be supplied.</param>
        /// <param name="colList">List of column codes.</param>
        /// <param name="lstSalaryColumn">List of salary columns.</param>
        /// <param name="bUpdateExemptedTaxDec">Fill true if to update tax declaration.</param>
        /// <returns>Returns true if amount updated successfully otherwise false.</returns>
        public bool UpdateOtherAmount(StandardFilters objStandardFilters, int forYear, int Utility, List<string> colList, List<SalaryColumn> lstSalaryColumn, bool bUpdateExemptedTaxDec)
        {
            try
            {
                // Counts master records that matched across all settings. A zero count only sets a
                // "No data found" message; the method still returns true.
                int flag = 0;
                // Grade IDs come from the filter first. When that gives null, the grades are
                // worked out from the filters through the standard reimbursement DB.
                List<int> GradeIDs = SpineCommonLib.CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);
                objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);

                StandardReimbursementDB objStandardReimDB = new StandardReimbursementDB(mCompanyCode, objDalriTra);
                if (GradeIDs == null)
                    GradeIDs = objStandardReimDB.GetStandardFiltersWiseDistinctGradeIds(objStandardFilters, objDalriTra);

                if (GradeIDs != null)
                {
                    // Settings are limited to the columns in colList for the resolved grades.
                    List<StandardReimbursement> objStdReimList = objStandardReimDB.GetList(0, GradeIDs, colList);

                    string mode = string.Empty;
                    // The mode text is used only in the log remark. Codes other than 2, 3 and 4
                    // leave it empty and fetch no source data.
                    if (Utility == 2)
                        mode = "Update Exempted Amount";
                    else if (Utility == 3)
                        mode = "Update Exempted Declared Amount";
                    else if (Utility == 4)
                        mode = "Update Voucher";

                    if (objStdReimList != null)
                    {
                        int ret = 0;
                        // Captions are loaded once per call so that FieldCaption can label the
                        // remarks.
                        objBudgetDB = new BudgetDB(mCompanyCode);
                        lstPageField = objBudgetDB.GetFieldCaption();
                        foreach (StandardReimbursement objStdReim in objStdReimList)
                        {
                            int fromYear = forYear, toYear = 0;
                            DateTime forYearStartDate, forYearEndDate = DateTime.MinValue;
                            // ReturnPeriod is called twice with the setting's year pattern. The
                            // first call gives the period start date and, through ref, the end
                            // date. The second gives the from year-month and, through ref, the to
                            // year-month. So each setting can map the same forYear to a different
                            // period.
                            forYearStartDate = SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)objStdReim.cal, forYear, ref forYearEndDate);
                            fromYear = SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)objStdReim.cal, forYear, ref toYear);

                            // The salary column must match both the setting's column code and its
                            // grade. When none matches, dtp stays null and every employee is
                            // handled as having no source row.
                            var SalaryColumn = lstSalaryColumn.Where(a => a.col_code == objStdReim.objSalaryColumn.col_code && a.objGrade.GradeId == objStdReim.objGrade.GradeId).FirstOrDefault();
                            DataTable dtp = null;
                            if (SalaryColumn != null)
                            {
                                switch (Utility)
                                {
                                    // Code 2 sums the salary column per employee from payroll, in
                                    // a column named "sum_" plus the code.
                                    case 2:
                                        dtp = GetAttenAmountEmployeeWise(objStandardFilters, fromYear, toYear, SalaryColumn.col_code);
                                        break;
                                    // Code 3 reads declared amounts from the reimbursement master
                                    // table, in an "amount" column.
                                    case 3:
                                        dtp = objReimbursementMasterDB.GetDataTable(fromYear, toYear, SalaryColumn.col_code);
                                        break;
                                    // Code 4 sums approved voucher transactions between the
                                    // period's start and end dates.
                                    case 4:
                                        ReimbursementTransDB objReimbursementTransDB = new ReimbursementTransDB(mCompanyCode);
                                        dtp = objReimbursementTransDB.GetSumAmt_Approve(forYearStartDate, forYearEndDate, SalaryColumn.col_code);
                                        break;
                                }
                            }

                            #region Get Employee Reimbursement Master

                            // Loads existing master records for the grade and period, and the
                            // employees in scope for the same grade, dates and filters.
                            List<ReimbursementMaster> objReimMasterList = this.GetList(objStdReim.objGrade.GradeId, fromYear, toYear, string.Empty);
                            List<Employee> objEmployeeList = objReimbursementMasterDB.GetReimEmployeeList(forYearStartDate, forYearEndDate, objStdReim.objGrade.GradeId, null, objStandardFilters, objDalriTra);

                            #endregion

                            #region To Add and Update Reimbursement Master

                            if (objEmployeeList.Count > 0 && objEmployeeList != null)
                            {
                                foreach (Employee objEmp in objEmployeeList)
                                {
                                    // Finds the employee's source row by emp_code; when there is
                                    // no source table or no matching row, DTRow is null.
                                    DataRow DTRow = dtp == null ? null : dtp.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == objEmp.emp_code).FirstOrDefault();

                                    // Only an existing master for this employee, from-year and
                                    // column is updated. Employees without one are skipped, and no
                                    // new record is created here.
                                    ReimbursementMaster objReimMaster = objReimMasterList == null ? null : objReimMasterList.Where(a => a.objEmployee.emp_code == objEmp.emp_code && a.year1 == fromYear && a.objSalaryColumn.col_code == objStdReim.objSalaryColumn.col_code).FirstOrDefault();

                                    if (objReimMaster != null)
                                    {
                                        var chk = 0.00;
                                        var col = 0.00;
                                        if (DTRow != null)
                                        {
                                            switch (Utility)
                                            {
                                                case 2:
                                                    // When ex_limit is above 1, the amount is capped at
                                                    // it. Example: sum 18000 with limit 15000 stores
                                                    // 15000; with a limit of 0 or 1 the full 18000 is
                                                    // stored. TaxDecAmt gets the same value only when
                                                    // bUpdateExemptedTaxDec is set.
                                                    chk = Conversion.Val(DTRow["sum_" + SalaryColumn.col_code]);
                                                    col = chk > SalaryColumn.ex_limit ? SalaryColumn.ex_limit : chk;

                                                    if (SalaryColumn.ex_limit > 1)
                                                    {
                                                        objReimMaster.SupportingAmt = col;
                                                        if (bUpdateExemptedTaxDec)
                                                        {
                                                            objReimMaster.TaxDecAmt = col;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        objReimMaster.SupportingAmt = chk;
                                                        if (bUpdateExemptedTaxDec)
                                                        {
                                                            objReimMaster.TaxDecAmt = chk;
                                                        }
                                                    }
                                                    break;
                                                case 3:
                                                    // Same cap rule as code 2, but only TaxDecAmt is
                                                    // written, and it is written whatever
                                                    // bUpdateExemptedTaxDec says.
                                                    chk = Conversion.Val(DTRow["amount"]);
                                                    col = chk > SalaryColumn.ex_limit ? SalaryColumn.ex_limit : chk;

                                                    if (SalaryColumn.ex_limit > 1)
                                                    {
                                                        objReimMaster.TaxDecAmt = col;
                                                    }
                                                    else
                                                    {
                                                        objReimMaster.TaxDecAmt = chk;
                                                    }
                                                    break;
                                                case 4:
                                                    // Voucher totals are stored without any cap against
                                                    // ex_limit.
                                                    col = Conversion.Val(DTRow["amount"]);
                                                    objReimMaster.SupportingAmt = col;
                                                    if (bUpdateExemptedTaxDec)
                                                    {
                                                        objReimMaster.TaxDecAmt = col;
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // With no source row, only the voucher utility resets
                                            // the amounts to 0; codes 2 and 3 keep the previous
                                            // values.
                                            if (Utility == 4)
                                            {
                                                objReimMaster.SupportingAmt = 0;
                                                if (bUpdateExemptedTaxDec)
                                                {
                                                    objReimMaster.TaxDecAmt = 0;
                                                }
                                            }
                                        }

                                        // Copies the name and code onto the master so the remark
                                        // can show them.
                                        objReimMaster.objEmployee.emp_name = objEmp.emp_name;
                                        objReimMaster.objEmployee.emp_t_code = objEmp.emp_t_code;
                                        // Every matched master is saved, even when no amount
                                        // changed. A log entry is written only when Save returns a
                                        // positive value.
                                        ret = objReimbursementMasterDB.Save(objReimMaster);
                                        if (ret > 0)
                                        {
                                            remark = string.Format("{0} - Utility For {1} {2} - {3}, for year {4} - {5}, for {6} {7}, for column name {8} has been edited", mode, FieldCaption(lstPageField, "emp_name"), objReimMaster.objEmployee.emp_name, objReimMaster.objEmployee.emp_t_code, objReimMaster.year1, objReimMaster.year2, FieldCaption(lstPageField, "GradeId"), objReimMaster.objGrade.grade, objReimMaster.objSalaryColumn.col_name);
                                            UtilityLog(objReimMaster, 2, remark);
                                        }
                                        // Counts the match whether or not the save succeeded.
                                        flag += 1;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Having resolved grades but found no settings for them is the only case
                        // in this method that returns false without an exception.
                        ErrorMsg = "GradeWise Reimbursement settings are missing.";
                        return false;
                    }

                    if (flag == 0)
                        ErrorMsg = "No data found to update.";
                }
                else
                {
                    ErrorMsg = "No data found to update.";
                }
                // Returns true even when the "No data found" message is set.
                return true;
            }
            catch (Exception ex)
            {
                // Logs the exception, then sets a message that depends on the utility code; other
                // codes leave ErrorMsg unchanged.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to UpdateExemptedAmount.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                switch (Utility)
                {
                    case 2:
                        ErrorMsg = "Failed to Update Exempted Amount!";
                        break;
                    case 3:
                        ErrorMsg = "Failed to Update Exempted Declared Amount!";
                        break;
                    case 4:
                        ReimbursementTransDB objReimbursementTransDB = new ReimbursementTransDB(mCompanyCode);

                        ErrorMsg = "Failed to Update Voucher Amount!";
                        break;
                }
                return false;
            }

        }

        /// <summary>
        /// Gets attendance data.
        /// </summary>
        /// <param name="objStandardFilters">Standard filters to be supplied.</param>
        /// <param name="frmMnthYr">From YearMonth.</param>
        /// <param name="toMnthYr">To YearMonth.</param>
        /// <param name="col_code">Column code to be supplied.</param>
        /// <returns>Returns attendance list.</returns>
        private DataTable GetAttenAmountEmployeeWise(StandardFilters objStandardFilters, int frmMnthYr, int toMnthYr, string col_code)
        {
            try
            {
                // Builds a per-employee sum of one salary column over the period. Each key is
                // "table.field", and each value pairs the output caption with a column type.
                Dictionary<string, KeyValuePair<string, string>> reimcolumn = new Dictionary<string, KeyValuePair<string, string>>
                {
                    { "Empinfo.emp_code", new KeyValuePair<string, string>("emp_code","MASTER") }
                };
                // The source table is chosen by the first letter found in col_code, checked in the
                // order "a", "d", "v". Example: "a12" requests ALLOWSAL.a12 as "sum_a12". A code
                // containing none of these letters adds no salary column, so only emp_code is
                // returned.
                if (col_code.Contains("a"))
                {
                    reimcolumn.Add("ALLOWSAL." + col_code, new KeyValuePair<string, string>("sum_" + col_code, "SALARY"));
                }
                else if (col_code.Contains("d"))
                {
                    reimcolumn.Add("DEDSAL." + col_code, new KeyValuePair<string, string>("sum_" + col_code, "SALARY"));
                }
                else if (col_code.Contains("v"))
                {
                    reimcolumn.Add("VARSAL." + col_code, new KeyValuePair<string, string>("sum_" + col_code, "SALARY"));
                }

                SoldaFen.BO.PageField pageField = null;
                List<SoldaFen.BO.PageField> pageFieldList = new List<SoldaFen.BO.PageField>();
                string[] parts = null;
                string TabName = string.Empty;
                string FieldName = string.Empty;
                foreach (var item in reimcolumn)
                {
                    parts = null;
                    TabName = string.Empty;
                    FieldName = string.Empty;

                    // Keys that do not split into exactly two parts at '.' are skipped.
                    parts = item.Key.Split('.');
                    if (parts.Length == 2)
                    {
                        TabName = parts[0];
                        FieldName = parts[1];
                    }
                    else { continue; }

                    pageField = new SoldaFen.BO.PageField();
                    // The caption becomes the result column name that UpdateOtherAmount reads back
                    // ("emp_code", "sum_" plus the code). The column type separates master fields
                    // from salary fields.
                    pageField.ColType = item.Value.Value;
                    pageField.FieldCaption = item.Value.Key;
                    pageField.FieldName = FieldName;
                    pageField.FieldValue = null;
                    pageField.Groupby = false;
                    pageField.RowTotal = false;
                    pageField.Sorting = false;
                    pageField.TabName = TabName;
                    pageFieldList.Add(pageField);
                }

                // Every report switch is fixed here, so the sums do not depend on any user's
                // report settings. Inclusive amounts, paid-in arrears and supplementary runs are
                // counted, and values are taken from the latest master data.
                ReportFilters reportFilters = new ReportFilters();
                reportFilters.fromMnth_year = frmMnthYr;
                reportFilters.toMnth_year = toMnthYr;
                reportFilters.payMode = "All";
                reportFilters.InclusiveAmt = true;
                reportFilters.ExclusiveAmt = false;
                reportFilters.ArrearsPaidIn = true;
                reportFilters.ArrearsAdjustIn = false;
                reportFilters.Supplementary = true;
                reportFilters.SupplementaryFnF = false;
                reportFilters.DailySupplementary = false;
                reportFilters.BaseOnMasterLatest = true;
                reportFilters.BaseOnMasterActual = false;
                reportFilters.EmpFreeze_UnFreeze = string.Empty;

                FilterAndFields filterAndFields = new FilterAndFields();
                filterAndFields.Filters = objStandardFilters;
                filterAndFields.PageFieldList = pageFieldList;
                filterAndFields.ReportFilters = reportFilters;

                ReportWriterDB objReportWriterDB = new ReportWriterDB(mCompanyCode);
                string ErrorMessage = string.Empty;
                // The error text returned through ref is not used; failures show up only as a null
                // or empty table.
                DataTable dt = objReportWriterDB.GetReportWriterData(filterAndFields, objDalriTra, ref ErrorMessage, false, false);

                return dt;
            }
            catch (Exception ex)
            {
                // A null result makes every employee look as if there were no source row, so code
                // 2 leaves all amounts unchanged.
                return null;
            }
        }

        /// <summary>
        /// Recalculates balances.
        /// </summary>
        /// <param name="objStandardFilters">Standard filters to be supplied.</param>
        /// <param name="forYear">For year.</param>
        /// <param name="colList">List of column codes.</param>
        /// <param name="lstSalaryColumn">List of salary columns.</param>
        /// <param name="bUpdateExemptedTaxDec">Fill true if to update tax declaration.</param>
        /// <returns>Returns true if balances recalculated successfully otherwise false.</returns>
        public bool RecalculateBalances(StandardFilters objStandardFilters, int forYear, List<string> colList, List<SalaryColumn> lstSalaryColumn, bool bUpdateExemptedTaxDec)
        {
            // Runs the three updates in this order. The first false return stops the chain, and
            // records already saved by earlier steps stay saved.
            if (!UpdateOtherAmount(objStandardFilters, forYear, 2, colList, lstSalaryColumn, bUpdateExemptedTaxDec))
                return false;
            else if (!UpdateOtherAmount(objStandardFilters, forYear, 3, colList, lstSalaryColumn, bUpdateExemptedTaxDec))
                return false;
            else if (!UpdateOtherAmount(objStandardFilters, forYear, 4, colList, lstSalaryColumn, bUpdateExemptedTaxDec))
                return false;

            return true;
        }

        /// <summary>
        /// Deletes multiple records.
        /// </summary>
        /// <param name="objStandardFilters">Standard filters to be supplied.</param>
        /// <param name="forYear">For year.</param>
        /// <param name="colList">List of column codes.</param>
        /// <returns>Returns true if records deleted successfully otherwise false.</returns>
        public bool DeleteMultipleRecords(StandardFilters objStandardFilters, int forYear, List<string> colList)
        {
            try
            {
                int Ret = 0;
                List<int> GradeIDs = SpineCommonLib.CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);
                objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);

                StandardReimbursementDB objStandardReimDB = new StandardReimbursementDB(mCompanyCode, objDalriTra);
                if (GradeIDs == null)
                    GradeIDs = objStandardReimDB.GetStandardFiltersWiseDistinctGradeIds(objStandardFilters, objDalriTra);

                if (GradeIDs != null)
                {
                    // Uses the same grade and setting lookup as UpdateOtherAmount; if no settings
                    // are found, the method returns true with no message.
                    List<StandardReimbursement> objStdReimList = objStandardReimDB.GetList(0, GradeIDs, colList);

                    if (objStdReimList != null)
                    {
                        objBudgetDB = new BudgetDB(mCompanyCode);
                        lstPageField = objBudgetDB.GetFieldCaption();
                        foreach (StandardReimbursement objStdReim in objStdReimList)
                        {
                            int fromYear = forYear, toYear = 0;
                            DateTime forYearStartDate, forYearEndDate = DateTime.MinValue;
                            // Each setting gets its own period from its year pattern, computed the
                            // same way as in UpdateOtherAmount.
                            forYearStartDate = SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)objStdReim.cal, forYear, ref forYearEndDate);
                            fromYear = SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)objStdReim.cal, forYear, ref toYear);

                            #region Get Employee Reimbursement Master
                            // The existing masters are loaded only to find the column name for the
                            // log remark.
                            List<ReimbursementMaster> objReimMasterList = this.GetList(objStdReim.objGrade.GradeId, fromYear, toYear, string.Empty);
                            List<Employee> objEmployeeList = objReimbursementMasterDB.GetReimEmployeeList(forYearStartDate, forYearEndDate, objStdReim.objGrade.GradeId, null, objStandardFilters, objDalriTra);
                            #endregion

                            #region To Add and Update Reimbursement Master

                            if (objEmployeeList.Count > 0 && objEmployeeList != null)
                            {
                                // One master object is reused for every employee's log entry, and
                                // its fields are overwritten on each pass.
                                ReimbursementMaster objReimMaster = new ReimbursementMaster();
                                foreach (Employee objEmp in objEmployeeList)
                                {
                                    // Deletes by period, column and employee, whether or not a
                                    // master row exists. Any non-negative result counts as
                                    // success, so a delete that removes no rows is still logged.
                                    Ret = objReimbursementMasterDB.DeleteReimMast(fromYear, toYear, objStdReim.objSalaryColumn.col_code, objEmp.emp_code);
                                    if (Ret >= 0)
                                    {
                                        objReimMaster.objEmployee.emp_name = objEmp.emp_name;
                                        objReimMaster.objEmployee.emp_t_code = objEmp.emp_t_code;
                                        objReimMaster.year1 = fromYear;
                                        objReimMaster.year2 = toYear;
                                        // The column name comes from the deleted employee's
                                        // earlier record; when there was none, the remark shows an
                                        // empty name.
                                        objReimMaster.objSalaryColumn.col_name = objReimMasterList == null ? null : objReimMasterList.Where(x => x.objSalaryColumn.col_code == objStdReim.objSalaryColumn.col_code && x.year1 == fromYear && x.year2 == toYear && x.objEmployee.emp_code == objEmp.emp_code).Select(x => x.objSalaryColumn.col_name).FirstOrDefault();
                                        remark = string.Format("Delete Multiple Records - Utility For {0} {1} - {2}, for year {3} - {4}, for column {5} has been deleted", FieldCaption(lstPageField, "emp_name"), objReimMaster.objEmployee.emp_name, objReimMaster.objEmployee.emp_t_code, objReimMaster.year1, objReimMaster.year2, objReimMaster.objSalaryColumn.col_name);
                                        UtilityLog(objReimMaster, 3, remark);
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    ErrorMsg = "No data found to delete.";
                }

                // Returns true even when nothing was deleted.
                return true;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to DeleteMultipleRecords.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                ErrorMsg = SpineCommonLib.Properties.Resources.DeleteError;
                return false;
            }
        }

        /// <summary>
        /// Deletes duplicate entries.
        /// </summary>
        /// <param name="objStandardFilters">Standard filters to be supplied.</param>
        /// <param name="forYear">For year.</param>
        /// <returns>Returns true if duplicate entries deleted successfully otherwise false.</returns>
        public bool DeleteDuplicateEntries(StandardFilters objStandardFilters, int forYear)
        {
            try
            {
                bool success = true;
                List<int> GradeIDs = SpineCommonLib.CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);
                objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);

                StandardReimbursementDB objStandardReimDB = new StandardReimbursementDB(mCompanyCode, objDalriTra);
                if (GradeIDs == null)
                    GradeIDs = objStandardReimDB.GetStandardFiltersWiseDistinctGradeIds(objStandardFilters, objDalriTra);

                if (GradeIDs != null)
                {
                    // A null column list loads the settings for every column of the resolved
                    // grades.
                    List<StandardReimbursement> objStdReimList = objStandardReimDB.GetList(0, GradeIDs, null);

                    if (objStdReimList != null)
                    {
                        // The whole duplicate cleanup for these settings and forYear is done by a
                        // single DB call.
                        success = objReimbursementMasterDB.DeleteDuplicateEntries(objStdReimList, forYear);
                    }

                    // The user log is written only on success. When no settings are found, success
                    // stays true, so the log is still written.
                    if (success)
                        AddUserLog(forYear);
                }
                else
                {
                    ErrorMsg = "No data found to delete.";
                }
                // False here comes only from the DB call; missing grades give true with a message.
                return success;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to Delete Duplicate Entries.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                ErrorMsg = SpineCommonLib.Properties.Resources.DeleteError;
                return false;
            }
        }

        /// <summary>
        /// Gets employee's CTC reimbursement amount.
        /// </summary>
        /// <param name="pGradeId">Grade ID to be supplied.</param>
        /// <param name="pforMnthYr">Year pattern window.</param>
        /// <param name="pPrintInPayslip">Print in payslip setting if to be supplied.</param>
        /// <returns>Returns employee's CTC reimbursement amount.</returns>
        public DataTable GetEmpCTCReimAmt(int pGradeId, int pforMnthYr, SalaryColumn.PrintInPayslip? pPrintInPayslip)
        {
            try
            {
                // Uses the objReimbursementMasterDB field as it stands, since this method does not
                // create it. Passing null as the first argument leaves that filter empty, and any
                // exception is logged and returns null.
                return objReimbursementMasterDB.GetEmpCTCReimAmt(null, pGradeId, pforMnthYr, pPrintInPayslip);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee CTC Reimbursement Amount list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DAL);
                return null;
            }
        }
        #endregion
    }
}
