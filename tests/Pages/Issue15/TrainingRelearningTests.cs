/*
 * Opens the training relearning page as a signed-in user; it checks the header label's rendered
 * client id and that a query reading from trainingreset was logged, matched in the lower case the
 * page sends.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/TrainingRelearning.aspx (445_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class TrainingRelearningTests
    {
        readonly SiteHost host;
        public TrainingRelearningTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_training_relearning_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/TrainingRelearning.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblHeader\"", page.Body);
                Assert.Contains("FROM trainingreset", host.SqlLogText);
            }
        }
    }
}
