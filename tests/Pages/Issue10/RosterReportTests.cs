/*
 * Tests the roster report page. The GET must render the Show button. A postback choosing report
 * type SRAR with a date range must then log a ShiftRosterAssign–empinfo query carrying both dates
 * in yyyy-MM-dd form.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Roster report (002_ASP, ~/Atten/Roster/RosterReport.aspx, generated page class).</summary>
    [Collection("site")]
    public class RosterReportTests
    {
        const string Path = "/Atten/Roster/RosterReport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public RosterReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Showing_the_assignment_report_reads_the_roster_days_between_the_dates_entered()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "btnShow", page.Body);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "dpRptType"] = "SRAR",
                    [P + "txtFrom"] = "01-Mar-26",
                    [P + "txtTo"] = "15-Mar-26",
                    [P + "btnShow"] = "Show",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("FROM ShiftRosterAssign INNER JOIN empinfo", sql);
                // The two-digit year typed into the form is expected to reach the logged
                // parameters as 2026.
                Assert.Contains("2026-03-01", sql);
                Assert.Contains("2026-03-15", sql);
            }
        }
    }
}
