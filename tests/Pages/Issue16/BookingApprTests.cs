/*
 * Opens the booking approval page and checks that its asset categories were read from
 * BK_AssetsCategoryHead. It then presses View with both dates filled but no category chosen, and
 * checks the page's refusal message. The View post starts from the page as first rendered.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Booking/BookingAppr.aspx (633_part, shipped markup) through the running site.</summary>
    [Collection("site")]
    public class BookingApprTests
    {
        const string Path = "/Booking/BookingAppr.aspx";
        readonly SiteHost host;
        public BookingApprTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_loads_the_asset_categories_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnShow", page.Body);
                Assert.Contains("FROM BK_AssetsCategoryHead", host.SqlLogText);
            }
        }

        [Fact]
        public void Viewing_without_a_category_is_refused_with_its_message()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // Both dates are filled in day-first form, so the category check is the only thing
                // that can stop the request.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtfromdate"] = "01/12/2026",
                    ["ctl00$BodyContentPlaceHolder$txtToDate"] = "31/12/2026",
                    ["ctl00$BodyContentPlaceHolder$btnShow"] = "View",
                });
                // Only the message is checked, so the test passes whether the refusal re-renders
                // the page or shows it some other way.
                Assert.Contains("Please Select Category", answer.Body);
            }
        }
    }
}
