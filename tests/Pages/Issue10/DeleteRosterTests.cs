/*
 * Opens the roster deletion page and presses View with a date range. The roster lookup must join
 * ShiftRosterAssign to empinfo and carry both dates entered.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Roster deletion (274_Roster, ~/Atten/Roster/DeleteRoster.aspx).</summary>
    [Collection("site")]
    public class DeleteRosterTests
    {
        const string Path = "/Atten/Roster/DeleteRoster.aspx";
        readonly SiteHost host;
        public DeleteRosterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_viewing_looks_up_the_rostered_employees_between_the_dates_entered()
        {
            using (var client = host.Client("asha"))
            {
                // Opening must show the option to delete the rosters of employees who have left.
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$chkDeleteForLeftEmp", page.Body);

                // The dates are sent in year-month-day form, and the last two checks look for that
                // same text in the SQL log.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtFromDate"] = "2026-03-01",
                    ["ctl00$BodyContentPlaceHolder$txtToDate"] = "2026-03-15",
                    ["ctl00$BodyContentPlaceHolder$btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("FROM ShiftRosterAssign INNER JOIN empinfo", host.SqlLogText);
                Assert.Contains("2026-03-01", host.SqlLogText);
                Assert.Contains("2026-03-15", host.SqlLogText);
            }
        }
    }
}
