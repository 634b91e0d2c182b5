/*
 * Opens the document category list and clicks the menu's first item to reach the entry form. It
 * then saves a new category and checks that the save ran an insert into DocCategoryMast carrying
 * the typed name.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>DocCategory.aspx (102_part, shipped markup): the document categories, added through "Add New" and Save.</summary>
    [Collection("site")]
    public class P102_DocCategoryTests
    {
        const string Path = "/DocCategory.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P102_DocCategoryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_categories_open_and_a_new_one_is_saved()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_Menu1", page.Body);

                // Posting the two standard WebForms event fields makes the page handle a click on
                // Menu1's item 0.
                var form = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = P + "Menu1",
                    ["__EVENTARGUMENT"] = "0",
                });
                // Recording the log's length before the save lets the assertions below look only
                // at statements logged after this point.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    [P + "txtDocCategoryName"] = "Travel Papers",
                    [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("Insert into DocCategoryMast", sql);
                // The name is matched on its own, so the check holds however the log quotes it.
                Assert.Contains("Travel Papers", sql);
            }
        }
    }
}
