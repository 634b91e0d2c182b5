/*
 * Opens the supervisor sickness list page. It checks that Label2 renders and that loading the page
 * read Medical rows joined to empinfo for one supervisor.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>SicknessListAdd.aspx (part 116_part): the sickness records a supervisor entered (markup written for the build).</summary>
    [Collection("site")]
    public class SicknessListAddTests
    {
        const string Path = "/SicknessListAdd.aspx";
        readonly SiteHost host;
        public SicknessListAddTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_Label2", page.Body);
                // The text must match exactly, including the double space before "and", so
                // reformatting the query breaks this test.
                Assert.Contains("FROM Medical, empinfo WHERE Medical.emp_code = empinfo.emp_code  and Medical.SupId = ?", host.SqlLogText);
            }
        }
    }
}
