/*
 * Opens the visitor report viewer as a signed-in test user and checks that its form title renders.
 * It then posts the viewer's Back button and expects a redirect to the visitor report filter page.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>MISHR/VisitorRptViewer.aspx (462_part) through the running site.</summary>
    [Collection("site")]
    public class VisitorRptViewerTests
    {
        const string Path = "/MISHR/VisitorRptViewer.aspx";
        readonly SiteHost host;
        public VisitorRptViewerTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_viewer_opens_and_back_returns_to_the_visitor_report_filter()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("LabelFormTitle", page.Body);

                // Posting the button's unique id with its caption as the value is how a WebForms
                // postback tells the page which button was pressed.
                var back = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$btnBack"] = "Back",
                });
                // A 302 status shows that Back ended in a redirect, and Location carries its
                // target.
                Assert.True(back.Status == 302, back.ToString());
                Assert.Contains("MISHR/VisitorRpt.aspx", back.Location);
            }
        }
    }
}
