using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>trainingcalendar.aspx (531_part, training calendar, called without the calendar it is for (reqfor)) through the running site.</summary>
    [Collection("site")]
    public class P531_TrainingCalendarTests
    {
        readonly SiteHost host;
        public P531_TrainingCalendarTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_runs_and_sends_the_user_on()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/trainingcalendar.aspx");
                Assert.True(page.Status == 302, page.ToString());
                Assert.Contains("ErrorPage.aspx", page.Location);
            }
        }
    }
}
