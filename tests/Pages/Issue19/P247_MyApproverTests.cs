/*
 * Opens the employee's approver page and checks that loading it runs the approver query, joining
 * the workflow tables and filtered by employee code.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>SelfService/MyApprover.aspx (247_part, the employee's own approvers) through the running site.</summary>
    [Collection("site")]
    public class P247_MyApproverTests
    {
        readonly SiteHost host;
        public P247_MyApproverTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_signed_in_employees_approvers()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/SelfService/MyApprover.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("hdnShowAllPrimaryApprover", page.Body);
                var sql = host.SqlLogText.Substring(before);
                // Both parts are tested in one condition so that the SQL slice itself is the
                // failure message.
                Assert.True(sql.Contains("FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule") && sql.Contains("WorkFlowEmpInfo.emp_code = ?"), sql);
            }
        }
    }
}
