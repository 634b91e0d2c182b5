/*
 * Opens the increment history report as a signed-in test user and expects no rendered page. It
 * checks for a 302 status and a Location header that points to LogOff.aspx. The client hands back
 * the redirect without following it, so the Location header can be read.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>IncrementHistoryRpt.aspx (435_part): its load always ends in the invalid-request check.</summary>
    [Collection("site")]
    public class P435_IncrementHistoryRptTests
    {
        readonly SiteHost host;
        public P435_IncrementHistoryRptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_page_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/IncrementHistoryRpt.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
