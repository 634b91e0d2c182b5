/*
 * Loads the stored attendance configuration into this settings page and records a snapshot of what
 * the page shows. FillSettings builds the setup objects for the session's provider. It then calls
 * four loaders in turn (GetAttenSett, getAttendanceSetting, getOTSetting,
 * GetRecalculateAttenSetting), and after each one copies the loaded properties into check boxes,
 * text boxes and drop-downs, applying defaults and enabling or hiding dependent controls. A
 * license check through SpineEssData can force two options. Once every control is set, eight
 * settings-log tables are built from the controls and kept in ViewState, and the last run date of
 * the recalculation service is shown.
 */
#pragma warning disable 1591

using System.Data;

namespace ASP {
    
    
    /// <summary>
    ///AttenStdSett 的帶有強類型的類別。
    ///</summary>
    public partial class AttenStdSett : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Writes its results into page controls, into the fields objUserSetUp, objWebSetUp,
        /// objDailyAtten and dtSpineSchList, and into ViewState entries. The order of steps matters
        /// because the log tables built near the end read the controls only after every default,
        /// override and enable state has been applied.
        /// </summary>
        private void FillSettings() {
            // The try spans the whole method and its catch is empty. When any step throws, every
            // control and ViewState entry after that step keeps whatever it held before, and no
            // error reaches the caller.
            try {
                // Convert.ToString returns an empty string for a missing session value, so both
                // setup objects are built even without a "Provider" entry. objUserSetUp serves
                // every loader call below; objWebSetUp is used only for the schedule list.
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(System.Convert.ToString(Session["Provider"]));
                objWebSetUp = new HRUserSetup.WebSetUp(System.Convert.ToString(Session["Provider"]));
                // Populates the properties of objUserSetUp that are read from here down to the pay
                // calculation section. Reading them before this call would see values that have
                // not been loaded.
                objUserSetUp.GetAttenSett();

                // Keeps the raw CaptureTemp flag in a hidden field, with null stored as an empty
                // string. chkCaptureTemp is set from the same flag much further down.
                hdnCaptureTemp.Value = System.Convert.ToString(objUserSetUp.CaptureTemp ?? "");

                // Flags in this method are stored either as "Y" or as "1", depending on the
                // property. Only the exact literal checks a box, and any other value, null
                // included, leaves it unchecked. A change must therefore match the literal each
                // property uses.
                if ((objUserSetUp.EmailToHODSwipe == "Y")) {
                    chkEmailToHODSwipe.Checked = true;
                } else {
                    chkEmailToHODSwipe.Checked = false;
                }

                // This box is updated only when the hidden HR field holds exactly "True".
                // Otherwise it keeps its markup or view-state value, but its state is still
                // written to the standard log further down.
                if ((hdnHrFunction.Value == "True")) {
                    if ((objUserSetUp.AllowShiftSelectForRegularization == "Y")) {
                        chkAllowShiftSelectForRegularization.Checked = true;
                    } else {
                        chkAllowShiftSelectForRegularization.Checked = false;
                    }
                } 
                // The SMS, effective-hours and day-instance options here use "Y" as their on
                // value, like the email option above.
                if ((objUserSetUp.SMSToHODSwipe == "Y")) {
                    chkSMSToHODSwipe.Checked = true;
                } else {
                    chkSMSToHODSwipe.Checked = false;
                }

                if ((objUserSetUp.ShowEffHrs == "Y")) {
                    chkShowEffHrs.Checked = true;
                } else {
                    chkShowEffHrs.Checked = false;
                }

                if ((objUserSetUp.CalcDayInstWebAtten == "Y")) {
                    chkCalcDayInstWebAtten.Checked = true;
                } else {
                    chkCalcDayInstWebAtten.Checked = false;
                }

                // From here through the swipe-mode options the on value is "1", not "Y".
                if ((objUserSetUp.SwipeEmailApprove == "1")) {
                    chkEmailApprove.Checked = true;
                } else {
                    chkEmailApprove.Checked = false;
                }

                if ((objUserSetUp.SwipeRevokeMail == "1")) {
                    chkRevokeMail.Checked = true;
                } else {
                    chkRevokeMail.Checked = false;
                }

                // The three type options are independent; any combination of them, including none,
                // can be checked.
                if ((objUserSetUp.ShowTypeSwipe == "1")) {
                    chkShowTypeSwipe.Checked = true;
                } else {
                    chkShowTypeSwipe.Checked = false;
                }

                if ((objUserSetUp.ShowTypeRegularized == "1")) {
                    chkShowTypeRegularization.Checked = true;
                } else {
                    chkShowTypeRegularization.Checked = false;
                }

                if ((objUserSetUp.ShowTypeOD == "1")) {
                    chkShowTypeOD.Checked = true;
                } else {
                    chkShowTypeOD.Checked = false;
                }

                // The In, Out and Both modes are loaded as separate flags, so the page can show
                // any mix of them.
                if ((objUserSetUp.ShowSwipeModeIn == "1")) {
                    chkSwipeModeIn.Checked = true;
                } else {
                    chkSwipeModeIn.Checked = false;
                }

                if ((objUserSetUp.ShowSwipeModeOut == "1")) {
                    chkSwipeModeOut.Checked = true;
                } else {
                    chkSwipeModeOut.Checked = false;
                }

                if ((objUserSetUp.ShowSwipeModeBoth == "1")) {
                    chkSwipeModeBoth.Checked = true;
                } else {
                    chkSwipeModeBoth.Checked = false;
                }

                // Uses the "1" convention, unlike the "Y" flags around it.
                if ((objUserSetUp.ShowOTHrsMyAtten == "1")) {
                    chkShowOTHrsMyAtten.Checked = true;
                } else {
                    chkShowOTHrsMyAtten.Checked = false;
                }

                // Assigned as is; a null property shows as an empty box because TextBox.Text
                // returns an empty string for null.
                txtSwipeDays.Text = objUserSetUp.SwipeReqDays;

                // Back to the "Y" convention for this flag.
                if ((objUserSetUp.SaveSwipeCatAsMachineName == "Y")) {
                    chkSaveSwipeCatAsMachineName.Checked = true;
                } else {
                    chkSaveSwipeCatAsMachineName.Checked = false;
                }

                // FindByValue guards the assignment. Setting SelectedValue on a populated list to
                // a value it does not contain throws, so an unknown stored value simply leaves the
                // current selection in place.
                if ((!(drpRestrictMaster.Items.FindByValue(objUserSetUp.ShiftRestrictMaster) == null))) {
                    drpRestrictMaster.SelectedValue = objUserSetUp.ShiftRestrictMaster;
                }
                // Same guard as above, applied to the UID column drop-down.
                if ((!(drpUpdateUIDToAFColumn.Items.FindByValue(objUserSetUp.UpdateUIDToAFColumn) == null))) {
                    drpUpdateUIDToAFColumn.SelectedValue = objUserSetUp.UpdateUIDToAFColumn;
                }

                // An empty or null stored date falls back to day 31 of month cLinkSelect in the
                // current year, formatted with style 6. Day 31 must exist in that month; otherwise
                // the DateTime constructor throws and the catch ends the load.
                if ((!(System.Convert.ToString(objUserSetUp.RosterGenerationToDate ?? "") == ""))) {
                    txtRosterUptoDt.Text = objUserSetUp.RosterGenerationToDate;
                } else {
                    txtRosterUptoDt.Text = SpineCommon.GlobalFunctions.FormatDate(new System.DateTime(System.DateTime.Now.Year, cLinkSelect, 31), 6);
                }

                // The "?? """ guards in this stretch make a null property compare as an empty
                // string, which leaves the box unchecked.
                if ((System.Convert.ToString(objUserSetUp.MasterFilterForEmpAutoShift ?? "") == "Y")) {
                    chkAssignAutoshiftToEmp.Checked = true;
                } else {
                    chkAssignAutoshiftToEmp.Checked = false;
                }

                if ((System.Convert.ToString(objUserSetUp.ShiftFilterAsAttenGroupShift ?? "") == "Y")) {
                    chkUseAttendanceGroupShift.Checked = true;
                } else {
                    chkUseAttendanceGroupShift.Checked = false;
                }

                // An empty or null count shows "0"; a stored "4" shows "4".
                if ((System.Convert.ToString(objUserSetUp.MaxNoOfShiftChangeReq ?? "") != "")) {
                    txtMaxNoOfShiftChangeReq.Text = objUserSetUp.MaxNoOfShiftChangeReq;
                } else {
                    txtMaxNoOfShiftChangeReq.Text = "0";
                }

                if ((System.Convert.ToString(objUserSetUp.AllowPastShiftChangeReq ?? "") == "Y")) {
                    chkAllowPastShiftChangeReq.Checked = true;
                } else {
                    chkAllowPastShiftChangeReq.Checked = false;
                }

                // Checked only when the property is exactly "Y".
                if ((System.Convert.ToString(objUserSetUp.SwipeApprReqAtnApi ?? "") == "Y")) {
                    chkSwipeArrpReq.Checked = true;
                } else {
                    chkSwipeArrpReq.Checked = false;
                }

                // There is no "?? """ guard here, but a null property still ends up unequal to
                // "Y", so the box is unchecked as in the guarded lines.
                if ((System.Convert.ToString(objUserSetUp.AprRemarkMandShiftChangeReq) == "Y")) {
                    chkApprRemarkmand.Checked = true;
                } else {
                    chkApprRemarkmand.Checked = false;
                }

                // Compact form of the same rule: each box is true only for an exact "Y".
                chkEmailSameStgAppr_Swipe.Checked = System.Convert.ToString(objUserSetUp.EmailSameStgAppr_Swipe) == "Y";
                chkEmailSameStgAppr_ShiftChg.Checked = System.Convert.ToString(objUserSetUp.EmailSameStgAppr_ShiftChg) == "Y";
                chkAttachDocSwipe.Checked = System.Convert.ToString(objUserSetUp.AttachDocSwipe) == "Y";
                chkAttenCycleEmp.Checked = System.Convert.ToString(objUserSetUp.AttenCycleEmp) == "Y";
                chkAttenCycleSwipeCat.Checked = System.Convert.ToString(objUserSetUp.AttenCycleSwipeCat) == "Y";

                // This default is inverted: only an explicit "N" clears the box, so null, empty or
                // any other value leaves manual marking checked.
                if ((objUserSetUp.AllowManualMarking == "N")) {
                    chkAllowManualMarking.Checked = false;
                } else {
                    chkAllowManualMarking.Checked = true;
                }

                // This property uses the compact form and the "Y" convention.
                chkAllowSwipeReqPunches.Checked = System.Convert.ToString(objUserSetUp.AllowSwipeReqPunches) == "Y";
                if ((System.Convert.ToString(objUserSetUp.ShowAttenOnSwipeDate ?? "") == "Y")) {
                    chkShowAttenOnSwipeDate.Checked = true;
                } else {
                    chkShowAttenOnSwipeDate.Checked = false;
                }

                if ((System.Convert.ToString(objUserSetUp.ShowInOutModeforSwipecategory ?? "") == "Y")) {
                    chkShowInOutModeforSwipecategory.Checked = true;
                } else {
                    chkShowInOutModeforSwipecategory.Checked = false;
                }

                // Copied straight into the text box without a default, so whatever was stored is
                // shown unchanged.
                txtMaxPaidHolidays.Text = System.Convert.ToString(objUserSetUp.MaxPaidHolidays);
                // Multiple swipe requests per day use the "1" convention.
                if ((objUserSetUp.AllowMultipleSwipeReqInDay == "1")) {
                    chkAllowMultipleSwipeReqInDay.Checked = true;
                } else {
                    chkAllowMultipleSwipeReqInDay.Checked = false;
                }

                // The monthly and daily limits are shown as stored, with no fallback value.
                txtMaxMonthlySwipeReq.Text = System.Convert.ToString(objUserSetUp.MaxMonthlySwipeReq);
                txtMaxDailySwipeReq.Text = System.Convert.ToString(objUserSetUp.MaxDailySwipeReq);
                // Reads ShowOnlyLookRecords into the lock-records box with the "1" convention.
                if ((objUserSetUp.ShowOnlyLookRecords == "1")) {
                    chkShowLockRecords.Checked = true;
                } else {
                    chkShowLockRecords.Checked = false;
                }

                string[] Str = null;
                string Text = "";
                string Value = "";
                // AttenUtility_CreditLeaveWOPH holds two parts separated by '|', and the second
                // part is matched against the drop-down's display text. For "A|CL", Text becomes
                // "A" and Value becomes "CL", and the item whose text is "CL" is selected. The
                // stored text needs at least one '|' and a matching item text. If Str[1] or
                // FindByText fails, the catch ends the load.
                if ((!(System.Convert.ToString(objUserSetUp.AttenUtility_CreditLeaveWOPH ?? "") == ""))) {
                    Str = objUserSetUp.AttenUtility_CreditLeaveWOPH.Split('|');
                    Text = "";
                    Value = "";
                    Text = Str[0];
                    Value = Str[1];

                    drpLeaveCredit.Items.FindByText(Value).Selected = true;
                    // The note quotes SelectedValue, the selected item's value, while the
                    // selection above was made by matching item text.
                    if ((drpLeaveCredit.SelectedValue != "")) {
                        lblLeaveCreaditNote.Text = " Above setup will mark " + drpLeaveCredit.SelectedValue + " Leave for employees whose week off & Paid holiday fall on same day.";
                    } else {
                        lblLeaveCreaditNote.Text = " Above setup will mark " + drpLeaveCredit.SelectedValue + " Leave for employees whose week off & Paid holiday fall on same day.";
                    }
                }

                //Pay Calculation Setup
                objUserSetUp.getAttendanceSetting();
                // getAttendanceSetting, called just above, loads the properties read from here to
                // the OT section. The ternary to int and back to bool is the same as a plain
                // comparison: only an exact "1" checks the box, and null becomes "" and unchecks
                // it.
                chkGenerateDayInstance.Checked = ((System.Convert.ToString(objUserSetUp.Atten_GenerateDayInstance ?? "") == "1") ? 1 : 0) != 0;
                chkMemoTimeOut.Checked = ((System.Convert.ToString(objUserSetUp.Atten_ShowMemoTimeOnly ?? "") == "1") ? 1 : 0) != 0;
                chkConsiderEarlyHrs.Checked = ((System.Convert.ToString(objUserSetUp.Atten_ConsiderEarlyHrsNOT ?? "") == "1") ? 1 : 0) != 0;
                chkhalfofmaxlatemark.Checked = ((System.Convert.ToString(objUserSetUp.Atten_HalfOfMaxLateMark ?? "") == "1") ? 1 : 0) != 0;
                chkBetweenWOPH.Checked = ((System.Convert.ToString(objUserSetUp.Atten_BetweenWOPH ?? "") == "1") ? 1 : 0) != 0;
                // DisableSandwichRuleForHalfDay is loaded independently of the sandwich switch and
                // is always logged.
                chkDisableSandwich.Checked = ((System.Convert.ToString(objUserSetUp.DisableSandwichRuleForHalfDay ?? "") == "1") ? 1 : 0) != 0;
                // All six option buttons are cleared first. When the sandwich setup is off, or a
                // stored code is not "0", "1" or "2", no button of that group ends up selected.
                optAbs.Checked = false;
                optLeave.Checked = false;
                optWOPH.Checked = false;
                optAll.Checked = false;
                optWO.Checked = false;
                optPH.Checked = false;
                if (chkBetweenWOPH.Checked) {
                    // The first group maps code "0", "1" and "2" to optAbs, optLeave and optWOPH.
                    // The second group below maps the same codes to optAll, optWO and optPH. Only
                    // one button per group is set.
                    switch (System.Convert.ToString(objUserSetUp.Atten_BetweenWOPHtoABS ?? "")) {
                        case "0":
                            optAbs.Checked = true;
                            break;
                        case "1":
                            optLeave.Checked = true;
                            break;
                        case "2":
                            optWOPH.Checked = true;
                            break;
                    }

                    // Example: a stored "1" here checks optWO and leaves optAll and optPH cleared.
                    switch (System.Convert.ToString(objUserSetUp.Atten_BetweenWOPHtoAll ?? "")) {
                        case "0":
                            optAll.Checked = true;
                            break;
                        case "1":
                            optWO.Checked = true;
                            break;
                        case "2":
                            optPH.Checked = true;
                            break;
                    }

                    // Calls the option-change handler directly with null sender and arguments,
                    // after both groups are restored so it sees the loaded selection. The handler
                    // must not depend on those arguments.
                    optLeave_CheckedChanged(null, null);
                    // SuffixLeaveType is read only while the sandwich setup is on. Otherwise
                    // chkSuffixSand keeps its previous state, yet it is still logged in the
                    // day-work section.
                    chkSuffixSand.Checked = ((System.Convert.ToString(objUserSetUp.SuffixLeaveType) == "Y") ? 1 : 0) != 0;
                } 

                // The stored day count survives only when it is present and the sandwich setup is
                // on. Example: a stored "5" with chkBetweenWOPH unchecked shows "3", and a stored
                // "" with it checked also shows "3".
                txtConsSandwichDays.Text = System.Convert.ToString(objUserSetUp.Atten_ConsiderSandwichDays ?? "");
                if (((txtConsSandwichDays.Text.Trim() == string.Empty) 
                            || !chkBetweenWOPH.Checked)) {
                    txtConsSandwichDays.Text = "3";
                } 

                // Swapping, password, single-swipe late mark and effective-hours flags all use "1"
                // and have no dependent controls.
                chkSwapping.Checked = ((System.Convert.ToString(objUserSetUp.Swapping ?? "") == "1") ? 1 : 0) != 0;
                chkPasswrd.Checked = ((System.Convert.ToString(objUserSetUp.Atten_PassWord ?? "") == "1") ? 1 : 0) != 0;
                chkSingleSwipeLateMark.Checked = ((System.Convert.ToString(objUserSetUp.Atten_SingleSwipeLateMark ?? "") == "1") ? 1 : 0) != 0;
                chkCalcEffectiveTotHrs.Checked = ((System.Convert.ToString(objUserSetUp.Atten_CalcEffectiveTotHrs ?? "") == "1") ? 1 : 0) != 0;
                // With the sandwich setup off, the option table and day-count box are disabled and
                // both tables are greyed. With it on, they are enabled and set to white. This runs
                // after the text default above, so a greyed box shows "3".
                if ((chkBetweenWOPH.Checked == false)) {
                    tblOption.Disabled = true;
                    txtConsSandwichDays.Enabled = false;
                    tbl1.BgColor = "#F5F5F5";
                    tbl2.BgColor = "#F5F5F5";
                } else {
                    tblOption.Disabled = false;
                    txtConsSandwichDays.Enabled = true;
                    tbl1.BgColor = "White";
                    tbl2.BgColor = "White";
                }

                //OT Setup
                objUserSetUp.getOTSetting();
                // getOTSetting, called just above, loads the OT request properties. The first four
                // use "1" as on, and the following ones mix "1" and "Y", so each literal must be
                // kept as written.
                chkOTEmailAppr.Checked = ((System.Convert.ToString(objUserSetUp.OTEmailAppr ?? "") == "1") ? 1 : 0) != 0;
                chkOTEmailEmp.Checked = ((System.Convert.ToString(objUserSetUp.OTEmailEmp ?? "") == "1") ? 1 : 0) != 0;
                chkOTSMSAppr.Checked = ((System.Convert.ToString(objUserSetUp.OTSMSAppr ?? "") == "1") ? 1 : 0) != 0;
                chkOTSMSEmp.Checked = ((System.Convert.ToString(objUserSetUp.OTSMSEmp ?? "") == "1") ? 1 : 0) != 0;
                // The same-stage email flag for OT uses "1", unlike the swipe and shift-change
                // versions earlier, which use "Y".
                chkEmailSameStgAppr_OT.Checked = System.Convert.ToString(objUserSetUp.EmailSameStgAppr_OT ?? "") == "1";
                chkAttachDocOT.Checked = System.Convert.ToString(objUserSetUp.AttachDocOT ?? "") == "Y";
                chkMgrRemarkMandatory.Checked = System.Convert.ToString(objUserSetUp.OTRemarkMandatory ?? "") == "Y";
                chkEmpRemarkMandatory.Checked = System.Convert.ToString(objUserSetUp.OTEmpRemarkMandatory ?? "") == "Y";
                chkNOHrAprOT.Checked = System.Convert.ToString(objUserSetUp.NOHrAprOT ?? "") == "Y";
                // The note lists the menu titles looked up by the ids shown, joined as "A, B, C
                // and D". The lookup happens on every load.
                div3.InnerHtml = "<b>NOTE *</b> Above setup will applicable for following pages <br /> " + General.GetMenuTitleFromDB(561, "") + ", " + General.GetMenuTitleFromDB(695, "") + ", " + General.GetMenuTitleFromDB(343, "") + " and " + General.GetMenuTitleFromDB(344, "");

                // An empty nomenclature falls back to "OT", which also feeds the log label built
                // later.
                if ((System.Convert.ToString(objUserSetUp.NomenclatureOT ?? "") != "")) {
                    txtNomenclatureOT.Text = objUserSetUp.NomenclatureOT;
                } else {
                    txtNomenclatureOT.Text = "OT";
                }

                // Both branches load the same OT-to-CO values. The enabled branch passes the
                // past-day counts through Conversion.Val, turning "" into "0" and "12 days" into
                // "12". The disabled branch shows the raw text and locks all five controls.
                chkOTtoCOPlusApproval.Checked = ((System.Convert.ToString(objUserSetUp.OTtoCOPlusApproval ?? "") == "1") ? 1 : 0) != 0;
                if ((chkOTtoCOPlusApproval.Checked == false)) {
                    // SelectedValue is set here without a FindByValue check. Each stored value
                    // must match an item in its populated list, or the assignment throws and the
                    // catch ends the load. An empty value needs an item with an empty value.
                    drpOTtoCO_OTHours.SelectedValue = System.Convert.ToString(objUserSetUp.OTtoCO_OTHours ?? "");
                    drpOTtoCO_COPlusHours.SelectedValue = System.Convert.ToString(objUserSetUp.OTtoCO_COPlusHours ?? "");
                    drpOTtoCO_LeaveType.SelectedValue = System.Convert.ToString(objUserSetUp.OTtoCO_LeaveType ?? "");
                    txtOTtoCOPastDays.Text = System.Convert.ToString(objUserSetUp.OTtoCOPastDays ?? "");
                    txtCOPastDays.Text = System.Convert.ToString(objUserSetUp.COPastDays ?? "");
                    drpOTtoCO_OTHours.Enabled = false;
                    drpOTtoCO_COPlusHours.Enabled = false;
                    drpOTtoCO_LeaveType.Enabled = false;
                    txtOTtoCOPastDays.Enabled = false;
                    txtCOPastDays.Enabled = false;
                } else {
                    // Same precondition as the disabled branch: each stored value must exist in
                    // its list.
                    drpOTtoCO_OTHours.SelectedValue = System.Convert.ToString(objUserSetUp.OTtoCO_OTHours ?? "");
                    drpOTtoCO_COPlusHours.SelectedValue = System.Convert.ToString(objUserSetUp.OTtoCO_COPlusHours ?? "");
                    drpOTtoCO_LeaveType.SelectedValue = System.Convert.ToString(objUserSetUp.OTtoCO_LeaveType ?? "");
                    // Conversion.Val reads the leading number and returns a double, so "" shows
                    // "0", "7" shows "7" and "7x" shows "7".
                    txtOTtoCOPastDays.Text = System.Convert.ToString(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.OTtoCOPastDays ?? ""));
                    txtCOPastDays.Text = System.Convert.ToString(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.COPastDays ?? ""));
                    drpOTtoCO_OTHours.Enabled = true;
                    drpOTtoCO_COPlusHours.Enabled = true;
                    drpOTtoCO_LeaveType.Enabled = true;
                    txtOTtoCOPastDays.Enabled = true;
                    txtCOPastDays.Enabled = true;
                } 

                // The four quarterly hour limits are loaded either way. chkrestictOTHrs only
                // decides whether they can be edited.
                chkrestictOTHrs.Checked = ((System.Convert.ToString(objUserSetUp.restictOTHrs ?? "") == "1") ? 1 : 0) != 0;
                if ((chkrestictOTHrs.Checked == false)) {
                    txtQutr1inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr1inhrs ?? "");
                    txtQutr2inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr2inhrs ?? "");
                    txtQutr3inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr3inhrs ?? "");
                    txtQutr4inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr4inhrs ?? "");
                    txtQutr1inhrs.Enabled = false;
                    txtQutr2inhrs.Enabled = false;
                    txtQutr3inhrs.Enabled = false;
                    txtQutr4inhrs.Enabled = false;
                } else {
                    txtQutr1inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr1inhrs ?? "");
                    txtQutr2inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr2inhrs ?? "");
                    txtQutr3inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr3inhrs ?? "");
                    txtQutr4inhrs.Text = System.Convert.ToString(objUserSetUp.Qutr4inhrs ?? "");
                    txtQutr1inhrs.Enabled = true;
                    txtQutr2inhrs.Enabled = true;
                    txtQutr3inhrs.Enabled = true;
                    txtQutr4inhrs.Enabled = true;
                } 

                // Conversion.Val returns 0 for empty or non-numeric text. Convert.ToInt32 rounds a
                // fractional result to the nearest integer with ties to even, so "2.5" gives 2 and
                // "3.5" gives 4. A positive count N shows the date N days before today in style 6;
                // for example, "15" shows the date fifteen days back. Zero or less shows "N.A.".
                txtItemTransDays.Text = System.Convert.ToString(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ItemTransDays ?? ""));
                if ((System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ItemTransDays ?? "")) > 0)) {
                    lblIncentivePastDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Today.Date.AddDays(- System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ItemTransDays ?? ""))), 6);
                } else {
                    lblIncentivePastDate.Text = "N.A.";
                }

                // Future-date swipe requests use the "Y" convention and are logged in the standard
                // section.
                if ((objUserSetUp.FutureDateSwipeReqAllow == "Y")) {
                    chkFutureDateSwipeReqAllow.Checked = true;
                } else {
                    chkFutureDateSwipeReqAllow.Checked = false;
                }

                //Recalculate Attendance Setting
                objUserSetUp.GetRecalculateAttenSetting();
                // GetRecalculateAttenSetting, called just above, loads the recalculation
                // properties read here; all of these flags use "Y".
                chkRecalAttShNtonSchStart.Checked = ((System.Convert.ToString(objUserSetUp.RecalAttenShowNotiOnSchStart ?? "") == "Y") ? 1 : 0) != 0;
                chkRecalAttShNtonSchEnd.Checked = ((System.Convert.ToString(objUserSetUp.RecalAttenShowNotiOnSchEnd ?? "") == "Y") ? 1 : 0) != 0;
                chkRecalAttCosiderSwipeRequestData.Checked = ((System.Convert.ToString(objUserSetUp.RecalAttCosiderSwipeRequestData ?? "") == "Y") ? 1 : 0) != 0;
                chkDelAttenMustData.Checked = ((System.Convert.ToString(objUserSetUp.RecalAttenDeleteAttenMusterData ?? "") == "Y") ? 1 : 0) != 0;
                chkDoNotDelLockedData.Checked = ((System.Convert.ToString(objUserSetUp.RecalAttenDoNotDelLockedData ?? "") == "Y") ? 1 : 0) != 0;
                chkAutoShiftAssign.Checked = ((System.Convert.ToString(objUserSetUp.DeleteAutoShiftAssgn ?? "") == "Y") ? 1 : 0) != 0;
                // The week-off shift option is shown only when auto-shift deletion is on. When
                // hidden, its Checked state is left untouched but is still logged in the
                // recalculation section.
                if (chkAutoShiftAssign.Checked) {
                    chkDonotDeleteWeekOffShift.Visible = true;
                    chkDonotDeleteWeekOffShift.Checked = ((System.Convert.ToString(objUserSetUp.DonotDeleteWeekOffShift ?? "") == "Y") ? 1 : 0) != 0;
                } else {
                    chkDonotDeleteWeekOffShift.Visible = false;
                } 

                // The stored express-method flag is read first so that the license check below can
                // override it.
                chkRecalAttExpressMethod.Checked = ((System.Convert.ToString(objUserSetUp.RecalAttExpressMethod ?? "") == "Y") ? 1 : 0) != 0;
                // ValidateEssKey receives the "ModuleKey" session value, read through a new Page
                // instance. Its ExpressAttenCalc result is used again at the in-time allocation
                // step, so obtain must remain available until then.
                SpineEssData.SpineEssData obtain = new SpineEssData.SpineEssData();
                System.Web.UI.Page pageBase = new System.Web.UI.Page();
                obtain.ValidateEssKey(System.Convert.ToString(pageBase.Session["ModuleKey"]));
                // A license with express calculation forces the express method on, whatever was
                // stored. Without that license, the stored value stands.
                if (obtain.ExpressAttenCalc) {
                    chkRecalAttExpressMethod.Checked = true;
                } 

                // Called only after all the recalculation check boxes above have been loaded.
                EnablechkDelLockedData();

                // The schedule table is stored in ViewState, and the same reference is cast back
                // into dtSpineSchList, so the column added below also appears on the ViewState
                // copy. A null result leaves GridView2 unbound.
                this.ViewState["dtSpineSchList"] = objWebSetUp.FillSpineSchList();
                if ((this.ViewState["dtSpineSchList"] != null)) {
                    dtSpineSchList = ((System.Data.DataTable)(this.ViewState["dtSpineSchList"]));
                    // A four-column table gets a fifth, string-typed "Flag" column before binding.
                    // The count check stops a second add, which would throw DuplicateNameException
                    // for the repeated name.
                    if ((dtSpineSchList.Columns.Count == 4))
                        dtSpineSchList.Columns.Add("Flag");
                    
                    GridView2.DataSource = dtSpineSchList;
                    GridView2.DataBind();
                }

                // The IP-address, in/out-details and in/out-time flags use "Y" and are each logged
                // in the standard section.
                if ((objUserSetUp.HideIPAddrAndMachName == "Y")) {
                    chkHideIPAddrAndMachName.Checked = true;
                } else {
                    chkHideIPAddrAndMachName.Checked = false;
                }

                if ((System.Convert.ToString(objUserSetUp.SendInOutDetailsToApprover ?? "") == "Y")) {
                    chkSendInOutDetailsToApprover.Checked = true;
                } else {
                    chkSendInOutDetailsToApprover.Checked = false;
                }

                if ((System.Convert.ToString(objUserSetUp.HideInOutTimeforSwipeReq ?? "") == "Y")) {
                    chkHideInOutTimeforSwipeReq.Checked = true;
                } else {
                    chkHideInOutTimeforSwipeReq.Checked = false;
                }

                // Checked only for an exact "Y"; null leaves future marking by approvers allowed.
                if ((objUserSetUp.DoNotAllowAprToMarkFutureAtten == "Y")) {
                    chkDoNotAllowAprToMarkFutureAtten.Checked = true;
                } else {
                    chkDoNotAllowAprToMarkFutureAtten.Checked = false;
                }

                // Both the stored flag and the hidden hdnLeaveSand field must be "Y". Either one
                // alone leaves alternate sandwich rules unchecked.
                if (((objUserSetUp.AltSandwichRule == "Y") 
                            && (hdnLeaveSand.Value == "Y"))) {
                    chkAltSandwichRules.Checked = true;
                } else {
                    chkAltSandwichRules.Checked = false;
                }

                // The remaining swipe-processing flags through the in-time allocation switch all
                // follow the "Y" convention.
                if ((objUserSetUp.MarkInOutAsX == "Y")) {
                    chkMarkInOutAsX.Checked = true;
                } else {
                    chkMarkInOutAsX.Checked = false;
                }

                if ((objUserSetUp.ConsiderDPOnSwipeInentry == "Y")) {
                    chkConsiderDPOnSwipeInentry.Checked = true;
                } else {
                    chkConsiderDPOnSwipeInentry.Checked = false;
                }

                // Null-safe comparison for the lower cut-off flag; only "Y" checks it.
                if ((System.Convert.ToString(objUserSetUp.ConsiderLowercutoff ?? "") == "Y")) {
                    chkConsiderLowerCutoff.Checked = true;
                } else {
                    chkConsiderLowerCutoff.Checked = false;
                }

                if ((System.Convert.ToString(objUserSetUp.DoNotConsiderRecordsforSwipeDt ?? "") == "Y")) {
                    chkDonotConsiderSwipeDT.Checked = true;
                } else {
                    chkDonotConsiderSwipeDT.Checked = false;
                }

                if ((System.Convert.ToString(objUserSetUp.CheckMissingSwipeRecalculate ?? "") == "Y")) {
                    chkCheckMissingSwipeRecalculate.Checked = true;
                } else {
                    chkCheckMissingSwipeRecalculate.Checked = false;
                }

                // Auto-shift assignment limited by flag and effective-hours calculation by flag
                // are loaded as two independent switches.
                if ((System.Convert.ToString(objUserSetUp.AsignAutoSiftforIZFlag ?? "") == "Y")) {
                    chkAsignAutoSiftforIZFlag.Checked = true;
                } else {
                    chkAsignAutoSiftforIZFlag.Checked = false;
                }

                if ((System.Convert.ToString(objUserSetUp.calEffecHrsforZflag ?? "") == "Y")) {
                    chkcalEffecHrsforZflag.Checked = true;
                } else {
                    chkcalEffecHrsforZflag.Checked = false;
                }

                // Loaded from the stored flag here, but it may be forced off below depending on
                // the license.
                if ((System.Convert.ToString(objUserSetUp.AllocateShiftBasedOnInTime ?? "") == "Y")) {
                    chkAllocateShiftBasedOnInTime.Checked = true;
                } else {
                    chkAllocateShiftBasedOnInTime.Checked = false;
                }

                // The in-time threshold and the search-day count are copied first, then defaulted
                // when blank.
                txtAllocateShiftIfInTime.Text = System.Convert.ToString(objUserSetUp.AllocateShiftIfInTime ?? "");
                txtAllocateSrchNxtIntime.Text = System.Convert.ToString(objUserSetUp.AllocateShftMaxOutTmeDay ?? "");
                // A blank threshold becomes "00:00" and a blank day count becomes "1";
                // whitespace-only text counts as blank because of Trim.
                if ((txtAllocateShiftIfInTime.Text.Trim() == string.Empty)) {
                    txtAllocateShiftIfInTime.Text = "00:00";
                } 

                if ((txtAllocateSrchNxtIntime.Text.Trim() == string.Empty)) {
                    txtAllocateSrchNxtIntime.Text = "1";
                } 

                // Without the express-calculation license, in-time allocation is forced off. This
                // override sits before the helper call below, which runs only after it.
                if ((obtain.ExpressAttenCalc == false)) {
                    chkAllocateShiftBasedOnInTime.Checked = false;
                } 

                // Called after the allocation check box and both of its text boxes have their
                // final values.
                AllocateShftBasedOnInTimeEnbleDisbleCtrls();

                // Regularization, swipe-date and date-range flags use "Y" via the ternary form,
                // which equals a direct comparison.
                chkKeepOgInOutReg.Checked = ((System.Convert.ToString(objUserSetUp.KeepOgInOutReg ?? "") == "Y") ? 1 : 0) != 0;
                chkAltSwipeDate.Checked = ((System.Convert.ToString(objUserSetUp.AltSwipeDate ?? "") == "Y") ? 1 : 0) != 0;
                ChkMyAttenDateRange.Checked = ((System.Convert.ToString(objUserSetUp.MyAttenDateRange ?? "") == "Y") ? 1 : 0) != 0;

                // The extra-flag upload option uses the "Y" convention.
                if ((System.Convert.ToString(objUserSetUp.UploadAfExtraflag ?? "") == "Y")) {
                    chkExtraFlag.Checked = true;
                } else {
                    chkExtraFlag.Checked = false;
                }

                // Remark-to-muster, shift-add-rule and import-from-existing-file options all check
                // only on "Y".
                chkSwipeMusterRemark.Checked = System.Convert.ToString(objUserSetUp.SaveSwipeRemarkToMuster ?? "") == "Y";
                ChkDoNotExecuteShiftAddRule.Checked = ((System.Convert.ToString(objUserSetUp.DoNotExecuteShiftAddRule ?? "") == "Y") ? 1 : 0) != 0;
                chkAllowImportfromExistingfile.Checked = ((System.Convert.ToString(objUserSetUp.AllowImportfromExistingfile ?? "") == "Y") ? 1 : 0) != 0;
                // chkCaptureTemp reads the same flag placed in hdnCaptureTemp at the start.
                // Conversion.Val turns the maximum temperature into a number, so "37.5" shows
                // "37.5" and "" shows "0".
                chkCaptureTemp.Checked = ((System.Convert.ToString(objUserSetUp.CaptureTemp ?? "") == "Y") ? 1 : 0) != 0;
                txtCaptemp.Text = System.Convert.ToString(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.CaptureMaxTemp ?? ""));
                // The email and SMS temperature notices to HR are independent "Y" flags.
                chkTempEmailHR.Checked = ((System.Convert.ToString(objUserSetUp.SendTempEmailHR ?? "") == "Y") ? 1 : 0) != 0;
                chkTempSmsHR.Checked = ((System.Convert.ToString(objUserSetUp.SendTempSmsHR ?? "") == "Y") ? 1 : 0) != 0;
                // Invoked directly with null arguments once all temperature controls are loaded.
                chkCaptureTemp_CheckedChanged(null, null);

                string istrParentMenuTitle = string.Empty;
                string istrChildMenuTitle = string.Empty;
                // Fills the parent and child menu titles by reference, and the log table below is
                // created with them. Each later section clears both titles and repeats the lookup;
                // the OT and recalculation sections pass an extra suffix.
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "");

                DataTable dtStandard = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region Standard Setting

                // Each row records a label, the control's ClientID, the value as
                // "checked"/"unchecked" or as text, and the fixed arguments "I" and "2". This runs
                // after all defaults and overrides, so the rows reflect what the page shows, such
                // as a forced express method, rather than the raw stored values.
                SettingsLog.InsertUpdateDt(dtStandard, chkEmailToHODSwipe.Text, chkEmailToHODSwipe.ClientID, chkEmailToHODSwipe.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkSMSToHODSwipe.Text, chkSMSToHODSwipe.ClientID, chkSMSToHODSwipe.Checked == true ? "checked" : "unchecked", "I", "2");
                // Where a literal label is passed instead of the control's Text, the log shows
                // that literal even if the page label differs.
                SettingsLog.InsertUpdateDt(dtStandard, "Show Effective Hrs in My Attendance", chkShowEffHrs.ClientID, chkShowEffHrs.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Calculate Day Instance while making Web Attendance", chkCalcDayInstWebAtten.ClientID, chkCalcDayInstWebAtten.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkEmailApprove.Text, chkEmailApprove.ClientID, chkEmailApprove.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkRevokeMail.Text, chkRevokeMail.ClientID, chkRevokeMail.Checked == true ? "checked" : "unchecked", "I", "2");
                // Logged even when hdnHrFunction kept this box from being loaded above.
                SettingsLog.InsertUpdateDt(dtStandard, "Allow employee to select Shift while Regularization", chkAllowShiftSelectForRegularization.ClientID, chkAllowShiftSelectForRegularization.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Hide IP Address and Machine Name in My Attendance and Swipe Request", chkHideIPAddrAndMachName.ClientID, chkHideIPAddrAndMachName.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkSendInOutDetailsToApprover.Text, chkSendInOutDetailsToApprover.ClientID, chkSendInOutDetailsToApprover.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Hide In Time and Out Time in Swipe Request for Regularization", chkHideInOutTimeforSwipeReq.ClientID, chkHideInOutTimeforSwipeReq.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "For Show following type(s) while adding swipe request : Type Swipe", chkShowTypeSwipe.ClientID, chkShowTypeSwipe.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "For Show following type(s) while adding swipe request : Type Regularization", chkShowTypeRegularization.ClientID, chkShowTypeRegularization.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "For Show following type(s) while adding swipe request : Type OD", chkShowTypeOD.ClientID, chkShowTypeOD.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "For Show following In/Out Mode while adding swipe request : Mode In", chkSwipeModeIn.ClientID, chkSwipeModeIn.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "For Show following In/Out Mode while adding swipe request : Mode Out", chkSwipeModeOut.ClientID, chkSwipeModeOut.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "For Show following In/Out Mode while adding swipe request : Mode Both", chkSwipeModeBoth.ClientID, chkSwipeModeBoth.Checked == true ? "checked" : "unchecked", "I", "2");
                // Text values are logged as displayed; this one is trimmed, while most other text
                // rows are logged untrimmed.
                SettingsLog.InsertUpdateDt(dtStandard, "Restict Past Dates Entry of Swipe Request Upto Past day(s)", txtSwipeDays.ClientID, txtSwipeDays.Text.Trim(), "I", "2");
                // Logs the selected value, which stays the previous selection when the stored
                // value was not in the list.
                SettingsLog.InsertUpdateDt(dtStandard, "Shift Selection will be restricted based on master ", drpRestrictMaster.ClientID, System.Convert.ToString(drpRestrictMaster.SelectedValue ?? ""), "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Generate Roster Upto Date", txtRosterUptoDt.ClientID, txtRosterUptoDt.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Show OT hours in My Attendance", chkShowOTHrsMyAtten.ClientID, chkShowOTHrsMyAtten.Checked == true ? "checked" : "unchecked", "I", "2");
                // Logged unless the hidden field is exactly "False", so an empty value still logs
                // this row, while loading other HR-only options requires exactly "True".
                if ((!(hdnHrFunction.Value == "False"))) {
                    SettingsLog.InsertUpdateDt(dtStandard, "Consider master (Cost Center) for assigning auto shift to employee", chkAssignAutoshiftToEmp.ClientID, chkAssignAutoshiftToEmp.Checked == true ? "checked" : "unchecked", "I", "2");
                } 

                SettingsLog.InsertUpdateDt(dtStandard, "Consider attendance group shift mapped with employee while shift selection", chkUseAttendanceGroupShift.ClientID, chkUseAttendanceGroupShift.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkAllowPastShiftChangeReq.Text, chkAllowPastShiftChangeReq.ClientID, chkAllowPastShiftChangeReq.Checked == true ? "checked" : "unchecked", "I", "2");
                // Logs SelectedValue, the item value, while the earlier loading step matched on
                // item text.
                SettingsLog.InsertUpdateDt(dtStandard, "Attendance Utility Credit Leave on Weekly Off and Paid Holiday", drpLeaveCredit.ClientID, System.Convert.ToString(drpLeaveCredit.SelectedValue ?? ""), "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Maximum No. of Shift Change Request allowed in a Month for the Employee", txtMaxNoOfShiftChangeReq.ClientID, txtMaxNoOfShiftChangeReq.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Show Daily In Out Punch as per Swipe Date", chkShowAttenOnSwipeDate.ClientID, chkShowAttenOnSwipeDate.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Maximum Holidays allowed in One Calendar Year  no of days", txtMaxPaidHolidays.ClientID, txtMaxPaidHolidays.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Show In/Out Mode based on Swipe Category", chkShowInOutModeforSwipecategory.ClientID, chkShowInOutModeforSwipecategory.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Allow multiple instances for Swipe Request in a day", chkAllowMultipleSwipeReqInDay.ClientID, chkAllowMultipleSwipeReqInDay.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Maximum No. of Swipe Request allowed in a Month for the Employee", txtMaxMonthlySwipeReq.ClientID, txtMaxMonthlySwipeReq.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Maximum No. of Swipe Request allowed in a Day for the Employee", txtMaxDailySwipeReq.ClientID, txtMaxDailySwipeReq.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Allow Future date Swipe Request", chkFutureDateSwipeReqAllow.ClientID, chkFutureDateSwipeReqAllow.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Save Swipe category as Machine name", chkSaveSwipeCatAsMachineName.ClientID, chkSaveSwipeCatAsMachineName.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Show Only Day locked records in My Attendance Report", chkShowLockRecords.ClientID, chkShowLockRecords.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkDoNotAllowAprToMarkFutureAtten.Text, chkDoNotAllowAprToMarkFutureAtten.ClientID, chkDoNotAllowAprToMarkFutureAtten.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Consider alternate sandwich rules", chkAltSandwichRules.ClientID, chkAltSandwichRules.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Mark In/Out Flag as 'X' for Consecutive or Duplicate Swipes", chkMarkInOutAsX.ClientID, chkMarkInOutAsX.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Show DP on first swipe of the day in muster", chkConsiderDPOnSwipeInentry.ClientID, chkConsiderDPOnSwipeInentry.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "While Calculating DAY time , adjust cut-off time based on next day cut-off time ( This may reduce total 24 hr working for that day. )", chkConsiderLowerCutoff.ClientID, chkConsiderLowerCutoff.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Do not consider records for which swipe date is assigned", chkDonotConsiderSwipeDT.ClientID, chkDonotConsiderSwipeDT.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Check attendance based on shift based timing, if punches not found for the date", chkCheckMissingSwipeRecalculate.ClientID, chkCheckMissingSwipeRecalculate.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Assign auto shift only for I or Z flag", chkAsignAutoSiftforIZFlag.ClientID, chkAsignAutoSiftforIZFlag.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Calculate Effective Hours for Z flag", chkcalEffecHrsforZflag.ClientID, chkcalEffecHrsforZflag.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "In Express Daily Calc., Allocate Auto Shift based on In time", chkAllocateShiftBasedOnInTime.ClientID, chkAllocateShiftBasedOnInTime.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Allocate Shift only if In time is Greater or Equal to ", txtAllocateShiftIfInTime.ClientID, txtAllocateShiftIfInTime.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Search next X day(s) for next In time, to close previous day attendance ", txtAllocateSrchNxtIntime.ClientID, txtAllocateSrchNxtIntime.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Keep Original In time / Out time in case of Regularization", chkKeepOgInOutReg.ClientID, chkKeepOgInOutReg.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Assign Swipe Date Manually", chkAltSwipeDate.ClientID, chkAltSwipeDate.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Display My Attendance as per the date range selection", ChkMyAttenDateRange.ClientID, ChkMyAttenDateRange.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Attendance Swipe Approval Required While Fetching Data From Attendance API", chkSwipeArrpReq.ClientID, chkSwipeArrpReq.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkApprRemarkmand.Text, chkApprRemarkmand.ClientID, chkApprRemarkmand.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkEmailSameStgAppr_Swipe.Text, chkEmailSameStgAppr_Swipe.ClientID, chkEmailSameStgAppr_Swipe.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkEmailSameStgAppr_ShiftChg.Text, chkEmailSameStgAppr_ShiftChg.ClientID, chkEmailSameStgAppr_ShiftChg.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkAttachDocSwipe.Text, chkAttachDocSwipe.ClientID, chkAttachDocSwipe.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkAttenCycleEmp.Text, chkAttenCycleEmp.ClientID, chkAttenCycleEmp.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkAttenCycleSwipeCat.Text, chkAttenCycleSwipeCat.ClientID, chkAttenCycleSwipeCat.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkAllowManualMarking.Text, chkAllowManualMarking.ClientID, chkAllowManualMarking.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkAllowSwipeReqPunches.Text, chkAllowSwipeReqPunches.ClientID, chkAllowSwipeReqPunches.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, "Upload Extra Flags (AF1 - AF10) even if Muster Data is locked.", chkExtraFlag.ClientID, chkExtraFlag.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkSwipeMusterRemark.Text, chkSwipeMusterRemark.ClientID, chkSwipeMusterRemark.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, ChkDoNotExecuteShiftAddRule.Text, ChkDoNotExecuteShiftAddRule.ClientID, ChkDoNotExecuteShiftAddRule.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkAllowImportfromExistingfile.Text, chkAllowImportfromExistingfile.ClientID, chkAllowImportfromExistingfile.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkCaptureTemp.Text, chkCaptureTemp.ClientID, chkCaptureTemp.Checked == true ? "checked" : "unchecked", "I", "2");
                // The label comes from lblCapTemp and the value is the Val-normalized temperature
                // text.
                SettingsLog.InsertUpdateDt(dtStandard, lblCapTemp.Text, txtCaptemp.ClientID, txtCaptemp.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkTempEmailHR.Text, chkTempEmailHR.ClientID, chkTempEmailHR.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtStandard, chkTempSmsHR.Text, chkTempSmsHR.ClientID, chkTempSmsHR.Checked == true ? "checked" : "unchecked", "I", "2");

                // Stored in ViewState under "dtAttendance_StandardSetting" as the loaded snapshot
                // of this section.
                this.ViewState["dtAttendance_StandardSetting"] = dtStandard;
                #endregion

                istrParentMenuTitle = string.Empty;
                istrChildMenuTitle = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "");
                // A fresh table for the day-work section, built with the same title lookup as the
                // standard section.
                DataTable dtDayWork = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region Day Work Setting
                SettingsLog.InsertUpdateDt(dtDayWork, "if latemark value increses more than half day ABS , restrict the value of late mark upto half day ABS", chkhalfofmaxlatemark.ClientID, chkhalfofmaxlatemark.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtDayWork, "Consider early Hrs as -ve OT while taking month summary", chkConsiderEarlyHrs.ClientID, chkConsiderEarlyHrs.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtDayWork, "Enable Sandwich Setup ( What to do if any weekly off or paid holiday comes between any leave or absent )", chkBetweenWOPH.ClientID, chkBetweenWOPH.Checked == true ? "checked" : "unchecked", "I", "2");
                // Logs the selected option text of the first group, testing optAbs, then optLeave,
                // and falling back to optWOPH.Text. When all three are cleared, as with the
                // sandwich setup off, optWOPH's text is logged.
                SettingsLog.InsertUpdateDt(dtDayWork, "Enable Sandwich Setup ( What to do if any weekly off or paid holiday comes between any leave or absent )", "BetweenWOPHtoABS", optAbs.Checked == true ? optAbs.Text : optLeave.Checked == true ? optLeave.Text : optWOPH.Text, "I", "2");
                // The second group tests optPH first, then optWO, and falls back to optAll.Text,
                // so with all cleared the log shows optAll's text.
                SettingsLog.InsertUpdateDt(dtDayWork, "Enable Sandwich Setup ( What to do if any weekly off or paid holiday comes between any leave or absent )", "BetweenWOPHtoAll", optPH.Checked == true ? optPH.Text : optWO.Checked == true ? optWO.Text : optAll.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtDayWork, "Generate instance of day type while processing", chkGenerateDayInstance.ClientID, chkGenerateDayInstance.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtDayWork, "Show memorandum out time only", chkMemoTimeOut.ClientID, chkMemoTimeOut.Checked == true ? "checked" : "unchecked", "I", "2");
                // Logs the displayed count, so a defaulted "3" is recorded even when nothing was
                // stored.
                SettingsLog.InsertUpdateDt(dtDayWork, "Consider Sandwich rule for X days", txtConsSandwichDays.ClientID, txtConsSandwichDays.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtDayWork, "Check sandwich Rule For Suffix Leave Types", chkSuffixSand.ClientID, chkSuffixSand.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtDayWork, chkDisableSandwich.Text, chkDisableSandwich.ClientID, chkDisableSandwich.Checked == true ? "checked" : "unchecked", "I", "2");
                // Each of the following single-row sections gets its own table and its own
                // ViewState key.
                this.ViewState["dtDayWork"] = dtDayWork;
                #endregion

                istrParentMenuTitle = string.Empty;
                istrChildMenuTitle = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "");
                DataTable dtSwapping = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region Swapping Setting
                // The swapping section holds one row.
                SettingsLog.InsertUpdateDt(dtSwapping, "Consider employee wise swapping instance ( setup can be done in Card Punch Setup )", chkSwapping.ClientID, chkSwapping.Checked == true ? "checked" : "unchecked", "I", "2");
                this.ViewState["dtSwapping"] = dtSwapping;
                #endregion

                istrParentMenuTitle = string.Empty;
                istrChildMenuTitle = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "");
                DataTable dtPassWord = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region PassWord Setting
                // The password section holds one row for daily entry verification.
                SettingsLog.InsertUpdateDt(dtPassWord, "Password verification for daily attendance entry", chkPasswrd.ClientID, chkPasswrd.Checked == true ? "checked" : "unchecked", "I", "2");
                this.ViewState["dtPassWord"] = dtPassWord;
                #endregion

                istrParentMenuTitle = string.Empty;
                istrChildMenuTitle = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "");
                DataTable dtSingleSwipeLateMark = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region SingleSwipeLateMark Setting
                // The single-swipe late-mark section holds one row.
                SettingsLog.InsertUpdateDt(dtSingleSwipeLateMark, "Calculate latemark for single Swipe required employee  (Intime)", chkSingleSwipeLateMark.ClientID, chkSingleSwipeLateMark.Checked == true ? "checked" : "unchecked", "I", "2");
                this.ViewState["dtSingleSwipeLateMark"] = dtSingleSwipeLateMark;
                #endregion

                istrParentMenuTitle = string.Empty;
                istrChildMenuTitle = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "");
                DataTable dtCalcEffectiveTotHrs = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region CalcEffectiveTotHrs Setting
                // The effective-hours section holds one row.
                SettingsLog.InsertUpdateDt(dtCalcEffectiveTotHrs, "Save Total work Hrs =Effective Hrs ( Refer meaning of effective hrs in Generate Effective Hour module )", chkCalcEffectiveTotHrs.ClientID, chkCalcEffectiveTotHrs.Checked == true ? "checked" : "unchecked", "I", "2");
                this.ViewState["dtCalcEffectiveTotHrs"] = dtCalcEffectiveTotHrs;
                #endregion


                istrParentMenuTitle = string.Empty;
                istrChildMenuTitle = string.Empty;
                // The OT section passes the suffix "-> OT Request Settings" to the title lookup,
                // so its rows carry a different child title.
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "-> OT Request Settings");

                DataTable dtOT = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region OT Setting
                SettingsLog.InsertUpdateDt(dtOT, chkOTEmailAppr.Text, chkOTEmailAppr.ClientID, chkOTEmailAppr.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Send Email to the employee on OT request approved", chkOTEmailEmp.ClientID, chkOTEmailEmp.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, chkOTSMSAppr.Text, chkOTSMSAppr.ClientID, chkOTSMSAppr.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Send SMS to the employee on OT request approved", chkOTSMSEmp.ClientID, chkOTSMSEmp.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, chkEmailSameStgAppr_OT.Text, chkEmailSameStgAppr_OT.ClientID, chkEmailSameStgAppr_OT.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, chkAttachDocOT.Text, chkAttachDocOT.ClientID, chkAttachDocOT.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, chkMgrRemarkMandatory.Text, chkMgrRemarkMandatory.ClientID, chkMgrRemarkMandatory.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, chkEmpRemarkMandatory.Text, chkEmpRemarkMandatory.ClientID, chkEmpRemarkMandatory.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, chkNOHrAprOT.Text, chkNOHrAprOT.ClientID, chkNOHrAprOT.Checked == true ? "checked" : "unchecked", "I", "2");
                // The label embeds the current nomenclature, for example "Change nomenclature from
                // OT to OT" when the default applied.
                SettingsLog.InsertUpdateDt(dtOT, "Change nomenclature from OT to " + txtNomenclatureOT.Text.Trim(), txtNomenclatureOT.ClientID, txtNomenclatureOT.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Convert OT to CO+ on apporval bases", chkOTtoCOPlusApproval.ClientID, chkOTtoCOPlusApproval.Checked == true ? "checked" : "unchecked", "I", "2");
                // Each OT-to-CO drop-down's SelectedValue is logged whether or not the control is
                // enabled.
                SettingsLog.InsertUpdateDt(dtOT, "Save OT Hours in", drpOTtoCO_OTHours.ClientID, drpOTtoCO_OTHours.SelectedValue, "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Save COPlus Hours in", drpOTtoCO_COPlusHours.ClientID, drpOTtoCO_COPlusHours.SelectedValue, "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Consider Leave Type for CO Plus accumalation", drpOTtoCO_LeaveType.ClientID, drpOTtoCO_LeaveType.SelectedValue, "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Do not allow OT Application older than N Days", txtOTtoCOPastDays.ClientID, txtOTtoCOPastDays.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Do not allow OT Application older than N Days", txtOTtoCOPastDays.ClientID, txtOTtoCOPastDays.Text, "I", "2");
                // The quarterly limits are logged as displayed, including when their boxes are
                // disabled.
                SettingsLog.InsertUpdateDt(dtOT, "Restrict OT Hours Quarterly bases", chkrestictOTHrs.ClientID, chkrestictOTHrs.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Quarter 1 : (Jan, Feb, Mar)", txtQutr1inhrs.ClientID, txtQutr1inhrs.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Quarter 2 : (Apr, May, June)", txtQutr2inhrs.ClientID, txtQutr2inhrs.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Quarter 3 : (July, Aug, Sept)", txtQutr3inhrs.ClientID, txtQutr3inhrs.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dtOT, "Quarter 4 : (Oct, Nov, Dec)", txtQutr4inhrs.ClientID, txtQutr4inhrs.Text, "I", "2");
                // The displayed count is parsed again through Val and Convert.ToInt32, so "2.5" in
                // the box is logged as "2".
                SettingsLog.InsertUpdateDt(dtOT, lblItemTransDays.Text, txtItemTransDays.ClientID, System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtItemTransDays.Text ?? "")).ToString(), "I", "2");
                // Stored under "dtOT" with the OT title suffix applied.
                this.ViewState["dtOT"] = dtOT;
                #endregion

                istrParentMenuTitle = string.Empty;
                istrChildMenuTitle = string.Empty;
                // The recalculation section uses its own suffix, "-> Recalculate Attendance
                // Settings".
                General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref istrParentMenuTitle, ref istrChildMenuTitle, "-> Recalculate Attendance Settings");

                DataTable dtRecalAttenSett = SettingsLog.CreateSettingsLogTable(istrParentMenuTitle, istrChildMenuTitle);

                #region Recalculate Attendance Settings
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Show Notification on Schedule Start", chkRecalAttShNtonSchStart.ClientID, chkRecalAttShNtonSchStart.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Show Notification on Schedule End", chkRecalAttShNtonSchEnd.ClientID, chkRecalAttShNtonSchEnd.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Consider Attendance type from Swipe request", chkRecalAttCosiderSwipeRequestData.ClientID, chkRecalAttCosiderSwipeRequestData.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Delete Attendance Muster Data", chkDelAttenMustData.ClientID, chkDelAttenMustData.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Do Not Delete Locked Data", chkDoNotDelLockedData.ClientID, chkDoNotDelLockedData.Checked == true ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Delete Auto Shift Assignment", chkAutoShiftAssign.ClientID, chkAutoShiftAssign.Checked == true ? "checked" : "unchecked", "I", "2");
                // Logged regardless of visibility, so a hidden box still records its existing
                // state.
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Do Not Delete WeekOff Shift", chkDonotDeleteWeekOffShift.ClientID, chkDonotDeleteWeekOffShift.Checked == true ? "checked" : "unchecked", "I", "2");
                // Records the express method after the license override, so a licensed site always
                // logs "checked".
                SettingsLog.InsertUpdateDt(dtRecalAttenSett, "Recalculate Muster using Express Method for Auto Shift", chkRecalAttExpressMethod.ClientID, chkRecalAttExpressMethod.Checked == true ? "checked" : "unchecked", "I", "2");
                // Last snapshot table; everything after it only updates the run-date label.
                this.ViewState["dtRecalAttenSett"] = dtRecalAttenSett;
                #endregion

                // objDailyAtten is built for the same provider string as the setup objects.
                objDailyAtten = new SpineAttendance.DailyAttendance(System.Convert.ToString(Session["Provider"]));
                // GetRecalServiceLastRundt is called with argument 2. An empty result shows "N.A",
                // and any other value is reformatted with style 6.
                string strRunDt = objDailyAtten.GetRecalServiceLastRundt(2);
                if ((strRunDt != "")) {
                    lblLastRunDt.Text = SpineCommon.GlobalFunctions.FormatDate(strRunDt, 6);
                } else {
                    lblLastRunDt.Text = "N.A";
                }
            } catch (System.Exception) {
            }
        }
    }
}

#pragma warning restore 1591
