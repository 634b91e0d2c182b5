/*
 * Opens the travel desk settings page and saves it. The tests check the rendered switches and the
 * SQL that clears the TravelDeskWebSetUp group in UserSetup. The checks match field names in the
 * returned markup and substrings of the whole logged SQL.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>TravelDesk/TravelDeskWebSetting.aspx (062_ASP) through the running site.</summary>
    [Collection("site")]
    public class TravelDeskWebSettingTests
    {
        const string Path = "/TravelDesk/TravelDeskWebSetting.aspx";
        readonly SiteHost host;
        public TravelDeskWebSettingTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_its_travel_desk_switches()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // Both the checkbox and the day-count text box must be in the markup, so that the
                // later post has fields to fill.
                Assert.Contains("chkMakeRemarkMandatory", page.Body);
                Assert.Contains("txtAllowdaysUpto", page.Body);
            }
        }

        [Fact]
        public void Saving_writes_the_travel_desk_settings_group_to_the_user_setup_table()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$chkMakeRemarkMandatory"] = "on",
                    ["ctl00$BodyContentPlaceHolder$txtAllowdaysUpto"] = "7",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                var sql = host.SqlLogText;
                // Only the delete is checked here; whatever is inserted after it is not tested.
                Assert.True(sql.Contains("DELETE FROM UserSetup Where DisplayValue") && sql.Contains("TravelDeskWebSetUp"), answer + "\n--- sql:\n" + sql);
            }
        }
    }
}
