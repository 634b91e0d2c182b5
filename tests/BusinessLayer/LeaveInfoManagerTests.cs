/*
 * Calls LeaveInfoManager.Save in process against the database configured for company C001. Each
 * test clears InProcessLog first, so Manager.Wrote tells whether any non-query reached the
 * database. The first two tests expect a refusal message and no write. The third expects the save
 * to go through and log the L2 value as a whole number.
 */
using DraroTro.BLL.Leave;
using DraroTro.BO.Leave;
using Tests.DataLayer;
using Xunit;

namespace Tests.BusinessLayer
{
    /// <summary>The leave settings of a grade: checked before LeaveInfoDB.Save is called.</summary>
    [Collection("in-process database")]
    public class LeaveInfoManagerTests
    {
        [Fact]
        public void Settings_without_a_grade_are_refused_before_any_write()
        {
            InProcessLog.Clear();

            // GradeId 0 counts as no grade, so the refusal comes before any of the other settings
            // are looked at.
            string result = new LeaveInfoManager(Manager.User).Save(new LeaveInfo { GradeId = 0, sk_leave = 12 });

            Assert.Equal("Grade Id Can not blank", result);
            Assert.False(Manager.Wrote);
        }

        [Fact]
        public void A_credit_after_months_beyond_60_is_refused_naming_the_leave_and_field()
        {
            InProcessLog.Clear();

            // 61 is one past the limit of 60; only the message's opening is checked, since its
            // wording after that is not fixed here.
            string result = new LeaveInfoManager(Manager.User).Save(new LeaveInfo { GradeId = 3, sk_leave = 12, sl_cr_after_mnth = 61 });

            Assert.StartsWith("SL Montly Setting Credit After Months ", result);
            Assert.False(Manager.Wrote);
        }

        [Fact]
        public void The_L2_entitlement_is_rounded_before_it_is_saved()
        {
            InProcessLog.Clear();

            new LeaveInfoManager(Manager.User).Save(new LeaveInfo { GradeId = 3, L2_leave = 1.6m });

            // 1.6 is logged as '2', showing that the value reaches the parameter already rounded.
            Assert.Contains("@L2_leave = '2'", InProcessLog.Text);
        }
    }
}
