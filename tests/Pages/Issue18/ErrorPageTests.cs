/*
 * Requests the error page as a signed-in test user and checks that it renders inside the master
 * page. The page must show the error message label and the LinkButton1 postback control.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ErrorPage.aspx (150_ASP): the error page opens on the master page with its error fields.</summary>
    [Collection("site")]
    public class ErrorPageTests
    {
        readonly SiteHost host;
        public ErrorPageTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_error_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ErrorPage.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"ctl00_BodyContentPlaceHolder_lblErrorMsg\"", page.Body);
                // A link button appears through its dollar-separated unique id in the postback
                // call of its link, not through its client id.
                Assert.Contains("ctl00$BodyContentPlaceHolder$LinkButton1", page.Body);
            }
        }
    }
}
