/*
 * Requests the appraisal definition page as a signed-in test user and passes on a 200 answer with
 * the dpActiveStatus control in its markup; no database query is checked.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>AppraisalDef.aspx (part 082_part): the appraisal definitions (markup written for the build).</summary>
    [Collection("site")]
    public class AppraisalDefTests
    {
        const string Path = "/AppraisalDef.aspx";
        readonly SiteHost host;
        public AppraisalDefTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                // page.ToString() is the failure message, so a wrong status reports the whole
                // response.
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_dpActiveStatus", page.Body);
            }
        }
    }
}
