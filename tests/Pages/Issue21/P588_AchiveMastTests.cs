/*
 * Opens the achievements entry page as a signed-in test user. It checks for a 200 status and the
 * "page_AchiveMast" marker in the body.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>achivemast.aspx (588_part, achievements entry) through the running site.</summary>
    [Collection("site")]
    public class P588_AchiveMastTests
    {
        readonly SiteHost host;
        public P588_AchiveMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/achivemast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_AchiveMast", page.Body);
            }
        }
    }
}
