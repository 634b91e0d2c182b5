/*
 * Opens the offence list as a signed-in test user. It checks for a 200 status and the
 * "page_OffenceList" marker in the body.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>offencelist.aspx (601_part, offence list) through the running site.</summary>
    [Collection("site")]
    public class P601_OffenceListTests
    {
        readonly SiteHost host;
        public P601_OffenceListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/offencelist.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_OffenceList", page.Body);
            }
        }
    }
}
