/*
 * Runs the overtime to compensatory-off utility. The GET must show btnView. Posting a range with
 * View must report success and log an UPDATE on Ssotapproval that adds OTHrsByHOD to COPlusHrsHOD
 * and zeroes OTHrsByHOD, bounded by the two dates.
 */
using System.Collections.Generic;
using Tests.Harness;
using Xunit;

namespace Tests.Pages
{
    /// <summary>Overtime to compensatory-off utility (361_part, ~/Atten/OTtoCOUtility.aspx, plainest markup).</summary>
    [Collection("site")]
    public class OTtoCOUtilityTests
    {
        const string Path = "/Atten/OTtoCOUtility.aspx";
        const string P = "ctl00$BodyContentPlaceHolder$";
        readonly SiteHost host;
        public OTtoCOUtilityTests(SiteFixture fixture) { host = fixture.Host; }

        [Fact]
        public void Executing_moves_the_approved_overtime_of_the_dates_entered_to_compensatory_off()
        {
            using (var client = host.Client("asha"))
            {
                var page = client.Get(Path);
                Assert.True(page.Status == 200, page.ToString());
                Assert.Contains(P + "btnView", page.Body);
                var answer = client.PostBack(Path, page, new Dictionary<string, string>
                {
                    [P + "txtFromDate"] = "01-Jan-26",
                    [P + "txtToDate"] = "31-Jan-26",
                    [P + "btnView"] = "View",
                });
                Assert.True(answer.Status == 200, answer.ToString());
                // Success is read from the body text, since the status alone would not show
                // whether the process ran.
                Assert.Contains("Process completed successfully", answer.Body);
                var sql = host.SqlLogText;
                // COALESCE turns a null COPlusHrsHOD into 0, because null plus a number is null in
                // SQL. For example, null plus 3 hours stores 3, and the overtime is reset to 0.
                Assert.Contains("UPDATE Ssotapproval SET COPlusHrsHOD = COALESCE(COPlusHrsHOD, 0) + OTHrsByHOD, OTHrsByHOD = 0", sql);
                Assert.Contains("2026-01-01", sql);
                Assert.Contains("2026-01-31", sql);
            }
        }
    }
}
