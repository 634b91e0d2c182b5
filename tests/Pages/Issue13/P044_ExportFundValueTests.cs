/*
 * Requests the ExportFundValue page as a signed-in test user and passes when it answers 200 and
 * its markup includes the btnOk control.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/ExportFundValue.aspx (044_part) through the running site.</summary>
    [Collection("site")]
    public class P044_ExportFundValueTests
    {
        readonly SiteHost host;
        public P044_ExportFundValueTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/ExportFundValue.aspx");
                // On a non-200 status the whole response text becomes the failure message.
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("btnOk", page.Body);
            }
        }
    }
}
