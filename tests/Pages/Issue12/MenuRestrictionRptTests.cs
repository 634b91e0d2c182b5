/*
 * Checks only that the menu restriction report page answers a GET with 200 and contains its
 * mnuRestrictRptheader element.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/MenuRestrictionRpt.aspx (070_part): the menu rights report opens through the running site.</summary>
    [Collection("site")]
    public class MenuRestrictionRptTests
    {
        readonly SiteHost host;
        public MenuRestrictionRptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ADM/MenuRestrictionRpt.aspx");
                Assert.True(page.Status == 200, page.ToString());
                // No SQL is checked here. The element id in the body is the only sign that the
                // page rendered.
                Assert.Contains("mnuRestrictRptheader", page.Body);
            }
        }
    }
}
