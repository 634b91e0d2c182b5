/*
 * Holds the settings of one shift as a plain data object with no logic. Every member is an
 * auto-property without an initializer, so each value is 0, null or DateTime.MinValue until the
 * code that loads a shift fills it, and any rule linking two settings lives in that code.
 */
using System;

namespace SoldaFen.BO.Helpers
{
    public class Shifts
    {
        /// <summary>
        /// ShiftId is an int and ShiftCode a string, and the class neither ties them together nor
        /// keeps either unique.
        /// </summary>
        public int ShiftId { get; set; }
        public string ShiftCode { get; set; }

        /// <summary>
        /// InTime and OutTime are full DateTime values with a date part, and nothing here checks
        /// that OutTime comes after InTime.
        /// </summary>
        public DateTime InTime { get; set; }
        public DateTime OutTime { get; set; }
        public string NightShifts { get; set; }

        /// <summary>
        /// nightshift differs from NightShifts only in case, and C# treats them as two distinct
        /// members, so writing one leaves the other unchanged.
        /// </summary>
        public string nightshift { get; set; }
        public double MinOTHrs { get; set; }
        public string OTType { get; set; }
        public string IncludeinOT { get; set; }
        public double TotalHrs { get; set; }
        public double HalfHrs { get; set; }
        public double MinInOTHrs { get; set; }
        public double MinOutOTHrs { get; set; }
        /// <summary>
        /// PassWord is a byte, not text, so it holds a number from 0 to 255. This and the other
        /// byte members default to 0, and nothing limits them to 0 and 1.
        /// </summary>
        public byte PassWord { get; set; }
        public byte Swapping { get; set; }
        public byte LateMark { get; set; }
        public double LateMarkNo { get; set; }
        public double DayAbsentNo { get; set; }
        public byte LateMarkCal { get; set; }
        public byte MinAsLatemark { get; set; }
        public double GraceLateMarkNo { get; set; }
        public byte DayWork { get; set; }
        public byte BetweenWOPH { get; set; }
        public byte DayWorkCal { get; set; }
        public byte ShowMemoTimeOnly { get; set; }
        public byte OverTime { get; set; }
        public byte DayOT { get; set; }
        public byte OtApprov { get; set; }
        public byte OtRoundOff { get; set; }
        public byte InOtApprov { get; set; }
        public byte OutOtApprov { get; set; }
        public byte WeeklyOffHrsOT { get; set; }
        public byte LateOT { get; set; }
        public double LateAllowHrs { get; set; }
        public byte DayLate { get; set; }
        public byte SubSeqLatemark { get; set; }
        public DateTime NShiftCutOff { get; set; }
        /// <summary>
        /// WorkHrsAsOT, like IncludeinOT, OTType and co_CfVariable, is a string rather than a byte,
        /// so it defaults to null instead of 0.
        /// </summary>
        public string WorkHrsAsOT { get; set; }
        public byte IsWeeklyOff { get; set; }
        public byte ReduceLunchHr { get; set; }
        public byte ConvertWOPtoCo { get; set; }
        public byte ConvertPHPtoCo { get; set; }
        public byte RemoveSwipeOndayOfApp { get; set; }
        public double DailyIntimeGraceForLMark { get; set; }
        public double MnthIntimeGraceForLMark { get; set; }
        public double MnthIntimeGraceInstForLMark { get; set; }
        public double DailyOuttimeGraceForLMark { get; set; }
        public double MnthOuttimeGraceForLMark { get; set; }
        public double MnthOuttimeGraceInstForLMark { get; set; }
        public byte CalcCompensation { get; set; }
        public double MnthlyGraceTimeDayWork { get; set; }
        public double MnthGraceInstanceDayWork { get; set; }
        public double DailyGraceTimeDayWork { get; set; }
        public byte RemoveLateHrinTotHrDayWork { get; set; }
        public byte RemoveEarlyHrinTotHrDayWork { get; set; }
        public byte RoundOffDailyOT { get; set; }
        public byte CalcAutoCO_plus { get; set; }
        public double MinDailyOTMinutes { get; set; }
        public double DayCoCredit { get; set; }
        public double OTminutesForCo { get; set; }
        public string co_CfVariable { get; set; }
        public byte OTApprovalReq { get; set; }
        public byte CalcLateMarkABS { get; set; }
        public double MaxOTHrs { get; set; }
        public DateTime InCutOffTime { get; set; }
        public DateTime OutCutOffTime { get; set; }
        public byte IsLateCutOffTime { get; set; }
        public string ShiftEmail { get; set; }
        public byte IsLateCutOffOutTime { get; set; }
        public string Remark { get; set; }
        public byte ISOtToCO { get; set; }
        public double OtCoFrom { get; set; }
        public double OtCoTo { get; set; }
        public double TeaBreakTime { get; set; }
        public double LunchBreakTime { get; set; }
        public double DinnerBreakTime { get; set; }
        public byte HalfdayLatemark { get; set; }
        /// <summary>
        /// The eight Allow members are plain strings that the class does not parse, so their format
        /// is set by whatever writes them.
        /// </summary>
        public string AllowGrade { get; set; }
        public string AllowBranch { get; set; }
        public string AllowDept { get; set; }
        public string AllowGroup { get; set; }
        public string AllowUnit { get; set; }
        public string AllowCategory { get; set; }
        public string AllowDivision { get; set; }
        public string AllowDesig { get; set; }
        /// <summary>
        /// InCutOffTime_Out and OutCutOffTime_In are separate from InCutOffTime and OutCutOffTime,
        /// so each of the four must be set on its own.
        /// </summary>
        public DateTime InCutOffTime_Out { get; set; }
        public DateTime OutCutOffTime_In { get; set; }
        public double CutOffRollOverTime { get; set; }
        public byte isNotWorkShift { get; set; }
        /// <summary>
        /// ForAutoShift is used to fetch Which shift to be applied in case No shifts are available for a day
        /// </summary>
        public byte ForAutoShift { get; set; }
        /// <summary>
        /// FulldayLatemark is its own byte beside HalfdayLatemark, and setting one does not change
        /// the other.
        /// </summary>
        public byte FulldayLatemark { get; set; }
        public double CoEnchReduceHrs_CU { get; set; }
        public string CoEnchConsiderLateHrs_CU { get; set; }
        public byte RestrictHalfDayLeave { get; set; }
        public string WaveOffCOHours_CU { get; set; }
        public byte IsAvlShiftChange { get; set; }
    }
}
