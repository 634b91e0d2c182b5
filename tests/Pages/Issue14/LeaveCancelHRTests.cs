/*
 * Opens the HR leave cancellation page and checks that it renders the cancel remark panel. It also
 * checks that its query joins LeaveTrans to EmpInfo, keeps rows with AppStatus 'A' and binds a
 * From_Date parameter.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>HR's cancellation of approved leaves (159_ASP, ~/Leave/LeaveCancelHR.aspx).</summary>
    [Collection("site")]
    public class LeaveCancelHRTests
    {
        readonly SiteHost host;
        public LeaveCancelHRTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_lists_the_approved_leaves_not_yet_cancelled()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Leave/LeaveCancelHR.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_pnlCancelRemark", page.Body);
                var sql = host.SqlLogText;
                Assert.Contains("FROM LeaveTrans INNER JOIN EmpInfo", sql);
                Assert.Contains("AppStatus = 'A'", sql);
                // Only the parameter's presence is checked, because the page chooses its value.
                Assert.Contains("@From_Date = ", sql);
            }
        }
    }
}
