/*
 * Opens the statutory details page and checks its heading and that the field settings are read by
 * list name.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>StatutoryDetails.aspx (part 316_ASP): the employee's statutory details, built from the page's field settings.</summary>
    [Collection("site")]
    public class StatutoryDetailsTests
    {
        const string Path = "/StatutoryDetails.aspx";
        readonly SiteHost host;
        public StatutoryDetailsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblHeading", page.Body);
                // ListName is a ? parameter, so only the query's shape is matched and not the
                // list's name.
                Assert.Contains("Where ListName = ?", host.SqlLogText);
            }
        }
    }
}
