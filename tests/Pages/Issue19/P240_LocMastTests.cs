/*
 * Opens the language list, clicks the first menu item to bring up the entry form, then saves a new
 * language and checks the insert in the SQL log. Each post builds on the page returned by the step
 * before it.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>SpineLoc/LocMast.aspx (240_part, code only; markup written for it): the languages, added through "Add New" and Save.</summary>
    [Collection("site")]
    public class P240_LocMastTests
    {
        const string Path = "/SpineLoc/LocMast.aspx";
        /// <summary>
        /// Prefix of the unique names WebForms gives controls inside the master page's content
        /// placeholder.
        /// </summary>
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public P240_LocMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_languages_open_and_a_new_one_is_saved()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_Menu1", page.Body);

                // __EVENTTARGET and __EVENTARGUMENT are the standard WebForms postback fields.
                // Here they raise the menu's click for item "0".
                var form = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = P + "Menu1",
                    ["__EVENTARGUMENT"] = "0",
                });
                Assert.Contains("txtLocalName", form.Body);
                // The mark is taken after the menu post, so only the SQL run by Save is searched.
                int before = host.SqlLogText.Length;
                var answer = client.PostBack(Path, form, new Dictionary<string, string>
                {
                    [P + "txtLocalName"] = "Marathi",
                    [P + "btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                // The value is sent as a ? parameter, so the name is looked for separately in the
                // logged text.
                Assert.Contains("INSERT INTO LocMast (LocalName) VALUES (?)", sql);
                Assert.Contains("Marathi", sql);
            }
        }
    }
}
