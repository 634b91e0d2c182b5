using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Printed reimbursement voucher (081_part, ~/Reim/ReportViewerReim.aspx, markup written for the build).</summary>
    [Collection("site")]
    public class ReportViewerReimTests
    {
        readonly SiteHost host;
        public ReportViewerReimTests(SiteFixture fixture) { host = fixture.Host; }

        static string Q(string value) => System.Uri.EscapeDataString(General.EncodeData(value));

        [Fact]
        public void The_voucher_of_the_number_given_is_read_with_the_voucher_captions()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Reim/ReportViewerReim.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ReportViewerReim", page.Body);

                // The empty database stand-in gives no voucher rows (nor their columns), so the page goes no further than the reads.
                int before = host.SqlLogText.Length;
                client.Get("/Reim/ReportViewerReim.aspx?ReportType=" + Q("ReimVoucherSingle") + "&Paralist=" + Q("ReimSrNo$315$Emp_Code$42"));
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("'ReimFooterNote'", sql);
                Assert.Contains("'315'", sql);
            }
        }
    }
}
