/*
 * Opens the User Log Report page as the signed-in user and checks that it renders with status 200
 * and shows its title text.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The AppSettings area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class AppSettingsTests
    {
        readonly SiteHost host;
        public AppSettingsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_user_log_report_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/AppSettings/UserLogReport/Index");
                Assert.Equal(200, page.Status);
                Assert.Contains("User Log Report", page.Body);
            }
        }
    }
}
