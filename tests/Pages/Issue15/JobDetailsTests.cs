/*
 * Opens the job details page as a signed-in user; this check matches the hidden field's name
 * attribute, which ASP.NET joins with "$" rather than the "_" used in client ids.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Recr/JobDetails.aspx (094_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class JobDetailsTests
    {
        readonly SiteHost host;
        public JobDetailsTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_job_details_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Recr/JobDetails.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("name=\"ctl00$BodyContentPlaceHolder$hdnJDId\"", page.Body);
            }
        }
    }
}
