/*
 * Opens the training participant list as a signed-in user; it checks that the training-name label
 * was rendered and that the page's query joining TRAININGTRANS was logged, matched in the letter
 * case the page sends.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/ParticipateList.aspx (376_ASP): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class ParticipateListTests
    {
        readonly SiteHost host;
        public ParticipateListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_participant_list_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/ParticipateList.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblTrainingName\"", page.Body);
                Assert.Contains("INNER JOIN TRAININGTRANS", host.SqlLogText);
            }
        }
    }
}
