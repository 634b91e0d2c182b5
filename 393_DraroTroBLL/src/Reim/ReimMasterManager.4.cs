/*
 * Turns reimbursement ledger rows and monthly salary figures into report tables.
 * GetLedgerReportData_New reads the ledger rows, fetches month-wise attendance and amount columns
 * through the report writer, and walks the ledger rows in order. It carries a running balance
 * (opening plus increment minus used) for each employee and column. GetDetailReportData and
 * GetDetailReportData_New build per-employee blocks: a "Yearly Eligible Amount" row, one row per
 * paid month and a closing "Balance Amount" row, the latter through AddTotalRow. Each method
 * re-creates the shared objReimbursementMasterDB field with mCompanyCode and objDalriTra before
 * its first query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Microsoft.VisualBasic;

using DraroTro.BO;
using DraroTro.DAL;
using SpineCommonLib;
using SpineDBHelper;

using DraroTro.BO.Reim;
using DraroTro.DAL.Reim;

namespace DraroTro.BLL.Reim
{
    public partial class ReimMasterManager
    {
        /// <summary>
        /// Builds the ledger report; returns null and sets errMsg when anything throws, and also
        /// returns null (with errMsg untouched) when the ledger query itself yields null.
        /// </summary>
        public DataTable GetLedgerReportData_New(ReimReport objReimReportBO, ref string errMsg)
        {
            // Stays null unless the ledger query returns a table, so callers must handle a null
            // result even when errMsg is unchanged.
            DataTable reportData = null;
            try
            {
                // Reassigns the shared data-access field so it uses the current company code and
                // the same objDalriTra handle passed to the report writer below.
                objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);
                SpineSalary.DAL.ReportWriter.ReportWriterDB objReportWriterDB = new SpineSalary.DAL.ReportWriter.ReportWriterDB(mCompanyCode);

                SoldaFen.DAL.AppSetUpDB objAppSetUpDB = new SoldaFen.DAL.AppSetUpDB(mCompanyCode);
                // Loads every "Reim" module setting once, so ReimburseCalc can be looked up from
                // the list without another query.
                List<SoldaFen.BO.AppSetUp> allModSettings = objAppSetUpDB.GetList("Reim", false);
                // Compared with "1" inside the month loop to choose between prorating the monthly
                // increment by days and using it as is.
                string reimburseCalc = SoldaFen.BLL.AppSetUpManager.GetSetupValue(allModSettings, "ReimburseCalc");

                // Change-tracking state for the row walk below; emp_code and col_code start at 0
                // and "" so the first ledger row starts a new employee and column block.
                int emp_code = 0;
                int fromMonthYear = 0, toMonthYear = 0, monthlyMnthYear = 0;
                double totwrkdays = 0, present_days = 0, sk_leave = 0, priv_leave = 0, cas_leave = 0, OthLeave = 0;
                double compen_leave_enjoy = 0, usedAmount = 0, Increment = 0, BalsnceAmount = 0, OpBal = 0;
                string col_code = "", col_name = "", Increment_col_code = "";
                string emp_t_code = string.Empty, emp_name = string.Empty;
                string tabName = "";

                DataRow drow = null;
                DataTable dtRepWriter = null, dt = null;
                List<SoldaFen.BO.PageField> selClauseColumns = null;
                // Each pair holds an amount column code (Key) and an optional second column code
                // (Value), read later as col_code and Increment_col_code of the month rows.
                List<KeyValuePair<string, string>> lstCols = objReimbursementMasterDB.GetDistinctCol_Code(objReimReportBO);
                // Ledger rows must come grouped by employee and then by column, because the loop
                // below detects block starts only by comparing against the previous row.
                DataTable dtLedger = objReimbursementMasterDB.GetLedgerReportData(objReimReportBO, lstCols);
                if (dtLedger != null)
                {
                    // True runs the full month-by-month balance calculation; false gives only an
                    // identity list per ledger row.
                    if (objReimReportBO.showNonZeroRecords)
                    {
                        // Fixed attendance fields from DAYSSAL.S plus the employee code; the leave
                        // and day counts feed the proration formula in the month loop.
                        selClauseColumns = new List<SoldaFen.BO.PageField>();
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "emp_code", TabName = "empinfo.M" });
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "tot_day", TabName = "DAYSSAL.S" });
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "day_present", TabName = "DAYSSAL.S" });
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "sk_leave", TabName = "DAYSSAL.S" });
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "priv_leave", TabName = "DAYSSAL.S" });
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "cas_leave", TabName = "DAYSSAL.S" });
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "OthLeave", TabName = "DAYSSAL.S" });
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "compen_leave_enjoy", TabName = "DAYSSAL.S" });

                        // paidin is marked Groupby; its values become the per-month rows and the
                        // month label of each output row.
                        selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "paidin", TabName = "ALLOWSAL.M", Groupby = true });

                        if (lstCols != null)
                        {
                            foreach (KeyValuePair<string, string> kvSearchFields in lstCols)
                            {
                                // A code containing the letter "a" is read from ALLOWSAL.S and any
                                // other from VARSAL.S; e.g. "a12" goes to ALLOWSAL.S, "v3" to
                                // VARSAL.S.
                                tabName = (kvSearchFields.Key.Contains("a") ? "ALLOWSAL.S" : "VARSAL.S");
                                selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = kvSearchFields.Key, TabName = tabName });

                                // The second code is optional; an empty Value adds no extra
                                // column, and the loop later treats the increment as 0 unless the
                                // ledger supplies MonthlyIncrem.
                                if (!string.IsNullOrEmpty(kvSearchFields.Value))
                                {
                                    tabName = (kvSearchFields.Value.Contains("a") ? "ALLOWSAL.S" : "VARSAL.S");
                                    selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = kvSearchFields.Value, TabName = tabName });
                                }
                            }
                        }

                        fromMonthYear = SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth); // Year*100 + Month Get Month Year Integer Value e.g. 201507
                        toMonthYear = SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);

                        // Report type 2 shows a single month, but the range still starts at
                        // fromMonthYear so earlier months feed the running balance before
                        // filtering.
                        if (objReimReportBO.rptType == 2)
                        {
                            // Months 1 to 3 take the "to" year and the rest the "from" year; with
                            // a range 2015-04 to 2016-03, month 2 gives 201602 and month 6 gives
                            // 201506.
                            if (objReimReportBO.MonthlyMonth < 4)
                                monthlyMnthYear = SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.MonthlyMonth); // Year*100 + Month Get Month Year Integer Value e.g. 201507
                            else
                                monthlyMnthYear = SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.MonthlyMonth); // Year*100 + Month Get Month Year Integer Value e.g. 201507

                            // Narrows the range end to the chosen month so later months are not
                            // fetched.
                            toMonthYear = monthlyMnthYear;
                        }

                        // Returns rows carrying emp_code, paidin, the attendance fields and every
                        // column code added above, for the standard filters and month range.
                        dtRepWriter = objReportWriterDB.GetReportWriter(selClauseColumns, objReimReportBO.objStandardFilters, objDalriTra,
                                                        null, null,
                                                        fromMonthYear, toMonthYear,
                                                        SoldaFen.BO.EmpSettleType.Nothing,
                                                        null);

                        // Output schema for the balance ledger: one row per employee, column and
                        // paid month.
                        reportData = new DataTable();
                        reportData.Columns.Add("emp_t_code", typeof(string));
                        reportData.Columns.Add("emp_name", typeof(string));
                        reportData.Columns.Add("col_name", typeof(string));
                        reportData.Columns.Add("mnth_year_text", typeof(string));
                        reportData.Columns.Add("OpBal", typeof(double));
                        reportData.Columns.Add("MonthlyIncrem", typeof(double));
                        reportData.Columns.Add("used_amount", typeof(double));
                        reportData.Columns.Add("bal_amount", typeof(double));

                        // One pass over the ledger; each ledger row covers one employee and one
                        // amount column, and expands into one output row per month found for that
                        // employee.
                        for (int row = 0; row < dtLedger.Rows.Count; row++)
                        {
                            // Conversion.Val turns a blank or non-numeric code into 0, so such
                            // rows compare equal to the initial state and start no new block.
                            if (emp_code != Convert.ToInt32(Conversion.Val(Convert.ToString(dtLedger.Rows[row]["emp_code"]))))
                            {
                                emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(dtLedger.Rows[row]["emp_code"])));

                                emp_t_code = Convert.ToString(dtLedger.Rows[row]["emp_t_code"]);
                                emp_name = Convert.ToString(dtLedger.Rows[row]["emp_name"]);

                                // The count check comes first because CopyToDataTable throws on an
                                // empty sequence; an employee with no salary months gets dt = null
                                // and takes the single-row branch.
                                if ((from a in dtRepWriter.AsEnumerable() where Convert.ToInt32(a["emp_code"]) == emp_code select a).Count() > 0)
                                    dt = (from a in dtRepWriter.AsEnumerable() where Convert.ToInt32(a["emp_code"]) == emp_code select a).CopyToDataTable();
                                else
                                    dt = null;
                                // Resets the opening balance even when the new employee's first
                                // column code equals the previous employee's last one, a case the
                                // column check below would miss.
                                OpBal = Conversion.Val(Convert.ToString(dtLedger.Rows[row]["OpBal"]));
                            }

                            // If Column Name Change i.e throughout 1 employee Ledger Data End and Next Column Data records start start
                            if (col_code != Convert.ToString(dtLedger.Rows[row]["col_code"]))
                            {
                                col_code = Convert.ToString(dtLedger.Rows[row]["col_code"]);
                                col_name = Convert.ToString(dtLedger.Rows[row]["col_name"]);
                                Increment_col_code = Convert.ToString(dtLedger.Rows[row]["Increment_col_code"]);
                                // Each new column starts from its own ledger opening balance
                                // instead of the balance carried from the previous column.
                                OpBal = Conversion.Val(Convert.ToString(dtLedger.Rows[row]["OpBal"]));
                            }

                            if (dt != null)
                            {
                                // Rows run in the order the report writer returned them; the
                                // running balance assumes that order is chronological.
                                for (int a = 0; a < dt.Rows.Count; a++)
                                {
                                    drow = reportData.NewRow();
                                    drow["emp_t_code"] = emp_t_code;
                                    drow["emp_name"] = emp_name;
                                    drow["col_name"] = col_name;
                                    drow["OpBal"] = OpBal;
                                    drow["mnth_year_text"] = SpineStdFunctions.GetMonthYearName(Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[a]["paidin"]))), "MMM");
                                    totwrkdays = Conversion.Val(Convert.ToString(dt.Rows[a]["tot_day"]));
                                    present_days = Conversion.Val(Convert.ToString(dt.Rows[a]["day_present"]));
                                    sk_leave = Conversion.Val(Convert.ToString(dt.Rows[a]["sk_leave"]));
                                    priv_leave = Conversion.Val(Convert.ToString(dt.Rows[a]["priv_leave"]));
                                    cas_leave = Conversion.Val(Convert.ToString(dt.Rows[a]["cas_leave"]));
                                    OthLeave = Conversion.Val(Convert.ToString(dt.Rows[a]["OthLeave"]));
                                    compen_leave_enjoy = Conversion.Val(Convert.ToString(dt.Rows[a]["compen_leave_enjoy"]));

                                    // col_code must be one of the columns added from lstCols; it
                                    // is the amount used in that month.
                                    usedAmount = Conversion.Val(Convert.ToString(dt.Rows[a][col_code]));
                                    // Without an increment column the month's increment is 0
                                    // unless the ledger's MonthlyIncrem below replaces it.
                                    if (!String.IsNullOrEmpty(Increment_col_code))
                                        Increment = Conversion.Val(Convert.ToString(dt.Rows[a][Increment_col_code]));
                                    else
                                        Increment = 0;

                                    // A positive ledger MonthlyIncrem overrides the increment read
                                    // from the salary column.
                                    if (Conversion.Val(Convert.ToString(dtLedger.Rows[row]["MonthlyIncrem"])) > 0)
                                    {
                                        // Prorates by paid days, rounded to 0 decimals:
                                        // MonthlyIncrem 1500, 25 present, 2 sick leave, others 0,
                                        // tot_day 30 gives 1500 × 27 / 30 = 1350.
                                        if (reimburseCalc == "1")
                                            Increment = SpineStdFunctions.RoundOff(Conversion.Val(Convert.ToString(dtLedger.Rows[row]["MonthlyIncrem"])) * (present_days + sk_leave + priv_leave + cas_leave + OthLeave + compen_leave_enjoy) / totwrkdays, 0);
                                        else
                                            Increment = SpineStdFunctions.RoundOff(Conversion.Val(Convert.ToString(dtLedger.Rows[row]["MonthlyIncrem"])), 2);
                                    }
                                    drow["MonthlyIncrem"] = Increment;
                                    drow["used_amount"] = SpineStdFunctions.RoundOff(usedAmount, 2);
                                    // Balance = opening + increment − used, rounded to 2 decimals;
                                    // e.g. 1000 + 1350 − 200 = 2150.
                                    BalsnceAmount = SpineStdFunctions.RoundOff((OpBal + Increment - usedAmount), 2);
                                    drow["bal_amount"] = BalsnceAmount;
                                    // Carries this month's closing balance as the next month's
                                    // opening, so rows of one column chain together.
                                    OpBal = BalsnceAmount;

                                    reportData.Rows.Add(drow);
                                }
                            }
                            else
                            {
                                // With no salary months the row shows only the opening balance,
                                // zero increment and usage, and a blank month label.
                                drow = reportData.NewRow();
                                drow["emp_t_code"] = emp_t_code;
                                drow["emp_name"] = emp_name;
                                drow["col_name"] = col_name;
                                drow["OpBal"] = OpBal;
                                drow["mnth_year_text"] = "";
                                drow["used_amount"] = 0;
                                drow["MonthlyIncrem"] = 0;
                                drow["bal_amount"] = OpBal;
                                reportData.Rows.Add(drow);
                            }
                        }

                        // For a single-month report, the earlier months served only to build the
                        // carried balance and are now dropped.
                        if (objReimReportBO.rptType == 2)
                        {
                            try
                            {
                                // Keeps rows whose month text equals the chosen month's text, in
                                // the same "MMM" format used when the rows were filled.
                                reportData = reportData.AsEnumerable().Where(x => Convert.ToString(x["mnth_year_text"]) == SpineStdFunctions.GetMonthYearName(monthlyMnthYear, "MMM")).CopyToDataTable();
                            }
                            catch (Exception)
                            {
                                // CopyToDataTable throws when nothing matches, so an empty table
                                // with no columns is returned instead.
                                reportData = new DataTable();
                            }
                        }
                    }
                    else //Without Zero Records
                    {
                        // Identity-only listing with no amounts: one row per ledger row with
                        // employee, ticket number, grade, branch, department and column name.
                        reportData = new DataTable();
                        reportData.Columns.Add("emp_t_code", typeof(string));
                        reportData.Columns.Add("emp_name", typeof(string));
                        reportData.Columns.Add("ticket_no", typeof(string));
                        reportData.Columns.Add("grade", typeof(string));
                        reportData.Columns.Add("branch", typeof(string));
                        reportData.Columns.Add("dept", typeof(string));
                        reportData.Columns.Add("col_name", typeof(string));

                        for (int row = 0; row < dtLedger.Rows.Count; row++)
                        {
                            drow = reportData.NewRow();
                            drow["emp_t_code"] = Convert.ToString(dtLedger.Rows[row]["emp_t_code"]);
                            drow["emp_name"] = Convert.ToString(dtLedger.Rows[row]["emp_name"]);
                            drow["ticket_no"] = Convert.ToString(dtLedger.Rows[row]["ticket_no"]);
                            // The ledger's gr_code and br_code fill the grade and branch columns.
                            drow["grade"] = Convert.ToString(dtLedger.Rows[row]["gr_code"]);
                            drow["branch"] = Convert.ToString(dtLedger.Rows[row]["br_code"]);
                            drow["dept"] = Convert.ToString(dtLedger.Rows[row]["dept"]);
                            drow["col_name"] = Convert.ToString(dtLedger.Rows[row]["col_name"]);

                            reportData.Rows.Add(drow);
                        }
                    }
                }
                // Null here means the ledger query itself returned null.
                return reportData;
            }
            catch (Exception ex)
            {
                // The exception is logged under the type named by MYNAMESPACE; the caller gets
                // null and a generic message in errMsg.
                System.Type callingObj = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch GetLedgerReportData.", ex, callingObj, SpineException.SpineExceptionType.Application);
                errMsg = "Failed to load the report.";
                return null;
            }
        }

        /// <summary>
        /// Builds the per-employee, per-grade detail report for report type 3 only; any other type
        /// returns null, and exceptions are not caught here.
        /// </summary>
        public DataTable GetDetailReportData(ReimReport objReimReportBO)
        {
            DataTable reportData = null;
            // Reassigns the shared data-access field for the current company before querying.
            objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);
            SpineSalary.DAL.ReportWriter.ReportWriterDB objReportWriterDB = new SpineSalary.DAL.ReportWriter.ReportWriterDB(mCompanyCode);
            int fromMonthYear = 0, toMonthYear = 0;

            // Only report type 3 builds anything; reportData stays null otherwise.
            if (objReimReportBO.rptType == 3)
            {
                DataTable dt = objReimbursementMasterDB.GetReportData(objReimReportBO, objDalriTra);
                if (dt != null)
                {
                    List<SoldaFen.BO.PageField> selClauseColumns = null;
                    reportData = new DataTable();
                    reportData.Columns.Add("emp_t_code", typeof(string));
                    reportData.Columns.Add("emp_name", typeof(string));
                    reportData.Columns.Add("grade", typeof(string));
                    reportData.Columns.Add("mnth_year_text", typeof(string));

                    // Each distinct col_code in the source becomes a double column, so the column
                    // set depends on the returned data.
                    var colsName = (from a in dt.AsEnumerable() select Convert.ToString(a["col_code"])).Distinct();
                    foreach (string pname in colsName)
                    {
                        reportData.Columns.Add(pname, typeof(double));
                    }
                    // Anonymous types compare by the values of all their properties, so one code
                    // with two different names or t-codes yields two entries.
                    var employee = (from a in dt.AsEnumerable() select new { emp_code = Convert.ToInt32(Conversion.Val(Convert.ToString(a["emp_code"]))), emp_name = Convert.ToString(a["emp_name"]), emp_t_code = Convert.ToString(a["emp_t_code"]) }).Distinct();
                    foreach (var emp in employee)
                    {
                        DataRow drow = null;

                        // Cannot be empty because emp comes from the same rows, so CopyToDataTable
                        // does not throw here.
                        var empDt = (from a in dt.AsEnumerable() where Convert.ToInt32(Conversion.Val(Convert.ToString(a["emp_code"]))) == emp.emp_code select a).CopyToDataTable();
                        // An employee with several grades gets a separate block of rows for each
                        // grade.
                        var empGrade = (from a in empDt.AsEnumerable() select new { gradeId = Convert.ToInt32(Conversion.Val(Convert.ToString(a["gradeId"]))), grade = Convert.ToString(a["grade"]) }).Distinct();
                        foreach (var eGrade in empGrade)
                        {
                            selClauseColumns = new List<SoldaFen.BO.PageField>();
                            var dtByGrade = (from a in empDt.AsEnumerable() where Convert.ToInt32(Conversion.Val(Convert.ToString(a["gradeId"]))) == eGrade.gradeId select a).CopyToDataTable();
                            // BalAmt keeps each column's yearly eligible amount, and empYearAmt
                            // accumulates what was paid against it across the months.
                            Dictionary<string, double> BalAmt = new Dictionary<string, double>();
                            Dictionary<string, double> empYearAmt = new Dictionary<string, double>();

                            drow = reportData.NewRow();
                            drow["emp_t_code"] = emp.emp_t_code;
                            drow["emp_name"] = emp.emp_name;
                            drow["grade"] = eGrade.grade;
                            drow["mnth_year_text"] = "Yearly Eligible Amount";
                            foreach (string col in colsName)
                            {
                                // Takes "amount" from the first grade row for that column; when
                                // none exists, FirstOrDefault gives null, Convert.ToString gives
                                // "" and Val gives 0.
                                drow[col] = Conversion.Val(Convert.ToString((from a in dtByGrade.AsEnumerable() where Convert.ToString(a["col_code"]) == col select a).FirstOrDefault()?["amount"]));
                                BalAmt.Add(col, Conversion.Val(drow[col]));
                                empYearAmt.Add(col, 0);
                            }
                            reportData.Rows.Add(drow);

                            fromMonthYear = SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth); // Year*100 + Month Get Month Year Integer Value e.g. 201507
                            toMonthYear = SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                            // Query columns are the employee code, every column code read from
                            // ALLOWSAL.S, and paidin as the grouping field.
                            selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "emp_code", TabName = "empinfo.M" });
                            foreach (string col in colsName)
                            {
                                selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = col, TabName = "ALLOWSAL.S" });
                            }
                            selClauseColumns.Add(new SoldaFen.BO.PageField() { FieldName = "paidin", TabName = "ALLOWSAL.M", Groupby = true });

                            // Runs once per employee-grade pair, using the standard filters and
                            // the from/to month range.
                            DataTable dtRepWriter = objReportWriterDB.GetReportWriter(selClauseColumns,
                                                                    objReimReportBO.objStandardFilters, objDalriTra,
                                                                    null, null,
                                                                    fromMonthYear, toMonthYear,
                                                                    SoldaFen.BO.EmpSettleType.Nothing,
                                                                    null);
                            // Distinct paidin values give the month rows, in the order they first
                            // appear in the result.
                            var mnthyear = (from a in dtRepWriter.AsEnumerable() select Convert.ToInt32(Conversion.Val(Convert.ToString(a["paidin"])))).Distinct();
                            foreach (int mnth_year in mnthyear)
                            {
                                drow = reportData.NewRow();
                                drow["emp_t_code"] = emp.emp_t_code;
                                drow["emp_name"] = emp.emp_name;
                                drow["grade"] = eGrade.grade;
                                drow["mnth_year_text"] = SpineStdFunctions.GetMonthName(SpineStdFunctions.GetMnthFromMnthYear(mnth_year), "MMMM");
                                foreach (string col in colsName)
                                {
                                    // Takes the value from the first result row whose paidin
                                    // equals this month; a missing row or value counts as 0.
                                    drow[col] = Conversion.Val(Convert.ToString((from a in dtRepWriter.AsEnumerable() where Convert.ToInt32(Conversion.Val(Convert.ToString(a["paidin"]))) == mnth_year select a).FirstOrDefault()?[col]));
                                    // Keeps a running total per column for the balance row.
                                    empYearAmt[col] += Conversion.Val(drow[col]);
                                }
                                reportData.Rows.Add(drow);
                            }

                            // Closes the employee-grade block with the remaining entitlement.
                            drow = reportData.NewRow();
                            drow["emp_t_code"] = emp.emp_t_code;
                            drow["emp_name"] = emp.emp_name;
                            drow["grade"] = eGrade.grade;
                            drow["mnth_year_text"] = "Balance Amount";
                            foreach (string col in colsName)
                            {
                                // Eligible minus paid; e.g. 12000 eligible with payments of 1000
                                // and 1500 leaves 9500.
                                double amt = BalAmt[col] - empYearAmt[col];
                                drow[col] = amt;
                            }
                            reportData.Rows.Add(drow);
                        }
                    }
                }
            }
            // Null when the report type is not 3 or the source query returned null.
            return reportData;
        }

        /// <summary>
        /// Builds the detail report from one pre-joined query in a single ordered pass, writing a
        /// balance row at each employee boundary through AddTotalRow.
        /// </summary>
        public DataTable GetDetailReportData_New(ReimReport objReimReportBO)
        {
            DataTable dtDetailedRpt = null;

            objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);

            int fromMonthYear = SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth); // Year*100 + Month Get Month Year Integer Value e.g. 201507
            int toMonthYear = SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);

            // Rows must be sorted so each employee's rows are contiguous, and each must carry
            // every column named in lstCols plus paidin.
            DataTable dt = objReimbursementMasterDB.GetDetailReportData(objReimReportBO, objReimReportBO.lstCols, objDalriTra);
            if (dt != null)
            {
                dtDetailedRpt = new DataTable();
                dtDetailedRpt.Columns.Add("emp_t_code", typeof(string));
                dtDetailedRpt.Columns.Add("emp_name", typeof(string));
                dtDetailedRpt.Columns.Add("grade", typeof(string));
                dtDetailedRpt.Columns.Add("mnth_year_text", typeof(string));

                // The caller-supplied lstCols fixes the amount columns, so every name must exist
                // in the query result.
                foreach (string column in objReimReportBO.lstCols)
                {
                    dtDetailedRpt.Columns.Add(column, typeof(double));
                }

                // Created up front and replaced per employee, so each employee's totals start
                // fresh.
                Dictionary<string, double> dicYearlyAmt = new Dictionary<string, double>();
                Dictionary<string, double> dicUsedAmt = new Dictionary<string, double>();

                // Starts at 0 so the first row starts a new employee unless its code parses to 0.
                int prevEmpCode = 0;
                string emp_t_code = string.Empty;
                string emp_name = string.Empty;
                string grCode = string.Empty;
                bool newEmpFound = false;
                int dtlRptLength = dt.Rows.Count;

                for (int RowNo = 0; RowNo < dt.Rows.Count; RowNo++)
                {
                    DataRow drow = null;
                    // For first row of new Employee
                    if (prevEmpCode != Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[RowNo]["emp_code"]))))
                    {
                        // Employee details come from the first row of the block and are reused for
                        // all its month and balance rows.
                        prevEmpCode = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[RowNo]["emp_code"])));
                        emp_t_code = Convert.ToString(dt.Rows[RowNo]["emp_T_code"]);
                        emp_name = Convert.ToString(dt.Rows[RowNo]["emp_name"]);
                        grCode = Convert.ToString(dt.Rows[RowNo]["gr_code"]);
                        newEmpFound = true;
                    }
                    // Also set after each balance row, so the next row starts with a fresh yearly
                    // row.
                    if (newEmpFound)
                    {
                        dicYearlyAmt = new Dictionary<string, double>();
                        dicUsedAmt = new Dictionary<string, double>();

                        // Adding First Row For Yearly Eligible Amount
                        drow = dtDetailedRpt.NewRow();
                        drow["emp_t_code"] = emp_t_code;
                        drow["emp_name"] = emp_name;
                        drow["grade"] = grCode;
                        drow["mnth_year_text"] = "Yearly Eligible Amount";
                        foreach (string column in objReimReportBO.lstCols)
                        {
                            // The yearly eligible amounts are read from the column values of the
                            // employee's first row.
                            double amt = Conversion.Val(Convert.ToString(dt.Rows[RowNo][column]));
                            drow[column] = amt;
                            dicYearlyAmt.Add(column, amt);
                            dicUsedAmt.Add(column, 0);
                        }

                        dtDetailedRpt.Rows.Add(drow);
                        newEmpFound = false;
                    }

                    // Rows with paidin of 0 or less add no month row; they only supply yearly
                    // amounts or close a block.
                    if (Convert.ToInt32(dt.Rows[RowNo]["paidin"]) > 0)
                    {
                        drow = dtDetailedRpt.NewRow();
                        drow["emp_t_code"] = emp_t_code;
                        drow["emp_name"] = emp_name;
                        drow["grade"] = grCode;
                        // paidin is a year-month number; only its month part is shown, as a full
                        // month name.
                        drow["mnth_year_text"] = SpineStdFunctions.GetMonthName(SpineStdFunctions.GetMnthFromMnthYear(Convert.ToInt32(dt.Rows[RowNo]["paidin"])), "MMMM");

                        foreach (string column in objReimReportBO.lstCols)
                        {
                            drow[column] = Conversion.Val(Convert.ToString(dt.Rows[RowNo][column]));
                            dicUsedAmt[column] += Conversion.Val(Convert.ToString(dt.Rows[RowNo][column]));
                        }

                        dtDetailedRpt.Rows.Add(drow);
                    }

                    // 1. If last row of rpt data then add Balance Amount Row;
                    // 2. If Employee Wise Row Close then add Balance Amount Row;

                    if (dtlRptLength == RowNo + 1) //t ="total rows ", r="data row", RowNo+1==t
                    {
                        // The last data row always closes the current employee's block.
                        AddTotalRow(dtDetailedRpt, emp_t_code, emp_name, grCode, dicYearlyAmt, dicUsedAmt);
                        newEmpFound = true;
                    }
                    else
                    {
                        // Looking ahead one row detects the end of an employee's block; the
                        // last-row check above keeps the index in range.
                        if (prevEmpCode != Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[RowNo + 1]["emp_code"]))))
                        {
                            AddTotalRow(dtDetailedRpt, emp_t_code, emp_name, grCode, dicYearlyAmt, dicUsedAmt);
                            newEmpFound = true;
                        }
                    }
                }
            }

            // Null only when the detail query returned null.
            return dtDetailedRpt;
        }

        /// <summary>
        /// Appends a "Balance Amount" row (yearly minus used) for each key of dicYearlyAmt;
        /// dicUsedAmt needs every one of those keys and the table needs a matching column.
        /// </summary>
        public void AddTotalRow(System.Data.DataTable dtDetailedRpt, string emp_T_code, string emp_name, string grade, Dictionary<string, double> dicYearlyAmt, Dictionary<string, double> dicUsedAmt)
        {
            DataRow drow = dtDetailedRpt.NewRow();
            drow["emp_t_code"] = emp_T_code;
            drow["emp_name"] = emp_name;
            drow["grade"] = grade;
            drow["mnth_year_text"] = "Balance Amount";

            // Columns not in dicYearlyAmt stay unset (DBNull) in the balance row.
            foreach (string column in dicYearlyAmt.Keys)
            {
                // With 6000 eligible and 2500 used, the row shows 3500.
                double amt = dicYearlyAmt[column] - dicUsedAmt[column];
                drow[column] = amt;
            }

            dtDetailedRpt.Rows.Add(drow);
        }

    }//End of Class
}//End of NameSpace
