/*
 * Opens the past leave history pop-up through PathFor. PathFor builds the URL from a history type,
 * L for leave or LEncash for encashment, and puts the value 42, encoded, in the app parameter. The
 * tests check the title for each type, the empty-history message, and that 42 reached the SQL
 * logged by the request.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Leave/ShowPastLeaveHistory.aspx (612_part), the past leave history pop-up, through the running site.</summary>
    [Collection("site")]
    public class P612_ShowPastLeaveHistoryTests
    {
        readonly SiteHost host;
        public P612_ShowPastLeaveHistoryTests(SiteFixture fixture) { host = fixture.Host; }

        static string PathFor(string type) =>
            "/Leave/ShowPastLeaveHistory.aspx?paralist=" + type + "&app=" + System.Uri.EscapeDataString(General.EncodeData("42"));

        [Fact]
        public void The_leave_history_opens_for_the_employee_and_reads_the_history_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var page = client.Get(PathFor("L"));
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Past Leave History", page.Body);
                Assert.Contains("No details available", page.Body);
                // Finding 42 in that request's SQL shows that the app parameter was decoded and
                // used in the query.
                Assert.Contains("42", host.SqlLogText.Substring(before));
            }
        }

        [Fact]
        public void The_encashment_history_has_its_own_title()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(PathFor("LEncash"));
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Past Leave Encashment History", page.Body);
            }
        }
    }
}
