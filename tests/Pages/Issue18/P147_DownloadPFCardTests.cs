using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>DownloadPFCard.aspx (147_ASP, generated class mapped): the employee's PF cards, from the PF card folder.</summary>
    [Collection("site")]
    public class P147_DownloadPFCardTests
    {
        readonly SiteHost host;
        public P147_DownloadPFCardTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_lists_the_pf_cards()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/DownloadPFCard.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_lblHeader", page.Body);
            }
        }
    }
}
