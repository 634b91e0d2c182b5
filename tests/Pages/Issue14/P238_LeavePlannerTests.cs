/*
 * Opens the leave planner and checks that the SQL log shows reads of LeavePlannerMast and of the
 * planner years taken from fromdate. It also checks that the page renders a Leave option in a
 * drop-down list.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Leave/LP/LeavePlanner.aspx (238_part) through the running site.</summary>
    [Collection("site")]
    public class P238_LeavePlannerTests
    {
        const string Path = "/Leave/LP/LeavePlanner.aspx";
        readonly SiteHost host;
        public P238_LeavePlannerTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_planner_opens_with_the_employees_planned_leaves_and_planner_years_read_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_Leave_LP_LeavePlanner", page.Body);
                Assert.Contains("from LeavePlannerMast", host.SqlLogText);

                // YEAR(fromdate) as Yrs identifies the year list query by its exact text.
                Assert.Contains("YEAR(fromdate) as Yrs", host.SqlLogText);
                Assert.Contains(">Leave</option>", page.Body);
            }
        }
    }
}
