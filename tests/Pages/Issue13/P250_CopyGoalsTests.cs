/*
 * Requests the CopyGoals page as a signed-in test user and passes when it answers 200 and renders
 * the btnCopy control.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/CopyGoals.aspx (250_part) through the running site.</summary>
    [Collection("site")]
    public class P250_CopyGoalsTests
    {
        readonly SiteHost host;
        /// <summary>
        /// The host is shared by every class in the "site" collection.
        /// </summary>
        public P250_CopyGoalsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/CopyGoals.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("btnCopy", page.Body);
            }
        }
    }
}
