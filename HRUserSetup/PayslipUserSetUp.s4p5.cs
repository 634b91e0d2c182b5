// Written for the build: the reimbursement settings the reimbursement settings page (043_part ReimStdSetting) keeps
// in UserSetup under these names and reads back after GetReimWebSettings (which loads them with the mail / SMS flags):
// attachment mandatory and QAS display flags ("Y"/"N") and the captions of the voucher entry columns and the printed voucher's footer note; null when none is kept.
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public string AttachmentMandatoryReim { get; set; }
        public string DisplayReimQAS { get; set; }
        public string ReimCapNowClaiming { get; set; }
        public string ReimCapRemarks { get; set; }
        public string ReimCapYearlyTotal { get; set; }
        public string ReimCapAvlbltoClaimAmt { get; set; }
        public string ReimCapAlreadyClaimed { get; set; }
        public string ReimCapBalAmt { get; set; }
        public string ReimCapReimbursementHead { get; set; }
        public string ReimCapClaimedAmt { get; set; }
        public string ReimCapApprovedAmt { get; set; }
        public string ReimCapNonApprovedAmt { get; set; }
        /// <summary>The footer note the printed voucher (081_part ReportViewerReim) shows, kept HTML-encoded.</summary>
        public string ReimFooterNote { get; set; }
    }
}
