using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>GenericMultiSearchASPX.aspx (502_part, a retired search page that sends the user to sign off) through the running site.</summary>
    [Collection("site")]
    public class P502_GenericMultiSearchASPXTests
    {
        readonly SiteHost host;
        public P502_GenericMultiSearchASPXTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_runs_and_sends_the_user_on()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/GenericMultiSearchASPX.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
