using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Team member acceptance of leave applications (178_part, ~/Leave/TeamMemberAppr.aspx).</summary>
    [Collection("site")]
    public class TeamMemberApprTests
    {
        const string Path = "/Leave/TeamMemberAppr.aspx";
        readonly SiteHost host;
        public TeamMemberApprTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opened_by_a_team_member_the_page_asks_for_the_applications_naming_the_member_as_alternate()
        {
            using (var client = host.Client("asha"))
            {
                // The empty database stand-in answers with a table without columns, so the page's count of the
                // statuses (a Compute over AltStatus) fails after the list query and the page goes to the error page.
                var page = client.Get(Path + "?clfrm=" + System.Uri.EscapeDataString(General.EncodeData("teammember")));
                var sql = host.SqlLogText;
                Assert.True(sql.Contains("FROM EmpInfo INNER JOIN LeaveTrans  ON  EmpInfo.emp_code = LeaveTrans.Emp_Code"), sql);
                Assert.Contains("@AltEmp_code = '42'", sql);
                Assert.Contains("@AltStatus = '1'", sql);
            }
        }

        [Fact]
        public void Opened_without_a_caller_the_page_says_the_request_is_invalid()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("* Invalid Page Request.", page.Body);
            }
        }
    }
}
