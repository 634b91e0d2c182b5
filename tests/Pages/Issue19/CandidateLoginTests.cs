/*
 * Requests the candidate sign-in page and passes on a 200 answer whose markup holds an element
 * with the unprefixed id txtCorporateId.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Login.aspx (part 244_part): the candidate sign-in steps (markup written for the build).</summary>
    [Collection("site")]
    public class CandidateLoginTests
    {
        const string Path = "/Login.aspx";
        readonly SiteHost host;
        public CandidateLoginTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                // An exact id="txtCorporateId" match fails if the control's client id gets a
                // master page prefix.
                Assert.Contains("id=\"txtCorporateId\"", page.Body);
            }
        }
    }
}
