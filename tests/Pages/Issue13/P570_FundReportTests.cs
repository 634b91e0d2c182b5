/*
 * Requests the FundReport page as a signed-in test user and passes when it answers 200 and its
 * body contains the PMS_FundReport marker.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/FundReport.aspx (570_part) through the running site.</summary>
    [Collection("site")]
    public class P570_FundReportTests
    {
        readonly SiteHost host;
        public P570_FundReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/FundReport.aspx");
                // On a non-200 status the whole response text becomes the failure message.
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_FundReport", page.Body);
            }
        }
    }
}
