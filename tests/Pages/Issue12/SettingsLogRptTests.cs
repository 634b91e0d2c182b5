using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/SettingsLogRpt.aspx (061_part): the settings log report opens and fills its lists from the log.</summary>
    [Collection("site")]
    public class SettingsLogRptTests
    {
        readonly SiteHost host;
        public SettingsLogRptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_log_entries_for_its_lists()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ADM/SettingsLogRpt.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("drpTopMenu", page.Body);
                var sql = host.SqlLogText;
                Assert.True(sql.Contains("FROM UserWebLog"), page + "\n--- sql:\n" + sql);
            }
        }
    }
}
