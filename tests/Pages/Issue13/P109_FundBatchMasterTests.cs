/*
 * Requests the FundBatchMaster page as a signed-in test user and passes when it answers 200 and
 * renders the txtFundBatchName field.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/FundBatchMaster.aspx (109_part) through the running site.</summary>
    [Collection("site")]
    public class P109_FundBatchMasterTests
    {
        readonly SiteHost host;
        /// <summary>
        /// The host comes from the fixture that xUnit shares with every class in the "site"
        /// collection.
        /// </summary>
        public P109_FundBatchMasterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/FundBatchMaster.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtFundBatchName", page.Body);
            }
        }
    }
}
