/*
 * Tests the workflow approver level page through a Save helper that loads the form and posts a
 * level name and remark. One test checks that the exact parameterised insert into Aprlevel_Mast is
 * logged along with the name. The other checks the refusal messages for an empty name and for
 * "Self", and that the "Self" save sends no insert.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>WF/ApproverLevel.aspx (591_part, the workflow's approver levels) through the running site.</summary>
    [Collection("site")]
    public class P591_ApproverLevelTests
    {
        const string Path = "/WF/ApproverLevel.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P591_ApproverLevelTests(SiteFixture fixture) { host = fixture.Host; }

        /// <summary>
        /// Each call does its own GET and posts from that fresh response, so consecutive saves
        /// don't share form state. It returns the postback response without checking its status.
        /// </summary>
        Response Save(SiteClient client, string name)
        {
            var page = client.Get(Path);
            Assert.True(page.Status == 200, page.ToString());
            Assert.Contains("txtFeedback", page.Body);
            return client.PostBack(Path, page, new Dictionary<string, string>
            {
                [P + "txtFeedback"] = name,
                [P + "txtRemark"] = "second line",
                [P + "btnSave"] = "Save",
            });
        }

        [Fact]
        public void The_page_opens_and_saving_sends_the_new_level_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                int before = host.SqlLogText.Length;
                var answer = Save(client, "Zonal Head");
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText.Substring(before);
                Assert.True(sql.Contains("INSERT INTO Aprlevel_Mast (Apr_level_Name, Remark) VALUES (?, ?)") && sql.Contains("Zonal Head"), answer + "\n--- sql:\n" + sql);
            }
        }

        [Fact]
        public void An_empty_or_reserved_level_name_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                Assert.Contains("* Approver Level can not be empty.", Save(client, "").Body);
                // Taken after the empty-name save, so the no-insert check covers only the requests
                // of the "Self" save.
                int before = host.SqlLogText.Length;
                // "Self" is a name the page refuses as reserved.
                Assert.Contains("* Can not define, As it is reserved by system.", Save(client, "Self").Body);
                Assert.DoesNotContain("INSERT INTO Aprlevel_Mast", host.SqlLogText.Substring(before));
            }
        }
    }
}
