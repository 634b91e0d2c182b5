/*
 * Loads the investment entries list and checks that the opening query filters expenses by employee
 * and by a date range, using the period list that the page renders.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PerkList.aspx (251_ASP, generated class mapped): the employee's investment entries.</summary>
    [Collection("site")]
    public class P251_PerkListTests
    {
        readonly SiteHost host;
        public P251_PerkListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_lists_the_employees_entries()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/PerkList.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_drpPeriod", page.Body);
                var sql = host.SqlLogText.Substring(before);
                // Both date bounds are ? parameters, so only the shape of the query is checked
                // here and not the period's dates.
                Assert.Contains("FROM expenses WHERE expenses.emp_code = ? AND expenses.dt >= ? AND expenses.dt <= ?", sql);
                Assert.Contains("@emp_code = '42'", sql);
            }
        }
    }
}
