/*
 * Requests the AutoEmpAppr page as a signed-in test user and passes when it answers 200 and its
 * body contains the PMS_AutoEmpAppr marker.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/AutoEmpAppr.aspx (334_part) through the running site.</summary>
    [Collection("site")]
    public class P334_AutoEmpApprTests
    {
        readonly SiteHost host;
        public P334_AutoEmpApprTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/AutoEmpAppr.aspx");
                // On a non-200 status the whole response text becomes the failure message.
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_AutoEmpAppr", page.Body);
            }
        }
    }
}
