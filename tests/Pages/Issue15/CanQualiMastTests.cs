/*
 * Opens the candidate qualification page as a signed-in user; a 200 answer holding the save
 * button's rendered client id shows the page ran its load and drew its form, and on failure the
 * whole response is shown.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Recr/CanQualiMast.aspx (358_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class CanQualiMastTests
    {
        readonly SiteHost host;
        public CanQualiMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_candidate_qualification_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Recr/CanQualiMast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_btnSave\"", page.Body);
            }
        }
    }
}
