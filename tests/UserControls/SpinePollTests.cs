/*
 * Loads a page hosting the poll control and checks the "No Poll Available" heading and the query
 * for polls whose date range covers today.
 */
using Tests.Harness;
using Xunit;

namespace Tests.UserControls
{
    /// <summary>The poll user control (ASP.usercontrols_spinepoll_ascx) on a small page (tests/Site/Try/PollTry.aspx).</summary>
    [Collection("site")]
    public class SpinePollTests
    {
        readonly SiteHost host;
        public SpinePollTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Without_a_poll_running_today_the_control_says_none_is_available()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/Try/PollTry.aspx");

                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("<h4>No Poll Available</h4>", page.Body);
                var sql = host.SqlLogText;
                // The double space after PollMast is part of the expected query text and must
                // match exactly.
                Assert.Contains("FROM PollMast  Where PollMast.FromDate<=? and PollMast.ToDate>=?", sql);
                // The expected FromDate is built from DateTime.Today, the local date at 00:00:00
                // in yyyy-MM-dd form.
                Assert.Contains("@FromDate = " + System.DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00", sql);
            }
        }
    }
}
