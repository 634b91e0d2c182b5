using Tests.Harness;
using Xunit;

namespace Tests.MasterPage
{
    /// <summary>
    /// The fullest master page class (408_ASP MasterPg) around a small page (tests/Site/Try/MasterVisit.aspx): the page
    /// renders inside it and the visit is logged.
    /// </summary>
    [Collection("site")]
    public class MasterPg408Tests
    {
        readonly SiteHost host;
        public MasterPg408Tests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_page_renders_inside_the_master_and_the_visit_is_logged_for_the_signed_in_employee()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Try/MasterVisit.aspx?x=1");

                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Inside the master page", page.Body);
                Assert.Contains("<a href=\"LogOff.aspx\">Log Out</a>", page.Body);
                var sql = host.SqlLogText;
                Assert.Contains("INSERT INTO WebStats ( emp_code, dt, UrlName, VisitTime, PageDesc, HODEmpCode )", sql);
                Assert.Contains("@emp_code = '" + SignedInUser.EmpCode + "'", sql);
                Assert.Contains("@UrlName = '~/Try/MasterVisit.aspx?x=1'", sql);
            }
        }
    }
}
