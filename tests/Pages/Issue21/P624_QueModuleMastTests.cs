/*
 * Opens the question module master as a signed-in test user. It checks for a 200 status and the
 * "page_QueModuleMast" marker in the body.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>QueModuleMast.aspx (624_part, question module master) through the running site.</summary>
    [Collection("site")]
    public class P624_QueModuleMastTests
    {
        readonly SiteHost host;
        public P624_QueModuleMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/QueModuleMast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_QueModuleMast", page.Body);
            }
        }
    }
}
