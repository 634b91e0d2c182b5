/*
 * Requests the colour picker pop-up and checks for a 200 answer whose markup holds an element with
 * the id txtColor.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ColorSel.aspx (part 011_part): the colour picker pop-up.</summary>
    [Collection("site")]
    public class ColorSelTests
    {
        const string Path = "/ColorSel.aspx";
        readonly SiteHost host;
        public ColorSelTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // The exact id="txtColor" text matches only an unprefixed client id, as a control
                // outside a master page content placeholder gets.
                Assert.Contains("id=\"txtColor\"", page.Body);
            }
        }
    }
}
