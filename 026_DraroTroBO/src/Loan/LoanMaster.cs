namespace DraroTro.BO.Loan
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using DraroTro.BO.Salary;

    /// <summary>
    /// This class contains properties which are used to Apply the Loan to Employees
    /// </summary>
    public class LoanMaster
    {
        #region [Model Properties]

        /// <summary>
        /// private variable for date format
        /// </summary>
        private const string ss = "{0:DD-MMM-YYYY}";

        /// <summary>
        /// Get and Set the EmpCode
        /// </summary>
        public int emp_code { get; set; }

        /// <summary>
        /// Get and Set the EmpName
        /// </summary>
        public string emp_name { get; set; }

        /// <summary>
        /// Get and Set the Employee Token
        /// </summary>
        public string emp_t_code { get; set; }

        /// <summary>
        /// Get and Set the Grade
        /// </summary>
        public string grade { get; set; }

        /// <summary>
        /// Get and Set the Branch
        /// </summary>
        public string branch { get; set; }

        /// <summary>
        /// Get and Set the  Department
        /// </summary>
        public string dept { get; set; }

        /// <summary>
        /// Get and Set the Employee Ticket
        /// </summary>
        public int ticket_no { get; set; }

        /// <summary>
        /// Grade code as text; GradeId further down holds the numeric grade key.
        /// </summary>
        public string gr_code { get; set; }

        /// <summary>
        /// Get and Set the Loan Amount
        /// </summary>
        public double loan_amt { get; set; }

        /// <summary>
        /// Get and Set the Balance Loan
        /// </summary>
        public double bal_loan { get; set; }

        /// <summary>
        /// Get and Set the Installment of Loan
        /// </summary>
        public double ins_loan { get; set; }

        /// <summary>
        /// Get and Set the Interest amount
        /// </summary>
        public double int_amount { get; set; }

        /// <summary>
        /// Get and Set the Date
        /// </summary>
        [DisplayFormat(DataFormatString = ss)]
        public DateTime? date_taken { get; set; }

        /// <summary>
        /// Get and Set the Loan Number
        /// </summary>
        public int loan_no { get; set; }

        /// <summary>
        /// Get and Set the Loan Code
        /// </summary>
        public string loan_code { get; set; }

        /// <summary>
        /// Get and Set the Loan Name
        /// </summary>
        public string loan_name { get; set; }

        /// <summary>
        /// Get and Set the Repay Amount
        /// </summary>
        public double repay_amt { get; set; }

        /// <summary>
        /// Get and Set the Interest ammount
        /// </summary>
        public double int_amt { get; set; }

        /// <summary>
        /// Interest code kept as text alongside loan_int_code; the two are set independently.
        /// </summary>
        public string IntCode { get; set; }

        /// <summary>
        /// Get and Set the miscmaster id
        /// </summary>
        public int? Code { get; set; }

        /// <summary>
        /// Get and Set the LoanDist Name
        /// </summary>
        public string LoanDistName { get; set; }

        /// <summary>
        /// Get and Set the Emi Loan
        /// </summary>
        public string Emi_Loan { get; set; } = "N";

        /// <summary>
        /// Get and Set the Emi Loan Amount
        /// </summary>
        public double Emi_Loan_Amt { get; set; }

        /// <summary>
        /// Get and Set the Emi Months
        /// </summary>
        public int Emi_Months { get; set; }

        /// <summary>
        /// Get and Set the Paid Emi Loan
        /// </summary>
        public int Emi_Paid { get; set; }

        /// <summary>
        /// Get and Set the Loan Account Code
        /// </summary>
        public string loan_ac_code { get; set; }

        /// <summary>
        ///  Get and Set the Loan interest Code
        /// </summary>
        public string loan_int_code { get; set; }

        /// <summary>
        /// Get and Set the Common Interest Rate
        /// </summary>
        public double CommIntRate { get; set; }

        /// <summary>
        /// Get and Set the Common Interest Date
        /// </summary>
        public DateTime? CommIntDate { get; set; }

        /// <summary>
        /// Get or set Loan Type ID
        /// </summary>
        public int? LoanTypeId { get; set; }

        /// <summary>
        /// Get or set Loan Alias
        /// </summary>
        public string LoanAlias { get; set; }

        /// <summary>
        /// Get or set Int_Provision
        /// </summary>
        public double Int_Provision { get; set; }

        /// <summary>
        /// Get and Set the Actual Date
        /// </summary>
        public DateTime? ActualDate { get; set; }

        /// <summary>
        /// Get and Set the Int Calc Mode (Month By Month or Entire opening)
        /// </summary>
        public string IntCalcMode { get; set; }

        /// <summary>
        /// Get and Set the Tally Loan ACNAME
        /// </summary>
        public string TlyLoanAcName { get; set; }

        /// <summary>
        /// Get and Set the Sac_amt  
        /// </summary>
        public double sac_amt { get; set; }

        /// <summary>
        /// Maker and checker fields record who entered and who approved the loan.
        /// </summary>
        public int MakerCode { get; set; }

        /// <summary>
        /// Unlike BranchListView, this has no default, so it is null until assigned.
        /// </summary>
        public string Checker { get; set; }

        public int CheckerCode { get; set; }

        public string Narration { get; set; }

        /// <summary>
        /// Explicitly starts at 0, which is also the int default.
        /// </summary>
        public int LoanTaxCategory { get; set; } = 0;

        /// <summary>
        /// Interest formula as text; LoanType documents its values as flat or diminishing.
        /// </summary>
        public string IntFormula { get; set; }

        /// <summary>
        /// Name of the column the loan is adjusted against, kept as a string.
        /// </summary>
        public string adj_against_col { get; set; }

        /// <summary>
        /// Sap Integration
        /// </summary>
        public double LoanOpIntAmt { get; set; }

        /// <summary>
        /// Number of Months to repay Principal payment
        /// </summary>
        public int PrnRepayMnth { get; set; }

        /// <summary>
        /// Number of months to repay Interest Amount
        /// </summary>
        public int IntRepayMnth { get; set; }

        /// <summary>
        /// Total interest over the loan, separate from the per-instalment IntAmtEMI.
        /// </summary>
        public double TotIntAmt { get; set; }

        /// <summary>
        /// Interest portion of each EMI instalment.
        /// </summary>
        public double IntAmtEMI { get; set; }

        /// <summary>
        /// Stored as a byte flag rather than a bool, matching the other byte flags in these models.
        /// </summary>
        public byte StopInterestFlag { get; set; }

        /// <summary>
        /// Nullable, so a loan with interest still running can leave this unset.
        /// </summary>
        public DateTime? StopInterestDt { get; set; }

        /// <summary>
        /// Instalment month count, held separately from Emi_Months, PrnRepayMnth and IntRepayMnth.
        /// </summary>
        public int InstMnths { get; set; }

        /// <summary>
        /// Nullable, so a loan can exist before a sanction date is recorded.
        /// </summary>
        public DateTime? Loan_SanctionDate { get; set; }

        /// <summary>
        /// Get and Set the GradeId
        /// </summary>
        public int GradeId { get; set; }

        /// <summary>
        /// Interest rate used for tax purposes, kept apart from CommIntRate.
        /// </summary>
        public double TaxIntRate { get; set; }

        //Added For SalaryColumn CLass Call
        public SalaryColumn objSalaryColumn { get; set; } = new SalaryColumn();

        /// <summary>
        /// Created eagerly like objSalaryColumn, so a new LoanMaster never starts with these nested
        /// objects null.
        /// </summary>
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();

        #endregion [Model Properties]

        /// <summary>
        /// To Store the  miscmaster uniqid for the associated Loan Master
        /// </summary>
        public string uniqMaster { get; set; }
    }
}
