using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Attendance / leave switches (349_part, ~/Atten/AttenLeaveSett.aspx).</summary>
    [Collection("site")]
    public class AttenLeaveSettTests
    {
        const string Path = "/Atten/AttenLeaveSett.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public AttenLeaveSettTests(SiteFixture fixture) { host = fixture.Host; }

        // Saving is not tried here: under Mono the radio buttons of the option table (disabled while
        // "between WO / PH" is off) fail event validation on any postback of this page.
        [Fact]
        public void The_page_opens_with_the_switches_read_from_the_user_setup()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "chkGenerateDayInstance", page.Body);
                Assert.Contains(P + "btnSave", page.Body);
                var sql = host.SqlLogText;
                Assert.Contains("SELECT SetupType, SetupValue FROM UserSetup WHERE SetupType IN (?, ?, ?, ?, ?, ?, ?, ?, ?)", sql);
                Assert.Contains("'GenerateDayInstance'", sql);
                Assert.Contains("'BetweenWOPHtoABS'", sql);
            }
        }
    }
}
