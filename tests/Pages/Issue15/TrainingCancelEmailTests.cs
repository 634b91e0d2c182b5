/*
 * Opens the training cancellation e-mail page as a signed-in user and checks for a 200 answer
 * whose body holds the training label's placeholder-prefixed client id; on failure the response is
 * printed.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/TrainingCancelEmail.aspx (482_Training): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class TrainingCancelEmailTests
    {
        readonly SiteHost host;
        public TrainingCancelEmailTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_training_cancel_email_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/TrainingCancelEmail.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblTraining\"", page.Body);

            }
        }
    }
}
