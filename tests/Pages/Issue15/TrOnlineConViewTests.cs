/*
 * Opens the online training consent view as a signed-in user; it checks that the note panel was
 * rendered, found by its placeholder-prefixed client id, and that TrainingWebDataFilter appears in
 * the shared SQL log.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/TrOnlineConView.aspx (460_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class TrOnlineConViewTests
    {
        readonly SiteHost host;
        public TrOnlineConViewTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_online_training_consent_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/TrOnlineConView.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_pnlNote\"", page.Body);
                Assert.Contains("TrainingWebDataFilter", host.SqlLogText);
            }
        }
    }
}
