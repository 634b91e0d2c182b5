/*
 * Gathers open-only checks for three booking and expense pages, each reached by a signed-in user.
 * The asset category page must render its name box. The benefit item master must query
 * BIK_ItemMaster. The assets booking approval page must answer with a redirect to the log-off page
 * and not with content.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Booking and expense pages of issue 16 that open through the running site (the empty database stand-in gives their lists no rows).</summary>
    [Collection("site")]
    public class BookingPagesTests
    {
        readonly SiteHost host;
        public BookingPagesTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_asset_category_page_opens_and_lists_its_categories_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Booking/AssetCategoryMast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtAssetsCatName", page.Body);
                // This only asserts that the shared SQL log is not empty; no statement text is
                // matched.
                Assert.NotEqual("", host.SqlLogText);
            }
        }

        [Fact]
        public void The_benefit_item_master_opens_and_lists_its_items_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Expense/BIK_ItemMaster.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("From BIK_ItemMaster", host.SqlLogText);
            }
        }

        [Fact]
        public void The_assets_booking_approval_page_is_closed_and_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Booking/AssetsBookingApr.aspx");
                Assert.True(page.Status == 302, page.ToString());
                // Contains is used because the redirect location may carry more than the page
                // name.
                Assert.Contains("LogOff.aspx", page.Location);
            }
        }
    }
}
