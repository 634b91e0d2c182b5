/*
 * Opens the tax projection report as a signed-in test user and expects a redirect instead of a
 * report. It checks for a 302 status and a Location header that points to LogOff.aspx, which the
 * client returns without following.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>TaxProjReport.aspx (463_part): its load redirects to log off, no report is rendered.</summary>
    [Collection("site")]
    public class P463_TaxProjReportTests
    {
        readonly SiteHost host;
        public P463_TaxProjReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_page_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/TaxProjReport.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
