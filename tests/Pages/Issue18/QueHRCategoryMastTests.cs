using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>QueHRCategoryMast.aspx (part 112_ASP): the HR query / request category master.
    /// Its save posts back into SqlDataSourceView.LoadViewState, which throws under Mono here (parameters added with
    /// a DbType by QueryHRCategory.FillQueryHRCategory), so only the opening is tested.</summary>
    [Collection("site")]
    public class QueHRCategoryMastTests
    {
        const string Path = "/QueHRCategoryMast.aspx";
        readonly SiteHost host;
        public QueHRCategoryMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ReqDeskUploadPnl", page.Body);
                Assert.Contains("hdnQueCategoryId", page.Body);
            }
        }
    }
}
