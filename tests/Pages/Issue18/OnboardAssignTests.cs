/*
 * Opens the onboarding assignment page, then posts a date range through its View button. It checks
 * for a 200 answer and a listing query that joins EmpInfo_Onboard to empinfo with a lower bound on
 * the joining date.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>OnboardAssign.aspx (part 121_part): assigning an onboarding HR to new joinees (markup written for the build).</summary>
    [Collection("site")]
    public class OnboardAssignTests
    {
        const string Path = "/OnboardAssign.aspx";
        /// <summary>
        /// The unique-id prefix of controls inside the master page's body content placeholder; a
        /// control name added to it forms a posted field name.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public OnboardAssignTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_lists_the_joinees_of_the_chosen_dates()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnView", page.Body);
                // The dates are posted in year-month-day form, and the test checks only the query
                // text, not which rows the range matched.
                var result = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "2026-04-01",
                    [P + "txtToDate"] = "2026-04-30",
                    [P + "btnView"] = "View",
                });
                Assert.True(result.Status == 200, result.ToString());
                var log = host.SqlLogText;
                Assert.True(log.Contains("FROM EmpInfo_Onboard INNER JOIN empinfo"), result.ToString());
                Assert.Contains("AND empinfo.do_join >= ?", log);
            }
        }
    }
}
