/*
 * Requests the ImportApprScore page as a signed-in test user and passes when it answers 200 and
 * its body contains the PMS_ImportApprScore marker.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/ImportApprScore.aspx (551_part) through the running site.</summary>
    [Collection("site")]
    public class P551_ImportApprScoreTests
    {
        readonly SiteHost host;
        /// <summary>
        /// The host comes from the fixture that xUnit shares with every class in the "site"
        /// collection.
        /// </summary>
        public P551_ImportApprScoreTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/ImportApprScore.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_ImportApprScore", page.Body);
            }
        }
    }
}
