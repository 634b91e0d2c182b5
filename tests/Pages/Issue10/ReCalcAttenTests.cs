/*
 * Exercises the attendance recalculation page. After the GET shows the Recalc button and the
 * user-setup read, one postback sets a from/to range and clicks Refresh. The checks then expect
 * the DailyAtten–empinfo query bounded by the two dates, with the dd-MMM-yy entries logged in
 * yyyy-MM-dd form. They also expect a read of the user web log filtered on the recalculation menu
 * entry.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Attendance recalculation (287_Attends, ~/Attends/ReCalcAtten.aspx).</summary>
    [Collection("site")]
    public class ReCalcAttenTests
    {
        const string Path = "/Attends/ReCalcAtten.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public ReCalcAttenTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Changing_the_dates_counts_their_muster_rows_and_refreshing_reads_the_recalculation_log()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "btnRecalc", page.Body);
                Assert.Contains("SELECT SetupType, SetupValue FROM UserSetup", host.SqlLogText);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "01-Feb-26",
                    [P + "txtToDate"] = "28-Feb-26",
                    [P + "btnRefreshGrid"] = "Refresh",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // The log is read once after the postback, so every check below sees the same
                // snapshot.
                var sql = host.SqlLogText;
                Assert.Contains("FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code  WHERE DailyAtten.Dt >= ? AND DailyAtten.Dt <= ?", sql);
                // The dates are typed as dd-MMM-yy with two-digit years but are expected in the
                // log as four-digit-year yyyy-MM-dd values.
                Assert.Contains("2026-02-01", sql);
                Assert.Contains("2026-02-28", sql);
                Assert.Contains("FROM UserWebLog L LEFT JOIN empinfo", sql);
                Assert.Contains("Attendance Utilities > Recalculation Muster", sql);
            }
        }
    }
}
