/*
 * Requests the recruitment report viewer and passes on a 200 answer whose markup names the btnBack
 * control; pressing Back is not exercised.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ReportViewerRecr.aspx (part 006_part): the recruitment report viewer (markup written for the build).</summary>
    [Collection("site")]
    public class ReportViewerRecrTests
    {
        const string Path = "/ReportViewerRecr.aspx";
        readonly SiteHost host;
        public ReportViewerRecrTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // Unlike the visitor report viewer test, this one stops at the button's presence
                // and posts nothing.
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnBack", page.Body);
            }
        }
    }
}
