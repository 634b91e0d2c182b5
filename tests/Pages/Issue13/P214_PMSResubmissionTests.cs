/*
 * Opens the resubmission page and checks, in the SQL logged by that request alone, that the page
 * read the workflow rules for work module 9.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/PMSResubmission.aspx (214_part) through the running site.</summary>
    [Collection("site")]
    public class P214_PMSResubmissionTests
    {
        readonly SiteHost host;
        public P214_PMSResubmissionTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_appraisal_workflow_levels_read_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/PMS/PMSResubmission.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_PMS_PMSResubmission", page.Body);
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM WorkFlow_Rule WHERE WorkFlow_Rule.WorkModule_ID = ?", sql);
                // The parameter is logged in quoted form, so the module id is matched as '9' and
                // not as a bare number.
                Assert.Contains("@WorkModule_ID = '9'", sql);
            }
        }
    }
}
