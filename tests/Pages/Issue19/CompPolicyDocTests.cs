/*
 * Opens the company policy document page. It checks that the hdnIsPolicyDocsHTML hidden field
 * renders and that loading the page read WebSetUp settings by setup type.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>CompPolicyDoc.aspx (part 295_part): the company policy documents; the page reads the portal switch IsPolicyDocsHTML.</summary>
    [Collection("site")]
    public class CompPolicyDocTests
    {
        const string Path = "/CompPolicyDoc.aspx";
        readonly SiteHost host;
        public CompPolicyDocTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_hdnIsPolicyDocsHTML", page.Body);
                // Only the start of the IN clause is compared, so which setup types are read is
                // not pinned down.
                Assert.Contains("FROM WebSetUp WHERE SetupType IN", host.SqlLogText);
            }
        }
    }
}
