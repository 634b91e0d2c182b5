/*
 * Requests a page built on the new master page. Its footer links must follow the Web.config
 * switches: the privacy policy and user agreement links are shown, and the disclaimer link is not.
 */
using Tests.Harness;
using Xunit;

namespace Tests.MasterPage
{
    /// <summary>MasterPg_New (~/MasterPg_New.master, 003_part) around a small page (tests/Site/Try/MasterNewTry.aspx).</summary>
    [Collection("site")]
    public class MasterPgNewTests
    {
        readonly SiteHost host;
        public MasterPgNewTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_page_renders_inside_the_new_master_page_with_the_links_its_settings_switch_on()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Try/MasterNewTry.aspx");

                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Inside the new master page", page.Body);
                // Web.config: PrivacyPolicy and UserAgreement "Yes", DisclaimerAgreement "No".
                Assert.Contains("PrivacyPolicy.pdf\" target=\"_blank\">Privacy Policy</a>", page.Body);
                Assert.Contains(">User Agreement</a>", page.Body);
                // With the disclaimer switched off, its link text must be missing from the page
                // entirely.
                Assert.DoesNotContain(">Disclaimer</a>", page.Body);
            }
        }
    }
}
