/*
 * Opens the offence entry page with a signed-in client and checks that it renders its page marker.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>OffenceMast.aspx (372_part, offence entry) through the running site.</summary>
    [Collection("site")]
    public class P372_OffenceMastTests
    {
        readonly SiteHost host;
        public P372_OffenceMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/OffenceMast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                // page_OffenceMast is looked for anywhere in the body, not as a particular
                // attribute.
                Assert.Contains("page_OffenceMast", page.Body);
            }
        }
    }
}
