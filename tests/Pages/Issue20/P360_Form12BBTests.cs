/*
 * Opens Form 12BB for a financial year passed as encoded fd, td and For values and checks the
 * declaration query in the SQL log. Without those values the page must redirect to the error page.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Form12BB.aspx (360_part): the employee's Form 12BB for a financial year.</summary>
    [Collection("site")]
    public class P360_Form12BBTests
    {
        readonly SiteHost host;
        public P360_Form12BBTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Each query value is passed through General.EncodeData and then URI-escaped, the same way
        /// as on the report viewer.
        /// </summary>
        static string Q(string value) => System.Uri.EscapeDataString(General.EncodeData(value));

        [Fact]
        public void Opening_the_form_reads_the_employees_declarations_of_the_year()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                // fd and td are written month first; For is set to "dec".
                var page = client.Get("/Form12BB.aspx?fd=" + Q("04/01/2025") + "&td=" + Q("03/31/2026") + "&For=" + Q("dec"));
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ReportViewer1", page.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("expenses.type = 'P' AND expenses.type_of_payment = 'R'", sql);
                Assert.Contains("expenses.emp_code = ?", sql);
                // Finding fd in year-month-day form shows the page read it month first. A
                // day-first reading would give a different date.
                Assert.Contains("2025-04-01", sql);
            }
        }

        [Fact]
        public void Without_the_year_the_page_goes_to_the_error_page()
        {
            using (var client = host.Client("asha"))
            {
                // With no query string at all, the result is a 302 to the error page instead of a
                // rendered form.
                var page = client.Get("/Form12BB.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("ErrorPage.aspx", page.Location);
            }
        }
    }
}
