/*
 * Fetches the signed-out page with a signed-in test client and checks that it answers 200 and
 * renders the element that links back to sign-in.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>LogOff.aspx (part 259_part): the signed-out page with its link back to sign-in.</summary>
    [Collection("site")]
    public class LogOffTests
    {
        const string Path = "/LogOff.aspx";
        readonly SiteHost host;
        public LogOffTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // The response's own text is the failure message, so a wrong status shows the
                // whole answer.
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"pLoginLink\"", page.Body);
            }
        }
    }
}
