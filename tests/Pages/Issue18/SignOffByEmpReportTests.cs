using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>SignOffByEmpReport.aspx (part 180_part): the retired sign-off report; its Page_Load always sends the user to LogOff.aspx.</summary>
    [Collection("site")]
    public class SignOffByEmpReportTests
    {
        const string Path = "/SignOffByEmpReport.aspx";
        readonly SiteHost host;
        public SignOffByEmpReportTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_runs_and_redirects_to_log_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 302, page.ToString());
                Assert.EndsWith("LogOff.aspx", page.Location);
            }
        }
    }
}
