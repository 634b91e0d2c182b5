/*
 * A single GET of the attendance-group shifts page must succeed, render the group drop-down, and
 * log a read of AttenGroupMaster.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Shifts of an attendance group (465_ASP, ~/Atten/AttenGroupShifts.aspx, generated page class).</summary>
    [Collection("site")]
    public class AttenGroupShiftsTests
    {
        const string Path = "/Atten/AttenGroupShifts.aspx";
        readonly SiteHost host;
        public AttenGroupShiftsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_attendance_groups_to_choose_from()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$ddlAttendanceGroup", page.Body);
                // Only the FROM clause is matched, so column or filter changes in that query do
                // not affect the test.
                Assert.Contains("FROM AttenGroupMaster", host.SqlLogText);
            }
        }
    }
}
