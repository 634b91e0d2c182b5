/*
 * Loads the stored web and user setup values into the standard settings form, then records what
 * was loaded in a settings log table. The method calls ReturnWebSetup on the passed object and
 * several Get calls on a fresh user setup object before reading any values from them. Each stored
 * "Y"/"N" flag becomes a checkbox state. The logo and the user-defined link each switch between a
 * text box and a file upload panel. The workflow module list is bound from the database and then
 * ticked from per-module flags. Only after every control is filled does it build the log table
 * from the controls' current values, so the log captures exactly what was loaded. The table is
 * kept in ViewState under "dtSetting".
 */
using System;
using System.Drawing;
using SpineCommon;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.IO;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.Services;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Configuration;
using System.Web.Configuration;
using System.Drawing.Imaging;
using CyleZa;
using System.Runtime.InteropServices;
using BridaFen;
using System.Net.Mail;
using DraroTro;
public partial class StdSetting : System.Web.UI.Page
    {
    /// <summary>
    /// Fills every control on the page from stored settings. objWebsetup must be non-null, because
    /// its ReturnWebSetup is called and its properties are read without a check. The method also
    /// replaces the page's objUserSetUp and objWorkFlowRules fields with new instances. Its last
    /// step writes the settings log table into ViewState.
    /// </summary>
    private void CallfillWebSetup(HRUserSetup.WebSetUp objWebsetup)
        {
            // Builds up the display text of each approver-info option found in CheckBoxList1, each
            // followed by a comma. For example, two matches give "Name,Dept,", which is trimmed
            // before logging.
            string allalreadysetopt = "";
            // Builds up the display text of each workflow module ticked below, comma-terminated.
            // It is used only as the logged value for the process mode modules.
            string DWPHForLapsedUtility = "";
            // Must run before any objWebsetup property is read. Every value used below is taken
            // after this call.
            objWebsetup.ReturnWebSetup();
            // A new instance is assigned to the page field on every call, so any later code on the
            // page that uses objUserSetUp sees the values loaded here.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            // These two loads must come before ShowPMCareFundOption, ShowVaccineDtls and
            // HideChangePasswordOption are read from objUserSetUp.
            objUserSetUp.GetHideChangePasswordSetUp();
            objUserSetUp.GetPMCareFundSetting();
            // The raw setting strings are copied as-is into hidden fields, separately from the
            // checkbox states set further down.
            hdnShowPMCareFundOption.Value = objUserSetUp.ShowPMCareFundOption;
            hdnShowVaccineDtls.Value = objUserSetUp.ShowVaccineDtls;
            // The decoded logo path is kept in a hidden field in both modes. In upload mode it is
            // the stored file name. In text mode it is copied into the text box.
            hdnLogoPathLink.Value = GlobalFunctions.HtmlDecode(objWebsetup.ProviderLogoPath);
            // Only the exact string "2" selects upload mode. Any other value, null included, falls
            // through to text mode "1". Either branch sets a selection, so rdbLogo.SelectedItem is
            // non-null when it is logged later.
            if (Convert.ToString(objWebsetup.ProviderLogoPathType) == "2")
            {
                rdbLogo.SelectedValue = "2";
                divtxtLogo.Visible = false;
                divFupLogo.Visible = true;
                // If a file is already stored, the uploader is hidden and the download and delete
                // links are shown. Otherwise only the uploader is shown, so at most one file is
                // offered at a time.
                if (hdnLogoPathLink.Value.Trim() != string.Empty)
                {
                    fupLogo.Visible = false;
                    hlDownlaodLogo.Visible = true;
                    lnkDeleteLogo.Visible = true;
                    // The download URL combines the logo document folder with the stored file name
                    // taken from the hidden field.
                    hlDownlaodLogo.NavigateUrl = General.GetDownloadURL(SettingsLogoPath_DocPath, hdnLogoPathLink.Value, "", "~/", false);
                }
                else
                {
                    fupLogo.Visible = true;
                    hlDownlaodLogo.Visible = false;
                    lnkDeleteLogo.Visible = false;
                }
            }
            else
            {
                // Text mode shows the stored path directly in the text box and hides the upload
                // panel.
                rdbLogo.SelectedValue = "1";
                divtxtLogo.Visible = true;
                divFupLogo.Visible = false;
                txtLogoProvider.Text = hdnLogoPathLink.Value;
            }

            // The same rule applies to every flag below: only an exact, case-sensitive "Y" ticks
            // the box. "y", "N", an empty string or null all leave it unticked.
            if (objWebsetup.ShowLoginProblem == "Y")
                chkloginProblem.Checked = true;
            else
                chkloginProblem.Checked = false;
            if (objWebsetup.ShowForgotPassword == "Y")
                chkForgotPass.Checked = true;
            else
                chkForgotPass.Checked = false;
            if (objWebsetup.SMSForForgotPassword == "Y")
                chkSMSForForgotPassword.Checked = true;
            else
                chkSMSForForgotPassword.Checked = false;
            if (objUserSetUp.HideChangePasswordOption == "Y")
                chkHideChangePasswordOption.Checked = true;
            else
                chkHideChangePasswordOption.Checked = false;
            if (objWebsetup.ShowCompanyCodeList == "Y")
                chkCompCodeList.Checked = true;
            else
                chkCompCodeList.Checked = false;
            if (objWebsetup.HideWelcomeImage == "Y")
                chkHideWelcomeImage.Checked = true;
            else
                chkHideWelcomeImage.Checked = false;
            if (objWebsetup.ShowCalendar == "Y")
                chkShowCalendar.Checked = true;
            else
                chkShowCalendar.Checked = false;
            if (objWebsetup.HideOtherDocs == "Y")
                chkHideOtherDocs.Checked = true;
            else
                chkHideOtherDocs.Checked = false;
            // The login title is HTML-decoded before display. The welcome title is shown as
            // stored.
            txtLoginTitle.Text = GlobalFunctions.HtmlDecode(objWebsetup.WebLoginTitle);
            txtWelcome.Text = objWebsetup.WebWelcomeTitle;

            // Same two-mode pattern as the logo. Type "2" means an uploaded file and any other
            // value means free text in txtNewstitle. The decoded value is held in the hidden field
            // for both modes.
            hdnUserDefLinkPathLink.Value = GlobalFunctions.HtmlDecode(objWebsetup.WebNewsTitle);
            if (Convert.ToString(objWebsetup.WebNewsTitleType) == "2")
            {
                rdbUserDefinedLink.SelectedValue = "2";
                divTxtNewsTitle.Visible = false;
                divFupNewsTitle.Visible = true;
                // A stored file shows its download and delete links in place of the uploader. An
                // empty value shows the uploader only.
                if (hdnUserDefLinkPathLink.Value.Trim() != string.Empty)
                {
                    fupUserDefinedLink.Visible = false;
                    hlDownlaodUserDefinedLink.Visible = true;
                    lnkDeleteUserDefinedLink.Visible = true;
                    hlDownlaodUserDefinedLink.NavigateUrl = General.GetDownloadURL(SettingsUserDefineLinkPage_DocPath, hdnUserDefLinkPathLink.Value, "", "~/", false);
                }
                else
                {
                    fupUserDefinedLink.Visible = true;
                    hlDownlaodUserDefinedLink.Visible = false;
                    lnkDeleteUserDefinedLink.Visible = false;
                }
            }
            else
            {
                rdbUserDefinedLink.SelectedValue = "1";
                divTxtNewsTitle.Visible = true;
                divFupNewsTitle.Visible = false;
                txtNewstitle.Text = hdnUserDefLinkPathLink.Value;
            }

            // Setting DropDownList.Text to a value that is not in the list throws
            // ArgumentOutOfRangeException. The stored theme is therefore applied only when a
            // matching item exists. Otherwise the first theme is selected. For example, a stored
            // theme with no matching item ends up on item 0.
            if (drpTheme.Items.FindByValue(Convert.ToString(objWebsetup.ApplicationTheme)) != null)
            {
                drpTheme.Text = objWebsetup.ApplicationTheme;
            }
            else
            {
                drpTheme.SelectedIndex = 0;
            }
            // These two assignments are unguarded. The stored pager sizes must match an item in
            // each list, because SelectedValue throws for a value that is not present.
            drpSearchwindowPagerSize.SelectedValue = objWebsetup.SerachWinPagerSize;
            drpPagerSize.SelectedValue = objWebsetup.PagerSize;
            if (objWebsetup.LDAPAutho == "Y")
                chkLDAP.Checked = true;
            else
                chkLDAP.Checked = false;
            // Only "A" and "L" are applied. Any other stored value leaves dpOnlapse on whatever it
            // already had selected, and that selection is what gets logged.
            if (objWebsetup.ActionOnLapse == "A" || objWebsetup.ActionOnLapse == "L")
            {
                dpOnlapse.SelectedValue = objWebsetup.ActionOnLapse;
            }
            if (objWebsetup.CalShowShift == "Y")
                chkCalShowShift.Checked = true;
            else
                chkCalShowShift.Checked = false;
            if (objWebsetup.SpnChatApp == "Y")
                chkSpnChatApp.Checked = true;
            else
                chkSpnChatApp.Checked = false;
            if (objWebsetup.ShowMoodMeter == "Y")
                chkShowMoodMeter.Checked = true;
            else
                chkShowMoodMeter.Checked = false;
            if (objWebsetup.EmpWorkAnniversaryWish == "Y")
                chkEmpWorkAnniversaryWish.Checked = true;
            else
                chkEmpWorkAnniversaryWish.Checked = false;

            // Short form of the same "Y"-only rule. Each of these lines sets the box to true or
            // false, so earlier states never carry over.
            chkHideDesignationBday.Checked = objWebsetup.HideDesignationBday == "Y" ? true : false;
            chkHideBranchBday.Checked = objWebsetup.HideBranchBday == "Y" ? true : false;
            chkIsPolicyDocsHTML.Checked = objWebsetup.IsPolicyDocsHTML == "Y" ? true : false;
            chkShowWeeklyAttendanceInMobileHR.Checked = objWebsetup.ShowWeeklyAttendanceInMobileHR == "Y" ? true : false;
            chkHidePendingList.Checked = objWebsetup.HidePendingList == "Y" ? true : false;
            // Convert.ToString keeps the comparison the same for null. A null value is not "Y", so
            // the box is unticked.
            chkShowLinkedIn.Checked = (Convert.ToString(objWebsetup.ShowLinkedIn) == "Y" ? true : false);
            chkShowFacebook.Checked = (Convert.ToString(objWebsetup.ShowFacebook) == "Y" ? true : false);
            chkShowTwitter.Checked = (Convert.ToString(objWebsetup.ShowTwitter) == "Y" ? true : false);
            chkShowKoo.Checked = (Convert.ToString(objWebsetup.ShowKoo) == "Y" ? true : false);
            if (objWebsetup.CalShowLateMark == "Y")
                chkcalShowLateMark.Checked = true;
            else
                chkcalShowLateMark.Checked = false;
            chkCalActualInOut.Checked = objWebsetup.CalActualInOut == "Y" ? true : false;
            chkCalInterviewerSchedule.Checked = objWebsetup.CalInterviewerSchedule == "Y" ? true : false;
            chkCalTrainingSchedule.Checked = objWebsetup.CalTrainingSchedule == "Y" ? true : false;
            chkCalVisitorSchedule.Checked = objWebsetup.CalVisitorSchedule == "Y" ? true : false;
            chkCalBookedAssets.Checked = objWebsetup.CalBookedAssets == "Y" ? true : false;
            chkCalTravelSchedule.Checked = objWebsetup.CalTravelSchedule == "Y" ? true : false;



            // The flags up to the approver-info block follow the same "Y"-only rule, each from
            // objWebsetup.
            if (objWebsetup.CalShowHideCO == "Y")
                chkcalShowHideCO.Checked = true;
            else
                chkcalShowHideCO.Checked = false;
            if (objWebsetup.HideQueryCountToHR == "Y")
                chkHideQueryCountToHR.Checked = true;
            else
                chkHideQueryCountToHR.Checked = false;
            if (objWebsetup.DoNotSendBirthdayWishes == "Y")
                chkDoNotSendBirthdayWish.Checked = true;
            else
                chkDoNotSendBirthdayWish.Checked = false;
            if (Convert.ToString(objWebsetup.AllowContentOfNewJoinee) == "Y")
                chkAllowContentOfNewJoinee.Checked = true;
            else
                chkAllowContentOfNewJoinee.Checked = false;
            if (Convert.ToString(objWebsetup.RestrictMozillabrowser) == "Y")
                chkRestrictMozillabrowser.Checked = true;
            else
                chkRestrictMozillabrowser.Checked = false;
            if (Convert.ToString(objWebsetup.EnableAutoUpgradation) == "Y")
                chkEnableAutoUpgradation.Checked = true;
            else
                chkEnableAutoUpgradation.Checked = false;
            chkShowBgImgLogin.Checked = Convert.ToString(objWebsetup.ShowBgImgLogin) == "Y" ? true : false;
            if (objWebsetup.MarkOnlyAttenForMe == "Y")
                chkMarkOnlyAttenForMe.Checked = true;
            else
                chkMarkOnlyAttenForMe.Checked = false;
            if (objWebsetup.ShowAppStatusHOD_HR == "Y")
                chkShowAppStatusHOD_HR.Checked = true;
            else
                chkShowAppStatusHOD_HR.Checked = false;
            if (objWebsetup.ShowAppStatusEmp == "Y")
                chkShowAppStatusEmp.Checked = true;
            else
                chkShowAppStatusEmp.Checked = false;
            if (objWebsetup.CutoffBasedWorkflow == "Y")
                ChkCutoffbasedworkflow.Checked = true;
            else
                ChkCutoffbasedworkflow.Checked = false;

            // This flag is numeric, unlike the string flags above. Only 1 ticks the box, and 0 or
            // any other number leaves it unticked.
            if (objWebsetup.ShowEmpInfoToApprover == 1)
                chkShowEmpInfotoApprover.Checked = true;
            else
                chkShowEmpInfotoApprover.Checked = false;
            // Runs the checkbox's change handler directly with null sender and arguments, so
            // whatever that handler does reflects the value just loaded. It must come after
            // Checked is set and before the options below are ticked.
            chkShowEmpInfotoApprover_CheckedChanged(null, null);
            // The options are stored as a comma-separated list of item values. For example, "2,5"
            // ticks the items whose values are "2" and "5". Values are not trimmed, so " 5" would
            // not match. Unknown values are skipped. Items already selected are not cleared first.
            if (objWebsetup.ShowEmpInfoToApprover_Options.Trim() != string.Empty)
            {
                String[] words = objWebsetup.ShowEmpInfoToApprover_Options.Split(',');
                ListItem li = null;
                if (words.Length > 0)
                {

                    for (int i = 0; i < words.Length; i++)
                    {
                        li = null;
                        li = CheckBoxList1.Items.FindByValue(words[i]);
                        // Only matched items add their text to the log string and get selected. A
                        // value with no matching item contributes nothing.
                        if (li != null)
                        {
                            allalreadysetopt += li.Text + ",";
                        }
                        if (li != null)
                            li.Selected = true;
                    }
                }

            }

            // The workflow rules object is built for the provider held in session. A missing
            // session entry becomes null through Convert.ToString, which the constructor receives
            // as-is.
            objWorkFlowRules = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            DataTable dtWrkMdl = new DataTable();
            // The extra SQL condition limits the modules to ids 1, 4, 10, 17 and 21. These are the
            // only modules that can appear in the process mode module list.
            dtWrkMdl = objWorkFlowRules.GetWorkModuleNames(" AND WorkModule_ID IN (1,4,10,17,21) ");
            int count = 0;
            if (dtWrkMdl != null)
                {
                    // DataTable column lookup is case-insensitive, so "workmodule_id" finds the
                    // WorkModule_ID column. Ids 1, 10 and 21 get combined display names. The other
                    // rows keep the names from the database.
                    for (count = 0; count < dtWrkMdl.Rows.Count; count++)
                    {
                        if (Convert.ToInt32(dtWrkMdl.Rows[count]["workmodule_id"]) == 1)
                            dtWrkMdl.Rows[count]["workmodule_name"] = "Leave / OD / CO+";
                        else if (Convert.ToInt32(dtWrkMdl.Rows[count]["workmodule_id"]) == 10)
                            dtWrkMdl.Rows[count]["workmodule_name"] = "SwipeRequest / Shift Change request";
                        else if (Convert.ToInt32(dtWrkMdl.Rows[count]["workmodule_id"]) == 21)
                            dtWrkMdl.Rows[count]["workmodule_name"] = "Leave Adjustment / Leave Encashment";
                    }
                }
                // Binding rebuilds the list items with module ids as values and, if the table is
                // null, leaves no items. It has to happen before the selection loop below, or the
                // selections would be lost.
                chkWFProcessModeModules.DataSource = dtWrkMdl;

                chkWFProcessModeModules.DataTextField = "WorkModule_Name";
                chkWFProcessModeModules.DataValueField = "WorkModule_ID";
                chkWFProcessModeModules.DataBind();

                // Dates and modules are loaded when either the manager flag or the employee flag
                // is "Y". Each checkbox is ticked only by its own flag.
                if (objWebsetup.WFProcessMode == "Y" || objWebsetup.WFProcessModeEmp == "Y")
                {
                    if (objWebsetup.WFProcessMode == "Y")
                        chkWFProcessMode.Checked = true;
                    if (objWebsetup.WFProcessModeEmp == "Y")
                        chkWFProcessModeEmp.Checked = true;
                    txtWFProcessModeFromDate.Text = objWebsetup.WFProcessModeFromDate;
                    txtWFProcessModeToDate.Text = objWebsetup.WFProcessModeToDate;
                    // The stored module list is copied trimmed into a hidden field. The checkbox
                    // items themselves are ticked from the separate per-module flags below, not
                    // from this string.
                    hdnWFProcessModeModules.Value = objWebsetup.WFProcessModeModules.Trim();

                    // Each bound item is ticked when its id matches a module whose per-module flag
                    // equals 1. For example, item 10 with WFProcessMode_SwipeRequest == 1 is
                    // selected and adds "SwipeRequest / Shift Change request," to the log string.
                    // With the filter above, only items 1, 4, 10, 17 and 21 can come from the
                    // query.
                    for (count = 0; count < chkWFProcessModeModules.Items.Count; count++)
                    {
                        if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 1 && objWebsetup.WFProcessMode_LeaveApplication == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 2 && objWebsetup.WFProcessMode_Training == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 3 && objWebsetup.WFProcessMode_Expense == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 4 && objWebsetup.WFProcessMode_Attendance == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 5 && objWebsetup.WFProcessMode_Reimbursement == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 6 && objWebsetup.WFProcessMode_MISHR == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 7 && objWebsetup.WFProcessMode_ExitRoute == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 8 && objWebsetup.WFProcessMode_QueryHR == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 9 && objWebsetup.WFProcessMode_PMS == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 10 && objWebsetup.WFProcessMode_SwipeRequest == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 11 && objWebsetup.WFProcessMode_Recruitment == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 12 && objWebsetup.WFProcessMode_TimeSheet == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 13 && objWebsetup.WFProcessMode_TravelDesk == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 14 && objWebsetup.WFProcessMode_RequestDesk == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 15 && objWebsetup.WFProcessMode_AppraisalTarget == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 16 && objWebsetup.WFProcessMode_HODLogin == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 17 && objWebsetup.WFProcessMode_OTApproval == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 18 && objWebsetup.WFProcessMode_FlexiBasket == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 19 && objWebsetup.WFProcessMode_ConfirmationRequest == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 20 && objWebsetup.WFProcessMode_LoanAdjustment == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 21 && objWebsetup.WFProcessMode_LeaveEncashment == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                        else if (Convert.ToInt32(chkWFProcessModeModules.Items[count].Value) == 22 && objWebsetup.WFProcessMode_ExitClearance == 1)
                        {
                            chkWFProcessModeModules.Items[count].Selected = true;
                            DWPHForLapsedUtility += chkWFProcessModeModules.Items[count].Text + ",";
                        }
                    }
                }
                else
                {
                    // When neither flag is "Y", the manager box, both dates, the hidden module
                    // list and the log string are all cleared. This makes the log record empty
                    // values.
                    chkWFProcessMode.Checked = false;
                    txtWFProcessModeFromDate.Text = string.Empty;
                    txtWFProcessModeToDate.Text = string.Empty;
                    hdnWFProcessModeModules.Value = string.Empty;
                    DWPHForLapsedUtility = string.Empty;
                }
                // Runs the process mode change handler directly after the checkboxes and dates are
                // set, so the handler sees the loaded state.
                chkProcessMode_CheckedChanged(null,null);


            // Loads the dashboard lite group onto the same objUserSetUp before its DashLight and
            // ConsMarkInOut values are read.
            objUserSetUp.GetDashboardLightSettings();
            if (objUserSetUp.DashLight_Options == "Y")
                chkDashLight_Options.Checked = true;
            else
                chkDashLight_Options.Checked = false;

            if (objUserSetUp.DashLight_AttnMarkIn == "Y")
                chkDashLight_AttnMarkIn.Checked = true;
            else
                chkDashLight_AttnMarkIn.Checked = false;

            if (objUserSetUp.DashLight_AttnMarkOut == "Y")
                chkDashLight_AttnMarkOut.Checked = true;
            else
                chkDashLight_AttnMarkOut.Checked = false;

            if (objUserSetUp.DashLight_PinToStart == "Y")
                chkDashLight_PinToStart.Checked = true;
            else
                chkDashLight_PinToStart.Checked = false;

            if (objUserSetUp.DashLight_LogOut == "Y")
                chkDashLight_LogOut.Checked = true;
            else
                chkDashLight_LogOut.Checked = false;

            if (objUserSetUp.DashLight_LogOutAfterAttn == "Y")
                chkDashLight_LogOutAfterAttn.Checked = true;
            else
                chkDashLight_LogOutAfterAttn.Checked = false;

            if (objUserSetUp.ConsMarkInOut == "Y")
                chkConsMarkInOut.Checked = true;
            else
                chkConsMarkInOut.Checked = false;

            // Passes the stored PM CARES photo value, as a string, to PhotoShowHide. The hdnPhoto
            // value logged later is read after this call.
            PhotoShowHide(Convert.ToString(objUserSetUp.PMCaresPhoto));
            // Unguarded like the pager sizes. The stored month limit must be one of the dropdown's
            // values.
            drpDontAllowXMnthOfPMCares.SelectedValue = objUserSetUp.PMCareMonthLimits;

            if (objUserSetUp.ShowPMCareFundOption == "Y")
                chkPMSCaresFund_Option.Checked = true;
            else
                chkPMSCaresFund_Option.Checked = false;

            if (objUserSetUp.ShowVaccineDtls == "Y")
                chkShowVaccineDtls.Checked = true;
            else
                chkShowVaccineDtls.Checked = false;

            // The pin-to-start link shows only when the pin-to-start box was just ticked from the
            // settings and the user has access to the pin-to-start page for that menu. This line
            // depends on the checkbox being set first.
            hpAddToDashLite.Visible = chkDashLight_PinToStart.Checked && General.IsPageAccess("~/ADM/PinToStartMenus.aspx?mnusr=menu__" + General.getMenuOrderId(618));

            if (objUserSetUp.DashLight_EmpAttenInOut == "Y")
                chkDashLight_EmpAttenInOut.Checked = true;
            else
                chkDashLight_EmpAttenInOut.Checked = false;

            // Called after every dashboard lite checkbox is set, so it works from the loaded
            // states.
            ManageDashBoardLightOptions();

            // Loads the quick link group before its three flags are read. Convert.ToString treats
            // a null flag as not "Y".
            objUserSetUp.GetDashboardQuicklinkSettings();
            if (Convert.ToString(objUserSetUp.DashQuicklink_Options) == "Y")
                chkDashQuicklink_Options.Checked = true;
            else
                chkDashQuicklink_Options.Checked = false;

            if (Convert.ToString(objUserSetUp.DashQuicklink_userlink) == "Y")
                chkDashQuick_Userlink.Checked = true;
            else
                chkDashQuick_Userlink.Checked = false;

            if (Convert.ToString(objUserSetUp.DashQuicklink_customlink) == "Y")
                chkDashQuick_Customlink.Checked = true;
            else
                chkDashQuick_Customlink.Checked = false;

            // Called after the three quick link checkboxes are set.
            ManageDashBoardQuickLinkOption();

            // Loads the photo edit setting before AllowEmpToEditPhoto is read.
            objUserSetUp.GetEmpPhotoEditSetting();
            if (objUserSetUp.AllowEmpToEditPhoto == "Y")
                chkAllowEmpToEditPhoto.Checked = true;
            else
                chkAllowEmpToEditPhoto.Checked = false;

            // These approver and lapsed-utility flags come from objWebsetup, not from
            // objUserSetUp.
            if (objWebsetup.ShowAllPrimaryAppr == "Y")
                chkShowAllPrimaryAppr.Checked = true;
            else
                chkShowAllPrimaryAppr.Checked = false;
            if (objWebsetup.ShowAllSecondaryAppr == "Y")
                chkShowAllSecondaryAppr.Checked = true;
            else
                chkShowAllSecondaryAppr.Checked = false;

            if (objWebsetup.HOD_WO_PH_LapsedUtility == "Y")
                chkHod_Wo_Ph_LapsedUtility.Checked = true;
            else
                chkHod_Wo_Ph_LapsedUtility.Checked = false;

            if (objWebsetup.HRDeleteLeaveapp_Wrkflw == "Y")
                chkHrDeleteButton.Checked = true;
            else
                chkHrDeleteButton.Checked = false;

            // Both strings start empty and are filled by reference with the current user's number
            // and name for the settings log header.
            string sEmpNo = string.Empty, sEmpName = string.Empty;
            General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref sEmpNo, ref sEmpName, "> Standard Settings");
            // Creates the log table for that user. Every row below is added to this one table.
            DataTable dt = SettingsLog.CreateSettingsLogTable(sEmpNo, sEmpName);

            // Each call passes a label, the control's ClientID, the control's current value and
            // the codes "I" and "2". Values are read back from the controls, so they reflect what
            // was loaded above. Checkboxes log the words "checked" or "unchecked".
            SettingsLog.InsertUpdateDt(dt, "Payroll Provider Logo Path", txtLogoProvider.ClientID, txtLogoProvider.Text, "I", "2");
            // SelectedItem is safe to read here because one of the two logo branches always sets
            // SelectedValue.
            SettingsLog.InsertUpdateDt(dt, "Payroll Provider Logo Path Type", rdbLogo.ClientID, rdbLogo.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Login Problem Option On Start Page", chkloginProblem.ClientID, chkloginProblem.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Forgot Password Option On start Page", chkForgotPass.ClientID, chkForgotPass.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show available company codes for User login", chkCompCodeList.ClientID, chkCompCodeList.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Hide Welcome Image From Home Page", chkHideWelcomeImage.ClientID, chkHideWelcomeImage.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Calendar", chkShowCalendar.ClientID, chkShowCalendar.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Hide Other Documents (This link is available on homepage under section corporate guideline)", chkHideOtherDocs.ClientID, chkHideOtherDocs.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Login Title", txtLoginTitle.ClientID, txtLoginTitle.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Login Title - Welcome", txtWelcome.ClientID, txtWelcome.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "User define link page", txtNewstitle.ClientID, txtNewstitle.Text.Trim(), "I", "2");
            // Safe for the same reason. Both user-defined link branches set a selection.
            SettingsLog.InsertUpdateDt(dt, "User define link page Type", rdbUserDefinedLink.ClientID, rdbUserDefinedLink.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Theme", drpTheme.ClientID, drpTheme.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Set Pager Size in Search Window", drpSearchwindowPagerSize.ClientID, drpSearchwindowPagerSize.SelectedValue, "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Check LDAP Authentication for the user", chkLDAP.ClientID, chkLDAP.Checked ? "checked" : "unchecked", "I", "2");
            // The lapse action is logged as words: "L" becomes "Lapse" and every other selection
            // becomes "Approve".
            SettingsLog.InsertUpdateDt(dt, "On (workflow) time bar of the application, Take this action", dpOnlapse.ClientID, (dpOnlapse.SelectedValue == "L") ? "Lapse" : "Approve", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show shift in calendar", chkCalShowShift.ClientID, chkCalShowShift.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Activate ChatBot", chkSpnChatApp.ClientID, chkSpnChatApp.Checked ? "checked" : "unchecked", "I", "2");
            // For this and several later rows, the label is taken from the checkbox's own Text
            // instead of a fixed string.
            SettingsLog.InsertUpdateDt(dt, chkShowMoodMeter.Text, chkShowMoodMeter.ClientID, chkShowMoodMeter.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow employee to send Work Anniversary wishes", chkEmpWorkAnniversaryWish.ClientID, chkEmpWorkAnniversaryWish.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Hide Designation from Dashboard Birthday Reminder", chkHideDesignationBday.ClientID, chkHideDesignationBday.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Hide Branch from Dashboard Birthday Reminder", chkHideBranchBday.ClientID, chkHideBranchBday.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Display HTML formatting in Corporate Guidelines in Dashboard", chkIsPolicyDocsHTML.ClientID, chkIsPolicyDocsHTML.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Weekly Attendance In Mobile HR", chkShowWeeklyAttendanceInMobileHR.ClientID, chkShowWeeklyAttendanceInMobileHR.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Hide pending list application from dashboard", chkHidePendingList.ClientID, chkHidePendingList.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkShowLinkedIn.Text, chkShowLinkedIn.ClientID, chkShowLinkedIn.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkShowFacebook.Text, chkShowFacebook.ClientID, chkShowFacebook.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkShowTwitter.Text, chkShowTwitter.ClientID, chkShowTwitter.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkShowKoo.Text, chkShowKoo.ClientID, chkShowKoo.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show shift in calendar", chkcalShowLateMark.ClientID, chkcalShowLateMark.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkCalActualInOut.Text, chkCalActualInOut.ClientID, chkCalActualInOut.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkCalInterviewerSchedule.Text, chkCalInterviewerSchedule.ClientID, chkCalInterviewerSchedule.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkCalTrainingSchedule.Text, chkCalTrainingSchedule.ClientID, chkCalTrainingSchedule.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkCalBookedAssets.Text, chkCalBookedAssets.ClientID, chkCalBookedAssets.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkCalVisitorSchedule.Text, chkCalVisitorSchedule.ClientID, chkCalVisitorSchedule.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkCalTravelSchedule.Text, chkCalTravelSchedule.ClientID, chkCalTravelSchedule.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Do not allow Employee to apply CO+ from Calendar in case Day type is marked as DP OR WO for Full Day", chkcalShowHideCO.ClientID, chkcalShowHideCO.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Do not show Query Management count to HR", chkHideQueryCountToHR.ClientID, chkHideQueryCountToHR.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Do not allow employee to send Birthday wishes", chkDoNotSendBirthdayWish.ClientID, chkDoNotSendBirthdayWish.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow scroll the content of New Joinee", chkAllowContentOfNewJoinee.ClientID, chkAllowContentOfNewJoinee.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Restrict Mozilla browser for HRMS Application", chkRestrictMozillabrowser.ClientID, chkRestrictMozillabrowser.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Enable auto upgrade while login to application", chkEnableAutoUpgradation.ClientID, chkEnableAutoUpgradation.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show background image on login page", chkShowBgImgLogin.ClientID, chkShowBgImgLogin.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show 'Mark only Attendance for me' option on login page", chkMarkOnlyAttenForMe.ClientID, chkMarkOnlyAttenForMe.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show application status to HOD(Approver) and HR", chkShowAppStatusHOD_HR.ClientID, chkShowAppStatusHOD_HR.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show application status to Employee", chkShowAppStatusEmp.ClientID, chkShowAppStatusEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For Cut off based workflow, Consider Cut off and Category both while Making Application", ChkCutoffbasedworkflow.ClientID, ChkCutoffbasedworkflow.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Restrict Manager Activity During Process Mode", chkWFProcessMode.ClientID, chkWFProcessMode.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Restrict Employee activity while Process mode", chkWFProcessModeEmp.ClientID, chkWFProcessModeEmp.Checked ? "checked" : "unchecked", "I", "2");
            // The process mode dates are logged as displayed, trimmed. They are empty when process
            // mode is off.
            SettingsLog.InsertUpdateDt(dt, "Restrict user activity while Process mode From date", txtWFProcessModeFromDate.ClientID, txtWFProcessModeFromDate.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Restrict user activity while Process mode To date", txtWFProcessModeToDate.ClientID, txtWFProcessModeToDate.Text.Trim(), "I", "2");
            // Removes the final comma from the module list. For example, "Leave / OD /
            // CO+,SwipeRequest / Shift Change request," becomes "Leave / OD / CO+,SwipeRequest /
            // Shift Change request". An empty string is left as it is, because LastIndexOf would
            // return -1.
            if (DWPHForLapsedUtility != "") DWPHForLapsedUtility = DWPHForLapsedUtility.Remove(DWPHForLapsedUtility.LastIndexOf(","));
            // This row is logged under the hidden field's ClientID, but its value is the module
            // display text built above, not the hidden field's stored value.
            SettingsLog.InsertUpdateDt(dt, "Restrict Employee activity while Process mode Workflow Modules", hdnWFProcessModeModules.ClientID, DWPHForLapsedUtility.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Hide Change Password Option", chkHideChangePasswordOption.ClientID, chkHideChangePasswordOption.Checked ? "checked" : "unchecked", "I", "2");

            // The dashboard lite rows record the states set from objUserSetUp above, before
            // ManageDashBoardLightOptions could have changed anything else on the page.
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Lite] Show Dashboard Lite ", chkDashLight_Options.ClientID, chkDashLight_Options.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Lite] Show Attendance Mark In Option", chkDashLight_AttnMarkIn.ClientID, chkDashLight_AttnMarkIn.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Lite] Show Attendance Mark Out Option", chkDashLight_AttnMarkOut.ClientID, chkDashLight_AttnMarkOut.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Lite] Show Pin To Start", chkDashLight_PinToStart.ClientID, chkDashLight_PinToStart.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Lite] Show Log Out Option", chkDashLight_LogOut.ClientID, chkDashLight_LogOut.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Lite] Log Out After Mark In/Mark Out", chkDashLight_LogOutAfterAttn.ClientID, chkDashLight_LogOutAfterAttn.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Activate In/Out option alternately", chkConsMarkInOut.ClientID, chkConsMarkInOut.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Lite] Allow Employee(s) to Mark In and Mark Out based on Attendance flag Setup(Standard Setting, Mark Atten Punch On Login)", chkDashLight_EmpAttenInOut.ClientID, chkDashLight_EmpAttenInOut.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow Employee To Edit Photo in Employee Information", chkAllowEmpToEditPhoto.ClientID, chkAllowEmpToEditPhoto.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show all Primary Approver in My Approver", chkShowAllPrimaryAppr.ClientID, chkShowAllPrimaryAppr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show all Secondary Approver in My Approver", chkShowAllSecondaryAppr.ClientID, chkShowAllSecondaryAppr.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Show Employee Details to manager in my workflow", chkShowEmpInfotoApprover.ClientID, chkShowEmpInfotoApprover.Checked ? "checked" : "unchecked", "I", "2");
            // Same trailing-comma trim for the approver-info options. For example, "Name,Dept,"
            // becomes "Name,Dept". An empty string is skipped.
            if (allalreadysetopt != "") allalreadysetopt = allalreadysetopt.Remove(allalreadysetopt.LastIndexOf(","));
            SettingsLog.InsertUpdateDt(dt, "Show Employee Details to approver in my workflow Options", CheckBoxList1.ClientID, allalreadysetopt, "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Do not consider HOD's weekly off and paid holiday for Lapsed utility", chkHod_Wo_Ph_LapsedUtility.ClientID, chkHod_Wo_Ph_LapsedUtility.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Send SMS to User for Forgot Password", chkSMSForForgotPassword.ClientID, chkSMSForForgotPassword.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dt, "[DashBoard Quicklink] Show Dashboard Quick Link ", chkDashQuicklink_Options.ClientID, chkDashQuicklink_Options.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Quicklink] Show user define Quick link", chkDashQuick_Userlink.ClientID, chkDashQuick_Userlink.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[DashBoard Quicklink] Allow user to add custom link", chkDashQuick_Customlink.ClientID, chkDashQuick_Customlink.Checked ? "checked" : "unchecked", "I", "2");

            // Logs whatever hdnPhoto holds at this point, after PhotoShowHide has run.
            SettingsLog.InsertUpdateDt(dt, "[PM CARES] Add photo", hdnPhoto.ClientID, Convert.ToString(hdnPhoto.Value), "I", "2");
            // Logs the month limit dropdown's current value. This is the stored value if it was in
            // the list.
            SettingsLog.InsertUpdateDt(dt, "[PM CARES] Do not allow to edit details of every month", drpDontAllowXMnthOfPMCares.ClientID, drpDontAllowXMnthOfPMCares.SelectedValue, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "[PM CARES] Show PM CARES Fund Contribution page after Login", chkPMSCaresFund_Option.ClientID, chkPMSCaresFund_Option.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Vaccine Details", chkShowVaccineDtls.ClientID, chkShowVaccineDtls.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Set Pager Size for List View", drpPagerSize.ClientID, drpPagerSize.SelectedValue, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow HR To Delete Leave Application and WorkFlow", chkHrDeleteButton.ClientID, chkHrDeleteButton.Checked ? "checked" : "unchecked", "I", "2");

            // The finished table is kept in ViewState, so it persists across postbacks of this
            // page as the record of the values that were loaded.
            ViewState["dtSetting"] = dt;

        }
    }
