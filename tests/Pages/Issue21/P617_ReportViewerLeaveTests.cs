/*
 * Opens the leave report viewer as a signed-in test user. It checks for a 200 status and that the
 * body holds the "Back to selection" text.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ReportViewerLeave.aspx (617_part, leave report viewer) through the running site.</summary>
    [Collection("site")]
    public class P617_ReportViewerLeaveTests
    {
        readonly SiteHost host;
        public P617_ReportViewerLeaveTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ReportViewerLeave.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Back to selection", page.Body);
            }
        }
    }
}
