/*
 * Tests the alternate swipe date page by posting a fixed period, a column to filter on and an
 * in/out mode, with View letting each test add or change fields. Without hdnAltSwipeDate the page
 * answers with a not-opted message and reads no punches. With it set to Y, the logged query
 * filters the swipes by date and by mode.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Alternate swipe dates of punches (304_part, ~/Atten/UpdateAlternateSwipeDt.aspx).</summary>
    [Collection("site")]
    public class UpdateAlternateSwipeDtTests
    {
        const string Path = "/Atten/UpdateAlternateSwipeDt.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public UpdateAlternateSwipeDtTests(SiteFixture fixture) { host = fixture.Host; }

        Response View(SiteClient client, IDictionary<string, string> extra)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains(P + "btnView", page.Body);
            // Defaults shared by both tests: a ten-day period, filtering on Swipedt, and mode I.
            var fields = new Dictionary<string, string>
            {
                [P + "txtFromDate"] = "01-Aug-26", [P + "txtToDate"] = "10-Aug-26", [P + "drpBasedOnCol"] = "Swipedt",
                [P + "drpInOutMode"] = "I", [P + "btnView"] = "View",
            };
            // Extra fields are copied over the defaults, so a caller can replace any of them as
            // well as add new ones. An empty dictionary posts the defaults alone.
            foreach (var kv in extra) fields[kv.Key] = kv.Value;
            return client.PostBack(Path, page, fields);
        }

        [Fact]
        public void Without_the_setting_the_punches_are_not_listed()
        {
            using (var client = host.Client("asha"))
            {
                // The mark limits the last check to this request, so a punch query logged by
                // another request cannot decide the result.
                int before = host.SqlLogText.Length;
                var answer = View(client, new Dictionary<string, string>());
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Assign Swipe Date Manually setup is not opted.", answer.Body);
                Assert.DoesNotContain("FROM AttenSwipeData", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void With_the_setting_viewing_lists_the_punches_of_the_dates_and_mode_entered()
        {
            using (var client = host.Client("asha"))
            {
                // a company that opted for alternate swipe dates (the page keeps the setting in hdnAltSwipeDate)
                var answer = View(client, new Dictionary<string, string> { [P + "hdnAltSwipeDate"] = "Y" });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("FROM AttenSwipeData INNER JOIN empinfo", sql);
                Assert.Contains("AttenSwipeData.Swipedt >= ?", sql);
                Assert.Contains("AttenSwipeData.In_Out = ?", sql);
                Assert.Contains("2026-08-01", sql);
                // The logged upper bound is one day past the entered to-date, while the from-date
                // appears unchanged.
                Assert.Contains("2026-08-11", sql);
            }
        }
    }
}
