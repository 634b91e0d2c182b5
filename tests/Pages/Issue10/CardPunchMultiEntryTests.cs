using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Card punch setting of many employees at once (080_Masters, ~/Atten/Masters/CardPunchMultiEntry.aspx).</summary>
    [Collection("site")]
    public class CardPunchMultiEntryTests
    {
        const string Path = "/Atten/Masters/CardPunchMultiEntry.aspx";
        readonly SiteHost host;
        public CardPunchMultiEntryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_without_the_swapping_setting_says_settings_are_not_configured()
        {
            // The empty database stand-in holds no Attendance Settings, so the "Swapping" setting is not "1":
            // the page hides its views and asks for the setting (the Ok / Save actions need that setting).
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lblHeader", page.Body);
                Assert.Contains("SELECT SetupType, SetupValue FROM UserSetup WHERE SetupType IN (?, ?, ?, ?, ?, ?, ?, ?, ?)", host.SqlLogText);
                Assert.Contains("Settings not configured.", page.Body);
                Assert.DoesNotContain("name=\"ctl00$BodyContentPlaceHolder$btnOk\"", page.Body);
            }
        }
    }
}
