/*
 * Opens the insurance policy page for the signed-in client and checks the policy label and the
 * per-employee policy query.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PolicyDetails.aspx (part 193_part): the signed-in employee's insurance policies.</summary>
    [Collection("site")]
    public class PolicyDetailsTests
    {
        const string Path = "/PolicyDetails.aspx";
        readonly SiteHost host;
        public PolicyDetailsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblPolicy", page.Body);
                // The whole shared log is searched here, with no slice taken before the GET.
                Assert.Contains("From PolicyDetail Where Emp_Code = ?", host.SqlLogText);
            }
        }
    }
}
