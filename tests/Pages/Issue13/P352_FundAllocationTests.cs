/*
 * Requests the FundAllocation page as a signed-in test user and passes when it answers 200 and its
 * body contains the PMS_FundAllocation marker.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/FundAllocation.aspx (352_part) through the running site.</summary>
    [Collection("site")]
    public class P352_FundAllocationTests
    {
        readonly SiteHost host;
        /// <summary>
        /// The host comes from the fixture that xUnit shares across the "site" collection.
        /// </summary>
        public P352_FundAllocationTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/FundAllocation.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_FundAllocation", page.Body);
            }
        }
    }
}
