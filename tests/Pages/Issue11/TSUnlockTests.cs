/*
 * Checks the timesheet unlock page. View loads the page, confirms the View button is there, and
 * posts a sheet choice with an approve-from date and an approve-to date. One test follows a valid
 * request through to the logged join query. A theory feeds four bad inputs and expects each one's
 * message, with no query run.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Timesheet unlock (442_part, ~/Atten/TimeSheet/TSUnlock.aspx, plainest markup).</summary>
    [Collection("site")]
    public class TSUnlockTests
    {
        const string Path = "/Atten/TimeSheet/TSUnlock.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public TSUnlockTests(SiteFixture fixture) { host = fixture.Host; }

        Response View(SiteClient client, string sheet, string from, string to)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains(P + "btnView", page.Body);
            return client.PostBack(Path, page, new Dictionary<string, string>
            {
                [P + "lTimeSheet"] = sheet, [P + "txtFromDate"] = from, [P + "txtToDate"] = to, [P + "btnView"] = "View",
            });
        }

        [Fact]
        public void Viewing_lists_the_submitted_sheets_of_the_period_approved_between_the_dates_entered()
        {
            using (var client = host.Client("asha"))
            {
                // The sheet value is a label and a number joined by a tilde. The checks below
                // expect the number alone, 17, next to the SheetId parameter.
                var answer = View(client, "June 2026~17", "01-Jun-26", "30-Jun-26");
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("FROM TimeSheetMast INNER JOIN PTMDefMast ON PTMDefMast.SheetId = TimeSheetMast.SheetId", sql);
                Assert.Contains("TimeSheetMast.SheetId = ?", sql);
                Assert.Contains("17", sql);
                Assert.Contains("2026-06-01", sql);
                // The logged upper bound is one day past the entered to-date, so all of the last
                // day falls below it. The from-date is logged as entered.
                Assert.Contains("2026-07-01", sql);
            }
        }

        /// <summary>
        /// The first row leaves everything blank and expects the sheet message, so the sheet is
        /// checked before the dates. With a sheet chosen, an unparsable from-date, a blank to-date
        /// and a blank from-date each have their own message.
        /// </summary>
        [Theory]
        [InlineData("", "", "", "* Please select a Time Sheet")]
        [InlineData("June 2026~17", "abc", "30-Jun-26", "* Invalid Approve from date.")]
        [InlineData("June 2026~17", "01-Jun-26", "", "* Approve to date can not be blank.")]
        [InlineData("June 2026~17", "", "30-Jun-26", "* Approve from date can not be blank.")]
        public void Wrong_entries_are_refused_with_their_message(string sheet, string from, string to, string message)
        {
            using (var client = host.Client("asha"))
            {
                // Marks the log so the final check ignores queries logged by any other request.
                int before = host.SqlLogText.Length;
                var answer = View(client, sheet, from, to);
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains(message, answer.Body);
                // Only the part of the log written since the mark is searched for the join.
                Assert.DoesNotContain("FROM TimeSheetMast INNER JOIN PTMDefMast", host.SqlLogText.Substring(before));
            }
        }
    }
}
