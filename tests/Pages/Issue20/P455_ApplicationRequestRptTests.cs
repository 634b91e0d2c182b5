/*
 * Opens the application request report with an encoded req value, then posts a From and To date
 * with View. It checks that the SQL sent for that postback counts App_IDs over a date range,
 * carries the To date, and has no approver filter.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Application request report (455_part, ~/WF/ApplicationRequestRpt.aspx).</summary>
    [Collection("site")]
    public class P455_ApplicationRequestRptTests
    {
        readonly SiteHost host;
        public P455_ApplicationRequestRptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Viewing_counts_the_applications_of_each_module_and_status_between_the_dates()
        {
            using (var client = host.Client("asha"))
            {
                // The req value goes through General.EncodeData and is then URL-escaped, since the
                // encoded text may hold characters a query string cannot carry raw.
                string path = "/WF/ApplicationRequestRpt.aspx?req=" + System.Uri.EscapeDataString(General.EncodeData("hr"));
                var page = client.Get(path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("drpModule", page.Body);

                // Taken after the GET, so only the View postback's SQL is checked.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtFromDate"] = "01-Apr-2026",
                    ["ctl00$BodyContentPlaceHolder$txtToDate"] = "30-Apr-2026",
                    ["ctl00$BodyContentPlaceHolder$btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("COUNT(WorkflowSummary.App_ID) AS AppCount", sql);
                Assert.Contains("WorkflowSummary.App_Date >= ? AND WorkflowSummary.App_Date <= ?", sql);
                // The To date typed as 30-Apr-2026 shows up in the logged SQL as 2026-04-30.
                Assert.Contains("2026-04-30", sql);
                // The counting query carries no Apr_emp_code_actual filter.
                Assert.DoesNotContain("Apr_emp_code_actual = ?", sql);
            }
        }
    }
}
