using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>
    /// PMS/ShowGoalAchieveList.aspx (028_part): opened for a goal (req), the page reads the goal's target and its
    /// achievement entries. (The database stand-in returns no rows, so the list stays empty.)
    /// </summary>
    [Collection("site")]
    public class P028_ShowGoalAchieveListTests
    {
        readonly SiteHost host;
        public P028_ShowGoalAchieveListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_page_for_a_goal_reads_its_target_and_achievements()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/ShowGoalAchieveList.aspx?req=1");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_ShowGoalAchieveList", page.Body);
                var sql = host.SqlLogText;
                Assert.Contains("where AppraisalMast.GoalId=GoalMast.GoalId and AppraisalMast.GoalId=?", sql);
                Assert.Contains("On AppraisalMast.AppId = GoalAchieveList.AppraisalAppId", sql);
            }
        }
    }
}
