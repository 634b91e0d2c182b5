using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ManagerDesk1.aspx (106_part): the manager desk's frameset passes its filter and request on to the top frame.</summary>
    [Collection("site")]
    public class ManagerDeskTests
    {
        readonly SiteHost host;
        public ManagerDeskTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_manager_desk_opens_with_the_filter_and_request_in_the_top_frame()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ManagerDesk1.aspx?filter=abc&req=7");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("<frame name=\"Top\"", page.Body);
                Assert.Contains("ManagerDeskTop.aspx?filter=abc&amp;req=7", page.Body);
            }
        }
    }
}
