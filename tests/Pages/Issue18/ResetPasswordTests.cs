/*
 * Requests the forgot-password page and checks that it renders its heading label, the user name
 * input and the save button.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ResetPassword.aspx (085_ASP): the forgot-password page opens with its user and password fields.</summary>
    [Collection("site")]
    public class ResetPasswordTests
    {
        readonly SiteHost host;
        public ResetPasswordTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_reset_password_page_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/ResetPassword.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("id=\"lblHeading\"", page.Body);
                Assert.Contains("name=\"txtUser\"", page.Body);
                // All three names are unprefixed, so the controls must render outside any master
                // page content placeholder.
                Assert.Contains("name=\"btnSave\"", page.Body);
            }
        }
    }
}
