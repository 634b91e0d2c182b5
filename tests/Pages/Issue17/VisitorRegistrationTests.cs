using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>MISHR/VisitorRegistration.aspx (134_part) through the running site.</summary>
    [Collection("site")]
    public class VisitorRegistrationTests
    {
        const string Path = "/MISHR/VisitorRegistration.aspx";
        readonly SiteHost host;
        public VisitorRegistrationTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_asks_the_database_for_its_page_access()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("BodyContentPlaceHolder_lblHeader", page.Body);
                // The empty database stand-in holds no menu rights row, so the page stops after its access check.
                Assert.Contains("~/MISHR/VisitorRegistration.aspx", host.SqlLogText);
            }
        }
    }
}
