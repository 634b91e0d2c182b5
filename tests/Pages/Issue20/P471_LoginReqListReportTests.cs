/*
 * Opens the login request report as a signed-in test user and checks that the cboApproverName list
 * renders. It also checks that loading the page queried the distinct approver codes from
 * EmpUserLogin.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>LoginReqListReport.aspx (471_part, the login request report) through the running site.</summary>
    [Collection("site")]
    public class P471_LoginReqListReportTests
    {
        readonly SiteHost host;
        public P471_LoginReqListReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_managers_for_the_approver_list()
        {
            using (var client = host.Client("asha"))
            {
                // Log length taken first, so the check below sees only SQL from this GET.
                int before = host.SqlLogText.Length;
                var page = client.Get("/LoginReqListReport.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("cboApproverName", page.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.True(sql.Contains("SELECT DISTINCT EmpUserLogin.emp_code_Apr"), sql);
            }
        }
    }
}
