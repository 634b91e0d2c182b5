using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>startnew.aspx (part 220_part): the old start page; it sends the user on to start_new.aspx.</summary>
    [Collection("site")]
    public class StartnewTests
    {
        const string Path = "/startnew.aspx";
        readonly SiteHost host;
        public StartnewTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_runs_and_redirects_to_the_new_start_page()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 302, page.ToString());
                Assert.EndsWith("start_new.aspx", page.Location);
            }
        }
    }
}
