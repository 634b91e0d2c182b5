/*
 * Loads the loan summary for the signed-in client and checks both the empty-list text and the loan
 * query, which must be run for that employee.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>LoanReport.aspx (234_part, shipped markup): the signed-in employee's loan summary.</summary>
    [Collection("site")]
    public class P234_LoanReportTests
    {
        readonly SiteHost host;
        public P234_LoanReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_summary_reads_the_employees_loans()
        {
            using (var client = host.Client("asha"))
            {
                // The slice starts before the GET because the loans are read while the page loads.
                int before = host.SqlLogText.Length;
                var page = client.Get("/LoanReport.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_lblCaption", page.Body);
                Assert.Contains("No details available", page.Body);
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("From emploan", sql);
                // The assertions take this client to be employee code 42.
                Assert.Contains("@emp_code = '42'", sql);
            }
        }
    }
}
