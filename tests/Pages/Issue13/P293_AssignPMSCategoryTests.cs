/*
 * Requests the AssignPMSCategory page as a signed-in test user and expects a 302 redirect instead
 * of a rendered page.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/AssignPMSCategory.aspx (293_part): its code answers every request "Invalid Request" and logs off.</summary>
    [Collection("site")]
    public class P293_AssignPMSCategoryTests
    {
        readonly SiteHost host;
        public P293_AssignPMSCategoryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_sends_the_user_away()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/AssignPMSCategory.aspx");
                // Any status other than exactly 302 fails the test, including 200.
                Assert.Equal(302, page.Status);
            }
        }
    }
}
