/*
 * Opens the signed-in employee's achievement list. It checks that Label1 renders and that loading
 * the page read that employee's Achievements joined to empinfo.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AchievementList.aspx (part 262_part): the signed-in employee's achievements (markup written for the build).</summary>
    [Collection("site")]
    public class AchievementListTests
    {
        const string Path = "/AchievementList.aspx";
        readonly SiteHost host;
        public AchievementListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_Label1", page.Body);
                // The match is on the exact statement text, spacing and comma join included, with
                // the employee code bound as a ? parameter.
                Assert.Contains("FROM Achievements,empinfo WHERE Achievements.emp_code=empinfo.emp_code and empinfo.emp_code=?", host.SqlLogText);
            }
        }
    }
}
