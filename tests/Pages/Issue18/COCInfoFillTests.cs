/*
 * Requests the code-of-conduct page and checks only that it answers 200 with a frameset element in
 * its body.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>COCInfoFill.aspx (part 024_part): the code-of-conduct frameset.</summary>
    [Collection("site")]
    public class COCInfoFillTests
    {
        const string Path = "/COCInfoFill.aspx";
        readonly SiteHost host;
        public COCInfoFillTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // The match stops at the tag name, so the element may carry any attributes.
                Assert.Contains("<frameset", page.Body);
            }
        }
    }
}
