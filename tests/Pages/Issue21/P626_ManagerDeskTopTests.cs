/*
 * Opens the manager desk as a signed-in client and checks the module drop-down and the query that
 * fills it. It then opens the page with an empty filter query string and checks that the employee
 * name label renders.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ManagerDeskTop1.aspx (part 626_part): the manager desk lists its modules from the database.</summary>
    [Collection("site")]
    public class P626_ManagerDeskTopTests
    {
        const string Path = "/ManagerDeskTop1.aspx";
        readonly SiteHost host;
        public P626_ManagerDeskTopTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Page_opens_and_reads_the_manager_desk_modules()
        {
            using (var client = host.Client("asha"))
            {
                // Only log text written after this point is searched, which ties the module query
                // to this request.
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // Matched with no placeholder prefix, so the test expects the id to render exactly
                // as drpModules.
                Assert.Contains("id=\"drpModules\"", page.Body);
                Assert.Contains("Select sr_id, Module_Name From MgrDeskModules", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void Page_lists_the_fixed_modules_for_an_employee_filter()
        {
            using (var client = host.Client("asha"))
            {
                // The filter parameter is present but empty, and the page must still answer 200.
                var page = client.Get(Path + "?filter=");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"lEmpName\"", page.Body);
            }
        }
    }
}
