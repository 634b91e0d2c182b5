/*
 * Opens the onboarding dashboard, whose first answer carries an invalid request message yet still
 * returns 200. It then posts only the hidden onboarding HR field. The count query logged after the
 * mark must filter on the HR code taken from that value.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>ADM/OnboardDashboard.aspx (363_ASP, generated page class) through the running site.</summary>
    [Collection("site")]
    public class P363_OnboardDashboardTests
    {
        const string Path = "/ADM/OnboardDashboard.aspx";
        readonly SiteHost host;
        public P363_OnboardDashboardTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void The_page_opens_and_choosing_an_onboarding_HR_counts_that_HRs_onboardings()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains("Invalid request.", page.Body);

                int before = host.SqlLogText.Length;
                // No button and no event target are sent. The post carries the hidden field alone.
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    ["ctl00$BodyContentPlaceHolder$hdnOnboardHr"] = "Asha Rao-42",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                string sql = host.SqlLogText.Substring(before);
                Assert.Contains("SELECT COUNT(*) FROM EmpInfo_Onboard", sql);
                Assert.Contains("AND EmpInfo_Onboard.HR_Onboard_EmpCode = ?", sql);
                // The posted value ends in a dash and a number, and the logged parameter holds
                // only that number, 42, in quotes.
                Assert.Contains("@HR_Onboard_EmpCode = '42'", sql);
            }
        }
    }
}
