/*
 * Opens the advance master page on the shared test site as a signed-in test user. It checks for a
 * 200 status and the "page_AdvMasterfrm" marker in the body; if the status check fails, the whole
 * response is printed.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AdvMaster.aspx (434_part, advance master) through the running site.</summary>
    [Collection("site")]
    public class P434_AdvMasterTests
    {
        readonly SiteHost host;
        public P434_AdvMasterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/AdvMaster.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_AdvMasterfrm", page.Body);
            }
        }
    }
}
