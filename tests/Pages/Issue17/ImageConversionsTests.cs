/*
 * Opens the image conversion page directly and expects only a redirect to the log-off page.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>MISHR/ImageConversions.aspx (587_ASP): opened directly, the page sends the user to log off.</summary>
    [Collection("site")]
    public class ImageConversionsTests
    {
        readonly SiteHost host;
        public ImageConversionsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_image_conversion_page_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/MISHR/ImageConversions.aspx");
                Assert.True(page.Status == 302, page.ToString());
                // Location must equal the log-off path exactly, so a query string or a full URL
                // there would fail the test.
                Assert.Equal("/LogOff.aspx", page.Location);
            }
        }
    }
}
