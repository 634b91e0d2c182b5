/*
 * Opens the copy page for investment entries with encoded FromPeriod and ToPeriod values. It
 * checks that the grid panel renders. It also checks that this load's SQL reads the employee's
 * expenses rows between two dates derived from the periods.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>CopyInvestmentEntries.aspx (523_part): the employee's declarations of a year, to copy as made entries.</summary>
    [Collection("site")]
    public class P523_CopyInvestmentEntriesTests
    {
        readonly SiteHost host;
        public P523_CopyInvestmentEntriesTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Encodes a query value with General.EncodeData and then URL-escapes it, the same two
        /// steps used to build the periods in the URL below.
        /// </summary>
        static string Q(string value) => System.Uri.EscapeDataString(General.EncodeData(value));

        [Fact]
        public void Opening_the_page_lists_the_declarations_of_the_year()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get("/CopyInvestmentEntries.aspx?FromPeriod=" + Q("2025") + "&ToPeriod=" + Q("2026"));
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_pnlGrid", page.Body);
                var sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM expenses WHERE expenses.emp_code = ? AND expenses.dt >= ? AND expenses.dt <= ?", sql);
                // FromPeriod 2025 and ToPeriod 2026 turn into the bounds 2025-04-01 and
                // 2026-03-31, a year that runs from April to March.
                Assert.Contains("2025-04-01", sql);
                Assert.Contains("2026-03-31", sql);
            }
        }
    }
}
