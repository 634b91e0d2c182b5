using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/PageWiseRestrictReport.aspx (603_part): the page is closed ("Invalid Request") and sends the user to log off.</summary>
    [Collection("site")]
    public class P603_PageWiseRestrictReportTests
    {
        readonly SiteHost host;
        public P603_PageWiseRestrictReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_sends_the_user_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ADM/PageWiseRestrictReport.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.ToString());
            }
        }
    }
}
