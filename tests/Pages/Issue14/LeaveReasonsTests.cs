/*
 * Opens the categories page for the expense caller and checks that it renders hdnCallFrm and lists
 * LeaveReasons rows filtered by work module 3.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Leave / expense / exit categories (162_ASP, ~/Leave/LeaveReasons.aspx).</summary>
    [Collection("site")]
    public class LeaveReasonsTests
    {
        readonly SiteHost host;
        public LeaveReasonsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opened_for_expense_the_page_lists_the_categories_of_work_module_3()
        {
            using (var client = host.Client("asha"))
            {
                // The caller name is encoded with General.EncodeData and then URI-escaped, so
                // every character of the encoded value reaches the page unchanged.
                var page = client.Get("/Leave/LeaveReasons.aspx?req=" + System.Uri.EscapeDataString(General.EncodeData("expense")));
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("hdnCallFrm", page.Body);
                var sql = host.SqlLogText;
                Assert.Contains("SELECT ReasonId, Remark, WorkModule_ID, Type FROM LeaveReasons", sql);
                Assert.Contains("@WorkModule_ID = '3'", sql);
            }
        }
    }
}
