/*
 * Opens the downloads page with reqfr=payslip as a signed-in test user. It checks for a 200 status
 * and that the body holds the report list's client id BodyContentPlaceHolder_cboReports.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>DownloadDocs.aspx (594_part): downloads of payslips / tax projections (markup written for the build).</summary>
    [Collection("site")]
    public class P594_DownloadDocsTests
    {
        readonly SiteHost host;
        public P594_DownloadDocsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/DownloadDocs.aspx?reqfr=payslip");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_cboReports", page.Body);
            }
        }
    }
}
