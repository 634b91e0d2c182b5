using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Areas
{
    /// <summary>The PaySalary area through the running site, as a signed-in user.</summary>
    [Collection("site")]
    public class PaySalaryTests
    {
        readonly SiteHost host;
        public PaySalaryTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Unlocking_a_selected_month_saves_it_unlocked_and_leaves_unselected_months_alone()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get("/PaySalary/LockUnlock/Index?LockMonth=N");
                Assert.Equal(200, page.Status);

                var answer = client.PostBack("/PaySalary/LockUnlock/Index?LockMonth=N", page, new Dictionary<string, string>
                {
                    ["obj[0].status"] = "1", ["obj[0].mnth_year"] = "202404", ["obj[0].lock_st"] = "Y",
                    ["obj[1].status"] = "0", ["obj[1].mnth_year"] = "202405", ["obj[1].lock_st"] = "Y",
                });

                Assert.True(answer.Status == 200, answer.ToString());
                var sql = host.SqlLogText;
                Assert.Contains("UPDATE Month SET lock_st = ? WHERE year = ? AND mnth = ?", sql);
                Assert.Contains("@lock_st = 'N'", sql);
                Assert.Contains("@year = '2024'", sql);
                Assert.Contains("@mnth = '4'", sql);
                Assert.DoesNotContain("@mnth = '5'", sql);
            }
        }
    }
}
