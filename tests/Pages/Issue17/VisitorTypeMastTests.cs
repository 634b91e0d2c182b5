/*
 * Drives the visitor type master page. One test checks that simply opening the page queries
 * VisitorReqMast. The other opens the entry form through the menu, saves an empty type to get the
 * blank-type message, then saves "Courier" and looks for it in the logged SQL.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>MISHR/VisitorTypeMast.aspx (033_part) through the running site.</summary>
    [Collection("site")]
    public class VisitorTypeMastTests
    {
        const string Path = "/MISHR/VisitorTypeMast.aspx";
        readonly SiteHost host;
        public VisitorTypeMastTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Builds a new dictionary on each call, so no two postbacks share one mutable set of
        /// fields. The two standard WebForms event fields make the postback act as a click on
        /// Menu1's item 0.
        /// </summary>
        static Dictionary<string, string> AddNew() => new Dictionary<string, string>
        {
            ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
            ["__EVENTARGUMENT"] = "0", // the menu's first item, "Add New"
        };

        [Fact]
        public void The_list_opens_and_reads_the_visitor_types()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("FROM VisitorReqMast", host.SqlLogText);
            }
        }

        [Fact]
        public void Saving_a_new_type_sends_it_to_the_database_and_an_empty_type_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var list = client.Get(Path);
                var entry = client.PostBack(Path, list, AddNew());
                Assert.Contains("txtVisiterType", entry.Body);

                var empty = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtVisiterType"] = "",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("* Type can not be blank", empty.Body);

                // Posting from entry rather than from empty makes the save start from the fresh
                // Add New form, not from the page that showed the error.
                var saved = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtVisiterType"] = "Courier",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                var sql = host.SqlLogText;
                // Both parts are checked in one assertion so that a failure message carries the
                // response and the whole SQL log.
                Assert.True(sql.Contains("VisitorReqMast") && sql.Contains("'Courier'"), saved + "\n--- sql:\n" + sql);
            }
        }
    }
}
