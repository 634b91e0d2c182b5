using DraroTro.BO.StrEnum;

namespace DraroTro.BO.Loan
{
    /// <summary>
    /// The one-letter StringValue codes must stay unique. Integer values are implicit, from 0 to 7,
    /// so reordering changes them.
    /// </summary>
    public enum EntryType
    {
        [StringValue("G")]
        Given_Loan,
        [StringValue("R")]
        Repaid_Loan,
        [StringValue("C")]
        Int_Charged,
        [StringValue("P")]
        Int_Provision,
        [StringValue("S")]
        Salary_Deduction,
        [StringValue("I")]
        Repaid_INT,
        [StringValue("A")]
        Adjustment_INT,
        [StringValue("E")]
        EmpRequestAdjustment,
        // Codes the loan DAL uses (appended, so the values above keep their numbers): a given loan, an opening balance,
        // a repayment, interest (added to Int_Provision), the interest charged through salary (debit, as Int_Charged) and the
        // interest repaid (credit, narration "Repaid Interest", as Repaid_INT). Shared codes resolve to the first member above.
        [StringValue("G")]
        Loan,
        [StringValue("O")]
        OP,
        [StringValue("R")]
        Repay,
        [StringValue("P")]
        Int,
        [StringValue("C")]
        DepartmentDebit,
        [StringValue("I")]
        DepartmentCredit,
        // Other names the loan BLL gives: Salary and SalaryDeduction are Salary_Deduction, OpeningBalance is OP; the rest had no given code, so theirs are new and unique.
        [StringValue("S")]
        Salary = Salary_Deduction,
        [StringValue("S")]
        SalaryDeduction = Salary_Deduction,
        [StringValue("O")]
        OpeningBalance = OP,
        [StringValue("H")]
        AdHoc = DepartmentCredit + 1,
        [StringValue("N")]
        InterestOnly,
        [StringValue("X")]
        PaymentAfterExtension
    }
}
