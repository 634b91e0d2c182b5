/*
 * Opens the file download page with a signed-in client and checks that it answers 200 with its
 * message label.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>fdm.aspx (339_part, file download page) through the running site.</summary>
    [Collection("site")]
    public class P339_FdmTests
    {
        readonly SiteHost host;
        public P339_FdmTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/fdm.aspx");
                Assert.True(page.Status == 200, page.ToString());
                // Only the label's id is matched, not any message text.
                Assert.Contains("lblMsg", page.Body);
            }
        }
    }
}
