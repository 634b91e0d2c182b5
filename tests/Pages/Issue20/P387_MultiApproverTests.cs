using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>
    /// WF/MultiApprover.aspx (387_part, assign approvers to many employees) through the running site. Its lists need the
    /// approver level chosen in the popup (a hidden field), which Mono's event validation refuses to take from a post.
    /// </summary>
    [Collection("site")]
    public class P387_MultiApproverTests
    {
        readonly SiteHost host;
        public P387_MultiApproverTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/WF/MultiApprover.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("hdnApLevel", page.Body);
                Assert.Contains("Approver [Primary] for multiple employees", page.Body);
            }
        }
    }
}
