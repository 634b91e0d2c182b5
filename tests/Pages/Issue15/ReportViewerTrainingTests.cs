using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Training/ReportViewerTraining.aspx (569_part): opened directly (no report asked for) the page
    /// answers "Invalid Request" by sending the user to log off.</summary>
    [Collection("site")]
    public class ReportViewerTrainingTests
    {
        readonly SiteHost host;
        public ReportViewerTrainingTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Opening_the_training_report_viewer_directly_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Training/ReportViewerTraining.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Equal("/Training/LogOff.aspx", page.Location);
            }
        }
    }
}
