/*
 * Opens the agency mail page as a signed-in user and checks two things: that the job-head text box
 * was rendered, found by its placeholder-prefixed client id, and that the page read
 * ExtReferenceMaster while loading.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Recr/AgencyMail.aspx (130_Recruitment): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class AgencyMailTests
    {
        readonly SiteHost host;
        public AgencyMailTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_agency_mail_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Recr/AgencyMail.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_txtJobHead\"", page.Body);
                Assert.Contains("from ExtReferenceMaster", host.SqlLogText);
            }
        }
    }
}
