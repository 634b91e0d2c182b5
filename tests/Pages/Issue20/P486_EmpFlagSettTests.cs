/*
 * Opens the employee flag settings page as a signed-in test user and expects it to stop before
 * rendering. It checks for a 302 status and a Location header that points to LogOff.aspx, which
 * the client returns as is.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>EmpFlagSett.aspx (486_ASP, generated class mapped): its load always ends in the invalid-request check.</summary>
    [Collection("site")]
    public class P486_EmpFlagSettTests
    {
        readonly SiteHost host;
        public P486_EmpFlagSettTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_page_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/EmpFlagSett.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
