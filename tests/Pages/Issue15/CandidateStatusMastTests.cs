/*
 * Opens the candidate status master as a signed-in user; a 200 answer whose body holds the header
 * label's placeholder-prefixed client id shows the page loaded and rendered its markup, and a
 * failure prints the response.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Recr/CandidateStatusMast.aspx (496_part): the page opens for a signed-in user.</summary>
    [Collection("site")]
    public class CandidateStatusMastTests
    {
        readonly SiteHost host;
        public CandidateStatusMastTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_candidate_status_master_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Recr/CandidateStatusMast.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblHeader\"", page.Body);

            }
        }
    }
}
