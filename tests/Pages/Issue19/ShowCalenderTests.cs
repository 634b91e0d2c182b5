using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ShowCalender.aspx (part 280_ASP): the old date-picker pop-up; its Page_Load now always sends the user to LogOff.aspx.</summary>
    [Collection("site")]
    public class ShowCalenderTests
    {
        const string Path = "/ShowCalender.aspx";
        readonly SiteHost host;
        public ShowCalenderTests(SiteFixture fixture) { host = fixture.Host; }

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
