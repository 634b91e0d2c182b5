/*
 * Requests the leave travel concession page and passes on a 200 answer whose markup holds the
 * cboYrBlk control; no database query is checked.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>LTC.aspx (part 166_ASP): the leave travel concession blocks (markup written for the build).</summary>
    [Collection("site")]
    public class LTCTests
    {
        const string Path = "/LTC.aspx";
        readonly SiteHost host;
        public LTCTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // The underscore form is the client id WebForms renders for a control inside the
                // body content placeholder.
                Assert.Contains("ctl00_BodyContentPlaceHolder_cboYrBlk", page.Body);
            }
        }
    }
}
