/*
 * Requests the visitor photo capture window and passes on a 200 answer whose markup holds an
 * element with the unprefixed id hdnImageUrl.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>camerawin.aspx (part 271_part): the visitor photo capture window (markup written for the build).</summary>
    [Collection("site")]
    public class CamerawinTests
    {
        const string Path = "/camerawin.aspx";
        readonly SiteHost host;
        public CamerawinTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // No capture is exercised; the check only proves that the page renders.
                Assert.Contains("id=\"hdnImageUrl\"", page.Body);
            }
        }
    }
}
