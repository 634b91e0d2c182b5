/*
 * Opens the pending appraisal report and checks that its view button renders and that the highest
 * workflow stage is queried.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMSPendingListReport.aspx (part 229_part): the appraisals still pending, by period and group filters (markup written for the build).</summary>
    [Collection("site")]
    public class PMSPendingListReportTests
    {
        const string Path = "/PMSPendingListReport.aspx";
        readonly SiteHost host;
        public PMSPendingListReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_btnViewReport", page.Body);
                // This searches the whole shared log, not a slice taken before the request, so a
                // matching statement from any earlier request on the host also satisfies it.
                Assert.Contains("SELECT MAX(WorkFlow_Rule.w_Stage) AS MaxStage FROM WorkFlow_Rule", host.SqlLogText);
            }
        }
    }
}
