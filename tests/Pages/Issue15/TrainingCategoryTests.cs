/*
 * Opens the training category page as a signed-in user; a 200 answer holding the header label's
 * rendered client id shows the page ran its load and drew its markup, and on failure the whole
 * response is printed.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/TrainingCategory.aspx (322_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class TrainingCategoryTests
    {
        readonly SiteHost host;
        public TrainingCategoryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_training_category_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/TrainingCategory.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblHeader\"", page.Body);

            }
        }
    }
}
