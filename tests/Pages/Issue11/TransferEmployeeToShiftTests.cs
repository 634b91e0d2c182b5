/*
 * Loads the roster transfer page, checks for its View button and for a shift list query in the
 * log, then posts a from-date and a to-date with View. The answer must report that no records were
 * found. The log must show the daily attendance join on shifts, carrying both dates.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Employees transferred to a shift (484_part, ~/Atten/Roster/TransferEmployeeToShift.aspx).</summary>
    [Collection("site")]
    public class TransferEmployeeToShiftTests
    {
        const string Path = "/Atten/Roster/TransferEmployeeToShift.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public TransferEmployeeToShiftTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Viewing_reads_the_shift_days_between_the_dates_entered_and_reports_none_found()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "btnView", page.Body);
                // Checked right after the GET, before anything is posted.
                Assert.Contains("FROM ShiftMaster WHERE 1=1", host.SqlLogText);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "01-Jul-26",
                    [P + "txtToDate"] = "31-Jul-26",
                    [P + "btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("No Records found.", answer.Body);
                var sql = host.SqlLogText;
                Assert.Contains("INNER JOIN ShiftMaster ON DailyAtten.ShiftId = ShiftMaster.ShiftId", sql);
                Assert.Contains("2026-07-01", sql);
                // Here the to-date appears in the log as entered, not moved on by one day as on
                // the unlock and swipe pages.
                Assert.Contains("2026-07-31", sql);
            }
        }
    }
}
