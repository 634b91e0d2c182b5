/*
 * Opens the achievement import page with and without the req parameter. With req=HR, the page
 * renders its pnlView panel and the SQL log shows the lblRemark and lblAchievedValue caption keys.
 * Without req, the panel is absent and no caption lookup appears among that request's SQL.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>
    /// PMS/GoalAchieveImport.aspx (452_part): opened from a caller (req) the import page reads the organisation's captions
    /// of the achievement columns; opened without one it refuses the request.
    /// </summary>
    [Collection("site")]
    public class P452_GoalAchieveImportTests
    {
        readonly SiteHost host;
        public P452_GoalAchieveImportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_page_reads_the_achievement_captions()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/GoalAchieveImport.aspx?req=HR");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_GoalAchieveImport", page.Body);
                Assert.Contains("pnlView", page.Body);
                var sql = host.SqlLogText;
                // The quotes make the match find the keys as query values rather than as parts of
                // longer names.
                Assert.Contains("'lblRemark'", sql);
                Assert.Contains("'lblAchievedValue'", sql);
            }
        }

        [Fact]
        public void Without_a_caller_the_request_is_refused_and_the_import_panel_hidden()
        {
            using (var client = host.Client("asha"))
            {
                // The first test may already have logged the caption query, so only SQL written
                // after this point can show that it is absent.
                int before = host.SqlLogText.Length;
                var page = client.Get("/PMS/GoalAchieveImport.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_GoalAchieveImport", page.Body);
                Assert.DoesNotContain("pnlView", page.Body);
                Assert.DoesNotContain("'lblRemark'", host.SqlLogText.Substring(before));
            }
        }
    }
}
