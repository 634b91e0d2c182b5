/*
 * Loads the stored display settings for the dashboard picked in ddlDashboard, copies them onto
 * that dashboard's checkboxes and drop-down lists, and switches the MultiView to the matching
 * panel. Every branch follows the same path: build a settings-log table titled for the chosen
 * dashboard, ask a PayslipUserSetUp object to fill its settings for that dashboard, map each "Y"
 * value to a checked box, then add one log row per control recording the value just shown. The
 * finished log table is kept in ViewState under "dtDashboardSettings" for later postbacks of this
 * page. Any exception is stored in GlobalFunctions and the user is redirected to the error page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SpineCommon;
using HRUserSetup;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Reads settings for one dashboard only. It picks that dashboard by comparing
    /// ddlDashboard.SelectedValue with the names of the PayslipUserSetUp.DashBoardSett members, so
    /// each list item value must equal a member name exactly, since == on strings is
    /// case-sensitive. It writes into objUserSetUp, the page's controls, the active view and
    /// ViewState, and returns nothing. If the selected value matches no branch, no control changes,
    /// the active view stays as it was and null is stored in ViewState.
    /// </summary>
    private void FillDashboardSettings()
    {
        // The whole body sits in one try, so a failure in any branch, whether in a control or a
        // settings read, ends in the redirect below rather than a partly filled page being
        // rendered.
        try
        {
            // Convert.ToString turns a missing Session["Provider"] into an empty string instead of
            // null, so the constructor always receives a string. The new object replaces whatever
            // objUserSetUp held before, so settings from an earlier call do not carry over.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Stays null unless one of the branches below creates the log table; that null is what
            // reaches ViewState when no dashboard matches.
            DataTable dtLog = null;
            // Both strings are filled by reference inside each branch, and the log table is then
            // built from them.
            string strModuleName = string.Empty, strMenuTitle = string.Empty;

            // Each branch keeps the same order: title, log table, fill settings, set controls, log
            // controls, switch view. Keep that order when adding a dashboard, because the log rows
            // read the controls' current state and would record stale values if they ran before
            // the controls are set.
            if (ddlDashboard.SelectedValue == PayslipUserSetUp.DashBoardSett.HRDashBoard.ToString())
            {
                // Only one branch runs per call, so these resets just make sure the ref call below
                // starts from empty strings.
                strModuleName = string.Empty;
                strMenuTitle = string.Empty;
                // Fills strModuleName and strMenuTitle by reference for the standard settings
                // menu. The trailing text is this dashboard's breadcrumb path, and the two outputs
                // feed the log table created on the next line.
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strModuleName, ref strMenuTitle, "> Dashboard Settings >  HR Dashboard");
                // A fresh table is created on every call, so rows logged for another dashboard in
                // an earlier request are not mixed in.
                dtLog = SettingsLog.CreateSettingsLogTable(strModuleName, strMenuTitle);

                // The Hide... properties below are read only after this call for the HR dashboard;
                // moving a read above it would use whatever the new objUserSetUp held right after
                // construction.
                objUserSetUp.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.HRDashBoard);
                // Only the exact string "Y" checks the box; "N", "y", an empty string or null all
                // leave it cleared. For example, HideWDGender = "Y" gives Checked = true, and the
                // matching log row then records "checked". Both arms assign Checked, so a box left
                // checked by a previous postback is cleared when the stored value is not "Y".
                if (objUserSetUp.HideWDGender == "Y") chkHideWDGender.Checked = true; else chkHideWDGender.Checked = false;
                if (objUserSetUp.HideWDAge == "Y") chkHideWDAge.Checked = true; else chkHideWDAge.Checked = false;
                if (objUserSetUp.HideWDExp == "Y") chkHideWDExp.Checked = true; else chkHideWDExp.Checked = false;
                if (objUserSetUp.HideWDYearwiseExp == "Y") chkHideWDYearwiseExp.Checked = true; else chkHideWDYearwiseExp.Checked = false;
                if (objUserSetUp.HideDAGrade == "Y") chkHideDAGrade.Checked = true; else chkHideDAGrade.Checked = false;
                if (objUserSetUp.HideDABranch == "Y") chkHideDABranch.Checked = true; else chkHideDABranch.Checked = false;
                if (objUserSetUp.HideDADept == "Y") chkHideDADept.Checked = true; else chkHideDADept.Checked = false;
                if (objUserSetUp.HideDADesign == "Y") chkHideDADesign.Checked = true; else chkHideDADesign.Checked = false;
                if (objUserSetUp.HideDAGroup == "Y") chkHideDAGroup.Checked = true; else chkHideDAGroup.Checked = false;
                if (objUserSetUp.HideDAUnit == "Y") chkHideDAUnit.Checked = true; else chkHideDAUnit.Checked = false;
                if (objUserSetUp.HideDACategory == "Y") chkHideDACategory.Checked = true; else chkHideDACategory.Checked = false;
                if (objUserSetUp.HideDADivision == "Y") chkHideDADivision.Checked = true; else chkHideDADivision.Checked = false;
                if (objUserSetUp.HideGrowthChart == "Y") chkHideGrowthChart.Checked = true; else chkHideGrowthChart.Checked = false;

                // One row per checkbox: its display text, its ClientID as the key, and "checked"
                // or "unchecked" taken from the state just set above. The last two arguments are
                // the same "I" and "2" in every call in this method, so rows from all dashboards
                // are added the same way.
                SettingsLog.InsertUpdateDt(dtLog, chkHideWDGender.Text, chkHideWDGender.ClientID, chkHideWDGender.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideWDAge.Text, chkHideWDAge.ClientID, chkHideWDAge.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideWDExp.Text, chkHideWDExp.ClientID, chkHideWDExp.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideWDYearwiseExp.Text, chkHideWDYearwiseExp.ClientID, chkHideWDYearwiseExp.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDAGrade.Text, chkHideDAGrade.ClientID, chkHideDAGrade.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDABranch.Text, chkHideDABranch.ClientID, chkHideDABranch.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDADept.Text, chkHideDADept.ClientID, chkHideDADept.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDADesign.Text, chkHideDADesign.ClientID, chkHideDADesign.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDAGroup.Text, chkHideDAGroup.ClientID, chkHideDAGroup.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDAUnit.Text, chkHideDAUnit.ClientID, chkHideDAUnit.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDACategory.Text, chkHideDACategory.ClientID, chkHideDACategory.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideDADivision.Text, chkHideDADivision.ClientID, chkHideDADivision.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideGrowthChart.Text, chkHideGrowthChart.ClientID, chkHideGrowthChart.Checked ? "checked" : "unchecked", "I", "2");

                // A MultiView shows one view at a time, so this makes the HR panel the only
                // visible one.
                multiViewDashboard.SetActiveView(vwHrDash);
            }
            else if (ddlDashboard.SelectedValue == PayslipUserSetUp.DashBoardSett.LeaveDashBoard.ToString())
            {
                strModuleName = string.Empty;
                strMenuTitle = string.Empty;
                // Same title lookup as the HR branch, with the leave dashboard's breadcrumb text.
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strModuleName, ref strMenuTitle, "> Dashboard Settings >  Leave Dashboard");
                // Log table for the leave dashboard, built from the title just returned.
                dtLog = SettingsLog.CreateSettingsLogTable(strModuleName, strMenuTitle);

                // Called with LeaveDashBoard before the eight leave flags below are read.
                objUserSetUp.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.LeaveDashBoard);
                // Same "Y"-only rule as the HR branch. These eight boxes sit in vwLeaveDash; the
                // HR boxes keep whatever state they had and are simply not shown.
                if (objUserSetUp.HideChartByType == "Y") chkHideChartByType.Checked = true; else chkHideChartByType.Checked = false;
                if (objUserSetUp.HideChartByLast12Mnth == "Y") chkHideChartByLast12Mnth.Checked = true; else chkHideChartByLast12Mnth.Checked = false;
                if (objUserSetUp.HideChartByLast5Yrs == "Y") chkHideChartByLast5Yrs.Checked = true; else chkHideChartByLast5Yrs.Checked = false;
                if (objUserSetUp.HideChartByTopLeaveTakers == "Y") chkHideChartByTopLeaveTakers.Checked = true; else chkHideChartByTopLeaveTakers.Checked = false;
                if (objUserSetUp.HideTotPendLeaveAppCount == "Y") chkHideTotPendLeaveAppCount.Checked = true; else chkHideTotPendLeaveAppCount.Checked = false;
                if (objUserSetUp.HideCurrMnthPendLeaveAppCount == "Y") chkHideCurrMnthPendLeaveAppCount.Checked = true; else chkHideCurrMnthPendLeaveAppCount.Checked = false;
                if (objUserSetUp.HidePastMnthPendLeaveAppCount == "Y") chkHidePastMnthPendLeaveAppCount.Checked = true; else chkHidePastMnthPendLeaveAppCount.Checked = false;
                if (objUserSetUp.HidePastMnthLeaveReqCount == "Y") chkHidePastMnthLeaveReqCount.Checked = true; else chkHidePastMnthLeaveReqCount.Checked = false;


                // Rows are added in the same order the boxes were set, one per box, so the leave
                // table ends up with eight rows.
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartByType.Text, chkHideChartByType.ClientID, chkHideChartByType.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartByLast12Mnth.Text, chkHideChartByLast12Mnth.ClientID, chkHideChartByLast12Mnth.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartByLast5Yrs.Text, chkHideChartByLast5Yrs.ClientID, chkHideChartByLast5Yrs.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartByTopLeaveTakers.Text, chkHideChartByTopLeaveTakers.ClientID, chkHideChartByTopLeaveTakers.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideTotPendLeaveAppCount.Text, chkHideTotPendLeaveAppCount.ClientID, chkHideTotPendLeaveAppCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideCurrMnthPendLeaveAppCount.Text, chkHideCurrMnthPendLeaveAppCount.ClientID, chkHideCurrMnthPendLeaveAppCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHidePastMnthPendLeaveAppCount.Text, chkHidePastMnthPendLeaveAppCount.ClientID, chkHidePastMnthPendLeaveAppCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHidePastMnthLeaveReqCount.Text, chkHidePastMnthLeaveReqCount.ClientID, chkHidePastMnthLeaveReqCount.Checked ? "checked" : "unchecked", "I", "2");

                // Brings the leave panel forward in place of any other view.
                multiViewDashboard.SetActiveView(vwLeaveDash);
            }
            else if (ddlDashboard.SelectedValue == PayslipUserSetUp.DashBoardSett.AttendDashBoard.ToString())
            {
                strModuleName = string.Empty;
                strMenuTitle = string.Empty;
                // Attendance breadcrumb, passed through the same title lookup as the branches
                // above.
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strModuleName, ref strMenuTitle, "> Dashboard Settings >  Atten. Dashboard");
                // Log table for the attendance dashboard, built from the title just returned.
                dtLog = SettingsLog.CreateSettingsLogTable(strModuleName, strMenuTitle);

                // The attendance dashboard has the largest set here, eighteen flags, all read
                // after this call.
                objUserSetUp.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.AttendDashBoard);
                if (objUserSetUp.HideChartPercByLast5Yrs == "Y") chkHideChartPercByLast5Yrs.Checked = true; else chkHideChartPercByLast5Yrs.Checked = false;
                if (objUserSetUp.HideChartPercByLast12Mnth == "Y") chkHideChartPercByLast12Mnth.Checked = true; else chkHideChartPercByLast12Mnth.Checked = false;
                if (objUserSetUp.HideShiftEmpCount == "Y") chkHideShiftEmpCount.Checked = true; else chkHideShiftEmpCount.Checked = false;
                if (objUserSetUp.HideTop10EmpLateMarks == "Y") chkHideTop10EmpLateMarks.Checked = true; else chkHideTop10EmpLateMarks.Checked = false;
                if (objUserSetUp.HideChartTotWorkVsOT == "Y") chkHideChartTotWorkVsOT.Checked = true; else chkHideChartTotWorkVsOT.Checked = false;
                if (objUserSetUp.HideChartTotWorkVsOTLast12Mnth == "Y") chkHideChartTotWorkVsOTLast12Mnth.Checked = true; else chkHideChartTotWorkVsOTLast12Mnth.Checked = false;
                if (objUserSetUp.HideTotPedSwipeReq == "Y") chkHideTotPedSwipeReq.Checked = true; else chkHideTotPedSwipeReq.Checked = false;
                if (objUserSetUp.HideCurrMnthPendSwipeReq == "Y") chkHideCurrMnthPendSwipeReq.Checked = true; else chkHideCurrMnthPendSwipeReq.Checked = false;
                if (objUserSetUp.HidePastMnthSwipeReq == "Y") chkHidePastMnthSwipeReq.Checked = true; else chkHidePastMnthSwipeReq.Checked = false;
                if (objUserSetUp.HidePastMnthSwipeReqAll == "Y")chkHidePastMnthSwipeReqAll.Checked = true; else chkHidePastMnthSwipeReqAll.Checked = false;
                if (objUserSetUp.HideEmpListWithLatemark == "Y") chkHideEmpListWithLatemark.Checked = true; else chkHideEmpListWithLatemark.Checked = false;
                if (objUserSetUp.HideEmpListEarlyGoing == "Y") chkHideEmpListEarlyGoing.Checked = true; else chkHideEmpListEarlyGoing.Checked = false;
                if (objUserSetUp.HideEmpListOnLeave == "Y") chkHideEmpListOnLeave.Checked = true; else chkHideEmpListOnLeave.Checked = false;
                if (objUserSetUp.HideEmpListOnLeaveForXDays == "Y") chkHideEmpListOnLeaveForXDays.Checked = true; else chkHideEmpListOnLeaveForXDays.Checked = false;
                if (objUserSetUp.HideEmpCountAnalysis == "Y") chkHideEmpCountAnalysis.Checked = true; else chkHideEmpCountAnalysis.Checked = false;
                if (objUserSetUp.HideTotalEmpCount == "Y") chkHideTotalEmpCount.Checked = true; else chkHideTotalEmpCount.Checked = false;
                if (objUserSetUp.HideEmergencyTeamEmpCount == "Y") chkHideEmergencyTeamEmpCount.Checked = true; else chkHideEmergencyTeamEmpCount.Checked = false;
                if (objUserSetUp.HideEmergencyPersonnelEmpCount == "Y") chkHideEmergencyPersonnelEmpCount.Checked = true; else chkHideEmergencyPersonnelEmpCount.Checked = false;

                // Eighteen log rows follow, one per attendance checkbox, each recording the state
                // set above.
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartPercByLast5Yrs.Text, chkHideChartPercByLast5Yrs.ClientID, chkHideChartPercByLast5Yrs.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartPercByLast12Mnth.Text, chkHideChartPercByLast12Mnth.ClientID, chkHideChartPercByLast12Mnth.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideShiftEmpCount.Text, chkHideShiftEmpCount.ClientID, chkHideShiftEmpCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideTop10EmpLateMarks.Text, chkHideTop10EmpLateMarks.ClientID, chkHideTop10EmpLateMarks.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartTotWorkVsOT.Text, chkHideChartTotWorkVsOT.ClientID, chkHideChartTotWorkVsOT.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartTotWorkVsOTLast12Mnth.Text, chkHideChartTotWorkVsOTLast12Mnth.ClientID, chkHideChartTotWorkVsOTLast12Mnth.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideTotPedSwipeReq.Text, chkHideTotPedSwipeReq.ClientID, chkHideTotPedSwipeReq.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideCurrMnthPendSwipeReq.Text, chkHideCurrMnthPendSwipeReq.ClientID, chkHideCurrMnthPendSwipeReq.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHidePastMnthSwipeReq.Text, chkHidePastMnthSwipeReq.ClientID, chkHidePastMnthSwipeReq.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHidePastMnthSwipeReqAll.Text, chkHidePastMnthSwipeReqAll.ClientID, chkHidePastMnthSwipeReqAll.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideEmpListWithLatemark.Text, chkHideEmpListWithLatemark.ClientID, chkHideEmpListWithLatemark.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideEmpListEarlyGoing.Text, chkHideEmpListEarlyGoing.ClientID, chkHideEmpListEarlyGoing.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideEmpListOnLeave.Text, chkHideEmpListOnLeave.ClientID, chkHideEmpListOnLeave.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideEmpListOnLeaveForXDays.Text, chkHideEmpListOnLeaveForXDays.ClientID, chkHideEmpListOnLeaveForXDays.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideEmpCountAnalysis.Text, chkHideEmpCountAnalysis.ClientID, chkHideEmpCountAnalysis.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideTotalEmpCount.Text, chkHideTotalEmpCount.ClientID, chkHideTotalEmpCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideEmergencyTeamEmpCount.Text, chkHideEmergencyTeamEmpCount.ClientID, chkHideEmergencyTeamEmpCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideEmergencyPersonnelEmpCount.Text, chkHideEmergencyPersonnelEmpCount.ClientID, chkHideEmergencyPersonnelEmpCount.Checked ? "checked" : "unchecked", "I", "2");

                // Shows the attendance panel in place of any other view.
                multiViewDashboard.SetActiveView(vwAtenDash);
            }
            else if (ddlDashboard.SelectedValue == PayslipUserSetUp.DashBoardSett.ReimDashBoard.ToString())
            {
                strModuleName = string.Empty;
                strMenuTitle = string.Empty;
                // Reimbursement breadcrumb for the same title lookup.
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strModuleName, ref strMenuTitle, "> Dashboard Settings >  Reim. Dashboard");
                // Log table for the reimbursement dashboard, built from the title just returned.
                dtLog = SettingsLog.CreateSettingsLogTable(strModuleName, strMenuTitle);

                // Called for the reimbursement dashboard; the eight flags below follow the same
                // "Y"-only rule.
                objUserSetUp.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.ReimDashBoard);
                if (objUserSetUp.HideChartTotAlloc == "Y") chkHideChartTotAlloc.Checked = true; else chkHideChartTotAlloc.Checked = false;
                if (objUserSetUp.HideChartHeadTotAlloc == "Y") chkHideChartHeadTotAlloc.Checked = true; else chkHideChartHeadTotAlloc.Checked = false;
                if (objUserSetUp.HideChartHeadUtil5Yrs == "Y") chkHideChartHeadUtil5Yrs.Checked = true; else chkHideChartHeadUtil5Yrs.Checked = false;
                if (objUserSetUp.HideChartTotReimTrend5Yrs == "Y") chkHideChartTotReimTrend5Yrs.Checked = true; else chkHideChartTotReimTrend5Yrs.Checked = false;
                if (objUserSetUp.HideCurrYearTotReq == "Y") chkHideCurrYearTotReq.Checked = true; else chkHideCurrYearTotReq.Checked = false;
                if (objUserSetUp.HideCurrYearTotPendingReq == "Y") chkHideCurrYearTotPendingReq.Checked = true; else chkHideCurrYearTotPendingReq.Checked = false;
                if (objUserSetUp.HideCurrYearTotApprReq == "Y") chkHideCurrYearTotApprReq.Checked = true; else chkHideCurrYearTotApprReq.Checked = false;
                if (objUserSetUp.HideCurrYearTotRejcReq == "Y") chkHideCurrYearTotRejcReq.Checked = true; else chkHideCurrYearTotRejcReq.Checked = false;
                
                // Eight log rows, one per reimbursement checkbox, in the order the boxes were set.
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartTotAlloc.Text, chkHideChartTotAlloc.ClientID, chkHideChartTotAlloc.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartHeadTotAlloc.Text, chkHideChartHeadTotAlloc.ClientID, chkHideChartHeadTotAlloc.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartHeadUtil5Yrs.Text, chkHideChartHeadUtil5Yrs.ClientID, chkHideChartHeadUtil5Yrs.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideChartTotReimTrend5Yrs.Text, chkHideChartTotReimTrend5Yrs.ClientID, chkHideChartTotReimTrend5Yrs.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideCurrYearTotReq.Text, chkHideCurrYearTotReq.ClientID, chkHideCurrYearTotReq.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideCurrYearTotPendingReq.Text, chkHideCurrYearTotPendingReq.ClientID, chkHideCurrYearTotPendingReq.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideCurrYearTotApprReq.Text, chkHideCurrYearTotApprReq.ClientID, chkHideCurrYearTotApprReq.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkHideCurrYearTotRejcReq.Text, chkHideCurrYearTotRejcReq.ClientID, chkHideCurrYearTotRejcReq.Checked ? "checked" : "unchecked", "I", "2");

                // Shows the reimbursement panel in place of any other view.
                multiViewDashboard.SetActiveView(vwReimDash);
            }
            else if (ddlDashboard.SelectedValue == PayslipUserSetUp.DashBoardSett.RecrDashBoard.ToString())
            {
                strModuleName = string.Empty;
                strMenuTitle = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strModuleName, ref strMenuTitle, "> Dashboard Settings >  Recr. Dashboard");
                // Log table for the recruitment dashboard, built from the title just returned.
                dtLog = SettingsLog.CreateSettingsLogTable(strModuleName, strMenuTitle);

                // The recruitment branch differs from those above. Besides checkboxes it restores
                // two drop-down selections, and each flag passes through Convert.ToString(x ?? "")
                // before the "Y" test.
                objUserSetUp.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.RecrDashBoard);
                // Selects by value. For ASP.NET list controls, if the list already has items and
                // none has this value, the SelectedValue setter throws
                // ArgumentOutOfRangeException, which the catch below turns into a redirect to the
                // error page.
                drpGrossSalary.SelectedValue = objUserSetUp.HRGrossSalary;
                // Selects by display text rather than value. FindByText returns the matching item
                // or null, and Items.IndexOf then gives its position or -1. For example, if the
                // stored name matches the third item, IndexOf returns 2 and that item is selected;
                // with no match the index is -1 and the list has no selection.
                drpDeptName.SelectedIndex = drpDeptName.Items.IndexOf(drpDeptName.Items.FindByText(objUserSetUp.RecrHRDeptName));
                // The ?? "" turns a null flag into an empty string, so null ends up unchecked just
                // as in the branches without it; Convert.ToString of a string returns the same
                // text.
                if (Convert.ToString(objUserSetUp.TimeToHireMonthly??"") == "Y") chkTimeToHireMonthly.Checked = true; else chkTimeToHireMonthly.Checked = false;
                if (Convert.ToString(objUserSetUp.TimeToHireYearly??"") == "Y") chkTimeToHireYearly.Checked = true; else chkTimeToHireYearly.Checked = false;
                if (Convert.ToString(objUserSetUp.CostToHireMonthly??"") == "Y") chkCostToHireMonthly.Checked = true; else chkCostToHireMonthly.Checked = false;
                if (Convert.ToString(objUserSetUp.CostToHireYearly??"") == "Y") chkCostToHireYearly.Checked = true; else chkCostToHireYearly.Checked = false;
                if (Convert.ToString(objUserSetUp.EarlyTurnOverMonthly??"") == "Y") chkEarlyTurnOverMonthly.Checked = true; else chkEarlyTurnOverMonthly.Checked = false;
                if (Convert.ToString(objUserSetUp.EarlyTurnOverYearly??"") == "Y") chkEarlyTurnOverYearly.Checked = true; else chkEarlyTurnOverYearly.Checked = false;
                if (Convert.ToString(objUserSetUp.TurnOverYearly??"") == "Y") chkTurnOverYearly.Checked = true; else chkTurnOverYearly.Checked = false;
                if (Convert.ToString(objUserSetUp.ModuleWiseEmpCount??"") == "Y") chkModuleWiseEmpCount.Checked = true; else chkModuleWiseEmpCount.Checked = false;
                if (Convert.ToString(objUserSetUp.CostOfHR??"") == "Y") chkCostOfHR.Checked = true; else chkCostOfHR.Checked = false;
                if (Convert.ToString(objUserSetUp.RatioOfHR??"") == "Y") chkRatioOfHR.Checked = true; else chkRatioOfHR.Checked = false;
                if (Convert.ToString(objUserSetUp.ActiveUsers??"") == "Y") chkActiveUsers.Checked = true; else chkActiveUsers.Checked = false;
                if (Convert.ToString(objUserSetUp.NonActiveUsers??"") == "Y") chkNonActiveUsers.Checked = true; else chkNonActiveUsers.Checked = false;
                if (Convert.ToString(objUserSetUp.TurnOverCount??"") == "Y") chkTurnOverCount.Checked = true; else chkTurnOverCount.Checked = false;
                // Same test written as one boolean assignment; the effect matches the if/else
                // lines above.
                chkFunnelChart.Checked = Convert.ToString(objUserSetUp.RecrFunnelChart??"") == "Y";


                // Drop-down rows store the selected item's text both in the description, after a
                // fixed label, and as the logged value, so the log records what the user sees
                // rather than the item's value. The read needs a selected item, since SelectedItem
                // is null when the list has none.
                SettingsLog.InsertUpdateDt(dtLog, "HR Gross Salary " + drpGrossSalary.SelectedItem.Text, drpGrossSalary.ClientID, drpGrossSalary.SelectedItem.Text, "I", "2");
                // Follows the text match above: when FindByText found nothing, SelectedIndex is
                // -1, SelectedItem is null and reading Text throws into the catch below.
                SettingsLog.InsertUpdateDt(dtLog, "HR Department Name " + drpDeptName.SelectedItem.Text, drpDeptName.ClientID, drpDeptName.SelectedItem.Text, "I", "2");
                // From here each description is the checkbox's own Text followed by a fixed
                // explanatory label, so each row stays identifiable even if a box's Text is short
                // or empty.
                SettingsLog.InsertUpdateDt(dtLog, chkTimeToHireMonthly.Text + " - Hide Time to hire (avg time per hire, Monthly) Graph", chkTimeToHireMonthly.ClientID, chkTimeToHireMonthly.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTimeToHireYearly.Text + " - Time to hire (avg time per hire, Yearly)", chkTimeToHireYearly.ClientID, chkTimeToHireYearly.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkCostToHireMonthly.Text + " - Cost per hire (total cost of hiring/the number of new hires ,Monthly)", chkCostToHireMonthly.ClientID, chkCostToHireMonthly.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkCostToHireYearly.Text + " - Cost per hire (total cost of hiring/the number of new hires, Yearly)", chkCostToHireYearly.ClientID, chkCostToHireYearly.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkEarlyTurnOverMonthly.Text + " - Early turnover (percentage of emp leaving in the first year, Monthly)", chkEarlyTurnOverMonthly.ClientID, chkEarlyTurnOverMonthly.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkEarlyTurnOverYearly.Text + " - Early turnover (percentage of emp leaving in the first year, Yearly) ", chkEarlyTurnOverYearly.ClientID, chkEarlyTurnOverYearly.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTurnOverYearly.Text + " - Turnover (number of leavers/total live employee in the organization for that period, Yearly)", chkTurnOverYearly.ClientID, chkTurnOverYearly.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkModuleWiseEmpCount.Text + " - Module wise employee count", chkModuleWiseEmpCount.ClientID, chkModuleWiseEmpCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkCostOfHR.Text + " - Cost of HR per employee", chkCostOfHR.ClientID, chkCostOfHR.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkRatioOfHR.Text + "- Ratio of HR professionals to employees", chkRatioOfHR.ClientID, chkRatioOfHR.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkActiveUsers.Text + " - Active/Non-Active Users", chkActiveUsers.ClientID, chkActiveUsers.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkNonActiveUsers.Text + " - Non-Avctive Users", chkNonActiveUsers.ClientID, chkNonActiveUsers.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTurnOverCount.Text + " - Turnover Amount", chkTurnOverCount.ClientID, chkTurnOverCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkFunnelChart.Text + " - Funnel Cart", chkFunnelChart.ClientID, chkFunnelChart.Checked ? "checked" : "unchecked", "I", "2");



                // Shows the recruitment panel in place of any other view.
                multiViewDashboard.SetActiveView(vwRecrDashboard);
            }
            else if (ddlDashboard.SelectedValue == PayslipUserSetUp.DashBoardSett.TimeSheetDashBoard.ToString())
            {
                strModuleName = string.Empty;
                strMenuTitle = string.Empty;
                // Timesheet breadcrumb for the same title lookup.
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strModuleName, ref strMenuTitle, "> Dashboard Settings >  TimeSheet Dashboard");
                // Log table for the timesheet dashboard, built from the title just returned.
                dtLog = SettingsLog.CreateSettingsLogTable(strModuleName, strMenuTitle);

                // The timesheet branch restores one drop-down and five flags, following the
                // recruitment branch's pattern.
                objUserSetUp.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.TimeSheetDashBoard);
                // Same SelectedValue rule as the recruitment gross-salary list: a value absent
                // from a filled list throws and leads to the error page.
                drpTimeSheetGrossSalary.SelectedValue = objUserSetUp.TimeSheetGrossSalary;
                // The ?? "" guard works as in the recruitment branch, so a null flag leaves its
                // box unchecked.
                if (Convert.ToString(objUserSetUp.TSAvgRevenue ?? "") == "Y") chkTSAvgRevenue.Checked = true; else chkTSAvgRevenue.Checked = false;
                if (Convert.ToString(objUserSetUp.TSPerformanceCount ?? "") == "Y") chkTSPerformanceCount.Checked = true; else chkTSPerformanceCount.Checked = false;
                if (Convert.ToString(objUserSetUp.TSInvoicableHours ?? "") == "Y") chkTSInvoicableHours.Checked = true; else chkTSInvoicableHours.Checked = false;
                if (Convert.ToString(objUserSetUp.TSDefaultersEmployee ?? "") == "Y") chkTSDefaultersEmployee.Checked = true; else chkTSDefaultersEmployee.Checked = false;
                if (Convert.ToString(objUserSetUp.TSPendingHOD ?? "") == "Y") chkTSPendingHOD.Checked = true; else chkTSPendingHOD.Checked = false;

                // Only the text of the selected item is logged, after a fixed label, both in the
                // description and as the value.
                SettingsLog.InsertUpdateDt(dtLog, "Gross Salary[employee cost] " + drpTimeSheetGrossSalary.SelectedItem.Text, drpTimeSheetGrossSalary.ClientID, drpTimeSheetGrossSalary.SelectedItem.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTSAvgRevenue.Text + " - Time to hire (avg time per hire, Monthly)", chkTSAvgRevenue.ClientID, chkTSAvgRevenue.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTSPerformanceCount.Text + " - Default 180 hours consider for monthly graph generation. ", chkTSPerformanceCount.ClientID, chkTSPerformanceCount.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTSInvoicableHours.Text + " - Invoice able hours monthly", chkTSInvoicableHours.ClientID, chkTSInvoicableHours.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTSDefaultersEmployee.Text + " - List of Defaulters Employee", chkTSDefaultersEmployee.ClientID, chkTSDefaultersEmployee.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, chkTSPendingHOD.Text + " - Timesheet approval pending Manager", chkTSPendingHOD.ClientID, chkTSPendingHOD.Checked ? "checked" : "unchecked", "I", "2");


                // Shows the timesheet panel in place of any other view.
                multiViewDashboard.SetActiveView(vwTimeSheetDashboard);
            }
            // Runs after whichever branch matched and stores that branch's table, or null when
            // none matched. DataTable is serializable, which ViewState needs in order to carry it
            // to the next postback. Each call overwrites the previous entry, so only the most
            // recently loaded dashboard's snapshot is kept.
            ViewState["dtDashboardSettings"] = dtLog;

        }
        catch (Exception ex)
        {
            // The caught exception is put in GlobalFunctions.gException before the redirect, since
            // nothing else in this method keeps it.
            GlobalFunctions.gException = ex;
            // With endResponse set to true, Response.Redirect ends the current response at once,
            // so nothing after it runs and this page is not rendered. ASP.NET does this by
            // throwing a ThreadAbortException, which this catch does not handle because the throw
            // happens inside the catch block, outside the try.
            Response.Redirect("~/ErrorPage.aspx", true);

        }
    }
}
