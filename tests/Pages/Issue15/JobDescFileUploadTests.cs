/*
 * Opens the job description upload page as a signed-in user; the test checks for a 200 answer, for
 * the error label's rendered client id in the body, and for a read from DesigMaster in the SQL log
 * while the page loads.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Recr/JobDescFileUpload.aspx (048_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class JobDescFileUploadTests
    {
        readonly SiteHost host;
        public JobDescFileUploadTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_job_description_upload_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Recr/JobDescFileUpload.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblErrMsg\"", page.Body);
                Assert.Contains("From DesigMaster", host.SqlLogText);
            }
        }
    }
}
