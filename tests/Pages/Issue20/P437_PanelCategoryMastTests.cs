/*
 * Opens the interview panel category master on the shared test site as a signed-in test user. It
 * checks for a 200 status and the "page_PanelCategoryMast" marker in the body; if the status check
 * fails, the response is printed.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PanelCategoryMast.aspx (437_part, interview panel category master) through the running site.</summary>
    [Collection("site")]
    public class P437_PanelCategoryMastTests
    {
        readonly SiteHost host;
        public P437_PanelCategoryMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PanelCategoryMast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_PanelCategoryMast", page.Body);
            }
        }
    }
}
