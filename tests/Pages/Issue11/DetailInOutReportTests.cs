/*
 * Checks the detail in/out report criteria page. The GET must render View Report. Posting a report
 * type, a date range and the button must then answer with a redirect to ReportViewerAtten.aspx
 * whose query string carries ReportType and Paralist.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Detail in/out report criteria (597_Masters, ~/Atten/Masters/DetailInOutReport.aspx).</summary>
    [Collection("site")]
    public class DetailInOutReportTests
    {
        const string Path = "/Atten/Masters/DetailInOutReport.aspx";
        readonly SiteHost host;
        public DetailInOutReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_View_Report_sends_the_report_chosen_to_the_report_viewer()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnViewReport", page.Body);

                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$cboReportType"] = "Daily Attendance Muster",
                    ["ctl00$BodyContentPlaceHolder$txtFromDate"] = "01-Dec-26",
                    ["ctl00$BodyContentPlaceHolder$txtToDate"] = "10-Dec-26",
                    ["ctl00$BodyContentPlaceHolder$btnViewReport"] = "View Report",
                });
                // A 302 status means the page answered with a redirect; only its Location is
                // examined, not the body.
                Assert.True(answer.Status == 302, answer.ToString());
                // Only the parameter names are checked; their encoded values are not decoded here.
                Assert.Contains("ReportViewerAtten.aspx?ReportType=", answer.Location);
                Assert.Contains("&Paralist=", answer.Location);
            }
        }
    }
}
