/*
 * Opens the job description preview as a signed-in user and checks for a 200 answer whose body
 * shows the page's "Job Description Preview" heading; on failure the assert message prints the
 * whole response.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Recr/JobDescPreview.aspx (192_Recr): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class JobDescPreviewTests
    {
        readonly SiteHost host;
        public JobDescPreviewTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_job_description_preview_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Recr/JobDescPreview.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Job Description Preview", page.Body);

            }
        }
    }
}
