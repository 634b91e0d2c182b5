/*
 * Opens the approver assignment page under WF on the shared test site as a signed-in test user. It
 * checks for a 200 status and that the body holds the lEmpName control.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>WF/ApproverMast.aspx (456_part, assign one employee's approver) through the running site.</summary>
    [Collection("site")]
    public class P456_ApproverMastTests
    {
        readonly SiteHost host;
        public P456_ApproverMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/WF/ApproverMast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("lEmpName", page.Body);
            }
        }
    }
}
