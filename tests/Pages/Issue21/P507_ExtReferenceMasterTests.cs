/*
 * Opens the external reference master as a signed-in test user. It checks for a 200 status and the
 * "page_ExtReferenceMasterfrm" marker, and that the SQL log holds a read from ExtReferenceMaster.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ExtReferenceMaster.aspx (507_part, external reference master) through the running site.</summary>
    [Collection("site")]
    public class P507_ExtReferenceMasterTests
    {
        readonly SiteHost host;
        public P507_ExtReferenceMasterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ExtReferenceMaster.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_ExtReferenceMasterfrm", page.Body);
                Assert.Contains("from ExtReferenceMaster", host.SqlLogText);
            }
        }
    }
}
