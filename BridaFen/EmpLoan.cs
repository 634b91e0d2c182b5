// Written for the build (BridaFen was not shipped): an employee's loans (emploan) and the ledger of one loan
// (loantrans), for LoanReport.aspx, from its caller.
using System;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    /// <summary>
    /// Both methods read through one database object that the constructor builds from the provider.
    /// LoanSummary returns the query's own result set, and LoanLedger builds a fresh table with
    /// running totals.
    /// </summary>
    public class EmpLoan
    {
        private string mProvider;
        private SpineDBCommon.Interface.IDatabase objDB;

        public EmpLoan(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>The employee's loans: number, loan head, loan type, date taken, amount, instalment and balance.</summary>
        public DataSet LoanSummary(int pEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select emploan.loan_no As Loan_No, col_mast.col_name As Loan, LoanType.LoanDesc As Loan_Type, emploan.date_taken As Date_Taken," +
                              " emploan.loan_amt As Loan_Amount, emploan.repay_amt As Instalment, emploan.bal_loan As Balance" +
                              " From emploan Inner Join empinfo On empinfo.emp_code = emploan.emp_code" +
                              " Left Join col_mast On col_mast.col_code = emploan.loan_code And col_mast.GradeId = empinfo.GradeId" +
                              " Left Join LoanType On LoanType.LoanTypeId = emploan.LoanTypeId" +
                              " Where emploan.emp_code = ? Order By emploan.date_taken ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }

        /// <summary>
        /// The ledger of one loan, entry by entry in date order: given (G, C opening), interest adjustment (A),
        /// repaid (R, S, E) and interest provided (I, P), with the running principal balance and the closing
        /// balance (principal plus interest provided so far).
        /// </summary>
        public DataSet LoanLedger(int pLoanNo)
        {
            OleDbCommand cmd = new OleDbCommand();
            // Ordering by srno within each date fixes the order of same-day entries. The running
            // balance below depends on that order.
            cmd.CommandText = " Select loantrans.dt, loantrans.EntryType, loantrans.Narration, IsNull(loantrans.Amt, 0) Amt" +
                              " From loantrans Where loantrans.Loan_no = ? Order By loantrans.dt, loantrans.srno ";
            cmd.Parameters.Add("@Loan_no", OleDbType.Integer).Value = pLoanNo;
            DataSet src = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);

            DataTable dt = new DataTable("LoanLedger");
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add("Deduction_Type", typeof(string));
            dt.Columns.Add("Narration", typeof(string));
            foreach (string c in new[] { "Loan_Given", "Interest_Adjustment", "Repaid", "Balance", "Int_Provided", "Closing_Bal" })
                dt.Columns.Add(c, typeof(double));

            // These are running totals across all rows of the loan. Each ledger row shows their
            // value after that row is applied.
            double balance = 0, interest = 0;
            if (src != null && src.Tables.Count > 0)
            {
                foreach (DataRow r in src.Tables[0].Rows)
                {
                    // Trimming and upper-casing let codes such as "s " or "g" match the cases
                    // below.
                    string type = Convert.ToString(r["EntryType"]).Trim().ToUpper();
                    // The query already replaces a null Amt with 0, so this test only guards the
                    // conversion.
                    double amt = r["Amt"] == DBNull.Value ? 0 : Convert.ToDouble(r["Amt"]);
                    double given = 0, adjust = 0, repaid = 0, provided = 0;
                    string name;
                    switch (type)
                    {
                        case "G": given = amt; name = "Loan Given"; break;
                        case "C": given = amt; name = "Opening Balance"; break;
                        case "A": adjust = amt; name = "Adjustment"; break;
                        case "R": repaid = amt; name = "Repaid"; break;
                        case "S": repaid = amt; name = "Salary Deduction"; break;
                        case "E": repaid = amt; name = "Early Repayment"; break;
                        case "I": provided = amt; name = "Interest"; break;
                        case "P": provided = amt; name = "Interest Provision"; break;
                        // An unknown entry type keeps all four amounts at zero. Its row is still
                        // listed, named by its code, with the balances unchanged.
                        default: name = type; break;
                    }
                    // An adjustment is added with its own sign. For example, rows G 1000, S 200, I
                    // 15 give balance 1000, 800, 800, interest 0, 0, 15, and closing 1000, 800,
                    // 815.
                    balance += given + adjust - repaid;
                    interest += provided;
                    // The date is turned into text with the current culture's format. A null date
                    // becomes an empty string.
                    dt.Rows.Add(r["dt"] == DBNull.Value ? "" : Convert.ToString(r["dt"]), name, Convert.ToString(r["Narration"]),
                                given, adjust, repaid, balance, provided, balance + interest);
                }
            }
            // When the query returns no table, the result still holds the ledger table with all
            // its columns and no rows.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
