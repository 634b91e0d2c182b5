/*
 * Requests the GoalAcheiveListReport page as a signed-in test user and passes when it answers 200
 * and its body contains the PMS_GoalAcheiveListReport marker.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/GoalAcheiveListReport.aspx (605_part) through the running site.</summary>
    [Collection("site")]
    public class P605_GoalAcheiveListReportTests
    {
        readonly SiteHost host;
        /// <summary>
        /// The host comes from the fixture that xUnit shares across the "site" collection.
        /// </summary>
        public P605_GoalAcheiveListReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/GoalAcheiveListReport.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("PMS_GoalAcheiveListReport", page.Body);
            }
        }
    }
}
