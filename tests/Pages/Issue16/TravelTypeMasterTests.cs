/*
 * Tests the travel type master page, which opens on a list and needs a menu postback to show its
 * entry form before a type can be saved. OpenEntry gets the page and raises the menu's postback.
 * The save test and the blank test then post from that entry response. A save is judged by the
 * INSERT in the logged SQL, and a refusal by its message in the page.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>TravelDesk/TravelTypeMaster.aspx (479_part, plain markup written for the build) through the running site.</summary>
    [Collection("site")]
    public class TravelTypeMasterTests
    {
        const string Path = "/TravelDesk/TravelTypeMaster.aspx";
        readonly SiteHost host;
        public TravelTypeMasterTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Returns the response that holds the entry form. Later posts must start from this
        /// response, not from the first GET, because txtTravelType is checked for in this response.
        /// </summary>
        Response OpenEntry(SiteClient client)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            return client.PostBack(Path, page, new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                ["__EVENTARGUMENT"] = "0", // the "Add New" item, as Mono's Menu renders its postback
            });
        }

        [Fact]
        public void The_page_opens_and_lists_the_travel_types()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("TravelDesk_TravelTypeMaster", page.Body);
                // Opening the page must show the list's no-details text.
                Assert.Contains("No details available", page.Body);
            }
        }

        [Fact]
        public void Saving_a_new_travel_type_checks_and_inserts_it()
        {
            using (var client = host.Client("asha"))
            {
                var entry = OpenEntry(client);
                Assert.Contains("txtTravelType", entry.Body);
                var answer = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTravelType"] = "Overseas Rail",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                var sql = host.SqlLogText;
                // The INSERT and the entered text must both be in the log, but they are not
                // required to be in the same statement.
                Assert.True(sql.Contains("INSERT INTO TravelTypeMaster") && sql.Contains("Overseas Rail"), answer + "\n--- sql:\n" + sql);
            }
        }

        [Fact]
        public void An_empty_travel_type_is_refused_with_its_message()
        {
            using (var client = host.Client("asha"))
            {
                var entry = OpenEntry(client);
                var answer = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtTravelType"] = "  ",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("Travel Type can not be blank.", answer.Body);
            }
        }
    }
}
