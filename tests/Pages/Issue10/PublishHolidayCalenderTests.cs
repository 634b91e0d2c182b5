/*
 * Checks the holiday-calendar publishing page in two requests. The GET must show the View button
 * and log the distinct-calendar query filtered to CalType 0. Posting View must log the query that
 * joins each employee's published calendar row to empinfo by emp_code.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Publishing a holiday calendar to employees (052_part, ~/Atten/PublishHolidayCalender.aspx).</summary>
    [Collection("site")]
    public class PublishHolidayCalenderTests
    {
        const string Path = "/Atten/PublishHolidayCalender.aspx";
        readonly SiteHost host;
        public PublishHolidayCalenderTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_calendars_and_viewing_lists_the_employees_with_their_published_calendars()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnSearch", page.Body);
                Assert.Contains("SELECT DISTINCT EmpCalendar FROM Holidays WHERE 1=1  and CalType = 0", host.SqlLogText);

                // Clicking View needs only the button's name and value among the posted fields; no
                // search criteria are added.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$btnSearch"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // Only this fragment of the join is matched, so changes to the selected columns or
                // extra filters do not affect the test.
                Assert.Contains("FROM EmpHolidayCalendar WHERE EmpHolidayCalendar.emp_code = empinfo.emp_code", host.SqlLogText);
            }
        }
    }
}
