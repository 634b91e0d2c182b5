/*
 * Tests the employee count analysis page through View, which opens the page, checks for the Based
 * On list, and posts the chosen basis, a date and the View button. Viewing by Branch must log a
 * distinct employee count joined to empbranch on br_code, with the date in yyyy-MM-dd form. Each
 * theory row leaves one choice blank and expects its message, with no count query logged by that
 * request.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Employee count analysis of a day (520_ASP, ~/Atten/EmpCountAnalysisRpt.aspx, generated page class).</summary>
    [Collection("site")]
    public class EmpCountAnalysisRptTests
    {
        const string Path = "/Atten/EmpCountAnalysisRpt.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public EmpCountAnalysisRptTests(SiteFixture fixture) { host = fixture.Host; }

        Response View(SiteClient client, string basedOn, string forDate)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains(P + "drpBasedOn", page.Body);
            return client.PostBack(Path, page, new Dictionary<string, string>
            {
                [P + "drpBasedOn"] = basedOn, [P + "txtForDate"] = forDate, [P + "btnView"] = "View",
            });
        }

        [Fact]
        public void Viewing_by_branch_counts_the_day_of_the_date_entered_branch_by_branch()
        {
            using (var client = host.Client("asha"))
            {
                // Branch is expected to select the branch grouping, which shows in the Name column
                // and the join on empbranch.
                var answer = View(client, "Branch", "14-Sep-26");
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("SELECT empbranch.branch AS Name, COUNT(DISTINCT empinfo.emp_code) AS TotalEmp", sql);
                Assert.Contains("INNER JOIN empbranch ON empbranch.branch = empinfo.br_code", sql);
                Assert.Contains("2026-09-14", sql);
            }
        }

        /// <summary>
        /// Each row blanks exactly one input, so the expected message is that input's own.
        /// </summary>
        [Theory]
        [InlineData("", "14-Sep-26", "* Based on value can not be blank.")]
        [InlineData("Grade", "", "* For date can not be blank.")]
        public void Missing_choices_are_refused_with_their_message(string basedOn, string forDate, string message)
        {
            using (var client = host.Client("asha"))
            {
                // SQL logged before this mark belongs to earlier requests; the check below reads
                // only what comes after it.
                int before = host.SqlLogText.Length;
                var answer = View(client, basedOn, forDate);
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains(message, answer.Body);
                Assert.DoesNotContain("COUNT(DISTINCT empinfo.emp_code) AS TotalEmp", host.SqlLogText.Substring(before));
            }
        }
    }
}
