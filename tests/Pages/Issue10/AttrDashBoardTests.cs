using System;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Attrition dashboard (079_part, ~/Atten/AttrDashBoard.aspx, plainest markup).</summary>
    [Collection("site")]
    public class AttrDashBoardTests
    {
        const string Path = "/Atten/AttrDashBoard.aspx";
        readonly SiteHost host;
        public AttrDashBoardTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_counts_the_joinings_and_leavings_of_this_year_and_the_last_five_years()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_Atten_AttrDashBoard", page.Body);
                Assert.Contains(DateTime.Now.Year.ToString(), page.Body);
                var sql = host.SqlLogText.Substring(before);
                // the monthly table of this year (up to next 1 January) and the yearly table of the last five years
                Assert.Contains("SELECT empinfo.DoJoin, empinfo.DoLeft FROM empinfo WHERE empinfo.DoJoin < ?", sql);
                Assert.Contains((DateTime.Now.Year + 1) + "-01-01", sql);
            }
        }
    }
}
