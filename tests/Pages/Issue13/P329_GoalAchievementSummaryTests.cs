using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>
    /// PMS/GoalAchievementSummary.aspx (329_part): the achievement report needs the licensed module key 108. No licence
    /// can be read in the build (the licence check stays in force), so the page opens with its heading and says the
    /// feature is not available instead of showing the report.
    /// </summary>
    [Collection("site")]
    public class P329_GoalAchievementSummaryTests
    {
        readonly SiteHost host;
        public P329_GoalAchievementSummaryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Without_a_licence_the_page_says_the_feature_is_not_available()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/GoalAchievementSummary.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Achievement Report", page.ToString());
                Assert.Contains("This feature is not available.", page.ToString());
            }
        }
    }
}
