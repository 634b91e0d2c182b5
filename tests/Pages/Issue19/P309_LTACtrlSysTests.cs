/*
 * Requests the LTA control page and expects a redirect to log off rather than a rendered page.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>LTACtrlSys.aspx (309_ASP, generated class mapped): its load always ends in the invalid-request check.</summary>
    [Collection("site")]
    public class P309_LTACtrlSysTests
    {
        readonly SiteHost host;
        public P309_LTACtrlSysTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_page_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/LTACtrlSys.aspx");
                // The status is 302, not 200: the redirect is read from Location without being
                // followed.
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
