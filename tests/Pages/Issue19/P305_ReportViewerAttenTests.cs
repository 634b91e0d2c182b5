/*
 * Covers the attendance report viewer's Back button in two ways. With the form as served, Back
 * redirects to the selection page inside Atten. When the posted back-page field names an absolute
 * address on another host, no redirect happens and the viewer is shown again. Q puts query values
 * into the form the page reads them in.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Atten/ReportViewerAtten.aspx (305_part, shipped markup): the attendance report viewer and its way back to the selection.</summary>
    [Collection("site")]
    public class P305_ReportViewerAttenTests
    {
        const string Path = "/Atten/ReportViewerAtten.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P305_ReportViewerAttenTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// The value is passed through General.EncodeData and then URI-escaped, so whatever
        /// EncodeData returns arrives intact in the query string.
        /// </summary>
        static string Q(string value) => System.Uri.EscapeDataString(General.EncodeData(value));

        [Fact]
        public void The_viewer_opens_and_back_goes_to_the_report_selection()
        {
            using (var client = host.Client("asha"))
            {
                string url = Path + "?ReportType=" + Q("SwipeRequestReport");
                var page = client.Get(url);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblHeading", page.Body);
                // The served form carries the selection page's file name as a hidden value. The
                // second test overrides hdnBackPage to replace it.
                Assert.Contains("value=\"SwipeReport.aspx\"", page.Body);

                var answer = client.PostBack(url, page, new Dictionary<string, string> { [P + "btnBack"] = "Back to selection" });
                // The client reports the 302 itself instead of following it. The relative file
                // name is resolved inside the Atten folder.
                Assert.True(answer.Status == 302, answer.ToString());
                Assert.EndsWith("/Atten/SwipeReport.aspx", answer.Location);
            }
        }

        [Fact]
        public void Back_leads_nowhere_off_the_site()
        {
            using (var client = host.Client("asha"))
            {
                string url = Path + "?ReportType=" + Q("SwipeRequestReport");
                var page = client.Get(url);
                // The posted hdnBackPage value takes the place of the one the page served, and the
                // 200 with the heading shows the viewer stayed put.
                var answer = client.PostBack(url, page, new Dictionary<string, string>
                {
                    [P + "hdnBackPage"] = "http://elsewhere.example/InOutReport.aspx",
                    [P + "btnBack"] = "Back to selection",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblHeading", answer.Body);
            }
        }
    }
}
