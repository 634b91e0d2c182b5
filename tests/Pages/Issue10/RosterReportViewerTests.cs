/*
 * Opens the roster report viewer directly with an encoded query string. It expects the Back button
 * and the empty-result message in the body, and the ShiftRosterAssign query logged with the branch
 * filter and both dates.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Roster report viewer (160_part, ~/Atten/Roster/RosterReportViewer.aspx).</summary>
    [Collection("site")]
    public class RosterReportViewerTests
    {
        const string Path = "/Atten/Roster/RosterReportViewer.aspx";
        readonly SiteHost host;
        public RosterReportViewerTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_viewer_reads_the_roster_days_of_the_period_it_is_given_and_reports_none_found()
        {
            using (var client = host.Client("asha"))
            {
                // Each value goes through General.EncodeData and then Uri.EscapeDataString, so
                // reserved characters are percent-encoded in the URL. Paralist is a $-separated
                // sequence of name/value pairs: mFilter, mFromDt and mToDt.
                string q = "?ReportType=" + System.Uri.EscapeDataString(General.EncodeData("ShiftRosterAssign"))
                         + "&Paralist=" + System.Uri.EscapeDataString(General.EncodeData("mFilter$ and empinfo.br_code='B1'$mFromDt$01-Apr-26$mToDt$30-Apr-26"));
                var page = client.Get(Path + q);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnBack", page.Body);
                Assert.Contains("No Records found.", page.Body);
                var sql = host.SqlLogText;
                Assert.Contains("FROM ShiftRosterAssign INNER JOIN empinfo", sql);
                // The mFilter text is expected verbatim in the logged SQL rather than as a bound
                // parameter.
                Assert.Contains("empinfo.br_code='B1'", sql);
                Assert.Contains("2026-04-01", sql);
                Assert.Contains("2026-04-30", sql);
            }
        }
    }
}
