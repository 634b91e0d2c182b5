/*
 * Covers the HR query sub-category page: it loads and lists the sub-categories, a save with empty
 * names is answered with a prompt, and a save with hdnSubCatId "0" inserts a new row. Every post
 * is built on a freshly fetched page.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>QueHRSubCategoryMast.aspx (part 255_part): the HR query sub-categories (markup written for the build).</summary>
    [Collection("site")]
    public class QueHRSubCategoryMastTests
    {
        const string Path = "/QueHRSubCategoryMast.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public QueHRSubCategoryMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_lists_the_sub_categories()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_txtQueryHRSubCategoryName", page.Body);
                // Double spaces are collapsed once before matching. For example, "FROM" followed
                // by three spaces becomes two spaces, which would still miss, so this only covers
                // queries with at most two spaces there.
                Assert.Contains("FROM QueryHRSubCategory", host.SqlLogText.Replace("  ", " "));
            }
        }

        [Fact]
        public void Saving_without_the_names_asks_for_them()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // Both name fields are posted empty alongside the Save click, so the
                // required-details check has nothing to accept.
                var result = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtQueCategoryName"] = "",
                    [P + "txtQueryHRSubCategoryName"] = "",
                    [P + "btnSave"] = "Save",
                });
                Assert.True(result.Status == 200, result.ToString());
                Assert.True(result.Body.Contains("Please fill required details."), result.Body);
            }
        }

        [Fact]
        public void Saving_a_new_sub_category_inserts_it_under_its_category()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // The category field carries the value "Payroll~7" just as posted. The
                // sub-category name is what the log is later searched for.
                var result = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtQueCategoryName"] = "Payroll~7",
                    [P + "txtQueryHRSubCategoryName"] = "Payslip corrections",
                    [P + "hdnSubCatId"] = "0", // a new entry, as after Add New
                    [P + "btnSave"] = "Save",
                });
                // Either status passes, so the test holds whether Save answers in place or
                // redirects.
                Assert.True(result.Status == 200 || result.Status == 302, result.ToString());
                var log = host.SqlLogText;
                // The whole log is searched and the response body is the failure message, so the
                // page's own reply is shown when no insert is found.
                Assert.True(log.Contains("INSERT INTO QueryHRSubCategory"), result.Body);
                Assert.Contains("Payslip corrections", log);
            }
        }
    }
}
