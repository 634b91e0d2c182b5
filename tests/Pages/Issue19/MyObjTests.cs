using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>myObj.aspx (part 311_part): the appraisal objectives list by period (markup written for the build).</summary>
    [Collection("site")]
    public class MyObjTests
    {
        const string Path = "/myObj.aspx";
        readonly SiteHost host;
        public MyObjTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("ctl00_BodyContentPlaceHolder_lPeriod", page.Body);
            }
        }
    }
}
