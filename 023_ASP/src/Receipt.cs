/// <summary>
/// Holds one receipt record, like Payment but with a nullable long receipt number, a Type field and
/// pairs of actual and declared amounts; every amount is a nullable decimal, so an absent value
/// stays null instead of becoming zero.
/// </summary>
public class Receipt
{
    public long? ReceiptNo { get; set; }
    public string Name { get; set; }
    public string EmpCode { get; set; }
    public string Day { get; set; }
    public string Type { get; set; }
    public string TypeOfPayment { get; set; }
    public string AmountStatus { get; set; }
    public decimal? DecActualAmount { get; set; }
    public decimal? DecAmount { get; set; }
    public decimal? ActualAmount { get; set; }
    public decimal? Amount { get; set; }
    public string ReceiptApprovalStatus{get;set;}
    public string ApprovedBy { get; set; }
    public decimal? CrAmountTotal { get; set; }
    public decimal? CrAmount { get; set; }
    public decimal? DrAmountTotal { get; set; }
    public decimal? DrAmount { get; set; }
    public decimal? BalanceAmount { get; set; }
}
