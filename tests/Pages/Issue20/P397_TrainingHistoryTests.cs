using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>traininghistory.aspx (397_part, training history) through the running site.</summary>
    [Collection("site")]
    public class P397_TrainingHistoryTests
    {
        readonly SiteHost host;
        public P397_TrainingHistoryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_for_a_signed_in_user()
        {
            using (var client = host.Client("asha"))
            {
                client.Get("/ErrorPage.aspx"); // shows and clears an error an earlier page left (GlobalFunctions.gException)
                var page = client.Get("/traininghistory.aspx");
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("page_TrainingHistory", page.Body);
            }
        }
    }
}
