/*
 * Loads the joinee's section page and checks that it renders the hypPersonal link. It also checks
 * that this load alone queried EmpUserLoginStatus by emp_code.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>COCInfoTop.aspx (439_part, the joinee's section ticks) through the running site.</summary>
    [Collection("site")]
    public class P439_COCInfoTopTests
    {
        readonly SiteHost host;
        public P439_COCInfoTopTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_completed_sections_of_the_employee()
        {
            using (var client = host.Client("asha"))
            {
                // Log length before the GET, so the Substring afterwards holds only the statements
                // issued while this page loaded.
                int before = host.SqlLogText.Length;
                var page = client.Get("/COCInfoTop.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("hypPersonal", page.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.True(sql.Contains("FROM EmpUserLoginStatus WHERE emp_code = ?"), sql);
            }
        }
    }
}
