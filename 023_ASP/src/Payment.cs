/// <summary>
/// Holds one payment record: the employee code and name, the day and payment type as strings, and
/// nullable decimal amounts with debit and credit totals and a balance, so a missing amount stays
/// null instead of zero.
/// </summary>
public class Payment
{
    public string EmpCode { get; set; }
    public string Name { get; set; }
    public string Day { get; set; }
    public string TypeOfPayment { get; set; }
    public string AmountStatus { get; set; }
    public decimal? DecPaymentAmt { get; set; }
    public decimal? DecAmount { get; set; }
    public decimal? Amount { get; set; }
    public string PaymentApprovalStatus { get; set; }
    public string ApprovedBy { get; set; }
    public decimal? DrAmountTotal { get; set; }
    public decimal? DrAmount { get; set; }
    public decimal? CrAmountTotal { get; set; }
    public decimal? CrAmount { get; set; }
    public decimal? BalanceAmount { get; set; }
}
