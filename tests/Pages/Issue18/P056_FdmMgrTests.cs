/*
 * Asks the file page for a payslip path that names employee E0099. The page must answer 200 with
 * an Invalid Request message instead of the file.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>fdmMgr.aspx (056_part, shipped markup): serves an employee's own files; any other request is refused.</summary>
    [Collection("site")]
    public class P056_FdmMgrTests
    {
        readonly SiteHost host;
        public P056_FdmMgrTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void A_payslip_of_another_employee_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                // Each value is first passed through ServerEncodeData and then percent-escaped so
                // that its output survives in a query string. The path, the file name and cdInfo
                // all name the same employee code.
                string q = "?fpath=" + System.Uri.EscapeDataString(SpineCommon.GlobalFunctions.ServerEncodeData("payslip/C001/Pay_E0099_Jan.pdf"))
                         + "&fname=" + System.Uri.EscapeDataString(SpineCommon.GlobalFunctions.ServerEncodeData("Pay_E0099_Jan.pdf"))
                         + "&pagetype=" + System.Uri.EscapeDataString(SpineCommon.GlobalFunctions.ServerEncodeData("payslip"))
                         + "&cdInfo=" + System.Uri.EscapeDataString(SpineCommon.GlobalFunctions.ServerEncodeData("E0099"));
                var page = client.Get("/fdmMgr.aspx" + q);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("<span id=\"lblMsg\">Invalid Request</span>", page.Body);
            }
        }
    }
}
