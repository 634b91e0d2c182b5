/*
 * Requests the session-expired page as a signed-in client and checks its message and the relative
 * link to the login page.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>SessionExp.aspx (537_part): the session-expired page opens and links back to the login page.</summary>
    [Collection("site")]
    public class SessionExpTests
    {
        readonly SiteHost host;
        public SessionExpTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_session_expired_page_opens_with_a_link_to_log_in()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/SessionExp.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("It seems your session expired.", page.Body);
                // The href is matched exactly, lower-case and relative, so any change of case or
                // path fails the test.
                Assert.Contains("href=\"login.aspx\"", page.Body);
            }
        }
    }
}
