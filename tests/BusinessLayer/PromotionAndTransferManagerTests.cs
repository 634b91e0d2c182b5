/*
 * Calls PromotionAndTransferManager.Validation directly, as a tuple of its return value and the
 * message it writes into the ref string. Check passes zero for the third int argument and an empty
 * list. From and To form a valid period that the tests vary one rule at a time: report type, each
 * date, date order and year count. The log is not read, since only validation runs.
 */
using System;
using System.Collections.Generic;
using DraroTro.BLL;
using Xunit;

namespace Tests.BusinessLayer
{
    /// <summary>The filters of the promotion/transfer (PTR) and effective-date (EFR) reports, checked before the report query.</summary>
    [Collection("in-process database")]
    public class PromotionAndTransferManagerTests
    {
        static readonly DateTime From = new DateTime(2023, 4, 1), To = new DateTime(2024, 3, 31);

        static (bool ok, string msg) Check(string type, DateTime from, DateTime to, int years = 0)
        {
            string msg = "";
            // msg starts empty and must stay empty when validation passes, which the (true, "")
            // expectations depend on.
            bool ok = new PromotionAndTransferManager(Manager.User).Validation(type, years, 0, from, to, new List<string>(), ref msg);
            return (ok, msg);
        }

        [Fact]
        public void Only_the_PTR_and_EFR_reports_can_be_asked_for()
        {
            Assert.Equal((false, "Please select report type."), Check("XYZ", From, To));
            Assert.Equal((true, ""), Check("PTR", From, To));
            Assert.Equal((true, ""), Check("EFR", From, To));
        }

        [Fact]
        public void The_period_needs_both_dates_with_from_not_after_to()
        {
            // DateTime.MinValue is taken as a date left unselected, and each missing date draws
            // its own message.
            Assert.Equal((false, "Please select effective from date."), Check("PTR", DateTime.MinValue, To));
            Assert.Equal((false, "Please select effective to date."), Check("PTR", From, DateTime.MinValue));
            Assert.Equal((false, "Please select valid from date and to date"), Check("PTR", To, From));
            // Equal dates pass; only a from date after the to date is refused.
            Assert.Equal((true, ""), Check("PTR", From, From));
        }

        [Fact]
        public void The_number_of_years_may_not_exceed_99()
        {
            // 100 is refused and 99 accepted, so 99 is the highest allowed count of years.
            Assert.Equal((false, "No of years should be between 0 to 99"), Check("EFR", From, To, 100));
            Assert.Equal((true, ""), Check("EFR", From, To, 99));
        }
    }
}
