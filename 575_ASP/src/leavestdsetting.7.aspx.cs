/*
 * Loads the stored leave settings into this settings page's controls and then records a snapshot
 * of the loaded values for the settings log. The fill method builds a PayslipUserSetUp for the
 * session's provider and calls WebUserSetup and GetDefaultSett. It then copies each flag, number
 * and comma-separated list onto checkboxes, text boxes, drop-downs and radio lists. Along the way
 * it calls helpers and CheckedChanged handlers so that dependent controls follow the values just
 * loaded, and it calls GetOtherSett before reading the late-mark flags. It ends by writing one row
 * per setting into five log tables, kept in ViewState; any exception stores the error and
 * redirects to the error page.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using SPINEHRESS;
using SpineUserSetup;
using HRUserSetup;
using HRMaster;
using HRLeave;
using SpineCommon;
using Microsoft.VisualBasic;

/// <summary>
/// This Partial Class is for Leave Standard Settings
/// </summary>
public partial class LeaveStdSetting : System.Web.UI.Page
{
    #region "Fill & Get Functions"

    /// <summary>
    /// Fill the Leave General Settings
    /// </summary>
    private void fillLeaveGeneralSettings()
    {
        // Every step below sits inside this one try, so a failure anywhere leaves the form partly
        // filled and hands control to the catch block's redirect; no later line runs and no log
        // table is stored.
        try
        {
            // The usersetup field is replaced on each call. Convert.ToString turns a missing
            // Session["Provider"] into an empty string instead of null. WebUserSetup and
            // GetDefaultSett are called in this order, before any property is read, because every
            // assignment that follows depends on the values they load.
            usersetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            usersetup.WebUserSetup();
            usersetup.GetDefaultSett();
            // The late-mark leave type sequence is loaded here from the default settings, but
            // whether the box can be edited is only decided much later, after GetOtherSett
            // supplies the late-mark flag.
            txtLMSequence.Text = Convert.ToString(usersetup.LtLeaveType);

            // Flags in this group are stored as the string "1" for on. Any other value, including
            // null or "Y", leaves the box unchecked, so the exact stored text matters.
            if (usersetup.MailApproverLeave == "1")
            {
                chkMailApprover.Checked = true;
            }
            else
            {
                chkMailApprover.Checked = false;
            }
            if (usersetup.MailEmployeeLeave == "1")
            {
                chkMailEmployee.Checked = true;
            }
            else
            {
                chkMailEmployee.Checked = false;
            }
            if (usersetup.SMSApproverLeave == "1")
            {
                chkSMSApprover.Checked = true;
            }
            else
            {
                chkSMSApprover.Checked = false;
            }
            if (usersetup.SMSEmployeeLeave == "1")
            {
                chkSMSEmployee.Checked = true;
            }
            else
            {
                chkSMSEmployee.Checked = false;
            }
            // Unlike the mail and SMS flags above, this flag and many below use "Y" as the on
            // value, so a stored "1" here would show as unchecked.
            if (usersetup.RejectSLAfterPL == "Y")
            {
                chkRejectSLAfterPL.Checked = true;
            }
            else
            {
                chkRejectSLAfterPL.Checked = false;
            }
            if (usersetup.CheckLeaveBeforeDays == "1")
            {
                chkBeforeDays.Checked = true;
            }
            else
            {
                chkBeforeDays.Checked = false;
            }
            if (usersetup.RestrictSLInFuture == "1")
            {
                chkRestrictSLInFuture.Checked = true;
            }
            else
            {
                chkRestrictSLInFuture.Checked = false;
            }

            // The stored value is applied first, and the hidden field check below can only turn
            // the box on, never off.
            if (usersetup.ExcludeProcessLeave == "1")
            {
                chkProcessLeave.Checked = true;
            }
            else
            {
                chkProcessLeave.Checked = false;
            }

            // The hidden field overrides the stored setting. For example, stored "0" with a hidden
            // "Y" still shows the box checked. This block must stay after the one above, or the
            // stored value would overwrite the override.
            if (hdnExcludeProcessLeave.Value == "Y")
            {
                chkProcessLeave.Checked = true;
            }

            if (usersetup.SLHalfMode == "1")
            {
                chkSLHalfMode.Checked = true;
            }
            else
            {
                chkSLHalfMode.Checked = false;
            }
            if (usersetup.HideCOPlus == "1")
            {
                chkHideCo.Checked = true;
            }
            else
            {
                chkHideCo.Checked = false;
            }

            // SetHalfDayLeave receives the raw stored list, with null turned into an empty string.
            // The same raw value, not a control state, is what gets logged later for this setting.
            SetHalfDayLeave(Convert.ToString(usersetup.DisableHalfDayLeave ?? ""));

            // The SMS gateway values go straight into text boxes without any change. Only the
            // password is masked when it is written to the log table further down.
            txtSMSSender.Text = usersetup.SMSSender;
            txtSMSUserId.Text = usersetup.SMSUserId;
            txtSMSPassword.Text = usersetup.SMSPassword;
            txtURL.Text = usersetup.SMSUrl;

            // The CO+ day-type list is comma separated and each known code ticks one checkbox. For
            // example, "PH,WO" checks chkCOPlsDTypePH and chkCOPlsDTypeWO. Matching is exact and
            // case sensitive, so " WO" with a space or an unknown code is ignored. This loop only
            // ever sets boxes to true and never clears them. Only the empty string is excluded
            // here, so a null value reaches Split and ends in the catch block's redirect.
            if (usersetup.strCOPlusAppType != "")
            {
                string[] withPType = usersetup.strCOPlusAppType.Split(',');
                for (int i = 0; i < withPType.Length; i++)
                {
                    if (withPType[i] == "DP")
                    {
                        chkCOPlsDTypeDP.Checked = true;
                    }
                    else if (withPType[i] == "PHP")
                    {
                        chkCOPlsDTypePHP.Checked = true;
                    }
                    else if (withPType[i] == "PH")
                    {
                        chkCOPlsDTypePH.Checked = true;
                    }
                    else if (withPType[i] == "WO")
                    {
                        chkCOPlsDTypeWO.Checked = true;
                    }
                    else if (withPType[i] == "WOP")
                    {
                        chkCOPlsDTypeWOP.Checked = true;
                    }
                    else if (withPType[i] == "OD")
                    {
                        chkCOPlsDTypeOD.Checked = true;
                    }
                    else if (withPType[i] == "WOPH")
                    {
                        chkCOPlsDTypeWOPH.Checked = true;
                    }
                }
            }

            // Same pattern for the encashment leave types, but this check skips both null and
            // empty values. For example, "PL,L2" checks chkPLLeave and chkL2Leave and leaves every
            // other encashment box as it was.
            if (usersetup.EnchLeaveTypes != "" && usersetup.EnchLeaveTypes != null)
            {
                string[] enchLvsType = usersetup.EnchLeaveTypes.Split(',');
                for (int i = 0; i < enchLvsType.Length; i++)
                {
                    if (enchLvsType[i] == "PL")
                    {
                        chkPLLeave.Checked = true;
                    }
                    else if (enchLvsType[i] == "CL")
                    {
                        chkCLLeave.Checked = true;
                    }
                    else if (enchLvsType[i] == "SL")
                    {
                        chkSLLeave.Checked = true;
                    }
                    else if (enchLvsType[i] == "OL")
                    {
                        chkOLLeave.Checked = true;
                    }
                    else if (enchLvsType[i] == "CO")
                    {
                        chkCoLeave.Checked = true;
                    }
                    else if (enchLvsType[i] == "L1")
                    {
                        chkL1Leave.Checked = true;
                    }
                    else if (enchLvsType[i] == "L2")
                    {
                        chkL2Leave.Checked = true;
                    }
                    else if (enchLvsType[i] == "L3")
                    {
                        chkL3Leave.Checked = true;
                    }
                    else if (enchLvsType[i] == "L4")
                    {
                        chkL4Leave.Checked = true;
                    }
                    else if (enchLvsType[i] == "L5")
                    {
                        chkL5Leave.Checked = true;
                    }
                }
            }

            // The notice-period list is matched by building a control name from each code. For
            // example, "CL" looks up "chkAllowCL" inside the master page's BodyContentPlaceHolder.
            // A code with no matching checkbox gives null and is skipped, so new codes need a
            // control with that exact ID. If the placeholder itself is not found, the chained
            // FindControl throws and the catch block takes over.
            if (usersetup.AllowLeaveType_Notice != "" && usersetup.AllowLeaveType_Notice != null)
            {
                string[] allowLvsTypes = usersetup.AllowLeaveType_Notice.Split(',');
                for (int i = 0; i < allowLvsTypes.Length; i++)
                {
                    CheckBox chkLvType = (CheckBox)Master.FindControl("BodyContentPlaceHolder").FindControl("chkAllow" + allowLvsTypes[i]);
                    if (chkLvType != null)
                    {
                        chkLvType.Checked = true;
                    }

                }
            }

            if (usersetup.LeaveEmailApprove == "1")
            {
                chkEmailApprove.Checked = true;
            }
            else
            {
                chkEmailApprove.Checked = false;
            }
            if (usersetup.LeaveRevokeMail == "1")
            {
                chkRevokeMail.Checked = true;
            }
            else
            {
                chkRevokeMail.Checked = false;
            }

            //HALFDAY
            if (Convert.ToString(usersetup.DisableforTypeHalfDayLeave ?? "") != "")
            {
                drpForType.SelectedValue = Convert.ToString(usersetup.DisableforTypeHalfDayLeave ?? "");
            }

            if (Convert.ToString(usersetup.LeaveIncrementDate ?? "") != "")
            {
                drpLeaveincrementdate.SelectedValue = Convert.ToString(usersetup.LeaveIncrementDate ?? "");
            }

            if (usersetup.SendLeaveBalanceToApprover == "1")
            {
                chkSendLeaveBalanceToApprover.Checked = true;
            }
            else
            {
                chkSendLeaveBalanceToApprover.Checked = false;
            }
            
            // Convert.ToString maps a null property to "", which compares unequal to "1", so a
            // missing value unchecks the box instead of throwing.
            chkEmailSameStgAppr_Leave.Checked = Convert.ToString(usersetup.EmailSameStgAppr_Leave) == "1" ? true : false;

            if (usersetup.HalfDayOnAlternateShift == "Y")
            {
                chkHalfDayOnAlternateShift.Checked = true;
            }
            else
            {
                chkHalfDayOnAlternateShift.Checked = false;
            }

            if (usersetup.HideLeaveBalance == "Y")
            {
                chkHideLeaveBL.Checked = true;
            }
            else
            {
                chkHideLeaveBL.Checked = false;
            }
            if (usersetup.ProcessDtForPastDays == "Y")
            {
                chkProcessDtForPastDays.Checked = true;
            }
            else
            {
                chkProcessDtForPastDays.Checked = false;
            }
            if (usersetup.RestrictleavemusterasmarkDP == "Y")
            {
                chkRestrictleavemusterasmarkDP.Checked = true;
            }
            else
            {
                chkRestrictleavemusterasmarkDP.Checked = false;
            }
            // The hidden field receives the raw stored string, not the checkbox state. It can
            // therefore hold values other than "Y" or empty, and the checkbox above is checked
            // only for an exact "Y".
            hdnLockPastDays.Value = usersetup.ProcessDtForPastDays;

            if (usersetup.LeaveAppOnWeekOff_PaidHoliday == "Y")
            {
                chkLeaveAppOnWeekOff_PaidHoliday.Checked = true;
            }
            else
            {
                chkLeaveAppOnWeekOff_PaidHoliday.Checked = false;
            }
            if (usersetup.RestrictODforHalfDay == "Y")
            {
                chkRestrictODforHalfDay.Checked = true;
            }
            else
            {
                chkRestrictODforHalfDay.Checked = false;
            }
            if (usersetup.RestrictLWP == "Y")
            {
                chkRestrictLWP.Checked = true;
            }
            else
            {
                chkRestrictLWP.Checked = false;
            }
            if (usersetup.LeaveCancelAutoApprove == "Y")
            {
                chkLeaveCancelAutoApprove.Checked = true;
            }
            else
            {
                chkLeaveCancelAutoApprove.Checked = false;
            }

            // The SL attachment threshold is shown as stored, with no numeric conversion, unlike
            // the two day counts that follow.
            txtSLAttachmentReqDays.Text = Convert.ToString(usersetup.SLAttachmentReqDays);
            // Conversion.Val reads the leading number from the text and yields 0 for empty or
            // non-numeric text. The "{0:0}" format then rounds to a whole number. For example,
            // "7.6" shows as "8", "12abc" as "12", and a null property becomes "" and shows as
            // "0".
            txtCOAdjDays.Text = string.Format("{0:0}", Conversion.Val($"{ usersetup.COAdjDays}"));
            txtLeaveLapsedDays.Text = string.Format("{0:0}", Conversion.Val($"{ usersetup.LeaveLapseDays}"));
            int leaveLapsedTill;
            // Turning the current time into a short date string and parsing it back drops the time
            // part, so the result is midnight today in the server culture.
            DateTime dayLeaveLapsedTill = Convert.ToDateTime(@System.DateTime.Now.ToShortDateString());
            // The text box was just formatted as a whole number, so this parse succeeds for any
            // value Val produced. With 30, the lapsed-till date becomes 30 days before today. With
            // 0 (empty stored value), the label shows today's date.
            leaveLapsedTill = Convert.ToInt32(txtLeaveLapsedDays.Text);
            DateTime dtleaveLapsedTill = dayLeaveLapsedTill.AddDays(-leaveLapsedTill);
            lblLapsedTillDt.Text = "Leave Lapsed Till Date " + @dtleaveLapsedTill.ToString("dd-MMM-yyyy");

            if (usersetup.TeamMemberAsFirstLeaveAppr == "Y")
            {
                chkTeamMemberAsFirstApprover.Checked = true;
            }
            else
            {
                chkTeamMemberAsFirstApprover.Checked = false;
            }

            if (usersetup.SendEmailToTeamMemOnLeaveReq == "Y")
            {
                chkSendEmailtoTeamMembOnLeaveReq.Checked = true;
            }
            else
            {
                chkSendEmailtoTeamMembOnLeaveReq.Checked = false;
            }

            if (usersetup.SendEmailToEmpOnLeaveRejByTeam == "Y")
            {
                chkSendEmailtoEmpOnLeaveRejByTeam.Checked = true;
            }
            else
            {
                chkSendEmailtoEmpOnLeaveRejByTeam.Checked = false;
            }
            // This flag is compared as the number 1, not as a string, unlike the neighbouring
            // flags.
            if (usersetup.COPlusHalfDay == 1)
            {
                chkAllowHalfDayCOPlus.Checked = true;
            }
            else
            {
                chkAllowHalfDayCOPlus.Checked = false;
            }
            // From here on, each flag goes through Convert.ToString before comparing with "Y", so
            // null properties uncheck their box instead of throwing.
            if (Convert.ToString(usersetup.RestrictLeaveCnclForProcMnth) == "Y")
            {
                chkRestrictLeaveCnclForProcMnth.Checked = true;
            }
            else
            {
                chkRestrictLeaveCnclForProcMnth.Checked = false;
            }
            if (Convert.ToString(usersetup.AllQASMandatory) == "Y")
            {
                chkAllQASMandatory.Checked = true;
            }
            else
            {
                chkAllQASMandatory.Checked = false;
            }
            if (Convert.ToString(usersetup.ShowLeaveDesc) == "Y")
            {
                chkShowDesc.Checked = true;
            }
            else
            {
                chkShowDesc.Checked = false;
            }
            if (Convert.ToString(usersetup.PrintEmpDeptforODReq) == "Y")
            {
                chkPrintEmpDeptforODReq.Checked = true;
            }
            else
            {
                chkPrintEmpDeptforODReq.Checked = false;
            }
            if (Convert.ToString(usersetup.PrintAprNameforODReq) == "Y")
            {
                chkPrintAprNameforODReq.Checked = true;
            }
            else
            {
                chkPrintAprNameforODReq.Checked = false;
            }

            if (Convert.ToString(usersetup.ShowEmpDtls) == "Y")
            {
                chkShowEmpSwipeDtls.Checked = true;
            }
            else
            {
                chkShowEmpSwipeDtls.Checked = false;
            }

            if (Convert.ToString(usersetup.ShowSwipeDtls) == "Y")
            {
                chkShowSwipeDtls.Checked = true;
            }
            else
            {
                chkShowSwipeDtls.Checked = false;
            }
            if (Convert.ToString(usersetup.ShowPendingTimeSheet) == "Y")
            {
                chkShowPendingTimeSheet.Checked = true;
            }
            else
            {
                chkShowPendingTimeSheet.Checked = false;
            }
            if (Convert.ToString(usersetup.ShowPendingExpense) == "Y")
            {
                chkShowPendingExpense.Checked = true;
            }
            else
            {
                chkShowPendingExpense.Checked = false;
            }

            if (Convert.ToString(usersetup.IsSlvPL) == "Y")
            {
                chkSlvPl.Checked = true;
            }
            else
            {
                chkSlvPl.Checked = false;
            }

            // Both the checkbox and its day count are loaded before the handler runs, so whatever
            // the handler derives from them sees the final loaded state.
            txtSlvPl.Text = Convert.ToString(usersetup.SlvPLDays);

            // The handler is called directly with null sender and event arguments. This works only
            // while the handler ignores both parameters, and the same holds for each
            // substitute-approval handler below.
            chkSlvPl_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvCl) == "Y")
            {
                chkSlvCl.Checked = true;
            }
            else
            {
                chkSlvCl.Checked = false;
            }

            txtSlvCl.Text = Convert.ToString(usersetup.SlvClDays);

            // Same ordering as for PL: flag, then day count, then the handler. The remaining leave
            // types repeat this pattern.
            chkSlvCl_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvSL) == "Y")
            {
                chkSlvSl.Checked = true;
            }
            else
            {
                chkSlvSl.Checked = false;
            }

            txtSlvSl.Text = Convert.ToString(usersetup.SlvSlDays);

            chkSlvSl_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvOl) == "Y")
            {
                chkSlvOl.Checked = true;
            }
            else
            {
                chkSlvOl.Checked = false;
            }

            txtSlvOl.Text = Convert.ToString(usersetup.SlvOlDays);

            chkSlvOl_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvLwp) == "Y")
            {
                chkSLvLwp.Checked = true;
            }
            else
            {
                chkSLvLwp.Checked = false;
            }

            txtSLvLwp.Text = Convert.ToString(usersetup.SlvLwpDays);

            // The LWP controls use the capitalised "SLv" prefix, unlike the other
            // substitute-approval controls, and they are logged under the same names further down.
            chkSLvLwp_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvCo) == "Y")
            {
                chkSlvCo.Checked = true;
            }
            else
            {
                chkSlvCo.Checked = false;
            }

            txtSlvCo.Text = Convert.ToString(usersetup.SlvCoDays);

            chkSlvCo_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvL1) == "Y")
            {
                chkSlvL1.Checked = true;
            }
            else
            {
                chkSlvL1.Checked = false;
            }

            txtSlvL1.Text = Convert.ToString(usersetup.SlvL1Days);

            chkSlvL1_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvL2) == "Y")
            {
                chkSlvL2.Checked = true;
            }
            else
            {
                chkSlvL2.Checked = false;
            }

            txtSlvL2.Text = Convert.ToString(usersetup.SlvL2Days);

            chkSlvL2_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvL3) == "Y")
            {
                chkSlvL3.Checked = true;
            }
            else
            {
                chkSlvL3.Checked = false;
            }

            txtSlvL3.Text = Convert.ToString(usersetup.SlvL3Days);

            chkSlvL3_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvL4) == "Y")
            {
                chkSlvL4.Checked = true;
            }
            else
            {
                chkSlvL4.Checked = false;
            }

            txtSlvL4.Text = Convert.ToString(usersetup.SlvL4Days);

            chkSlvL4_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.IsSlvL5) == "Y")
            {
                chkSlvL5.Checked = true;
            }
            else
            {
                chkSlvL5.Checked = false;
            }

            txtSlvL5.Text = Convert.ToString(usersetup.SlvL5Days);

            chkSlvL5_CheckedChanged(null, null);

            // This setting restricts substitute approval for past days and is logged under that
            // wording.
            if (Convert.ToString(usersetup.SlvRestrictPastDays) == "Y")
            {
                chkPastdays.Checked = true;
            }
            else
            {
                chkPastdays.Checked = false;
            }

            if (Convert.ToString(usersetup.AppWithoutLeaveCategory) == "Y")
            {
                chkAppWithoutLeaveCategory.Checked = true;
            }
            else
            {
                chkAppWithoutLeaveCategory.Checked = false;
            }

            if (Convert.ToString(usersetup.DontShowLeaveOnApproving) == "Y")
            {
                chkDontShowLeaveOnApproving.Checked = true;
            }
            else
            {
                chkDontShowLeaveOnApproving.Checked = false;
            }

            // The handler is called only after the box is loaded, so any control it shows or hides
            // follows the stored value.
            chkDontShowLeaveOnApproving_CheckedChanged(null, null);

            if (Convert.ToString(usersetup.HODCanChangeLeavecategory) == "Y")
            {
                chkHODCanChangeLeavecategory.Checked = true;
            }
            else
            {
                chkHODCanChangeLeavecategory.Checked = false;
            }

            // FindByValue returns null when the stored value matches no list item. Setting
            // Selected on that null throws, and the catch block redirects. An empty or null stored
            // value falls back to the "TD" item instead.
            if (Convert.ToString(usersetup.LeaveFuturedaysValidationBasedOn ?? "") != "")
            {
                rdbfutureDays.Items.FindByValue(Convert.ToString(usersetup.LeaveFuturedaysValidationBasedOn ?? "")).Selected = true;
            }
            else
            {
                rdbfutureDays.SelectedValue = "TD";
            }

            // The intimation basis uses the same lookup and the same "TD" fallback as the
            // future-days basis above.
            if (Convert.ToString(usersetup.LeaveIntimationBasedOn ?? "") != "")
            {
                rdbIntimatioDays.Items.FindByValue(Convert.ToString(usersetup.LeaveIntimationBasedOn ?? "")).Selected = true;
            }
            else
            {
                rdbIntimatioDays.SelectedValue = "TD";
            }

            if (Convert.ToString(usersetup.ApprReasonForApproveOrReject) == "Y")
            {
                chkApprReasonForApproveOrReject.Checked = true;
            }
            else
            {
                chkApprReasonForApproveOrReject.Checked = false;
            }

            // SetTeamMemberAsAppr runs only after the substitute-attendee and substitute-approval
            // controls above have been loaded, so it works from the stored state.
            SetTeamMemberAsAppr();



            if (Convert.ToString(usersetup.RevokeEmailLeaveEnch) == "Y")
            {
                chkSendRevokeMailLeaveEnch.Checked = true;
            }
            else
            {
                chkSendRevokeMailLeaveEnch.Checked = false;
            }
            if (Convert.ToString(usersetup.RevokeEmailLeaveAdj) == "Y")
            {
                chkSendRevokeMailLeaveAdj.Checked = true;
            }
            else
            {
                chkSendRevokeMailLeaveAdj.Checked = false;
            }
            if (Convert.ToString(usersetup.InstanceCountonAttenPrd) == "Y")
            {
                chkInstanceCountonAttnPrd.Checked = true;
            }
            else
            {
                chkInstanceCountonAttnPrd.Checked = false;
            }
            if (Convert.ToString(usersetup.ShowUserLeaveTypeInRegister) == "Y")
            {
                chkUserLvTypesDisplay.Checked = true;
            }
            else
            {
                chkUserLvTypesDisplay.Checked = false;
            }

            if (Convert.ToString(usersetup.ShowApprLvCountMob) == "Y")
            {
                chkShowApprLvCountMob.Checked = true;
            }
            else
            {
                chkShowApprLvCountMob.Checked = false;
            }
            if (Convert.ToString(usersetup.ShowVirtualBalforPL) == "Y")
            {
                chkShowVirtualBalforPL.Checked = true;
            }
            else
            {
                chkShowVirtualBalforPL.Checked = false;
            }
            if (Convert.ToString(usersetup.MonthlyIncrVarforVirtualBal ?? "") != "")
            {
                drpMonthlyIncrVarforVirtualBal.SelectedValue = Convert.ToString(usersetup.MonthlyIncrVarforVirtualBal ?? "");
            }

            // GetOtherSett loads a second group of values into the same object. The late-mark
            // flags below are read only after this call, so moving them above it would read values
            // that are not yet loaded.
            usersetup.GetOtherSett();



            // These three late-mark flags use "1" for on, and null maps to "" and so stays
            // unchecked.
            chkForLateMark.Checked = Convert.ToString(usersetup.LatemarkCL) == "1" ? true : false;
            chkLMRealTimeLeaveBalance.Checked = Convert.ToString(usersetup.LMRealTimeLeaveBalance) == "1" ? true : false;
            chkCLEmployeeNotConfirmed.Checked = Convert.ToString(usersetup.CLEmployeeNotConfirmed) == "1" ? true : false;

            // The late-mark sequence and the two dependent options are editable only when late
            // mark is on. When it is off, the real-time balance option is also forced unchecked,
            // while the not-confirmed option keeps its loaded checked state even though it is
            // disabled. The log rows further down record these final states.
            if (chkForLateMark.Checked)
            {
                txtLMSequence.Enabled = true;
                chkLMRealTimeLeaveBalance.Enabled = true;
                chkCLEmployeeNotConfirmed.Enabled = true;
            }
            else
            {
                txtLMSequence.Enabled = false;
                chkLMRealTimeLeaveBalance.Enabled = false;
                chkLMRealTimeLeaveBalance.Checked = false;
                chkCLEmployeeNotConfirmed.Enabled = false;
            }


            // The stored restricted-months value is applied to chklistRestrictedMonthsForLeave
            // through this helper. GetSelectedMonths("T") later reads the selection back for the
            // log.
            SelectRestrictedLeaveMonths(Convert.ToString(usersetup.RestrictedMonthsForLeave ?? ""));

            #region Start Log
            // GetMenuTitleForSettingsLog fills the menu title and URI through out parameters. All
            // five tables are then created with that same title and URI, so every row they hold
            // belongs to this settings screen.
            string strMenuTitle = string.Empty;
            string strURI = string.Empty;
            General.GetMenuTitleForSettingsLog(General.Leave_Settings, out strMenuTitle, out strURI, "-> Leave Application - General Settings");
            DataTable dtGeneral = SettingsLog.CreateSettingsLogTable(strMenuTitle, strURI);
            // No row is ever added to this table here, yet it is still stored in ViewState with
            // the others.
            DataTable dtLeaveUserSetup = SettingsLog.CreateSettingsLogTable(strMenuTitle, strURI);
            DataTable dtDefaultSetup = SettingsLog.CreateSettingsLogTable(strMenuTitle, strURI);
            DataTable dtOtherSetup = SettingsLog.CreateSettingsLogTable(strMenuTitle, strURI);
            DataTable dtLMRealTimeLeaveBalance = SettingsLog.CreateSettingsLogTable(strMenuTitle, strURI);

            // Each row holds a label, the control's ClientID or a fixed key, and the value.
            // Checkboxes are logged as "checked" or "unchecked", followed by the constants "I" and
            // "2" passed unchanged on every row. Some labels come from the control's own Text and
            // others are literal strings.
            SettingsLog.InsertUpdateDt(dtGeneral, chkMailApprover.Text, chkMailApprover.ClientID, chkMailApprover.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Send Email to the Employee on leave approved", chkMailEmployee.ClientID, chkMailEmployee.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkSMSApprover.Text, chkSMSApprover.ClientID, chkSMSApprover.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Send SMS to the Employee on leave approved", chkSMSEmployee.ClientID, chkSMSEmployee.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not allow SL,  If employee has taken PL on previous day", chkRejectSLAfterPL.ClientID, chkRejectSLAfterPL.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Apply Leave Application Intimation Settings", chkBeforeDays.ClientID, chkBeforeDays.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not allow Sick Leave with future dates", chkRestrictSLInFuture.ClientID, chkRestrictSLInFuture.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not consider Process data while showing Leave Balances", chkProcessLeave.ClientID, chkProcessLeave.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Consider SL (Sick Leave) as Halfpay mode", chkSLHalfMode.ClientID, chkSLHalfMode.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Hide CO+ option while making OD Application", chkHideCo.ClientID, chkHideCo.Checked ? "checked" : "unchecked", "I", "2");
            // This row logs the raw stored string under a fixed key, because the half-day choice
            // is applied through SetHalfDayLeave rather than through a single control.
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not consider Half day option while making following Leave Application", "DisableHalfDayLeave", Convert.ToString(usersetup.DisableHalfDayLeave ?? ""), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not show Leave Balance(s) to Employee  while Leave Application", chkHideLeaveBL.ClientID, chkHideLeaveBL.Checked ? "checked" : "unchecked", "I", "2");
            // The label embeds the drop-down's selected text. If the list has no selected item,
            // SelectedItem is null and the call throws into the catch block; the same applies to
            // the leave increment row at the end.
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not consider " + drpForType.SelectedItem.Text + " option while making following Leave Application", drpForType.ClientID, drpForType.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Sender Id", txtSMSSender.ClientID, txtSMSSender.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "User Id", txtSMSUserId.ClientID, txtSMSUserId.Text.Trim(), "I", "2");
            // The password is never written to the log: a non-empty value is replaced by ten
            // asterisks and an empty one stays empty.
            SettingsLog.InsertUpdateDt(dtGeneral, "Password", txtSMSPassword.ClientID, txtSMSPassword.Text.Trim() == "" ? "" : "**********", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "URL", txtURL.ClientID, txtURL.Text.Trim(), "I", "2");
            // The CO+ day types and encashment types are logged from the stored strings, not from
            // the checkbox states, so they match the database even where no checkbox matched a
            // code.
            SettingsLog.InsertUpdateDt(dtGeneral, "CO+ can be applied for following day types", "strCOPlusAppType", Convert.ToString(usersetup.strCOPlusAppType), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkEmailApprove.Text, chkEmailApprove.ClientID, chkEmailApprove.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkRevokeMail.Text, chkRevokeMail.ClientID, chkRevokeMail.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkSendLeaveBalanceToApprover.Text, chkSendLeaveBalanceToApprover.ClientID, chkSendLeaveBalanceToApprover.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkEmailSameStgAppr_Leave.Text, chkEmailSameStgAppr_Leave.ClientID, chkEmailSameStgAppr_Leave.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Leave Types Available for Encashment ", "EnchLeaveTypes", usersetup.EnchLeaveTypes, "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not allow half day on alternate shift (e.g Saturday)", chkHalfDayOnAlternateShift.ClientID, chkHalfDayOnAlternateShift.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not allow leave application as on date process date", chkProcessDtForPastDays.ClientID, chkProcessDtForPastDays.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not allow leave application if muster is marked as DP.", chkRestrictleavemusterasmarkDP.ClientID, chkRestrictleavemusterasmarkDP.Checked ? "checked" : "unchecked", "I", "2");
            // getLeaveTypeNotice builds the logged value from the current page state instead of
            // the stored string.
            SettingsLog.InsertUpdateDt(dtGeneral, "Allow following Type(s) during Notice period (from Resignation offered date)", "AllowLeaveType_Notice", getLeaveTypeNotice(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Allow leave application Start / End on Weekly off / Paid holiday", chkLeaveAppOnWeekOff_PaidHoliday.ClientID, chkLeaveAppOnWeekOff_PaidHoliday.Checked ? "checked" : "unchecked", "I", "2");
            // The two day counts are logged as the rounded whole numbers shown on the page. For
            // example, a stored "7.6" is logged as "8".
            SettingsLog.InsertUpdateDt(dtGeneral, "Take CO+ date for last days", txtCOAdjDays.ClientID, txtCOAdjDays.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Lapse the leave for past days", txtLeaveLapsedDays.ClientID, txtLeaveLapsedDays.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Attachment is Mandatory if SL is more than X days", txtSLAttachmentReqDays.ClientID, txtSLAttachmentReqDays.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Leave Cancellation do not require approval", chkLeaveCancelAutoApprove.ClientID, chkLeaveCancelAutoApprove.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Restrict OD for Half Day", chkRestrictODforHalfDay.ClientID, chkRestrictODforHalfDay.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Restrict LWP", chkRestrictLWP.ClientID, chkRestrictLWP.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Consider approval from Substitute attendee prior workflow", chkTeamMemberAsFirstApprover.ClientID, chkTeamMemberAsFirstApprover.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Send Email to Substitute attendee on Leave Application made", chkSendEmailtoTeamMembOnLeaveReq.ClientID, chkSendEmailtoTeamMembOnLeaveReq.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Send Email to Employee on Leave Application Rejected by Substitute attendee", chkSendEmailtoEmpOnLeaveRejByTeam.ClientID, chkSendEmailtoEmpOnLeaveRejByTeam.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Consider Half day for CO+ in case employee is present for Half day.", chkAllowHalfDayCOPlus.ClientID, chkAllowHalfDayCOPlus.Checked ? "checked" : "unchecked", "I", "2");
            // The "T" argument is passed to GetSelectedMonths unchanged; the resulting text is
            // what gets logged for the restricted months.
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not allow Employee to apply leave in following months", chklistRestrictedMonthsForLeave.ClientID, GetSelectedMonths("T"), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Can not apply for leave cancellation if month is processed", chkRestrictLeaveCnclForProcMnth.ClientID, chkRestrictLeaveCnclForProcMnth.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkAllQASMandatory.Text, chkAllQASMandatory.ClientID, chkAllQASMandatory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Show leave description in leave balances", chkShowDesc.ClientID, chkShowDesc.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Print Employees Department in OD request notification email", chkPrintEmpDeptforODReq.ClientID, chkPrintEmpDeptforODReq.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkPrintAprNameforODReq.Text, chkPrintAprNameforODReq.ClientID, chkPrintAprNameforODReq.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Show employee details for supervisor", chkShowEmpSwipeDtls.ClientID, chkShowEmpSwipeDtls.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Show attendance/swipe details for supervisor", chkShowSwipeDtls.ClientID, chkShowSwipeDtls.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Show pending TimeSheet for supervisor", chkShowPendingTimeSheet.ClientID, chkShowPendingTimeSheet.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Show pending expense for supervisor", chkShowPendingExpense.ClientID, chkShowPendingExpense.Checked ? "checked" : "unchecked", "I", "2");
            // Substitute-approval rows come in pairs, the flag and then its day count, for PL, CL,
            // SL, OL, CO, LWP and L1 to L5. They are logged after the CheckedChanged handlers have
            // run, so any change those handlers made to the controls is what is recorded.
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for PL", chkSlvPl.ClientID, chkSlvPl.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval PL Days ", txtSlvPl.ClientID, txtSlvPl.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for CL", chkSlvCl.ClientID, chkSlvCl.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval CL Days ", txtSlvCl.ClientID, txtSlvCl.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for SL", chkSlvSl.ClientID, chkSlvSl.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval SL Days ", txtSlvSl.ClientID, txtSlvSl.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for OL", chkSlvOl.ClientID, chkSlvOl.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval OL Days ", txtSlvOl.ClientID, txtSlvOl.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for CO", chkSlvCo.ClientID, chkSlvCo.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval CO Days ", txtSlvCo.ClientID, txtSlvCo.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for LWP", chkSLvLwp.ClientID, chkSLvLwp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval LWP Days ", txtSLvLwp.ClientID, txtSLvLwp.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for L1", chkSlvL1.ClientID, chkSlvL1.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval L1 Days ", txtSlvL1.ClientID, txtSlvL1.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for L2", chkSlvL2.ClientID, chkSlvL2.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval L2 Days ", txtSlvL2.ClientID, txtSlvL2.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for L3", chkSlvL3.ClientID, chkSlvL3.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval L3 Days ", txtSlvL3.ClientID, txtSlvL3.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for L4", chkSlvL4.ClientID, chkSlvL4.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval L4 Days ", txtSlvL4.ClientID, txtSlvL4.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval for L5", chkSlvL5.ClientID, chkSlvL5.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "For Substitute approval L5 Days ", txtSlvL5.ClientID, txtSlvL5.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Restrict Substitute Approval for past days ", chkPastdays.ClientID, chkPastdays.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Allow leave Application without Leave Category ", chkAppWithoutLeaveCategory.ClientID, chkAppWithoutLeaveCategory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Do not show Employee Leave Balance(s) to Manager while Approving Leave Application ", chkDontShowLeaveOnApproving.ClientID, chkDontShowLeaveOnApproving.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "HOD can change leave category ", chkHODCanChangeLeavecategory.ClientID, chkHODCanChangeLeavecategory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkApprReasonForApproveOrReject.Text, chkApprReasonForApproveOrReject.ClientID, chkApprReasonForApproveOrReject.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Send Email Notification To Manager While Application Revoked Leave Enchashment ", chkSendRevokeMailLeaveEnch.ClientID, chkSendRevokeMailLeaveEnch.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Send Email Notification To Manager While Application Revoked Leave Adjusment ", chkSendRevokeMailLeaveAdj.ClientID, chkSendRevokeMailLeaveAdj.Checked ? "checked" : "unchecked", "I", "2");

            // Rows are split by source table. The late-mark leave type sequence goes into
            // dtDefaultSetup because it came from GetDefaultSett, and the late-mark flag goes into
            // dtOtherSetup because it came from GetOtherSett. The two dependent late-mark options
            // share their own table.
            SettingsLog.InsertUpdateDt(dtDefaultSetup, "For LateMark-Consider Leave Type ", txtLMSequence.ClientID, txtLMSequence.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtOtherSetup, chkForLateMark.Text, chkForLateMark.ClientID, chkForLateMark.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtLMRealTimeLeaveBalance, chkLMRealTimeLeaveBalance.Text, chkLMRealTimeLeaveBalance.ClientID, chkLMRealTimeLeaveBalance.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtLMRealTimeLeaveBalance, chkCLEmployeeNotConfirmed.Text, chkCLEmployeeNotConfirmed.ClientID, chkCLEmployeeNotConfirmed.Checked ? "checked" : "unchecked", "I", "2");


            // These rows return to the general table after the late-mark ones, so the general
            // table's row order is not the same as the order of the controls on the page.
            SettingsLog.InsertUpdateDt(dtGeneral, chkInstanceCountonAttnPrd.Text, chkInstanceCountonAttnPrd.ClientID, chkInstanceCountonAttnPrd.Checked ? "checked" : "unchecked", "I", "2");
            // The selected radio text is wrapped in double quotes. SelectedItem is non-null here,
            // because the code above always selects an item or has already thrown.
            SettingsLog.InsertUpdateDt(dtGeneral, lblheadingFuturedays.Text, rdbfutureDays.ClientID, "\"" + rdbfutureDays.SelectedItem.Text + "\"", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, lblheadingIntimation.Text, rdbIntimatioDays.ClientID, "\"" + rdbIntimatioDays.SelectedItem.Text + "\"", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkUserLvTypesDisplay.Text, chkUserLvTypesDisplay.ClientID, chkUserLvTypesDisplay.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkShowApprLvCountMob.Text, chkShowApprLvCountMob.ClientID, chkShowApprLvCountMob.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, chkShowVirtualBalforPL.Text, chkShowVirtualBalforPL.ClientID, chkShowVirtualBalforPL.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtGeneral, "Show " + drpLeaveincrementdate.SelectedItem.Text + " of month while given leave increment", drpLeaveincrementdate.ClientID, drpLeaveincrementdate.SelectedItem.Text, "I", "2");

            // The five tables are kept in ViewState under fixed keys, so another handler of this
            // page can read them back on a later postback. Renaming a key here requires the same
            // change wherever it is read.
            ViewState["dtGeneralSettings"] = dtGeneral;
            ViewState["dtLeaveUserSetup"] = dtLeaveUserSetup;
            ViewState["dtDefaultSetup"] = dtDefaultSetup;
            ViewState["dtOtherSetup"] = dtOtherSetup;
            ViewState["dtLMRealTimeLeaveBalance"] = dtLMRealTimeLeaveBalance;
            #endregion End Log
        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect, which
            // keeps it available to the error page. Response.Redirect ends the current response,
            // so nothing after this line runs.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
}
