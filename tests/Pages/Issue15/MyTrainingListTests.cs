/*
 * Opens the personal training list as a signed-in user and checks for a 200 answer whose body
 * holds the hidden field txtHFld, matched by its "$"-joined name attribute rather than its client
 * id.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/MyTrainingList.aspx (173_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class MyTrainingListTests
    {
        readonly SiteHost host;
        public MyTrainingListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_my_training_list_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/MyTrainingList.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("name=\"ctl00$BodyContentPlaceHolder$txtHFld\"", page.Body);
            }
        }
    }
}
