/*
 * Tests the swipe request report opened with req set to hod. The GET must render the page and a
 * Regularization type option. Posting three date ranges, status, order, in/out type and swipe type
 * must show the no-details message. It must also log an AttenSwipeTrans–empinfo query filtered on
 * status, in/out mode and ReportingTo, excluding ReqType 2, ordered by name, and carrying all six
 * dates.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Swipe request report (451_part, ~/Atten/SwipeReport.aspx, plainest markup).</summary>
    [Collection("site")]
    public class SwipeReportTests
    {
        const string Path = "/Atten/SwipeReport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public SwipeReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Viewing_lists_the_swipe_requests_of_the_team_for_the_dates_status_and_type_entered()
        {
            using (var client = host.Client("asha"))
            {
                // from the HOD menu (req=hod): the requests of the employees reporting to the signed-in employee
                string path = Path + "?req=" + System.Uri.EscapeDataString(General.EncodeData("hod"));
                // The req value passes through General.EncodeData and then URL escaping, and the
                // same path is reused for the postback.
                var page = client.Get(path);
                Assert.True(page.Status == 200, page.ToString());
                // Assert.True with page.ToString() as its message prints the whole response when
                // the page marker is missing.
                Assert.True(page.Body.Contains("page_Atten_SwipeReport"), page.ToString());
                Assert.Contains(">Regularization</option>", page.Body);
                // Marks where the postback's SQL begins, so the query checks ignore what the GET
                // logged.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "01-May-26", [P + "txtToDate"] = "31-May-26",
                    [P + "txtappFromDate"] = "01-Apr-26", [P + "txtappToDate"] = "30-Apr-26",
                    [P + "txtSwipeFromDate"] = "01-Mar-26", [P + "txtSwipeToDate"] = "31-Mar-26",
                    [P + "cboStatus"] = "Approved", [P + "cboOrder"] = "Employee Name", [P + "cboType"] = "In",
                    [P + "drpSwipeType"] = "1", [P + "btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("No details available", answer.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM AttenSwipeTrans INNER JOIN empinfo", sql);
                Assert.Contains("AND (AttenSwipeTrans.ReqType <> 2)", sql);
                Assert.Contains("AND AttenSwipeTrans.AppStatus = ?", sql);
                Assert.Contains("AND AttenSwipeTrans.InOutMode = ?", sql);
                // Only the presence of the ReportingTo filter is checked, not the value bound to
                // it.
                Assert.Contains("AND empinfo.ReportingTo = ?", sql);
                Assert.Contains("ORDER BY empinfo.emp_name", sql);
                // Each of the six range bounds must appear in this request's SQL in yyyy-MM-dd
                // form.
                foreach (var day in new[] { "2026-05-01", "2026-05-31", "2026-04-01", "2026-04-30", "2026-03-01", "2026-03-31" })
                    Assert.Contains(day, sql);
            }
        }
    }
}
