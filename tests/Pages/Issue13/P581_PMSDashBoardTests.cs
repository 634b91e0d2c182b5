/*
 * Opens the PMS dashboard and checks that the request queried appraisal periods whose IsActive is
 * 1, 2 or 4, and also queried goal categories. It then posts the btnRefersh button and expects a
 * 302 redirect back to the dashboard carrying a reqFor parameter.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/PMSDashBoard.aspx (581_part) through the running site.</summary>
    [Collection("site")]
    public class P581_PMSDashBoardTests
    {
        const string Path = "/PMS/PMSDashBoard.aspx";
        readonly SiteHost host;
        public P581_PMSDashBoardTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_dashboard_opens_with_the_active_periods_and_goal_categories_and_refreshes_itself()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_PMS_PMSDashBoard", page.Body);
                string sql = host.SqlLogText.Substring(before);
                // The two spaces before WHERE are part of the logged text, and the match needs
                // them exactly.
                Assert.Contains("FROM AppraisalPeriod  WHERE IsActive in (1,2,4)", sql);
                Assert.Contains("FROM GoalCategory", sql);

                var refreshed = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$btnRefersh"] = "Refersh",
                });
                Assert.Equal(302, refreshed.Status);
                // Location is matched only up to reqFor= because the test does not fix the value
                // that follows.
                Assert.Contains("PMS/PMSDashBoard.aspx?reqFor=", refreshed.Location);
            }
        }
    }
}
