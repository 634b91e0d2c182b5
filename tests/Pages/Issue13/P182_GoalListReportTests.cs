/*
 * Loads the goal list report, which queries goal head categories as it opens. It then posts View
 * with a period chosen. The test checks that the report's SQL reads the period alias and that the
 * empty result shows the no-details message.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/GoalListReport.aspx (182_part) through the running site.</summary>
    [Collection("site")]
    public class P182_GoalListReportTests
    {
        const string Path = "/PMS/GoalListReport.aspx";
        readonly SiteHost host;
        public P182_GoalListReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_viewing_the_report_reads_the_goals_of_the_period()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_GoalListReport", page.Body);
                Assert.Contains("FROM GoalHeadCategory", host.SqlLogText);

                // Only SQL logged after this length belongs to the View postback.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$HdnPeriod"] = "Apr 2026 - Mar 2027~7",
                    ["ctl00$BodyContentPlaceHolder$btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("AppraisalPeriod.PeriodAlias", sql);
                // With no goal rows returned, the report shows its empty message instead of rows.
                Assert.Contains("No details available", answer.Body);
            }
        }
    }
}
