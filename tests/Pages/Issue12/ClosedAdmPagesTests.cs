using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/EmailTest.aspx (494_ASP) and ADM/TemplateDesign.aspx (598_ASP): both pages are closed ("Invalid Request") and send the user to log off.</summary>
    [Collection("site")]
    public class ClosedAdmPagesTests
    {
        readonly SiteHost host;
        public ClosedAdmPagesTests(SiteFixture fixture) { host = fixture.Host; }

        [Theory]
        [InlineData("/ADM/EmailTest.aspx")]
        [InlineData("/ADM/TemplateDesign.aspx")]
        public void The_page_sends_the_user_to_log_off(string path)
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(path);
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("LogOff.aspx", page.ToString());
            }
        }
    }
}
