/*
 * Drives the site's start through a running SiteHost. A GET of the root must show the login form.
 * A posted map code, user name and password must answer with a redirect, and the page it leads to
 * must report the licence key as invalid.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Home
{
    /// <summary>The site's start (MvcApplication, the Home area's Login controller) through the running site.</summary>
    [Collection("site")]
    public class LoginTests
    {
        readonly SiteHost host;
        public LoginTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_root_opens_the_sign_in_page()
        {
            using (var client = host.Client())
            {
                var page = client.Get("/");
                Assert.Equal(200, page.Status);
                Assert.Contains("id=\"loginForm\"", page.Body);
                Assert.Contains("name=\"UserName\"", page.Body);
            }
        }

        [Fact]
        public void A_sign_in_with_a_user_name_and_password_is_refused_by_the_licence_check()
        {
            using (var client = host.Client())
            {
                // The root is requested before the post, as a browser would, so the post follows a
                // first visit made by the same client.
                client.Get("/");
                var answer = client.Post("/Home/Login/DoLogin", new Dictionary<string, string> { ["UserMapCode"] = "C001", ["UserName"] = "admin", ["UserPass"] = "secret" });
                Assert.Equal(302, answer.Status);
                var next = client.Get(answer.Location);
                Assert.Contains("The licence key is invalid", next.Body);
                Assert.Equal(200, next.Status);
            }
        }
    }
}
