/*
 * Opens the page where managers approve login requests, as a signed-in test user. It checks that
 * the status filter drpFltrStatus renders. It also checks that this load's SQL joins EmpUserLogin
 * with empinfo and uses an mCount value.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ApproveEmpUserLogin.aspx (470_ASP, managers approve the joinees' logins) through the running site.</summary>
    [Collection("site")]
    public class P470_ApproveEmpUserLoginTests
    {
        readonly SiteHost host;
        public P470_ApproveEmpUserLoginTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_lists_the_login_requests_in_process()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/ApproveEmpUserLogin.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("drpFltrStatus", page.Body);
                var sql = host.SqlLogText.Substring(before);
                // Both fragments have to appear in this load's slice of the log; the slice is
                // passed as the failure message so a failure shows it.
                Assert.True(sql.Contains("FROM EmpUserLogin INNER JOIN empinfo") && sql.Contains("mCount"), sql);
            }
        }
    }
}
