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
        EmpRequestAdjustment
    }
}
