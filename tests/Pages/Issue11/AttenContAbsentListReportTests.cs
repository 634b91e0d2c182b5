using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Continuous absence list (497_part, ~/Atten/AttenContAbsentListReport.aspx, plainest markup).</summary>
    [Collection("site")]
    public class AttenContAbsentListReportTests
    {
        const string Path = "/Atten/AttenContAbsentListReport.aspx";
        readonly SiteHost host;
        public AttenContAbsentListReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_reads_the_attendance_types_to_choose_from()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                // the empty database stand-in answers without columns, so the type list cannot be built and the
                // page goes to the error page after asking for the types
                Assert.True(page.Status == 200 || page.Location == "/ErrorPage.aspx", page.ToString());
                Assert.Contains("FROM AttenTypeMaster", host.SqlLogText.Substring(before));
            }
        }
    }
}
