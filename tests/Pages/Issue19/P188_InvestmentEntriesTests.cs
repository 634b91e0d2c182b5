/*
 * Drives the investment entry form with a signed-in client. One test posts a valid entry and reads
 * the SQL log for the insert and its parameter values. The other posts a zero amount and expects a
 * message and no insert. Entry builds the posted fields for both tests, so the amount is the only
 * difference between them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>InvestmentEntries.aspx (188_ASP, generated class mapped): an employee's investment entry.</summary>
    [Collection("site")]
    public class P188_InvestmentEntriesTests
    {
        readonly SiteHost host;
        public P188_InvestmentEntriesTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Keys are the controls' WebForms unique names. The date is today, formatted with the
        /// invariant culture so the month name does not depend on the machine's culture. Posting
        /// btnSave's value makes the post count as the Save click.
        /// </summary>
        static Dictionary<string, string> Entry(string amount) => new Dictionary<string, string>
        {
            ["ctl00$BodyContentPlaceHolder$cboPayType"] = "Investment U/S 80C",
            ["ctl00$BodyContentPlaceHolder$txtDecDate"] = DateTime.Today.ToString("dd MMM yyyy", CultureInfo.InvariantCulture),
            ["ctl00$BodyContentPlaceHolder$txtAmt"] = amount,
            ["ctl00$BodyContentPlaceHolder$txtNarr"] = "LIC premium",
            ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
        };

        [Fact]
        public void Saving_an_entry_inserts_it_for_the_employee_with_the_type_codes_date_and_narration()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/InvestmentEntries.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Investment U/S 80C", page.Body);

                // The SQL log is shared by every request on the host, so its length before the
                // post marks where this post's statements begin.
                int before = host.SqlLogText.Length;
                client.PostBack("/InvestmentEntries.aspx", page, Entry("15000"));
                var sql = host.SqlLogText.Substring(before);
                Assert.True(sql.Contains("INSERT INTO expenses (emp_code, dt, type, type_of_payment, nar, WebDecAmt, WebMadeAmt"), sql);
                // The chosen pay type is expected to be stored as type 'M' with payment type 'I'.
                Assert.Contains("@type = 'M'", sql);
                Assert.Contains("@type_of_payment = 'I'", sql);
                // The date was posted in day, short month name, year form and must reach the
                // database as today's date in year-month-day form.
                Assert.Contains("@dt = " + DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), sql);
                Assert.Contains("LIC premium", sql);
            }
        }

        [Fact]
        public void A_zero_amount_is_refused_and_nothing_is_saved()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/InvestmentEntries.aspx");
                int before = host.SqlLogText.Length;
                // Only the amount differs from the valid case, so the refusal can be put down to
                // the zero alone.
                var answer = client.PostBack("/InvestmentEntries.aspx", page, Entry("0"));
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Amount should be greater than zero", answer.Body);
                Assert.DoesNotContain("INSERT INTO expenses", host.SqlLogText.Substring(before));
            }
        }
    }
}
