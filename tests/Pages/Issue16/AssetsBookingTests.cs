/*
 * Covers the assets booking page in two ways. The first test opens it as a signed-in user with no
 * booking group and checks the page's message and its group lookup. It then calls the page's
 * GetAssetsList method with a JSON body, outside the form. The second test posts the cancellation
 * report button and checks the redirect. Log lengths are recorded before each request, so each SQL
 * check reads only what that request logged.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Assets booking (036_part, ~/Booking/AssetsBooking.aspx, markup written for the build).</summary>
    [Collection("site")]
    public class AssetsBookingTests
    {
        const string Path = "/Booking/AssetsBooking.aspx";
        /// <summary>
        /// Every server control on the page is posted under this master-page prefix, so field names
        /// are built as P plus the control id.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public AssetsBookingTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void An_employee_without_a_booking_group_is_told_so_and_the_assets_of_a_category_are_read()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Booking_AssetsBooking", page.Body);
                Assert.Contains("Groups are not defined for you", page.Body);
                // The lookup is matched with its "?" placeholder, so the employee code is sent as
                // a parameter and does not appear in this text.
                Assert.Contains("SELECT BK_GroupID FROM EmpUserLogin WHERE Emp_Code = ?", host.SqlLogText.Substring(before));

                before = host.SqlLogText.Length;
                // The method is reached at the page path followed by "/GetAssetsList", with a JSON
                // body whose CategoryId is 7.
                var assets = client.Send(HttpMethod.Post, Path + "/GetAssetsList", new StringContent("{\"CategoryId\":7}", Encoding.UTF8, "application/json"));
                Assert.True(assets.Status == 200, assets.ToString());
                // Here the category id is expected as '7' in quotes inside the logged SQL text,
                // not as a separate parameter.
                Assert.Contains("'7'", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void The_cancellation_report_button_leads_to_the_cancellation_report()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var answer = client.PostBack(Path, page, new Dictionary<string, string> { [P + "btnCancelrpt"] = "Cancellation Report" });
                Assert.Equal(302, answer.Status);
                // Contains is used because the redirect location may carry more than this path.
                Assert.Contains("/Booking/BookingCancellationRpt.aspx", answer.Location);
            }
        }
    }
}
