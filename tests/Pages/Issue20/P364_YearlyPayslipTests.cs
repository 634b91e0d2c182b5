/*
 * Opens the yearly payslip page and checks that its load asks, for the signed-in employee, for the
 * first and last processed months, which the period list is built around.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>YearlyPayslip.aspx (364_ASP, generated class mapped): the yearly payslip of the employee.</summary>
    [Collection("site")]
    public class P364_YearlyPayslipTests
    {
        readonly SiteHost host;
        public P364_YearlyPayslipTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_employees_processed_months()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/YearlyPayslip.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_drpPeriod", page.Body);
                var sql = host.SqlLogText.Substring(before);
                // The first and last months come from DAYSSAL in one query, filtered by the
                // employee code parameter.
                Assert.Contains("MAX(mnth_year) AS LastMnthYear, MIN(mnth_year) AS FirstMnthYear FROM DAYSSAL WHERE emp_code = ?", sql);
                Assert.Contains("@emp_code = '42'", sql);
            }
        }
    }
}
