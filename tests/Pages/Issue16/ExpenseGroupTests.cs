/*
 * Drives the expense group page through the running site: one test opens it and saves a group, and
 * the other posts a name and then a description with special characters and reads each refusal
 * from the returned page. Each test signs a client in, gets the page, then posts the form back
 * with chosen field values. The saved case is judged by the text the site has logged as SQL.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Expense/TEGroup.aspx (058_part) through the running site.</summary>
    [Collection("site")]
    public class ExpenseGroupTests
    {
        const string Path = "/Expense/TEGroup.aspx";
        readonly SiteHost host;
        /// <summary>
        /// The host comes from the fixture of the "site" collection, so every test class in that
        /// collection runs against the same site and the same SQL log.
        /// </summary>
        public ExpenseGroupTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_saving_a_group_sends_its_name_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("txtExpenseGroupName", page.Body);

                // Each field name has the ctl00$BodyContentPlaceHolder$ prefix, which is the post
                // name ASP.NET gives a control inside the master page's content placeholder; a
                // name without the prefix would not reach the control.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtExpenseGroupName"] = "Local Conveyance",
                    ["ctl00$BodyContentPlaceHolder$txtExpenseGroupDesc"] = "Within city",
                    ["ctl00$BodyContentPlaceHolder$hdnExpenseGroupId"] = "0",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                // A redirect after saving counts as success, and so does a page rendered again.
                Assert.True(answer.Status == 200 || answer.Status == 302, answer.ToString());
                var sql = host.SqlLogText;
                Assert.True(sql.Contains("Local Conveyance"), answer + "\n--- sql:\n" + sql);
            }
        }

        [Fact]
        public void A_special_character_group_name_or_description_is_refused_with_its_message()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                var name = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtExpenseGroupName"] = "Local<>#",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("Expense Group can not contain special characters.", name.Body);

                // This post starts again from the first opened page, not from the name refusal, so
                // the description check does not depend on the earlier post.
                var desc = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$txtExpenseGroupName"] = "Local",
                    ["ctl00$BodyContentPlaceHolder$txtExpenseGroupDesc"] = "bad;desc<>",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.Contains("Description can not contain special characters.", desc.Body);
            }
        }
    }
}
