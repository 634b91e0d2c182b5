/*
 * Checks the timesheet project report. After the GET shows the report-type list, a postback
 * grouping by E with report type U must log a NOT EXISTS subquery on TSProjectEmp. That subquery
 * selects the employees who have no row in TSProjectEmp.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Timesheet project report (114_part, ~/Atten/TimeSheet/TSProjectReport.aspx, plainest markup).</summary>
    [Collection("site")]
    public class TSProjectReportTests
    {
        const string Path = "/Atten/TimeSheet/TSProjectReport.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public TSProjectReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Viewing_the_unassigned_report_lists_the_employees_on_no_project()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "drpReportType", page.Body);
                // Both drop-down values are posted together with the button, so the click runs
                // with group E and type U selected.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "drpGroupBy"] = "E",
                    [P + "drpReportType"] = "U",
                    [P + "btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("NOT EXISTS (SELECT 1 FROM TSProjectEmp WHERE TSProjectEmp.emp_code = empinfo.emp_code)", host.SqlLogText);
            }
        }
    }
}
