/*
 * Opens the expense head master as a signed-in test user. It checks for a 200 status and the
 * "page_ExpenseHead" marker in the body.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ExpenseHead.aspx (577_part, expense head master) through the running site.</summary>
    [Collection("site")]
    public class P577_ExpenseHeadTests
    {
        readonly SiteHost host;
        public P577_ExpenseHeadTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ExpenseHead.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_ExpenseHead", page.Body);
            }
        }
    }
}
