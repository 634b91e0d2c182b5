/*
 * Requests the no-privilege notice page and passes on a 200 answer whose markup holds an element
 * with the unprefixed id lblErrMsg.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Privilege.aspx (part 110_part): the no-privilege notice.</summary>
    [Collection("site")]
    public class PrivilegeTests
    {
        const string Path = "/Privilege.aspx";
        readonly SiteHost host;
        public PrivilegeTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // An exact id="lblErrMsg" match fails if the label's client id gets a master page
                // prefix.
                Assert.Contains("id=\"lblErrMsg\"", page.Body);
            }
        }
    }
}
