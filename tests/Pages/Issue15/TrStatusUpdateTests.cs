/*
 * Opens the training status update page as a signed-in user; a 200 answer whose body holds the
 * rendered client id of the panel named pnl shows the page loaded, and on failure the whole
 * response is printed.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/TrStatusUpdate.aspx (315_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class TrStatusUpdateTests
    {
        readonly SiteHost host;
        public TrStatusUpdateTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_training_status_update_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/TrStatusUpdate.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_pnl\"", page.Body);

            }
        }
    }
}
