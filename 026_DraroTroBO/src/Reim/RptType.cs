/*
 * Lists the reimbursement report types, numbered 1 to 7. Each one's StringValue text is a label,
 * such as "Ledger (Yearly)" for Yearly or "List" for ReimbursementListReport.
 */
using DraroTro.BO.StrEnum;

namespace DraroTro.BO.Reim
{
    public enum RptType
    {
        [StringValue("Ledger (Yearly)")]
        Yearly = 1,
        [StringValue("Ledger (Monthly)")]
        Monthly = 2,
        [StringValue("Detailed")]
        Detailed = 3,
        [StringValue("Summary")]
        Summary = 4,
        [StringValue("Voucher Summary")]
        VoucherSummary = 5,
        [StringValue("Voucher Detailed")]
        VoucherDetailed = 6,
        [StringValue("List")]
        ReimbursementListReport = 7
    }
}
