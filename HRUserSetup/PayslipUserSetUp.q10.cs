// Written for the build (HRUserSetup was not shipped): the attendance recalculation settings (UserSetup rows).
namespace HRUserSetup
{
    public partial class PayslipUserSetUp
    {
        public string RecalAttenShowNotiOnSchStart { get; set; }
        public string RecalAttenShowNotiOnSchEnd { get; set; }
        public string RecalAttCosiderSwipeRequestData { get; set; }
        public string RecalAttenDeleteAttenMusterData { get; set; }
        public string RecalAttenDoNotDelLockedData { get; set; }
        public string DeleteAutoShiftAssgn { get; set; }
        public string DonotDeleteWeekOffShift { get; set; }
        public string RecalAttExpressMethod { get; set; }
        /// <summary>An import may overwrite the days already entered ("Y"); loaded by GetAttenSett.</summary>
        public string AllowImportfromExistingfile { get; set; }
        /// <summary>An employee's shifts are limited to his attendance group's shifts ("Y"); loaded by GetAttenSett.</summary>
        public string ShiftFilterAsAttenGroupShift { get; set; }
        /// <summary>Punches may be moved to an alternate attendance date ("Y"); loaded by GetAttenSett.</summary>
        public string AltSwipeDate { get; set; }

        /// <summary>Loads the recalculation settings ("Y" = on).</summary>
        public void GetRecalculateAttenSetting()
        {
            Load("RecalAttenShowNotiOnSchStart", "RecalAttenShowNotiOnSchEnd", "RecalAttCosiderSwipeRequestData", "RecalAttenDeleteAttenMusterData",
                "RecalAttenDoNotDelLockedData", "DeleteAutoShiftAssgn", "DonotDeleteWeekOffShift", "RecalAttExpressMethod");
        }
    }
}
