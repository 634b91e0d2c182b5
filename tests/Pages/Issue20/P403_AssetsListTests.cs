/*
 * Opens the employee's assets page on the shared test site as a signed-in test user. It checks for
 * a 200 status and the "No details available" text. It also checks that the site's SQL log holds a
 * query on AssetIssue filtered by emp_code.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AssetsList.aspx (403_ASP, the employee's assets) through the running site.</summary>
    [Collection("site")]
    public class P403_AssetsListTests
    {
        readonly SiteHost host;
        public P403_AssetsListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/AssetsList.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("No details available", page.Body);
                // Searches the host's whole SQL log, not a slice taken around this request.
                Assert.Contains("From AssetIssue Where emp_code", host.SqlLogText);
            }
        }
    }
}
