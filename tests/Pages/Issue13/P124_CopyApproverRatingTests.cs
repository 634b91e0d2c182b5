/*
 * Requests the CopyApproverRating page as a signed-in test user and passes when it answers 200 and
 * its markup includes the btnCopy control.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/CopyApproverRating.aspx (124_ASP, generated page class) through the running site.</summary>
    [Collection("site")]
    public class P124_CopyApproverRatingTests
    {
        readonly SiteHost host;
        public P124_CopyApproverRatingTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/CopyApproverRating.aspx");
                Assert.True(page.Status == 200, page.ToString());
                // Finding btnCopy in the body shows that the page's own form was rendered rather
                // than an error page.
                Assert.Contains("btnCopy", page.Body);
            }
        }
    }
}
