/*
 * Opens the administrator training list and checks that the cboReports control renders and that
 * loading the page selected training names and codes.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AdminTrainingList.aspx (part 190_part): the trainings an administrator manages (markup written for the build).</summary>
    [Collection("site")]
    public class AdminTrainingListTests
    {
        const string Path = "/AdminTrainingList.aspx";
        readonly SiteHost host;
        public AdminTrainingListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_cboReports", page.Body);
                // Only the select list is matched, so the table, filter and order of that query
                // may change without failing this test.
                Assert.Contains("Select TR_NAME, TrainingCode", host.SqlLogText);
            }
        }
    }
}
