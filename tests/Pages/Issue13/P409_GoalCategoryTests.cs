/*
 * Requests the GoalCategory page as a signed-in test user and passes when it answers 200 and
 * renders its error message label.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>PMS/GoalCategory.aspx (409_ASP, generated page class) through the running site.</summary>
    [Collection("site")]
    public class P409_GoalCategoryTests
    {
        readonly SiteHost host;
        public P409_GoalCategoryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PMS/GoalCategory.aspx");
                Assert.True(page.Status == 200, page.ToString());
                // The label is found by its client id, which joins container names with
                // underscores where posted names use "$".
                Assert.Contains("BodyContentPlaceHolder_lblErrMsg", page.Body);
            }
        }
    }
}
