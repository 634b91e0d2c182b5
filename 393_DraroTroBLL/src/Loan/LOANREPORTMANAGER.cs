/*
 * Builds loan report tables for a company. One table is a per-loan summary with opening and
 * closing balances; the other is a detail ledger per employee and loan, with running balances, sub
 * totals and group totals. Each public method creates a new LoanTransactionDB for the company code
 * decrypted in the constructor and stores it in a shared field. The detail path fetches
 * transaction rows and per-loan balances (GetLoanSummeryReportNew with report type "S"), then
 * DetailReportData merges them into a fixed fifteen-column layout. On any exception, methods log
 * through SpineException and return null instead of a table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO;
using ENTNAME = DraroTro.BO;
using DraroTro.DAL.Loan;
using DALNAME = DraroTro.DAL.Loan;
using System.Data;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;

namespace DraroTro.BLL.Loan
{
    /// <summary>
    /// Keeps the session context and the decrypted company code for its whole life. The data-access
    /// field is replaced on every report call, so calls on one instance from several threads would
    /// share that field.
    /// </summary>
    public class LoanReportManager
    {
        #region Variable & Const

        /// <summary>
        /// Type name passed to Type.GetType in every catch block, so that exception log entries are
        /// tagged with a type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.LoanReportManager";
        private LoanDistDB objLoanDistDB = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Replaced by a new LoanTransactionDB at the start of each report method. In
        /// GetLoanDetailReport, the inner call to GetLoanSummeryReportNew replaces it again before
        /// DetailReportData runs.
        /// </summary>
        private LoanTransactionDB objLoanTransactionDB = null;
        private string ErrorMsg = "";
        private int retVal = 0;
        /// <summary>
        /// Plain company code, produced once in the constructor and passed to every data-access
        /// object this class creates.
        /// </summary>
        private string mCompanyCode = string.Empty;
        public static string MODULENAME = "Loan Distribution Master";
        #endregion

        #region Constructor

        /// <summary>
        /// Stores the session context for later data-access calls and derives the company code from
        /// it before any report can run.
        /// </summary>
        public LoanReportManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // CompanyCode on the context is passed through SpineDecrypt with a key from
            // getHashKey. The result keys the LoanDistDB here and each LoanTransactionDB created
            // later.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objLoanDistDB = new LoanDistDB(mCompanyCode);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Summary report taken straight from LoanTransactionDB.GetLoanSummeryReport. When
        /// currentLoan is true, rows whose Balance is zero or negative are removed, so only loans
        /// with an amount still owed remain. A Balance cell that cannot be converted to double
        /// throws, which is logged, and the caller gets null.
        /// </summary>
        public DataTable GetLoanSummeryReport(StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate, string entryType, bool onNewPage, bool currentLoan, bool interestProvision, string loanType, string reportType, string loanDist,bool basedOn)
        {
            try
            {
                objLoanTransactionDB = new LoanTransactionDB(mCompanyCode, objDalriTra);
                DataTable dt = new DataTable();
                dt = objLoanTransactionDB.GetLoanSummeryReport(objStandardFilters, fromDate, toDate, entryType, onNewPage, currentLoan, interestProvision, objDalriTra, loanType,reportType,loanDist,basedOn);
                if (currentLoan)
                {
                    // The query is lazy, so ToList fixes the set of matching rows before any of
                    // them is marked deleted.
                    var row = dt.Rows.Cast<DataRow>().Where(x => System.Convert.ToDouble(x["Balance"]) <= 0);
                    row.ToList().ForEach(x => x.Delete());
                    // AcceptChanges takes the rows marked deleted out of the table. Without it
                    // they would stay in Rows in the deleted state, and reading their fields later
                    // would throw.
                    dt.AcceptChanges();
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure in the query or the filter ends here. Callers must test the result
                // for null rather than expect an empty table.
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Get loan Summery Report.", ex, MyType, SpineCommonLib.SpineException.SpineExceptionType.SystemException);
                return null;
            }
        }
        /// <summary>
        /// Detail ledger built from two tables for the same filters and period. The raw
        /// transactions come from GetLoanDetailReport and the per-loan balances from
        /// GetLoanSummeryReportNew; DetailReportData merges them into the printed layout.
        /// </summary>
        public DataTable GetLoanDetailReport(StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate, string entryType, bool onNewPage, bool currentLoan, bool interestProvision, string loanType, string loanDist,bool basedOn, string LoanTypeId)
        {
            try
            {
                objLoanTransactionDB = new LoanTransactionDB(mCompanyCode, objDalriTra);
                DataTable dt = new DataTable();
                DataTable dt1 = new DataTable();
                DataTable dt3 = new DataTable();
                Dictionary<string, int> transType = new Dictionary<string, int>();
                transType.Add("G", 1);
                transType.Add("C", 2);
                transType.Add("R", 3);
                transType.Add("A", 4);
                transType.Add("S", 5);
                transType.Add("I", 6);
                transType.Add("P", 7);
                dt = objLoanTransactionDB.GetLoanDetailReport(objStandardFilters, fromDate, toDate, entryType, onNewPage, currentLoan, interestProvision, objDalriTra, loanType, loanDist, LoanTypeId);
                // Balance table for the period with report type "S". DetailReportData reads its
                // Emp_T_code, Loan_No, Opening and Balance columns to seed each loan's opening
                // balance and to find loans with nothing owed.
                dt3 = GetLoanSummeryReportNew(objStandardFilters, fromDate, toDate,loanType,"S",loanDist, LoanTypeId);
                // The detail rows must arrive grouped by employee and, within each employee, by
                // loan number. DetailReportData detects group boundaries only by comparing each
                // row with the one before it.
                dt1 = DetailReportData(dt,fromDate,dt3,currentLoan);
                return dt1;
            }
            catch (Exception ex)
            {
                // A null result from either table makes DetailReportData fail inside its own
                // handler and return null, so this method returns null as well.
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Get loan detail Report.", ex, MyType, SpineCommonLib.SpineException.SpineExceptionType.SystemException);
                return null;
            }
        }
        /// <summary>
        /// Turns flat transaction rows into the ledger layout. For every source row a placeholder
        /// row is added to dt1 first. When the loan or employee differs from the previous row, that
        /// placeholder becomes a Sub Total or Group Total for the finished group, and a new row is
        /// added for the current transaction. Source cells are read by position: 0 goes to
        /// EmployeeCode, 1 to EmployeeName, 2 to LoanType, 3 is the date, 5 the amount, 6 the entry
        /// code, 9 a second amount, 11 the loan number and 13 goes to LoanDesc.
        /// </summary>
        private DataTable DetailReportData(DataTable dt,DateTime fromDate,DataTable BalanceData,bool currentLoan)
        {
            try
            {
                List<string> column = new List<string>();
                // Running balance of the current loan. It is reset at each loan change and
                // reseeded from BalanceData on the first row of each loan.
                double opening = 0;

                // Employee code and loan number of the previous source row. The starting values ""
                // and 0 make the first row count as a new employee and, unless its loan number is
                // 0, as a new loan.
                string emp_t_code = "";
                int loanNo = 0;
                bool isEmployeeChange = false;
                bool isLoanChange = false;
                // Count of source rows handled so far. When it equals dt.Rows.Count, the closing
                // Sub Total and Group Total rows are written.
                int count = 0;
                double sum = 0;
                SoldaFen.BLL.EntityConstantManager objEntityConstantManager = new SoldaFen.BLL.EntityConstantManager(objDalriTra);
                // Entry-type constants whose ItemVal is compared with the code at position 6 of a
                // source row. The matching ItemText becomes the Narration, or null when no
                // constant matches.
                List<SoldaFen.BO.EntityConstant> TransTypes = objEntityConstantManager.GetList("LOANTRANS", "ENTRYTYPE");

                // Output layout by index: 0 EmployeeName, 1 EmployeeCode, 2 LoanType, 3 Date, 4
                // Narration, 5 Remark, 6 GivenAmt, 7 InterestCharged, 8 RepaidAmt, 9 Balance1, 10
                // IntProv, 11 Balance2, 12 Interest, 13 Loan, 14 LoanDesc. The code below mixes
                // these raw numbers with the colN variables.
                DataTable dt1 = new DataTable();
                dt1.Columns.Clear();
                dt1.Columns.Add("EmployeeName", typeof(string)).DefaultValue = "";
                dt1.Columns.Add("EmployeeCode", typeof(string)).DefaultValue = "";
                dt1.Columns.Add("LoanType", typeof(string)).DefaultValue = "";
                dt1.Columns.Add("Date", typeof(string)).DefaultValue = "";
                dt1.Columns.Add("Narration", typeof(string)).DefaultValue = "";
                dt1.Columns.Add("Remark", typeof(string)).DefaultValue = "";
                dt1.Columns.Add("GivenAmt", typeof(double));
                dt1.Columns.Add("InterestCharged", typeof(double));
                dt1.Columns.Add("RepaidAmt", typeof(double));
                dt1.Columns.Add("Balance1", typeof(double));
                dt1.Columns.Add("IntProv", typeof(double));
                dt1.Columns.Add("Balance2", typeof(double));
                dt1.Columns.Add("Interest", typeof(double));
                // Loan defaults to an empty string. A freshly added total row is therefore outside
                // every per-loan sum until its Loan cell is set, which happens after those sums.
                dt1.Columns.Add("Loan", typeof(string)).DefaultValue = "";
                dt1.Columns.Add("LoanDesc", typeof(string)).DefaultValue = "";

                dt1.Columns["EmployeeName"].ReadOnly = false;
                dt1.Columns["EmployeeCode"].ReadOnly = false;
                dt1.Columns["LoanType"].ReadOnly = false;
                dt1.Columns["Date"].ReadOnly = false;
                dt1.Columns["Narration"].ReadOnly = false;
                dt1.Columns["Remark"].ReadOnly = false;
                dt1.Columns["GivenAmt"].ReadOnly = false;
                dt1.Columns["InterestCharged"].ReadOnly = false;
                dt1.Columns["RepaidAmt"].ReadOnly = false;
                dt1.Columns["Balance1"].ReadOnly = false;
                dt1.Columns["IntProv"].ReadOnly = false;
                dt1.Columns["Balance2"].ReadOnly = false;
                dt1.Columns["Interest"].ReadOnly = false;
                dt1.Columns["Loan"].ReadOnly = false;
                dt1.Columns["LoanDesc"].ReadOnly = false;

                // colN holds index N-1. So col5 is Narration (4), col8 is InterestCharged (7),
                // col11 is IntProv (10) and col13 is Interest (12), not the similarly named
                // columns.
                int col1 = 0;
                int col2 = 1;
                int col3 = 2;
                int col4 = 3;
                int col5 = 4;
                int col6 = 5;
                int col7 = 6;
                int col8 = 7;
                int col9 = 8;
                int col10 = 9;
                int col11 = 10;
                int col12 = 11;
                int col13 = 12;
                int col14 = 13;
                int col15 = 14;

                List<string> emp = BalanceData.AsEnumerable().Select(x => Convert.ToString(x["Emp_T_code"])).ToList();

                foreach (DataColumn column1 in dt.Columns)
                {
                    column.Add(column1.ColumnName);
                }
                // With currentLoan, every loan whose balance row shows zero or less is removed
                // from both BalanceData and the detail rows, matched on employee code and loan
                // number. The same employee's other loans stay in the report.
                if (currentLoan)
                {
                    // An employee with two such loans appears twice in this list. The second pass
                    // finds nothing left, because the first pass already deleted and accepted
                    // those rows.
                    List<string> emps = BalanceData.AsEnumerable().Where(x => Convert.ToDouble(x["Balance"]) <= 0).Select(x => Convert.ToString(x["Emp_T_code"])).ToList();
                    foreach (string employee in emps)
                    {
                        var row = BalanceData.Rows.Cast<DataRow>().Where(x => (Convert.ToString(x["Emp_T_code"])) == employee && Conversion.Val(x["Balance"]) <= 0);
                        List<string> loanCodes = row.Select(x => Convert.ToString(x["Loan_No"])).ToList();
                        row.ToList().ForEach(x => x.Delete());
                        // Accepting after each delete takes the rows out of the collection. Later
                        // LINQ passes over BalanceData therefore never touch a deleted row, which
                        // would throw on field access.
                        BalanceData.AcceptChanges();
                        // Detail rows match on emp_t_code and on the text of LoanNo against the
                        // Loan_No values just removed.
                        var dr1 = dt.Rows.Cast<DataRow>().Where(x => Convert.ToString(x["emp_t_code"]) == employee && loanCodes.Contains(Convert.ToString(x["LoanNo"])));
                        dr1.ToList().ForEach(x => x.Delete());
                        // Same reason as above: the loop below and the total lookups read every
                        // remaining row of dt.
                        dt.AcceptChanges();
                    }
                    emp = BalanceData.AsEnumerable().Select(x => Convert.ToString(x["Emp_T_code"])).ToList();
                }
                foreach (DataRow dr in dt.Rows)
                {
                    isLoanChange = false;
                    // Placeholder that either receives this transaction or, on a group change,
                    // becomes the total row for the group just finished.
                    dt1.Rows.Add();
                    count++;
                    // The loan change is tested before the employee change. When both change, the
                    // old loan's Sub Total is therefore written before the old employee's Group
                    // Total, which sums it.
                    if (loanNo != Convert.ToInt32(dr.ItemArray[11]))
                    {
                        isLoanChange = true;
                        loanNo = Convert.ToInt32(dr.ItemArray[11]);
                        opening = 0;
                        // Skipped on the first source row, when dt1 holds only the placeholder and
                        // there is no finished loan to total.
                        if (dt1.Rows.Count > 1)
                        {
                            // Count-2 is the last row of the finished loan. Its employee code,
                            // loan number and running Balance1 become the subtotal's identity and
                            // closing balance.
                            int length = dt1.Rows.Count - 2;
                            string t_code = dt1.Rows[length][1].ToString();
                            int loanId = Convert.ToInt32(dt1.Rows[length][13]);
                            double bal = Convert.ToDouble(dt1.Rows[length][9]);
                            length++;
                            // The Group Total sums below find subtotal rows by this exact
                            // Narration text. Changing the wording here breaks those totals.
                            dt1.Rows[length][4] = "Sub Total";
                            dt1.Rows[length][5] = string.Empty;
                            // GivenAmt on the Sub Total is the sum of GivenAmt plus the sum of
                            // InterestCharged over all dt1 rows with this Loan value.
                            // Conversion.Val on the concatenated cell reads empty or null cells as
                            // 0. Example: given 5000 and charged 120 produce 5120; an Opening
                            // Balance row adds nothing here.
                            dt1.Rows[length][6] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["GivenAmt"])))) + Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["InterestCharged"]))));
                            // Rows are filtered by Loan alone, not by employee code as well.
                            dt1.Rows[length][8] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["RepaidAmt"]))));
                            // The closing balance is copied from the last detail row instead of
                            // being summed, because Balance1 already carries the running total.
                            dt1.Rows[length][9] = bal;
                            dt1.Rows[length][11] = bal;
                            dt1.Rows[length][10] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["IntProv"]))));
                            dt1.Rows[length][col1] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_name"])).First();
                            dt1.Rows[length][col2] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_t_code"])).First();
                            // Loan is set only after the sums, so the row being filled never
                            // counts toward its own total.
                            dt1.Rows[length][13] = loanId;
                            dt1.Rows[length][col3] = dt.AsEnumerable().Where(x=>Convert.ToString(x["emp_t_code"])==t_code && Convert.ToInt32(x["LoanNo"])== loanId).Select(x=>Convert.ToString(x["col_name"])).FirstOrDefault();
                            // New row for the current transaction. The employee check below may
                            // also turn it into a Group Total and add yet another row.
                            dt1.Rows.Add();
                        }
                       
                    }
                    // New employee: totals for the previous employee are written here. The opening
                    // assigned here is later replaced from BalanceData, because isEmployeeChange
                    // is set.
                    if (emp_t_code!=dr.ItemArray[0].ToString())
                    {
                        emp_t_code = dr.ItemArray[0].ToString();
                        loanNo = Convert.ToInt32(dr.ItemArray[11]);
                        opening = Convert.ToDouble(dr.ItemArray[5]);
                        isEmployeeChange = true;
                        if (dt1.Rows.Count > 1)
                        {
                            // Count-2 is normally the Sub Total just written for the previous
                            // employee's last loan, which carries that employee's code. Count-3
                            // supplies the loan number stored on the Group Total.
                            int length = dt1.Rows.Count - 2;
                            int length2 = length - 1;
                            string t_code = dt1.Rows[length][1].ToString();
                            double bal = Convert.ToDouble(dt1.Rows[length][9]);
                            int loanId = Convert.ToInt32(dt1.Rows[length2][13]);
                            length++;
                            dt1.Rows[length][4] = "Group Total";
                            dt1.Rows[length][5] = string.Empty;
                            // Group Total amounts add up only this employee's Sub Total rows, so
                            // detail rows are not counted twice. Example: two loans with subtotal
                            // balances of 300 and 700 give a Balance1 of 1000.
                            dt1.Rows[length][6] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["GivenAmt"]))));
                            dt1.Rows[length][8] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["RepaidAmt"]))));
                            dt1.Rows[length][9] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["Balance1"]))));
                            dt1.Rows[length][11] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["Balance1"]))));
                            dt1.Rows[length][10] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["IntProv"]))));
                            dt1.Rows[length][col1] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_name"])).First();
                            dt1.Rows[length][col2] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_t_code"])).First();
                            dt1.Rows[length][13] = loanId;
                            dt1.Rows[length][col3] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code && Convert.ToInt32(x["LoanNo"]) == loanId).Select(x => Convert.ToString(x["col_name"])).First();
                            // Another new row, so the current transaction never overwrites the
                            // Group Total.
                            dt1.Rows.Add();
                        }
                    }
                    else
                    {
                        isEmployeeChange = false;
                    }
                    // The newest row receives the transaction's identity fields. Its amounts
                    // depend on the entry code handled below.
                    int length1 = dt1.Rows.Count - 1;
                    dt1.Rows[length1][col1] = dr.ItemArray[1];
                    dt1.Rows[length1][col2] = dr.ItemArray[0];
                    dt1.Rows[length1][col3] = dr.ItemArray[2];
                    dt1.Rows[length1][col4] = SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(dr.ItemArray[3]), "dd-MMM-yyyy");
                    dt1.Rows[length1][13] = dr.ItemArray[11];
                    dt1.Rows[length1][col15] = dr.ItemArray[13];
                    // First row of a loan or employee: the running balance restarts from the
                    // Opening in BalanceData for this employee and loan, or 0 when no row matches.
                    if (isEmployeeChange || isLoanChange)
                    {
                        opening = BalanceData.AsEnumerable().Where(x => Convert.ToString(string.Concat(x["Emp_T_code"])) == emp_t_code && Convert.ToInt32(string.Concat(x["Loan_No"])) == loanNo).Select(x => Conversion.Val(string.Concat(x["Opening"]))).FirstOrDefault();
                        // Only a positive opening gets its own Opening Balance row, dated
                        // fromDate. A zero or negative opening still seeds the running balance but
                        // is not shown as a row.
                        if (opening > 0)
                        {
                            dt1.Rows[length1][col5] = "Opening Balance";
                            dt1.Rows[length1][col6] = string.Empty;
                            dt1.Rows[length1][3] = SpineCommonLib.SpineStdFunctions.FormatDate(fromDate, "dd-MMM-yyyy");
                            // Balance1 and Balance2 receive the same value on every row this
                            // method writes.
                            dt1.Rows[length1][9] = BalanceData.AsEnumerable().Where(x => Convert.ToString(string.Concat(x["Emp_T_code"])) == emp_t_code && Convert.ToInt32(string.Concat(x["Loan_No"])) == loanNo).Select(x => Conversion.Val(string.Concat(x["Opening"]))).FirstOrDefault();
                            dt1.Rows[length1][11] = BalanceData.AsEnumerable().Where(x => Convert.ToString(string.Concat(x["Emp_T_code"])) == emp_t_code && Convert.ToInt32(string.Concat(x["Loan_No"])) == loanNo).Select(x => Conversion.Val(string.Concat(x["Opening"]))).FirstOrDefault();
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                            // The opening row has taken the placeholder, so a new row is added and
                            // refilled with the transaction's identity before the amounts are
                            // written.
                            dt1.Rows.Add();
                            length1 = dt1.Rows.Count - 1;
                            dt1.Rows[length1][0] = dr.ItemArray[1];
                            dt1.Rows[length1][1] = dr.ItemArray[0];
                            dt1.Rows[length1][2] = dr.ItemArray[2];
                            dt1.Rows[length1][3] = SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(dr.ItemArray[3]), "dd-MMM-yyyy");
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                        }
                        // The first-row branch knows only G, C and I. Any other code, including P
                        // and E, falls to the last case and is treated as a repayment that lowers
                        // the balance.
                        if (dr.ItemArray[6].ToString() == "G")
                        {
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][6] = dr.ItemArray[5];
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                            // Example: an opening of 1000 followed by a G row of 500 leaves 1500
                            // in Balance1 and Balance2.
                            opening = opening + Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][9] = opening; dt1.Rows[length1][11] = opening;
                        }
                        else if (dr.ItemArray[6].ToString() == "C")
                        {
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            // C amounts go to InterestCharged and raise the balance; the value at
                            // position 9 goes to Interest.
                            dt1.Rows[length1][7] = dr.ItemArray[5];
                            opening = opening + Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][12] = dr.ItemArray[9];
                            dt1.Rows[length1][9] = opening; dt1.Rows[length1][11] = opening;
                        }
                        else if (dr.ItemArray[6].ToString() == "I")
                        {
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][8] = dr.ItemArray[5];
                            opening = opening - Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][col13] = dr.ItemArray[9];
                            dt1.Rows[length1][12] = Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][9] = opening; dt1.Rows[length1][11] = opening;
                        }
                        else
                        {
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][8] = dr.ItemArray[5];
                            opening = opening - Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][9] = opening; dt1.Rows[length1][11] = opening;
                            dt1.Rows[length1][col13] = dr.ItemArray[9];
                        }
                    }
                    else
                    {
                        // Later rows of a loan round the carried balance to two decimals before
                        // the next amount is applied. The first row of a loan is not rounded.
                        opening = SpineCommonLib.SpineStdFunctions.RoundOff(opening, 2);
                        if (dr.ItemArray[6].ToString() == "G")
                        {
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][6] = dr.ItemArray[5];
                            opening = opening + Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][9] = opening;
                            dt1.Rows[length1][11] = opening;
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                        }
                        else if (dr.ItemArray[6].ToString() == "C")
                        {
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][7] = dr.ItemArray[5];
                            opening = opening + Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][12] = dr.ItemArray[9];
                            dt1.Rows[length1][9] = opening;
                            dt1.Rows[length1][11] = opening;
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                        }
                        else if (dr.ItemArray[6].ToString() == "I")
                        {
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][8] = dr.ItemArray[5];
                            opening = opening - Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][col13] = dr.ItemArray[9];
                            dt1.Rows[length1][9] = opening;
                            dt1.Rows[length1][11] = opening;
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                        }
                        else if (dr.ItemArray[6].ToString() == "P")
                        {
                            // P amounts go only to IntProv (index 10). The running balance is
                            // written unchanged.
                            dt1.Rows[length1][col11] = dr.ItemArray[5];
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][col13] = dr.ItemArray[9];
                            dt1.Rows[length1][9] = opening;
                            dt1.Rows[length1][11] = opening;
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                        }
                        else if (dr.ItemArray[6].ToString()=="E")
                        {
                            dt1.Rows[length1].Delete();
                            if(Convert.ToDouble(dr.ItemArray[5])!=0)
                            { 
                                dt1.Rows.Add();
                                length1 = dt1.Rows.Count - 1;
                                dt1.Rows[length1][col1] = dr.ItemArray[1];
                                dt1.Rows[length1][col2] = dr.ItemArray[0];
                                dt1.Rows[length1][col3] = dr.ItemArray[2];
                                dt1.Rows[length1][col4] = SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(dr.ItemArray[3]), "dd-MMM-yyyy");
                                dt1.Rows[length1][13] = dr.ItemArray[11];
                                dt1.Rows[length1][col5] = "Adjustment";
                                dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                                dt1.Rows[length1][8] = dr.ItemArray[5];
                                opening = opening - Convert.ToDouble(dr.ItemArray[5]);
                                dt1.Rows[length1][9] = opening;
                                dt1.Rows[length1][11] = opening;
                                dt1.Rows[length1][col15] = dr.ItemArray[13];
                            }
                            if (Convert.ToDouble(dr.ItemArray[9]) != 0)
                            {
                                dt1.Rows.Add();
                                length1 = dt1.Rows.Count - 1;
                                dt1.Rows[length1][col1] = dr.ItemArray[1];
                                dt1.Rows[length1][col2] = dr.ItemArray[0];
                                dt1.Rows[length1][col3] = dr.ItemArray[2];
                                dt1.Rows[length1][col4] = SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(dr.ItemArray[3]), "dd-MMM-yyyy");
                                dt1.Rows[length1][13] = dr.ItemArray[11];
                                dt1.Rows[length1][col5] = "Adjustment";
                                dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                                dt1.Rows[length1][col15] = dr.ItemArray[13];
                                // col8 is index 7, InterestCharged.
                                dt1.Rows[length1][col8] = dr.ItemArray[9];
                                opening = opening + Convert.ToDouble(dr.ItemArray[9]);
                                dt1.Rows[length1][9] = opening;
                                dt1.Rows[length1][11] = opening;
                            }
                        }
                        else
                        {
                            // Any other code is a repayment: the amount goes to RepaidAmt and
                            // lowers the balance, and the position-9 value goes to Interest.
                            dt1.Rows[length1][col5] = TransTypes.Where(x => x.ItemVal == dr.ItemArray[6].ToString()).Select(x => x.ItemText).FirstOrDefault();
                            dt1.Rows[length1][col6] = Convert.ToString(dr["narration"]);
                            dt1.Rows[length1][8] = dr.ItemArray[5];
                            opening = opening - Convert.ToDouble(dr.ItemArray[5]);
                            dt1.Rows[length1][9] = opening;
                            dt1.Rows[length1][11] = opening;
                            dt1.Rows[length1][col13] = dr.ItemArray[9];
                            dt1.Rows[length1][13] = dr.ItemArray[11];
                            dt1.Rows[length1][col15] = dr.ItemArray[13];
                        }
                    }
                    // After the last source row, the final loan and employee get their Sub Total
                    // and Group Total, since no later row will trigger them. An empty dt skips the
                    // loop, and a table with columns but no rows is returned.
                    if (count == dt.Rows.Count)
                    {

                        dt1.Rows.Add();
                        // Count-2 is the last transaction row, or an earlier row when a final E
                        // transaction left no row of its own.
                        int length = dt1.Rows.Count - 2;
                        string t_code = dt1.Rows[length][1].ToString();
                        int loanId = Convert.ToInt32(dt1.Rows[length][13]);
                        double bal = Convert.ToDouble(dt1.Rows[length][9]);
                        length++;
                        dt1.Rows[length][4] = "Sub Total";
                        dt1.Rows[length][5] = string.Empty;
                        dt1.Rows[length][6] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["GivenAmt"])))) + Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["InterestCharged"]))));
                        dt1.Rows[length][8] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["RepaidAmt"]))));
                        dt1.Rows[length][9] = bal;
                        dt1.Rows[length][11] = bal;
                        dt1.Rows[length][10] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["Loan"]) == loanId.ToString()).Sum(x => Conversion.Val(string.Concat(x["IntProv"]))));
                        dt1.Rows[length][col1] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_name"])).First();
                        dt1.Rows[length][col2] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_t_code"])).First();
                        dt1.Rows[length][13] = loanId;
                        dt1.Rows[length][col3] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code && Convert.ToInt32(x["LoanNo"]) == loanId).Select(x => Convert.ToString(x["col_name"])).First();
                        dt1.Rows.Add();
                        // Count-2 is now the Sub Total just written, which supplies the employee
                        // code for the Group Total. The table ends on this Group Total, with no
                        // empty row after it.
                        length = dt1.Rows.Count - 2;
                        t_code = dt1.Rows[length][1].ToString();
                        length++;
                        dt1.Rows[length][4] = "Group Total";
                        dt1.Rows[length][5] = string.Empty;
                        dt1.Rows[length][6] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"])=="Sub Total").Sum(x => Conversion.Val(string.Concat(x["GivenAmt"]))));
                        dt1.Rows[length][8] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["RepaidAmt"]))));
                        dt1.Rows[length][9] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["Balance1"]))));
                        dt1.Rows[length][11] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["Balance1"]))));
                        dt1.Rows[length][10] = Convert.ToDouble(dt1.AsEnumerable().Where(x => Convert.ToString(x["EmployeeCode"]) == t_code && Convert.ToString(x["Narration"]) == "Sub Total").Sum(x => Conversion.Val(string.Concat(x["IntProv"]))));
                        dt1.Rows[length][0] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_name"])).First();
                        dt1.Rows[length][1] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code).Select(x => Convert.ToString(x["emp_t_code"])).First();
                        dt1.Rows[length][13] = loanId;
                        dt1.Rows[length][2] = dt.AsEnumerable().Where(x => Convert.ToString(x["emp_t_code"]) == t_code && Convert.ToInt32(x["LoanNo"]) == loanId).Select(x => Convert.ToString(x["col_name"])).First();
                    }
                }
                return dt1;
            }
            catch (Exception ex)
            {
                // A failure inside the layout loop, such as a loan number at position 11 that
                // cannot be converted, discards the partial table and returns null.
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Get loan detail Report.", ex, MyType, SpineCommonLib.SpineException.SpineExceptionType.SystemException);
                return null;
            }
        }
        /// <summary>
        /// Builds per-loan balances for the period. One query covers fromDate to toDate; if it
        /// returns rows, a second query with no start date, ending the day before fromDate,
        /// supplies each loan's opening balance. Opening, Given and Balance columns are added, and
        /// RepayAmt is overwritten with a net repaid figure.
        /// </summary>
        public DataTable GetLoanSummeryReportNew(StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate, string loanType, string reportType, string loanDist, string LoanTypeId)
        {
            DataTable dt;
            DataTable dt1;
            DraroTro.BO.Loan.LoanSummary loanbalance;
            DraroTro.BO.Loan.LoanSummary loanbalance1;
            double repayamt;
            double openingbal;
            try
            {
                objLoanTransactionDB = new LoanTransactionDB(mCompanyCode, objDalriTra);

                dt = new DataTable();
                dt1 = new DataTable();
                loanbalance = new DraroTro.BO.Loan.LoanSummary();
                loanbalance1 = new DraroTro.BO.Loan.LoanSummary();
                openingbal = 0;
                dt = objLoanTransactionDB.GetLoanSummeryReportNew(objStandardFilters, fromDate, toDate, loanType, reportType, loanDist, LoanTypeId);
                // A null or empty period result is returned as it is, without the added columns,
                // and the earlier-period query is not run.
                if (dt != null && dt.Rows.Count > 0)
                {
                    dt.Columns.Add("Opening", typeof(double));
                    dt.Columns.Add("Given", typeof(double));
                    dt.Columns.Add("Balance", typeof(double));
                    // Cumulative totals before the period: the start date is null and the end date
                    // is fromDate minus one day.
                    dt1 = objLoanTransactionDB.GetLoanSummeryReportNew(objStandardFilters, null, fromDate.AddDays(-1), loanType,reportType,loanDist, LoanTypeId);
                    foreach (DataRow dr in dt.Rows)
                    {
                        double interestprovisionclosing = 0;
                        openingbal = 0;
                        repayamt = 0;
                        loanbalance = new DraroTro.BO.Loan.LoanSummary();
                        // string.Concat turns a null cell into an empty string, which
                        // Conversion.Val reads as 0.
                        loanbalance.LoanGiven = Conversion.Val(string.Concat(dr["LoanGiven"]));
                        loanbalance.Adjustment_given = Conversion.Val(dr["EmpRequestAdjustment_given"]);
                        loanbalance.RepayAmt = Conversion.Val(dr["RepayAmt"]);
                        loanbalance.Adjustment_repay = Conversion.Val(dr["EmpRequestAdjustment_repay"]);
                        loanbalance.Salary_Deduction = Conversion.Val(dr["Salary_Deduction"]);
                        loanbalance.Int_Charged = Conversion.Val(dr["Int_Charged"]);
                        loanbalance.Int_Provision = Conversion.Val(dr["Int_Provision"]);
                        loanbalance.Repaid_INT = Conversion.Val(dr["Repaid_INT"]);
                        loanbalance.Adjustment_INT_process = Conversion.Val(dr["Adjustment_INT_process"]);
                        // Loan_No goes through Convert.ToInt32, so a missing loan number throws
                        // and the whole method returns null.
                        loanbalance.loan_no = Convert.ToInt32(dr["Loan_No"]);

                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            // The earlier-period row is matched on Loan_No alone, taking the first
                            // match. A loan with no earlier activity keeps an opening of 0.
                            DataRow dr1 = dt1.AsEnumerable().Where(x => Conversion.Val(string.Concat(x["Loan_No"])) == Conversion.Val(string.Concat(dr["Loan_No"]))).FirstOrDefault();
                            if (dr1 != null)
                            {
                                loanbalance1 = new DraroTro.BO.Loan.LoanSummary();
                                loanbalance1.LoanGiven = Conversion.Val(string.Concat(dr1["LoanGiven"]));
                                loanbalance1.Adjustment_given = Conversion.Val(dr1["EmpRequestAdjustment_given"]);
                                loanbalance1.RepayAmt = Conversion.Val(dr1["RepayAmt"]);
                                loanbalance1.Adjustment_repay = Conversion.Val(dr1["EmpRequestAdjustment_repay"]);
                                loanbalance1.Salary_Deduction = Conversion.Val(dr1["Salary_Deduction"]);
                                loanbalance1.Int_Charged = Conversion.Val(dr1["Int_Charged"]);
                                loanbalance1.Int_Provision = Conversion.Val(dr1["Int_Provision"]);
                                loanbalance1.Repaid_INT = Conversion.Val(dr1["Repaid_INT"]);
                                loanbalance1.Adjustment_INT_process = Conversion.Val(dr1["Adjustment_INT_process"]);
                                loanbalance1.loan_no = Convert.ToInt32(dr1["Loan_No"]);

                                // Net repaid is RepayAmt + Salary_Deduction + Repaid_INT +
                                // Adjustment_repay - Int_Charged - Adjustment_given -
                                // Adjustment_INT_process, so charged interest and given
                                // adjustments add to what is owed. Opening is earlier LoanGiven
                                // minus earlier net repaid. Example: earlier given 10000, repaid
                                // 3000 and interest charged 500 give a net of 2500 and an opening
                                // of 7500.
                                repayamt = loanbalance1.RepayAmt + (loanbalance1.Salary_Deduction) + (loanbalance1.Repaid_INT) + (loanbalance1.Adjustment_repay) - (loanbalance1.Int_Charged) - (loanbalance1.Adjustment_given) - (loanbalance1.Adjustment_INT_process);
                                openingbal = loanbalance1.LoanGiven - repayamt;
                                interestprovisionclosing = loanbalance1.Int_Provision - loanbalance1.Int_Provision;
                            }
                        }
                        // The same formula applied to the period's own totals, then Balance =
                        // period LoanGiven + Opening - period net. Continuing the example: period
                        // given 0, repaid 1000 and salary deduction 500 give a net of 1500 and a
                        // balance of 6000.
                        repayamt = loanbalance.RepayAmt + (loanbalance.Salary_Deduction) + (loanbalance.Repaid_INT) + (loanbalance.Adjustment_repay) - (loanbalance.Int_Charged) - (loanbalance.Adjustment_given) - (loanbalance.Adjustment_INT_process);
                        loanbalance.Opening = openingbal;
                        loanbalance.Balance = loanbalance.LoanGiven + loanbalance.Opening - repayamt;
                        interestprovisionclosing = loanbalance.Int_Provision - loanbalance.Int_Provision;
                        dr["Opening"] = loanbalance.Opening;
                        // RepayAmt now holds the net figure, and Given is LoanGiven plus
                        // Repaid_INT. DetailReportData compares Balance with zero to find loans
                        // with nothing owed.
                        dr["RepayAmt"] = repayamt;
                        dr["Given"] = loanbalance.LoanGiven + loanbalance.Repaid_INT;
                        dr["Int_Provision"] = loanbalance.Int_Provision;
                        dr["Balance"] = loanbalance.Balance;

                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Logged as a system exception; the caller receives null, and GetLoanDetailReport
                // then fails in turn.
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Get loan Summery Report.", ex, MyType, SpineCommonLib.SpineException.SpineExceptionType.SystemException);
                return null;
            }
        }
        #endregion
    }
}
