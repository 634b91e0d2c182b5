using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AdminMain.aspx (628_part, a retired admin page that sends the user to sign off) through the running site.</summary>
    [Collection("site")]
    public class P628_AdminMainTests
    {
        readonly SiteHost host;
        public P628_AdminMainTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_runs_and_sends_the_user_on()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/AdminMain.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
