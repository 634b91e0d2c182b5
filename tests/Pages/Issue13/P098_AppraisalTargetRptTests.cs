/*
 * Posts the View button of the appraisal target report in two ways. With a period chosen and a
 * status of Approved, the period's id must reach the SQL. With no period, the page must refuse
 * with a message. Both tests use the host shared through the xUnit "site" collection fixture.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/AppraisalTargetRpt.aspx (098_part) through the running site.</summary>
    [Collection("site")]
    public class P098_AppraisalTargetRptTests
    {
        const string Path = "/PMS/AppraisalTargetRpt.aspx";
        readonly SiteHost host;
        public P098_AppraisalTargetRptTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_viewing_a_period_asks_the_database_for_that_period()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_AppraisalTargetRpt", page.Body);

                // Taking the log length here lets the check below look only at SQL written by the
                // postback, not by the first load or by earlier tests.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$HdnPeriod"] = "Apr 2026 - Mar 2027~7",
                    ["ctl00$BodyContentPlaceHolder$drpStatus"] = "Approved",
                    ["ctl00$BodyContentPlaceHolder$btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                // The hidden period value joins a label and an id with "~". The id after it, 7,
                // must appear quoted in the query.
                Assert.Contains("= '7'", sql);
            }
        }

        [Fact]
        public void Viewing_without_an_appraisal_period_is_refused_with_a_message()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$drpStatus"] = "Approved",
                    ["ctl00$BodyContentPlaceHolder$btnView"] = "View",
                });
                Assert.Contains("Please select Appraisal period.", answer.Body);
            }
        }
    }
}
