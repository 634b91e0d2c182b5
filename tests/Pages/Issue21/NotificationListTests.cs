/*
 * Opens the notification list as a signed-in test user. It checks for a 200 status and that the
 * body contains the RemoveNotiRow script function.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>NotificationList.aspx (521_ASP): the notification list opens for a signed-in user.</summary>
    [Collection("site")]
    public class NotificationListTests
    {
        readonly SiteHost host;
        public NotificationListTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_notification_list_opens()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/NotificationList.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("function RemoveNotiRow", page.Body);
            }
        }
    }
}
