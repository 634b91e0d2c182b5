/*
 * Tests the booking group master: it opens with its group list read from BK_Group, a save sends
 * the entered name to the database, and an empty or 51-character name is refused. Each postback
 * starts from the page as first opened.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Booking/GroupMast.aspx (604_part) through the running site.</summary>
    [Collection("site")]
    public class BookingGroupTests
    {
        const string Path = "/Booking/GroupMast.aspx";
        readonly SiteHost host;
        public BookingGroupTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_lists_the_booking_groups_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtBK_GroupName", page.Body);
                Assert.Contains("FROM BK_Group", host.SqlLogText);
            }
        }

        [Fact]
        public void Saving_a_new_group_checks_its_name_against_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // The description is posted with the name, but only the name is looked for in the
                // SQL afterwards.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtBK_GroupName"] = "Conference Rooms",
                    ["ctl00$BodyContentPlaceHolder$txtBK_GroupDesc"] = "Floor two",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                var sql = host.SqlLogText;
                // The name is accepted either upper-cased or as typed, so the test holds whichever
                // form the page uses in its duplicate check.
                Assert.True(sql.Contains("CONFERENCE ROOMS") || sql.Contains("Conference Rooms"), answer + "\n--- sql:\n" + sql);
            }
        }

        [Fact]
        public void An_empty_or_too_long_group_name_is_refused_with_its_message()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // The empty name is posted without a description; only the blank-name message is
                // expected back.
                var empty = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtBK_GroupName"] = "",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("Group Name can not be blank.", empty.Body);

                // This post reuses the first page rather than the refused one, so both checks
                // start from the same form state; a name of 51 'G' characters is refused as too
                // long.
                var tooLong = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtBK_GroupName"] = new string('G', 51),
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("Can not save Group Name too long.", tooLong.Body);
            }
        }
    }
}
