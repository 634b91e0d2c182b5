/*
 * Checks the flexi basket settings page against the running site. Opening the page must read its
 * settings from UserSetup. Saving with one switch checked must clear the settings group and write
 * it again. Both tests judge the page by the markup it returns and by the SQL the site has logged.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Reim/FlexiBasketSett.aspx (515_part) through the running site.</summary>
    [Collection("site")]
    public class FlexiBasketSettTests
    {
        const string Path = "/Reim/FlexiBasketSett.aspx";
        readonly SiteHost host;
        public FlexiBasketSettTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_reads_its_flexi_basket_settings()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("chkEmpEmailFlexiBasketfill", page.Body);
                // Only the start of the read is matched, so the list of setup types can change
                // without failing this check.
                Assert.Contains("FROM UserSetup WHERE SetupType IN", host.SqlLogText);
            }
        }

        [Fact]
        public void Saving_writes_each_switch_as_a_user_setup_row_of_the_flexi_group()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$chkEmailAppr"] = "on",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                var sql = host.SqlLogText;
                // The delete and the insert are each matched as substrings, so neither their order
                // nor the number of inserted rows is tested; the answer and the whole log form the
                // failure message.
                Assert.True(sql.Contains("DELETE FROM UserSetup Where DisplayValue") && sql.Contains("FlexiWebSetUp"), answer + "\n--- sql:\n" + sql);
                Assert.True(sql.Contains("Insert into UserSetup(DisplayValue, SetupValue, SetupType)") && sql.Contains("SendFlexiEmailAppr"), sql);
            }
        }
    }
}
