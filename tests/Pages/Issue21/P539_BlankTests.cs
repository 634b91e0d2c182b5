using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Blank.aspx (539_part, a blank page that sends the user to sign off) through the running site.</summary>
    [Collection("site")]
    public class P539_BlankTests
    {
        readonly SiteHost host;
        public P539_BlankTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_runs_and_sends_the_user_on()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Blank.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
