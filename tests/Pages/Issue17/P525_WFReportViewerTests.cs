/*
 * Checks the "Back to selection" button of the workflow report view. A path on this site in the
 * hidden back-page field leads to a redirect there. An address on another host is refused, and the
 * page is shown again. Each test posts the hidden field and the button together from a freshly
 * opened page.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>WF/WFReportViewer.aspx (525_part, shipped markup): the workflow report view; "Back to selection"
    /// returns to the referring page of this site only.</summary>
    [Collection("site")]
    public class P525_WFReportViewerTests
    {
        const string Path = "/WF/WFReportViewer.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P525_WFReportViewerTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_report_view_opens_and_back_returns_to_the_same_site_page()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Back to selection", page.Body);

                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "hdnBackPage"] = "/WF/ApproverList.aspx",
                    [P + "btnBack"] = "Back to selection",
                });
                // The accepted result is a 302 with the path in Location.
                Assert.True(answer.Status == 302, answer.ToString());
                Assert.Contains("/WF/ApproverList.aspx", answer.Location);
            }
        }

        [Fact]
        public void Back_to_another_host_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "hdnBackPage"] = "http://elsewhere.example/x.aspx",
                    [P + "btnBack"] = "Back to selection",
                });
                // Refusal means no redirect: the page answers with 200 and renders the button
                // again.
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Back to selection", answer.Body);
            }
        }
    }
}
