using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>
    /// ADM/SettingsLogRpt.aspx (061_part): on opening, the settings log report reads the log entries its lists are made of.
    /// (The database stand-in answers with a table without columns, so the page stops after the query when it reads the
    /// TopMenuName column; with a database the lists fill.)
    /// </summary>
    [Collection("site")]
    public class SettingsLogRptTests
    {
        readonly SiteHost host;
        public SettingsLogRptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_page_reads_the_log_entries_for_its_lists()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ADM/SettingsLogRpt.aspx");
                var sql = host.SqlLogText;
                Assert.True(sql.Contains("FROM UserWebLog"), page + "\n--- sql:\n" + sql);
            }
        }
    }
}
