/*
 * Covers the attendance JV report page through one helper, Fetch, which opens the page and posts a
 * date range with the Fetch button. The fact expects a parameterised BETWEEN query on
 * DailyAttenExportView with both dates logged. The theory feeds blank, unparsable and reversed
 * ranges. For each one it expects the matching message in the body and no export-view query logged
 * by that request.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Atten/AttenJVReport.aspx (part 545_part): copy of the daily attendance for a date range, as a signed-in user.</summary>
    [Collection("site")]
    public class AttenJVReportTests
    {
        const string Path = "/Atten/AttenJVReport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public AttenJVReportTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Checks that the GET succeeded and rendered btnFetch before posting, so a broken page
        /// load fails here and not as a puzzling postback result. The postback response is returned
        /// unchecked for the caller to assert on.
        /// </summary>
        Response Fetch(SiteClient client, string from, string to)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains(P + "btnFetch", page.Body);
            return client.PostBack(Path, page, new Dictionary<string, string>
            {
                [P + "txtFromDate"] = from, [P + "txtToDate"] = to, [P + "btnFetch"] = "Fetch",
            });
        }

        [Fact]
        public void Fetching_a_range_reads_the_export_view_for_the_dates_entered()
        {
            using (var client = host.Client("asha"))
            {
                var answer = Fetch(client, "01-Apr-26", "30-Apr-26");
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                // The dates are bound through ? placeholders, so their values are checked
                // separately below.
                Assert.Contains("SELECT * FROM DailyAttenExportView WHERE AttenDate BETWEEN ? AND ?", sql);
                Assert.Contains("2026-04-01", sql);
                Assert.Contains("2026-04-30", sql);
            }
        }

        /// <summary>
        /// Each InlineData row runs as its own test case: blank from, non-date from, blank to, and
        /// from later than to.
        /// </summary>
        [Theory]
        [InlineData("", "30-Apr-26", "From Date can not be blank.")]
        [InlineData("abc", "30-Apr-26", "From Date should be in dd-MMM-yy format.")]
        [InlineData("01-Apr-26", "", "To Date can not be blank.")]
        [InlineData("30-Apr-26", "01-Apr-26", "From Date should not be greater than To Date.")]
        public void Wrong_dates_are_refused_with_their_message(string from, string to, string message)
        {
            using (var client = host.Client("asha"))
            {
                // The log length before the request marks where this request's SQL begins. The
                // check below reads only what follows, so SQL from earlier requests on the shared
                // host cannot affect it.
                int before = host.SqlLogText.Length;
                var answer = Fetch(client, from, to);
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains(message, answer.Body);
                Assert.DoesNotContain("DailyAttenExportView", host.SqlLogText.Substring(before));
            }
        }
    }
}
