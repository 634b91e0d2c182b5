/*
 * Drives the travel request group page. One test saves a named group and looks for the name in the
 * logged SQL. The other posts a blank name and then a special-character name, and reads each
 * refusal message from the returned page. Each test signs a client in, opens the page and posts
 * its form back with the chosen fields.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>TravelDesk/TravelRequestGroup.aspx (042_part) through the running site.</summary>
    [Collection("site")]
    public class TravelRequestGroupTests
    {
        const string Path = "/TravelDesk/TravelRequestGroup.aspx";
        readonly SiteHost host;
        public TravelRequestGroupTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_saving_a_group_sends_its_name_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtTravelRequestGroupName", page.Body);

                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTravelRequestGroupName"] = "Sales Travel",
                    ["ctl00$BodyContentPlaceHolder$txtTravelRequestGroupDesc"] = "Field staff",
                    ["ctl00$BodyContentPlaceHolder$hdnTravelRequestGroupId"] = "0",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                // A redirect after saving counts as success, and so does a page rendered again.
                Assert.True(answer.Status == 200 || answer.Status == 302, answer.ToString());
                var sql = host.SqlLogText;
                // The name is searched for in the whole log, and the answer and the log form the
                // failure message.
                Assert.True(sql.Contains("Sales Travel"), answer + "\n--- sql:\n" + sql);
            }
        }

        [Fact]
        public void An_empty_or_special_character_group_name_is_refused_with_its_message()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var empty = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTravelRequestGroupName"] = "",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("Request group can not be blank.", empty.Body);

                // This post again starts from the opened page, not from the blank refusal, so the
                // two checks stay independent.
                var special = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTravelRequestGroupName"] = "Sales<>#",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("Request group can not contain special characters.", special.Body);
            }
        }
    }
}
