/*
 * Opens the photo gallery as a signed-in test user. It checks for a 200 status and the "No details
 * available" text shown when there is nothing to list.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PhotoGalNew.aspx (595_part, photo gallery) through the running site.</summary>
    [Collection("site")]
    public class P595_PhotoGalNewTests
    {
        readonly SiteHost host;
        public P595_PhotoGalNewTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PhotoGalNew.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("No details available", page.Body);
            }
        }
    }
}
