/*
 * Drives the restriction page for the meal module, whose id travels encoded in the query string.
 * Without it the page refuses access. The save test opens the list, raises Menu1's first item to
 * get the form, then posts grade and branch choices with Save. It checks that the SQL logged after
 * the mark names the restriction table and the grade list.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/RestrictMaster.aspx (164_part) through the running site.</summary>
    [Collection("site")]
    public class P164_RestrictMasterTests
    {
        readonly SiteHost host;
        public P164_RestrictMasterTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_meal_restrictions_open_and_saving_one_sends_its_masters_to_the_database()
        {
            using (var client = host.Client("asha"))
            {
                // General.EncodeData turns the module name into the value the page expects, and
                // EscapeDataString keeps that value intact in the URL. The same path is used for
                // the GET and both postbacks.
                string path = "/ADM/RestrictMaster.aspx?module=" + System.Uri.EscapeDataString(General.EncodeData("meal"));
                var page = client.Get(path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Back to Meal Master", page.Body);
                // Opening the page must have run the module's restriction read.
                Assert.Contains("From RestrictMast Where ModuleID=?", host.SqlLogText);

                var form = client.PostBack(path, page, new Dictionary<string, string>
                {
                    ["__EVENTTARGET"] = "ctl00$BodyContentPlaceHolder$Menu1",
                    ["__EVENTARGUMENT"] = "0",
                });
                // The mark is taken after the form post, so only statements from the save are
                // examined.
                int before = host.SqlLogText.Length;
                // Grades are posted as a comma-separated list of ids, and the check below expects
                // that exact text in the SQL.
                var answer = client.PostBack(path, form, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$lGrade"] = "11,12",
                    ["ctl00$BodyContentPlaceHolder$lBranch"] = "31",
                    ["ctl00$BodyContentPlaceHolder$btnSave"] = "Save",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("RestrictMast", sql);
                Assert.Contains("11,12", sql);
            }
        }

        [Fact]
        public void Opening_without_a_module_is_refused()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ADM/RestrictMaster.aspx");
                // The refusal text in the body is checked. The status code is not.
                Assert.Contains("Invalid Page Access.", page.Body);
            }
        }
    }
}
