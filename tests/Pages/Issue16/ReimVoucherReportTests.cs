/*
 * Asks the reimbursement voucher report for a summary of approved vouchers in one period and
 * checks that the filters reach the SQL. The read done on opening must touch reim_mas. After the
 * post, only SQL logged since the new mark is searched for the status, the period and the to-date.
 * The page must then show its no-details text.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Reimbursement voucher report (017_ASP, ~/Reim/ReimVoucherReport.aspx, generated page class).</summary>
    [Collection("site")]
    public class ReimVoucherReportTests
    {
        const string Path = "/Reim/ReimVoucherReport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public ReimVoucherReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Viewing_the_summary_reads_the_vouchers_between_the_dates_entered()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "btnViewReport", page.Body);
                Assert.Contains("FROM reim_mas", host.SqlLogText.Substring(before));
                // The mark is reset here so that the filter checks below see only the SQL of the
                // view request.
                before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "rptType"] = "rptSummery",
                    [P + "drpAppStatus"] = "A",
                    [P + "txtFromDate"] = "2026-04-01",
                    [P + "txtToDate"] = "2026-04-30",
                    [P + "fromPeriod"] = "202604",
                    [P + "toPeriod"] = "202604",
                    [P + "btnViewReport"] = "View Report",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("WebReimMast.AppStatus='A'", sql);
                // The fromPeriod value is expected to appear as the @Year1 parameter of the query.
                Assert.Contains("@Year1 = '202604'", sql);
                Assert.Contains("2026-04-30", sql);
                // The page must answer with its no-details text, not with a report.
                Assert.Contains("No details available", answer.Body);
            }
        }
    }
}
