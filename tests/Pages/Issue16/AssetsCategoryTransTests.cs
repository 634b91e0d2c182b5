/*
 * Opens the category-to-group assignment page with its reqfrom query value set. It then posts a
 * chosen category and checks that the assigned groups were queried for that category's id. The
 * test database returns no rows, so the grid count reads zero.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Booking/AssetsCategoryTrans.aspx (475_ASP, generated page class) through the running site.</summary>
    [Collection("site")]
    public class AssetsCategoryTransTests
    {
        const string Path = "/Booking/AssetsCategoryTrans.aspx";
        /// <summary>
        /// The word is passed through General.EncodeData and then URI-escaped, so the encoded value
        /// survives in the query string; the page is reached only through this URL in these tests.
        /// </summary>
        static string Category { get { return Path + "?reqfrom=" + System.Uri.EscapeDataString(General.EncodeData("category")); } }
        readonly SiteHost host;
        public AssetsCategoryTransTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_with_its_group_grid_and_buttons()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Category);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("hdnCategory", page.Body);
                Assert.Contains("hdnAssetsCatID", page.Body);
                Assert.Contains("Assign Category to Assets Group", page.Body);
            }
        }

        [Fact]
        public void Choosing_a_category_lists_its_assigned_groups_from_the_database()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Category);
                // The hidden field holds a name and an id joined by "-"; the following check only
                // needs 4711 to appear in the query, showing that the id reached the SQL.
                var answer = client.PostBack(Category, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$hdnCategory"] = "Meeting Rooms-4711",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                // If the check fails, the message prints both the response and the whole SQL log,
                // so the reason can be seen.
                Assert.True(sql.Contains("from BK_AssetsCategoryTrans inner join BK_Group") && sql.Contains("4711"), answer + "\n--- sql:\n" + sql);
                Assert.Contains("Total Records= 0", answer.Body);
            }
        }
    }
}
