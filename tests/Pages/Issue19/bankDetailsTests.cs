/*
 * Opens the bank account page for the signed-in client and checks the caption, the empty-list text
 * and the query joining accounts to the bank master.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>bankDetails.aspx (part 191_part): the signed-in employee's bank accounts.</summary>
    [Collection("site")]
    public class BankDetailsTests
    {
        const string Path = "/bankDetails.aspx";
        readonly SiteHost host;
        public BankDetailsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_the_employees_bank_details()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblBankCap", page.Body);
                Assert.Contains("No details available", page.Body);
                // This searches the whole shared log, with no slice taken before the GET.
                Assert.Contains("From BankDetail Inner Join BankMaster", host.SqlLogText);
            }
        }
    }
}
