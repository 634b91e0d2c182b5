/*
 * Loads the leave increment utility, then starts its task through a query string that names a
 * one-month period. It waits for the background work to log the employee query. In that query, the
 * join-date parameter must hold the period's last day and the resign parameter its first day.
 */
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Leave increment utility (362_part, ~/Leave/LeaveIncrmUtility.aspx).</summary>
    [Collection("site")]
    public class LeaveIncrmUtilityTests
    {
        const string Path = "/Leave/LeaveIncrmUtility.aspx";
        readonly SiteHost host;
        public LeaveIncrmUtilityTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_starting_the_increment_task_reads_the_employees_of_the_chosen_period()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("btnGenerate", page.Body);

                var answer = client.Get(Path + "?startTask=r14task&mnth=01-Apr-2026-30-Apr-2026-2026-4&filter=&IsRegendata=0&LeaveTypecol=");
                Assert.True(answer.Status == 200, answer.ToString());
                Assert.Contains("Processing data.....", answer.Body);
                // the utility runs the increment on its own thread: give it a moment to reach the database
                var sql = host.SqlLogText;
                // Polls at most 50 times with 200 ms pauses, about ten seconds, and stops as soon
                // as the employee query appears. On a timeout the assertion below fails with the
                // log as its message.
                for (int i = 0; i < 50 && !sql.Contains("FROM Empinfo  WHERE do_join"); i++)
                {
                    System.Threading.Thread.Sleep(200);
                    sql = host.SqlLogText;
                }
                Assert.True(sql.Contains("FROM Empinfo  WHERE do_join <= ? AND do_left >= ?"), sql);
                Assert.Contains("@do_join = 2026-04-30", sql);
                Assert.Contains("@do_resign = 2026-04-01", sql);
            }
        }
    }
}
