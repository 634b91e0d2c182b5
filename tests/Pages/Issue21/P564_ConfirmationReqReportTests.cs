/*
 * Opens the confirmation request report as a signed-in test user. It checks for a 200 status and
 * the "page_ConfirmationReqReport" marker in the body; if the status check fails, the response is
 * printed.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ConfirmationReqReport.aspx (564_part, confirmation request report) through the running site.</summary>
    [Collection("site")]
    public class P564_ConfirmationReqReportTests
    {
        readonly SiteHost host;
        public P564_ConfirmationReqReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ConfirmationReqReport.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_ConfirmationReqReport", page.Body);
            }
        }
    }
}
