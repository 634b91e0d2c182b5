// Written for the build (HRUserSetup was not shipped): the further leave limits of a grade (LWP, CO+ and CO-,
// the past-month instance counts, the continuous-leave switches; columns of Leave_Info / Leave_Info_Extn read
// by FillLeaveSetting / fillLeave_Info_Extn), the notification switches (WebSetUp rows) and the advance notice
// a leave application needs (LeaveApplyRule), from their callers.
using System;
using System.Data;

namespace HRUserSetup
{
    public partial class WebSetUp
    {
        #region Leave limits of a grade
        /// <summary>
        /// These per-grade limits take their values by column name. SetupReader.ReadColumns copies
        /// each column of a row into the property with the same name, ignoring case, and a DBNull
        /// column sets 0.
        /// </summary>
        public double LWP_m_Inst { get; set; }
        public double LWP_y_Inst { get; set; }
        public double LWP_WebYearLimit { get; set; }
        public double LWP_WebMnthLimit { get; set; }
        public double LWP_WebMinLimit { get; set; }
        public double LWP_WebMaxLimit { get; set; }
        public double LWP_MP_Count { get; set; }
        public double LWPContAllow { get; set; }
        /// <summary>
        /// The whole-day windows are ints. The parsed value is converted with rounding to the
        /// nearest, ties to even, so "2.7" loads as 3 and "2.5" as 2.
        /// </summary>
        public int FromLWPPastDays { get; set; }
        public int ToLWPPastDays { get; set; }
        public int LWPFutureDays { get; set; }
        public double COPlus_m_inst { get; set; }
        public double COPlus_y_inst { get; set; }
        public double COPlus_WebYearLimit { get; set; }
        public double COPlus_WebMnthLimit { get; set; }
        public double COPLus_WebMinLimit { get; set; }
        public double COPLus_WebMaxLimit { get; set; }
        public int FromCOPlusPastDays { get; set; }
        public int ToCOPlusPastDays { get; set; }
        public int COPlusFutureDays { get; set; }
        public double COMinus_m_inst { get; set; }
        public double COMinus_y_inst { get; set; }
        public double COMinus_WebYearLimit { get; set; }
        public double COMinus_WebMnthLimit { get; set; }
        public double COMinus_WebMinLimit { get; set; }
        public double COMinus_WebMaxLimit { get; set; }
        public double COMinus_MP_Count { get; set; }
        public int FromODPastDays { get; set; }
        public int ToODPastDays { get; set; }
        public int ODFutureDays { get; set; }
        public double CL_MP_Count { get; set; }
        public double PL_MP_Count { get; set; }
        public double SL_MP_Count { get; set; }
        public double OL_MP_Count { get; set; }
        public double L1_MP_Count { get; set; }
        public double L2_MP_Count { get; set; }
        public double L3_MP_Count { get; set; }
        public double L4_MP_Count { get; set; }
        public double L5_MP_Count { get; set; }
        public int IsCLContAllow { get; set; }
        public int IsPLContAllow { get; set; }
        public int IsSLContAllow { get; set; }
        public int IsOLContAllow { get; set; }
        public int IsCOContAllow { get; set; }
        public int IsL1ContAllow { get; set; }
        public int IsL2ContAllow { get; set; }
        public int IsL3ContAllow { get; set; }
        public int IsL4ContAllow { get; set; }
        public int IsL5ContAllow { get; set; }
        /// <summary>
        /// A byte holds only 0 to 255. A stored value outside that range makes the conversion throw
        /// instead of loading.
        /// </summary>
        public byte IgnoreLWPContinueAbsent { get; set; }
        public int WebLeaveTypeApp { get; set; }
        #endregion

        #region Notification switches ("1" shows the change in the notifications)
        /// <summary>
        /// These are read from WebSetUp rows (SetupType = property name) by ReturnNotificationSetup
        /// below.
        /// </summary>
        public string BranchTransNoti { get; set; }
        public string CategoryTransNoti { get; set; }
        public string DeptTransNoti { get; set; }
        public string DesigTransNoti { get; set; }
        public string DivisionTransNoti { get; set; }
        public string GradeTransNoti { get; set; }
        public string GroupTransNoti { get; set; }
        public string UnitTransNoti { get; set; }
        public string EmpStatusNoti { get; set; }
        public string HideQueryCountToHR { get; set; }

        /// <summary>Loads the notification switches.</summary>
        public void ReturnNotificationSetup()
        {
            // A failure is stored in ex rather than thrown. Any properties set before the error
            // keep their new values.
            try
            {
                // Every requested name is fetched, but it only takes effect if WebSetUp has a
                // writable public property of that name.
                SetupReader.ReadSetupRows(objDB, "WebSetUp", this, new string[] { "BranchTransNoti", "CategoryTransNoti", "DeptTransNoti", "DesigTransNoti", "DivisionTransNoti", "GradeTransNoti", "GroupTransNoti", "UnitTransNoti", "EmpStatusNoti", "HideQueryCountToHR", "AllowNoOfDigitforMobile" });
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        #endregion

        /// <summary>
        /// The days ahead an application of pLeaveType for pAppDays days must be made in the grade: ApplyBeforeDays of
        /// the grade's rule whose LeaveDaysFrom..LeaveDaysTo holds pAppDays, 0 when no rule applies.
        /// </summary>
        public int GetAdvanceIntimationDays(string pLeaveType, double pAppDays, string pGrade)
        {
            // The grade's leave-apply rules; each row carries LeaveType, LeaveDaysFrom,
            // LeaveDaysTo and ApplyBeforeDays.
            DataTable dt = LeaveApplyRuleList(pGrade);
            foreach (DataRow dr in dt.Rows)
            {
                // Leave types are compared trimmed and without regard to case. A null pLeaveType
                // counts as "", so it matches only rules whose LeaveType is blank.
                if (!string.Equals(Convert.ToString(dr["LeaveType"]).Trim(), (pLeaveType ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    continue;
                // Val turns a blank or non-numeric bound into 0.
                double from = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["LeaveDaysFrom"]));
                double to = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["LeaveDaysTo"]));
                // Both bounds are inclusive, and the first matching row in table order wins. With
                // rules 1–2 giving 1 and 3–10 giving 7: 3 days returns 7, while 2.5 days fits
                // neither rule and falls through to 0. A fractional ApplyBeforeDays such as "2.5"
                // rounds to 2.
                if (pAppDays >= from && pAppDays <= to)
                    return Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ApplyBeforeDays"])));
            }
            // When no rule covers the leave type and day count, no advance notice is required.
            return 0;
        }
    }
}
