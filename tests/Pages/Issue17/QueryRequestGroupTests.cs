/*
 * Tests the query request group page. The list is read on opening, and an entry form is reached
 * through the menu. On that form a blank name and an over-long description are refused, and a
 * valid group is sent to the database. AddNew builds the menu postback that switches the page to
 * entry, and each later post starts from that entry response.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>QryDesk/QueryRequestGroup.aspx (091_part) through the running site.</summary>
    [Collection("site")]
    public class QueryRequestGroupTests
    {
        const string Path = "/QryDesk/QueryRequestGroup.aspx";
        readonly SiteHost host;
        public QueryRequestGroupTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Each call builds a new dictionary, so a test can add fields to it without changing
        /// another call's copy.
        /// </summary>
        static Dictionary<string, string> AddNew() => new Dictionary<string, string>
        {
            ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
            ["__EVENTARGUMENT"] = "0", // the menu's first item, "Add New"
        };

        [Fact]
        public void The_list_opens_and_reads_the_request_groups()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("from QueryRequestGroupMast", host.SqlLogText);
            }
        }

        [Fact]
        public void Saving_a_new_group_checks_and_sends_its_name_and_wrong_entries_are_refused()
        {
            using (var client = host.Client("asha"))
            {
                // The GET and the menu postback are chained; txtQueryRequestGroupName must be in
                // the answer before the entry posts mean anything.
                var entry = client.PostBack(Path, client.Get(Path), AddNew());
                Assert.Contains("txtQueryRequestGroupName", entry.Body);

                // Each of the three posts starts from entry, so every check runs against the same
                // form and does not depend on the others.
                var empty = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtQueryRequestGroupName"] = "",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("* Request Group can not be blank", empty.Body);

                var longDesc = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtQueryRequestGroupName"] = "Payroll",
                    ["ctl00$BodyContentPlaceHolder$txtDescription"] = new string('d', 251),
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("* Description can not have more than 250 Characters", longDesc.Body);

                var saved = client.PostBack(Path, entry, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtQueryRequestGroupName"] = "Payroll",
                    ["ctl00$BodyContentPlaceHolder$txtDescription"] = "Salary questions",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                var sql = host.SqlLogText;
                // The table name and the group name are each searched for in the whole log, not
                // within one statement.
                Assert.True(sql.Contains("QueryRequestGroupMast") && sql.Contains("Payroll"), saved + "\n--- sql:\n" + sql);
            }
        }
    }
}
