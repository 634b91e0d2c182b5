/*
 * Runs the holiday list report for a date range and checks its query against Holidays. It then
 * checks that a blank from-date and a wrongly formatted one are each refused with their own
 * message. The first test marks the SQL log before the post, so only the report's query is
 * searched. The second test posts twice from the same opened page.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PayMast/HolidayListReport.aspx (263_ASP, generated class): the holiday list of a calendar in a period.</summary>
    [Collection("site")]
    public class P263_HolidayListReportTests
    {
        const string Path = "/PayMast/HolidayListReport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P263_HolidayListReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_report_page_opens_and_the_holiday_list_is_queried_for_the_period()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Holiday List Report", page.Body);

                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "drpReportType"] = "1",
                    [P + "txtFromDate"] = "01-Jan-26",
                    [P + "txtToDate"] = "31-Dec-26",
                    [P + "btnShowReport"] = "Show Report",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM Holidays", sql);
                Assert.Contains("HolidayDt BETWEEN", sql);
                // The year must appear in the query text, which shows that the entered dates are
                // carried into the SQL.
                Assert.Contains("2026", sql);
                Assert.Contains("No details available", answer.Body);
            }
        }

        [Fact]
        public void A_blank_or_badly_formed_from_date_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // Both posts reuse the opened page, so the second check does not depend on the
                // first refusal.
                var blank = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "",
                    [P + "txtToDate"] = "31-Dec-26",
                    [P + "btnShowReport"] = "Show Report",
                });
                Assert.Contains("From Date can not be blank", blank.Body);

                var wrong = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "2026-01-01",
                    [P + "txtToDate"] = "31-Dec-26",
                    [P + "btnShowReport"] = "Show Report",
                });
                Assert.Contains("From date should be in dd-MMM-yy format.", wrong.Body);
            }
        }
    }
}
