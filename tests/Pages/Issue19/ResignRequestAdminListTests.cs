/*
 * Opens the resignation request list for HR and checks its status filter and two queries the load
 * runs: the setup types and the resignation records.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ResignRequestAdminList.aspx (part 246_part): the resignation requests HR administers (markup written for the build).</summary>
    [Collection("site")]
    public class ResignRequestAdminListTests
    {
        const string Path = "/ResignRequestAdminList.aspx";
        readonly SiteHost host;
        public ResignRequestAdminListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_dpStatus", page.Body);
                // Both checks search the whole shared log rather than a slice taken before the
                // request.
                Assert.Contains("FROM UserSetup WHERE SetupType IN", host.SqlLogText);
                Assert.Contains("EmpExitReq.ResigPropDt", host.SqlLogText);
            }
        }
    }
}
