/*
 * Opens the employee training list and checks that the divNotes block renders and that loading the
 * page read the training topics ordered by name.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>EmpTrainingList.aspx (part 338_part): the trainings open to the signed-in employee.</summary>
    [Collection("site")]
    public class EmpTrainingListTests
    {
        const string Path = "/EmpTrainingList.aspx";
        readonly SiteHost host;
        public EmpTrainingListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_divNotes", page.Body);
                // The tail of the statement must match exactly, so changing the sort or the table
                // name fails this test.
                Assert.Contains("FROM TrainingTopics ORDER BY TopicName", host.SqlLogText);
            }
        }
    }
}
