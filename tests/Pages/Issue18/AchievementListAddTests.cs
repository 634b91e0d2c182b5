/*
 * Opens the supervisor achievement list page and checks that its Label2 renders and that loading
 * the page ran a query filtered on Achievements.SupId.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AchievementListAdd.aspx (part 140_part): the achievements a supervisor entered (markup written for the build).</summary>
    [Collection("site")]
    public class AchievementListAddTests
    {
        const string Path = "/AchievementListAdd.aspx";
        readonly SiteHost host;
        public AchievementListAddTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_Label2", page.Body);
                // The ? is a positional parameter, so this matches the query text whatever
                // supervisor id was bound.
                Assert.Contains("Achievements.SupId=?", host.SqlLogText);
            }
        }
    }
}
