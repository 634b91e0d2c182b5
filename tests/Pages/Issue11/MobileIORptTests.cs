/*
 * Tests the mobile in/out swipe report opened with CallFrom set to hr. The GET must render the
 * page and an Approved status option. Posting dates, status A, fence range 0, order N and View
 * must log a MobileIORequest query ordered by employee name, with both dates.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Mobile in / out swipe report (427_part, ~/Atten/MobileIORpt.aspx, plainest markup).</summary>
    [Collection("site")]
    public class MobileIORptTests
    {
        const string Path = "/Atten/MobileIORpt.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public MobileIORptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Viewing_lists_the_mobile_swipes_of_the_dates_and_status_entered()
        {
            using (var client = host.Client("asha"))
            {
                // from the HR menu (CallFrom=hr): the HR role check instead of the page-access check of the self-service menu
                string path = Path + "?CallFrom=" + System.Uri.EscapeDataString(General.EncodeData("hr"));
                var page = client.Get(path);
                Assert.True(page.Status == 200, page.ToString());
                // The page_Atten_MobileIORpt marker in the body is taken to show that the report
                // page itself rendered.
                Assert.Contains("page_Atten_MobileIORpt", page.Body);
                Assert.Contains("<option value=\"A\">Approved</option>", page.Body);
                // Marks where the postback's SQL begins, so the checks below skip what the GET
                // logged.
                int before = host.SqlLogText.Length;
                // Posts to the same path including CallFrom, so the postback carries the same
                // query string as the GET.
                var answer = client.PostBack(path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "01-May-26", [P + "txtToDate"] = "31-May-26", [P + "ddlStatus"] = "A",
                    [P + "ddlFenceRange"] = "0", [P + "ddlOrderBy"] = "N", [P + "btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("MobileIORequest", sql);
                Assert.Contains("ORDER BY empinfo.emp_name", sql);
                Assert.Contains("2026-05-01", sql);
                Assert.Contains("2026-05-31", sql);
            }
        }
    }
}
