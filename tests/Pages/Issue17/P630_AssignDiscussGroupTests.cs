/*
 * Opens the discussion group assignment page and posts a group in its hidden field. It checks that
 * the group shows in the answer and that the assigned employees are read from DiscussGroupTrans.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>GDB/AssignDiscussGroup.aspx (630_part, markup written for the build): picking a discussion group lists its assigned employees.</summary>
    [Collection("site")]
    public class P630_AssignDiscussGroupTests
    {
        const string Path = "/GDB/AssignDiscussGroup.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P630_AssignDiscussGroupTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_picking_a_group_reads_its_assigned_employees()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_hdnDiscussGroup", page.Body);

                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "hdnDiscussGroup"] = "Quality Circle-57",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Quality Circle-57", answer.Body);
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("FROM DiscussGroupTrans", sql);
                // The posted value ends in -57 and 57 is expected in the read, so the number after
                // the hyphen reaches the query.
                Assert.Contains("57", sql);
            }
        }
    }
}
