/*
 * Loads a page holding two tree menu instances, treeGen and treeMarkup, and checks that both trees
 * and their node texts render inside the master page.
 */
using Tests.Harness;
using Xunit;

namespace Tests.UserControls
{
    /// <summary>The tree menu control (013_ASP: ASP.usercontrols_menu_ascx and ~/UserControls/Menu.ascx) on a small page (tests/Site/Try/MenuTry.aspx).</summary>
    [Collection("site")]
    public class MenuTests
    {
        readonly SiteHost host;
        public MenuTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Both_forms_of_the_tree_menu_render_their_nodes_inside_the_master_page()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Try/MenuTry.aspx");

                Assert.True(page.Status == 200, page.ToString());
                // Rendered ids join naming containers with underscores, so each instance's inner
                // TreeView1 gets its own id and both must appear.
                Assert.Contains("ctl00_BodyContentPlaceHolder_treeGen_TreeView1", page.Body);
                Assert.Contains("ctl00_BodyContentPlaceHolder_treeMarkup_TreeView1", page.Body);
                Assert.Contains("Generated node", page.Body);
                Assert.Contains("Markup node", page.Body);
            }
        }
    }
}
