/*
 * Opens the process mode notice page. By default it shows the not-available text; with reqFail=1
 * in the query it shows the failed-validation text.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ProcessMode.aspx (388_part, "not available in process mode" page) through the running site.</summary>
    [Collection("site")]
    public class P388_ProcessModeTests
    {
        readonly SiteHost host;
        public P388_ProcessModeTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ProcessMode.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("not available due to Process mode", page.Body);
            }
        }

        [Fact]
        public void A_failed_check_shows_the_failure_message()
        {
            using (var client = host.Client("asha"))
            {
                // reqFail=1 is the only change from the first test, and it swaps which message is
                // shown.
                var page = client.Get("/ProcessMode.aspx?reqFail=1");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Failed to validate Process mode access", page.Body);
            }
        }
    }
}
