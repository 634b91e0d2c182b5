/*
 * Opens the attendance group assignment page as a signed-in user. It then posts the page back with
 * the pending-only box ticked and View pressed. Opening must read the group list. The view must
 * join employees to their groups and keep only those with no group.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Assigning attendance groups to employees (212_part, ~/Atten/AssignAttenGroup.aspx).</summary>
    [Collection("site")]
    public class AssignAttenGroupTests
    {
        const string Path = "/Atten/AssignAttenGroup.aspx";
        readonly SiteHost host;
        public AssignAttenGroupTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_the_groups_and_viewing_only_pending_employees_asks_for_those_without_a_group()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00$BodyContentPlaceHolder$btnView", page.Body);
                Assert.Contains("SELECT AttenGroupId, AttenGroupName FROM AttenGroupMaster", host.SqlLogText);

                // PostBack is given the opened page and these added fields, named by control ids
                // under the master's content holder. "on" is the value a browser sends for a
                // ticked checkbox.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$chkShowOnlyPendingEmp"] = "on",
                    ["ctl00$BodyContentPlaceHolder$btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("FROM empinfo LEFT JOIN EmpAttenGroup", host.SqlLogText);
                Assert.Contains("EmpAttenGroup.AttenGroupId IS NULL", host.SqlLogText);
            }
        }
    }
}
