/*
 * Requests the CopyKSAKRA page as a signed-in test user and passes when it answers 200 and its
 * body contains the PMS_CopyKSAKRA marker.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/CopyKSAKRA.aspx (405_part) through the running site.</summary>
    [Collection("site")]
    public class P405_CopyKSAKRATests
    {
        readonly SiteHost host;
        public P405_CopyKSAKRATests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/CopyKSAKRA.aspx");
                // On a non-200 status the whole response text becomes the failure message.
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_CopyKSAKRA", page.Body);
            }
        }
    }
}
