/*
 * Opens the personal details page as a signed-in test user. It checks for a 200 status and the "No
 * details available" text, and that the SQL log holds a read from ListColumnSetting.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PersonalInfo.aspx (550_part, personal details profile) through the running site.</summary>
    [Collection("site")]
    public class P550_PersonalInfoTests
    {
        readonly SiteHost host;
        public P550_PersonalInfoTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PersonalInfo.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("No details available", page.Body);
                Assert.Contains("From ListColumnSetting", host.SqlLogText);
            }
        }
    }
}
