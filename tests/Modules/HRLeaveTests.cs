/*
 * Calls the leave classes directly against the in-process database and reads its query log. One
 * test checks which leave types exclude weekly offs and holidays. The other checks the leave-year
 * range and month keys bound into the count of encashed days.
 */
using System;
using HRLeave;
using Tests.DataLayer;
using Xunit;

namespace Tests.Modules
{
    /// <summary>HRLeave (488_HRLeave): leave dates and balances.</summary>
    [Collection("in-process database")]
    public class HRLeaveTests
    {
        [Fact]
        public void Weekly_offs_and_holidays_are_excluded_only_for_leave_types_flagged_WO_PH()
        {
            var app = new EmpLeaveApp("C001");
            // The setting pairs each leave type with a flag after ';', with entries separated by
            // '^'. CL and PL carry WO/PH, SL carries X, and CO is not listed.
            const string setting = "CL;WO/PH^SL;X^PL;WO/PH";

            Assert.True(app.CheckExcludeWeeklyOff(setting, "CL"));
            Assert.True(app.CheckExcludeWeeklyOff(setting, "PL"));
            Assert.False(app.CheckExcludeWeeklyOff(setting, "SL"));
            Assert.False(app.CheckExcludeWeeklyOff(setting, "CO"));
            Assert.False(app.CheckExcludeWeeklyOff("", "CL"));
        }

        [Fact]
        public void Encashed_days_are_counted_over_the_April_to_March_leave_year_of_the_request()
        {
            InProcessLog.Clear();
            // It starts at -1, so the test can see that the ref value comes back unchanged.
            double inProcess = -1;

            decimal applied = new LeaveAdjustment("C001", "").GetAvailBalLeavesOrCntReqInstances(new DateTime(2024, 2, 10), "PL", 7, ref inProcess);

            // No grade calendar (leave_info) and no applications: the year 1 Apr 2023 - 31 Mar 2024, nothing applied.
            Assert.Equal(0m, applied);
            Assert.Equal(-1, inProcess);
            var log = InProcessLog.Text;
            Assert.Contains("Sum(EnchDays) as tolAppDay", log);
            Assert.Contains("@RequestDt1 = 2023-04-01 00:00:00", log);
            Assert.Contains("@RequestDt2 = 2024-03-31 00:00:00", log);
            Assert.Contains("@monthyr1 = '202304'", log);
            Assert.Contains("@monthyr2 = '202403'", log);
            Assert.Contains("@AppType2 = 'PL'", log);
        }
    }
}
