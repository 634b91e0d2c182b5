/*
 * Covers the memorandum in/out report page through Show, which opens the page, checks for the
 * gender list, and posts the dates, a gender and the btnSave button. The fact expects the
 * DailyAtten–empinfo query with a sex parameter and both dates, plus the no-details message. The
 * theory posts blank, unparsable and reversed ranges and expects each message, with no such query
 * logged by that request.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Memorandum in / out report (375_part, ~/Atten/MemoRandomReport.aspx, plainest markup).</summary>
    [Collection("site")]
    public class MemoRandomReportTests
    {
        const string Path = "/Atten/MemoRandomReport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public MemoRandomReportTests(SiteFixture fixture) { host = fixture.Host; }

        Response Show(SiteClient client, string from, string to, string gender)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains(P + "drpGender", page.Body);
            // The report is run by the control posted as btnSave.
            return client.PostBack(Path, page, new Dictionary<string, string>
            {
                [P + "txtFromDate"] = from, [P + "txtToDate"] = to, [P + "drpGender"] = gender, [P + "btnSave"] = "Save",
            });
        }

        [Fact]
        public void Showing_reads_the_in_and_out_times_of_the_dates_and_gender_entered()
        {
            using (var client = host.Client("asha"))
            {
                var answer = Show(client, "01-May-26", "31-May-26", "F");
                Assert.True(answer.Status == 200, answer.ToString());
                // The body must say no details are available, while the SQL checks below show the
                // query still ran.
                Assert.Contains("No details available", answer.Body);
                var sql = host.SqlLogText;
                Assert.Contains("FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code", sql);
                Assert.Contains("AND empinfo.sex = ?", sql);
                Assert.Contains("2026-05-01", sql);
                Assert.Contains("2026-05-31", sql);
            }
        }

        /// <summary>
        /// The messages are matched exactly as the page words them, including "can not blank".
        /// </summary>
        [Theory]
        [InlineData("", "31-May-26", "From Date can not blank.")]
        [InlineData("01-May-26", "", "To Date can not blank.")]
        [InlineData("abc", "31-May-26", "From date should be in dd-MMM-yy format.")]
        [InlineData("31-May-26", "01-May-26", "From date should not be greater than To Date.")]
        public void Wrong_dates_are_refused_with_their_message(string from, string to, string message)
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // Gender is posted empty here; the rows differ only in their dates.
                var answer = Show(client, from, to, "");
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains(message, answer.Body);
                Assert.DoesNotContain("FROM DailyAtten INNER JOIN empinfo", host.SqlLogText.Substring(before));
            }
        }
    }
}
