/*
 * Opens the passport and visa details page as a signed-in test user. It checks for a 200 status
 * and the "page_PassportInfo" marker in the body.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Passportinfo.aspx (576_part, passport and visa details) through the running site.</summary>
    [Collection("site")]
    public class P576_PassportInfoTests
    {
        readonly SiteHost host;
        public P576_PassportInfoTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Passportinfo.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_PassportInfo", page.Body);
            }
        }
    }
}
