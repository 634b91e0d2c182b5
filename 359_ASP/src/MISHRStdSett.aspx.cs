/*
 * Backs an admin settings page that shows either the Exit Management settings or the Visitor
 * Management and Incentive settings. The mode is picked on first load from the mnusr query value
 * and kept in the HdnCallFrom hidden field. On first load FillSettings reads the stored Y/N flags
 * and captions through PayslipUserSetUp into checkboxes and text boxes, and builds a settings-log
 * table of the loaded values that is kept in ViewState. On save, btnSave1_Click validates the
 * input and CreateWebTable turns the controls into SetupType/SetupValue rows, adding the new
 * values to that same log table; SaveUserSetup then stores the rows and saveSettingsLog writes the
 * logged entries to the user web log. FillSettings then runs again, so the page and the log
 * baseline show what was saved.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineEssData;
using SpineWorkFlow;
using SpineUserSetup;

public partial class MISHRStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Recreated from the Provider session value at the start of both FillSettings and
    /// btnSave1_Click, so nothing loaded in one request is reused in the next; it stays null until
    /// one of them runs.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Set only in btnSave1_Click, and only when the salary-freeze option is checked, to look up
    /// workflow rules before saving.
    /// </summary>
    WorkFlowRules objWorkFlowRules = null;
    /// <summary>
    /// All setup happens on first load only. On postbacks the controls keep their values from view
    /// state, and the only work done here is clearing the message labels.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Clearing the message labels on every request, postbacks included, stops a message from
        // an earlier save from staying on screen after the next action.
        lblMsg1.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsg1F.Text = lblErrMsgF.Text = string.Empty;
        if (!IsPostBack)
        {
            // When the access check returns 0 the method stops before any panel, mode or setting
            // is set up. The page then renders with its markup defaults and no log table is put in
            // ViewState.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            string emp_code = General.GetCurrentEmp();
            General.ValidateRoleEmp("3,10");//Hr and EssEmp Admin

            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
            // The Exitmgmt, Visitormgmt and incentiveHR flags read below are taken from this
            // object after the key check, and they decide which panels are shown.
            objSpineEssData.ValidateEssKey(Session["UserKey"].ToString());

            // The menu id picks the mode: menu__8501 gives Exit and menu__18801 gives Visitors.
            // The mode is written to HdnCallFrom because this branch runs only on first load,
            // while FillSettings, btnSave1_Click and CreateWebTable all branch on that field on
            // later postbacks. Any other menu value leaves HdnCallFrom as the markup set it.
            if (Convert.ToString(Request.QueryString["mnusr"]) == "menu__8501")
            {
                HdnCallFrom.Value = "Exit";
                // All three panels are hidden first and only the licensed one is shown again, so
                // no panel stays visible just from its markup default.
                pnlExitMgmt.Visible = false;
                pnlIncentiveSett.Visible = false;
                pnlVisitorMgmt.Visible = false;
                if (objSpineEssData.Exitmgmt)
                {
                    //Settings for Exit Management
                    pnlExitMgmt.Visible = true;
                }
                else
                {
                    // Without the exit module the save button is hidden as well, so the page
                    // offers no save for this mode. The settings are still loaded by FillSettings
                    // below.
                    Message.ShowError(this, "Settings not available", "Error");
                    btnSave1.Visible = false;
                }
            }
            else if (Convert.ToString(Request.QueryString["mnusr"]) == "menu__18801")
            {
                // Visitors mode covers two panels, visitor management and incentive setup; either,
                // both or neither may be shown, depending on the module flags.
                HdnCallFrom.Value = "Visitors";
                pnlExitMgmt.Visible = false;
                pnlIncentiveSett.Visible = false;
                pnlVisitorMgmt.Visible = false;
                if (objSpineEssData.Visitormgmt)
                {
                    //Settings for Visitor Management
                    pnlVisitorMgmt.Visible = true;
                }
                if (objSpineEssData.incentiveHR)
                {
                    //Settings for Incentive Setup
                    pnlIncentiveSett.Visible = true;
                }
                // The error and the hidden save button apply only when neither module is on. With
                // just one of them on, a save still writes every visitor and incentive setting
                // from CreateWebTable, including those in the hidden panel.
                if (!objSpineEssData.Visitormgmt && !objSpineEssData.incentiveHR)
                {
                    Message.ShowError(this, "* Settings not available", "Error");
                    btnSave1.Visible = false;
                }
            }

            // Runs whatever the module flags were, so controls in hidden panels are still filled
            // and the baseline log table is still stored in ViewState.
            FillSettings();

            Panel1.Visible = false;

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

        }
    }

    /// <summary>
    /// Method to fill the data on form load
    /// </summary>
    private void FillSettings()
    {
        // Stays an empty table if HdnCallFrom is neither Exit nor Visitors, and that empty table
        // is what ends up in ViewState at the end.
        DataTable dt = new DataTable();

        // FormName and FormPath are filled by reference from GetMenuTitleForSettingsLog and then
        // passed to CreateSettingsLogTable for the mode being shown.
        string FormName = string.Empty;
        string FormPath = string.Empty;

        try
        {
            // A new setup object is built from the Provider session value on each call, so the
            // values read by GetMISHRSett or GetVisitorHRSett reflect the store at that moment.
            // This matters when the method runs again right after a save.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            if (HdnCallFrom.Value == "Exit")
            {

                // Loads the exit settings into the properties of objUserSetUp. Each flag read
                // below is a string where only an exact "Y" counts as on, so "y", "N", an empty
                // string or null all leave the checkbox unchecked.
                objUserSetUp.GetMISHRSett();

                if (objUserSetUp.EmailToHODResign == "Y")
                {
                    chkEmailToHODResign.Checked = true;
                }
                else
                {
                    chkEmailToHODResign.Checked = false;
                }

                if (objUserSetUp.EmailToEmpResign == "Y")
                {
                    chkEmailToEmpResign.Checked = true;
                }
                else
                {
                    chkEmailToEmpResign.Checked = false;
                }

                if (objUserSetUp.SMSToHODResign == "Y")
                {
                    chkSMSToHODResign.Checked = true;
                }
                else
                {
                    chkSMSToHODResign.Checked = false;
                }

                if (objUserSetUp.SMSToEmpResign == "Y")
                {
                    chkSMSToEmpResign.Checked = true;
                }
                else
                {
                    chkSMSToEmpResign.Checked = false;
                }

                // The clear-route unfreeze option depends on the freeze option: with freezing on,
                // that box is enabled; with it off, that box is disabled. CreateWebTable keeps the
                // same dependency on save by storing Y for either unfreeze option only when
                // freezing is also checked.
                if (objUserSetUp.FrzSalAccWFExitRoute == "Y")
                {
                    chkFrzSalAccWFExitRoute.Checked = true;
                    chkUnFrzSalAccWFClearRoute.Enabled = true;
                    chkUnFrzSalAccIfAppRevoked.Enabled = true;
                }
                else
                {
                    chkFrzSalAccWFExitRoute.Checked = false;
                    chkUnFrzSalAccWFClearRoute.Enabled = false;
                    chkUnFrzSalAccWFClearRoute.Checked = false;
                    chkUnFrzSalAccIfAppRevoked.Enabled = true;
                    chkUnFrzSalAccIfAppRevoked.Checked = false;
                }

                // These two assignments give the final checked state of the unfreeze boxes from
                // their own stored values, whatever the branch above set.
                chkUnFrzSalAccWFClearRoute.Checked = objUserSetUp.UnFrzSalAccWFClearRoute == "Y";
                chkUnFrzSalAccIfAppRevoked.Checked = objUserSetUp.UnFrzSalAccIfAppRevoked == "Y";

                if (objUserSetUp.ReasonCompForResigReq == "Y")
                {
                    chkReasonCompForResigReq.Checked = true;
                }
                else
                {
                    chkReasonCompForResigReq.Checked = false;
                }



                if (objUserSetUp.Allowapprover_Modifylastdate == "Y")
                {
                    chkAllowModlstdateWorking.Checked = true;
                }
                else
                {
                    chkAllowModlstdateWorking.Checked = false;
                }

                // The three caption boxes show the stored captions; on save, a blank caption is
                // replaced by its default text in CreateWebTable.
                txtCapReasonOfLeaving.Text = GlobalFunctions.HtmlDecode(objUserSetUp.ExitCapReasonOfLeaving);

                txtCapPersDiss.Text = GlobalFunctions.HtmlDecode(objUserSetUp.ExitCapPersDissatisfied);

                txtCapRetain.Text = GlobalFunctions.HtmlDecode(objUserSetUp.ExitCapRetain);

                if (objUserSetUp.ShowAttchToExitRouteAprOnly == "Y")
                {
                    chkShowAttchToExitRouteAprOnly.Checked = true;
                }
                else
                {
                    chkShowAttchToExitRouteAprOnly.Checked = false;
                }

                if (objUserSetUp.EmpStatusNotAsResign == "Y")
                {
                    chkEmpStatusNotAsResign.Checked = true;
                }
                else
                {
                    chkEmpStatusNotAsResign.Checked = false;
                }

                if (objUserSetUp.HideAprFBtoEmp == "Y")
                {
                    chkHideAprFBtoEmp.Checked = true;
                }
                else
                {
                    chkHideAprFBtoEmp.Checked = false;
                }

                if (objUserSetUp.HideHigherAprFB == "Y")
                {
                    chkHideHigherAprFB.Checked = true;
                }
                else
                {
                    chkHideHigherAprFB.Checked = false;
                }

                if (objUserSetUp.ShowSelfFBtoECApr == "Y")
                {
                    chkShowSelfFBtoECApr.Checked = true;
                }
                else
                {
                    chkShowSelfFBtoECApr.Checked = false;
                }

                // These values pass through ?? and Convert.ToString, so a null property is treated
                // as an empty string and the box is left unchecked.
                if ((Convert.ToString(objUserSetUp.DontShowReasonOfLeave ?? "") == "Y"))
                {
                    chkDontShowReasonOfLeave.Checked = true;
                }
                else
                {
                    chkDontShowReasonOfLeave.Checked = false;
                }

                if ((Convert.ToString(objUserSetUp.AllowEmpPrint ?? "") == "Y"))
                {
                    chkAllowEmpPrint.Checked = true;
                }
                else
                {
                    chkAllowEmpPrint.Checked = false;
                }

                chkExitReq_DocMandatory.Checked = (Convert.ToString(objUserSetUp.ExitReq_DocMandatory ?? "") == "Y" ? true : false);

                if ((Convert.ToString(objUserSetUp.SendAbscondEmailToEmp ?? "") == "Y"))
                {
                    chkSendAbscondEmail.Checked = true;
                }
                else
                {
                    chkSendAbscondEmail.Checked = false;
                }

                // Calling the change handler directly applies the abscond rule: the email-type
                // list is reset to its first item and is enabled only when the abscond box is
                // checked. It must run before the stored email type is selected below, because its
                // reset to index 0 would otherwise replace that stored choice.
                chkSendAbscondEmail_CheckedChanged(null, null);



                // Conversion.Val reads the leading number of the stored value, and
                // Convert.ToString turns it back into text: "2" gives "2", "3abc" gives "3", and
                // an empty or null value gives "0". The result must match a list item's value; one
                // that does not makes the SelectedValue setter throw, and the catch below sends
                // the user to the error page.
                ddlEmailSentOn.SelectedValue = Convert.ToString(Conversion.Val(objUserSetUp.EmpEmailSentOn ?? ""));

                chkLockLastWorkingDate.Checked = (Convert.ToString(objUserSetUp.LockLastWorkingDate ?? "") == "Y" ? true : false);
                chkRemoveQASOptionalQuestion.Checked = (Convert.ToString(objUserSetUp.RemoveQASOptionalQuestion ?? "") == "Y" ? true : false);
                chkUpdateFNF.Checked = (Convert.ToString(objUserSetUp.UpdateFNF ?? "") == "Y" ? true : false);
                chkAllowExitInterview.Checked = (Convert.ToString(objUserSetUp.AllowExitInterview ?? "") == "Y" ? true : false);
                chkAllowRevoke.Checked = (Convert.ToString(objUserSetUp.AllowEmpRevokeReq ?? "") == "Y" ? true : false);

                // The log table is built only after every control is filled, so each entry records
                // what the controls now show rather than the raw stored strings.
                FormName = string.Empty;
                FormPath = string.Empty;
                General.GetMenuTitleForSettingsLog(General.SelfService_ExitMgmt, ref FormName, ref FormPath);
                dt = SettingsLog.CreateSettingsLogTable(FormName, FormPath);

                // Each call registers one setting in the log table under the control's ClientID,
                // with a label, the shown value and action I. Boxes are logged as "checked" or
                // "unchecked" and text boxes as their trimmed text. CreateWebTable later calls
                // InsertUpdateDt for the same ClientIDs with action U.
                SettingsLog.InsertUpdateDt(dt, "Send Email to HOD, while making resignation request", chkEmailToHODResign.ClientID, (chkEmailToHODResign.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send SMS to HOD, while making resignation request", chkSMSToHODResign.ClientID, (chkSMSToHODResign.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send Email to Employee, while resignation Approves", chkEmailToEmpResign.ClientID, (chkEmailToEmpResign.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send SMS to Employee, while resignation Approves", chkSMSToEmpResign.ClientID, (chkSMSToEmpResign.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Freeze salary account on resignation approved with the workflow Exit Route", chkFrzSalAccWFExitRoute.ClientID, (chkFrzSalAccWFExitRoute.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                // For some settings the checkbox's own Text is the log label instead of a literal,
                // so changing that text in markup changes the label written to the log.
                SettingsLog.InsertUpdateDt(dt, chkUnFrzSalAccWFClearRoute.Text, chkUnFrzSalAccWFClearRoute.ClientID, (chkUnFrzSalAccWFClearRoute.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, chkUnFrzSalAccIfAppRevoked.Text, chkUnFrzSalAccIfAppRevoked.ClientID, (chkUnFrzSalAccIfAppRevoked.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Reason for Leaving is compulsory while making resignation request", chkReasonCompForResigReq.ClientID, (chkReasonCompForResigReq.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Allow Manager to Modify last date of working", chkAllowModlstdateWorking.ClientID, (chkAllowModlstdateWorking.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Reason for Leaving", txtCapReasonOfLeaving.ClientID, txtCapReasonOfLeaving.Text.Trim(), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Are you personally dissatisfied with this organization", txtCapPersDiss.ClientID, txtCapPersDiss.Text.Trim(), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "What could have been done by our company to retain incase possible", txtCapRetain.ClientID, txtCapRetain.Text.Trim(), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Show Resignation document of Employee to Exit Route Managers Only", chkShowAttchToExitRouteAprOnly.ClientID, (chkShowAttchToExitRouteAprOnly.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Do not update Employee status as Resigned on Resignation Approval", chkEmpStatusNotAsResign.ClientID, (chkEmpStatusNotAsResign.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Do Not Show Manager Feedback to Employee (Self).", chkHideAprFBtoEmp.ClientID, (chkHideAprFBtoEmp.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Do Not Show Feedback of Higher Level Manager (Exit Route).", chkHideHigherAprFB.ClientID, (chkHideHigherAprFB.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Show Self Feedback to Managers (Exit Clearance).", chkShowSelfFBtoECApr.ClientID, (chkShowSelfFBtoECApr.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Do not show Reason of leaving to Exit Clearance.", chkDontShowReasonOfLeave.ClientID, (chkDontShowReasonOfLeave.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Allow detail print report for employee on final approval.", chkAllowEmpPrint.ClientID, (chkAllowEmpPrint.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Document attachment is mandatory while resignation request.", chkExitReq_DocMandatory.ClientID, (chkExitReq_DocMandatory.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send email to Employee, on Absconding approval by HR", chkSendAbscondEmail.ClientID, (chkSendAbscondEmail.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, chkLockLastWorkingDate.Text, chkLockLastWorkingDate.ClientID, (chkLockLastWorkingDate.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, chkRemoveQASOptionalQuestion.Text, chkRemoveQASOptionalQuestion.ClientID, (chkRemoveQASOptionalQuestion.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, chkUpdateFNF.Text, chkUpdateFNF.ClientID, (chkUpdateFNF.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                // The drop-down is logged by the text of its selected item rather than by its
                // value, both here and in CreateWebTable.
                SettingsLog.InsertUpdateDt(dt, "Send email to Employee, on Absconding approval by HR, Using Employee type as", ddlEmailSentOn.ClientID, Convert.ToString(ddlEmailSentOn.SelectedItem.Text), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Allow Exit Interview by Employee after approval by HR.", chkAllowExitInterview.ClientID, (chkAllowExitInterview.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, chkAllowRevoke.Text, chkAllowRevoke.ClientID, (chkAllowRevoke.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
            }
            else if (HdnCallFrom.Value == "Visitors")
            {
                // Loads the visitor and incentive settings into objUserSetUp; the same exact-"Y"
                // rule as in the exit branch decides each checkbox.
                objUserSetUp.GetVisitorHRSett();

                if (objUserSetUp.ShowVisitorPhoto == "Y")
                {
                    chkVisitorPhoto.Checked = true;
                }
                else
                {
                    chkVisitorPhoto.Checked = false;
                }

                if (objUserSetUp.VisitorEmailOnArrival == "Y")
                {
                    chkVisitorEmailOnArrival.Checked = true;
                }
                else
                {
                    chkVisitorEmailOnArrival.Checked = false;
                }

                if (objUserSetUp.VisitorEmailOnLeave == "Y")
                {
                    chkVisitorEmailOnLeave.Checked = true;
                }
                else
                {
                    chkVisitorEmailOnLeave.Checked = false;
                }

                if (objUserSetUp.VisitorSmsOnArrival == "Y")
                {
                    chkVisitorSMSOnArrival.Checked = true;
                }
                else
                {
                    chkVisitorSMSOnArrival.Checked = false;
                }

                if (objUserSetUp.VisitorSmsOnLeave == "Y")
                {
                    chkVisitorSMSOnLeave.Checked = true;
                }
                else
                {
                    chkVisitorSMSOnLeave.Checked = false;
                }

                // IncentiveColumns is free text, a comma-separated list of column codes that
                // btnSave1_Click checks on save; null shows as an empty box.
                txtIncentiveSetup.Text = Convert.ToString(objUserSetUp.IncentiveColumns ?? "").Trim();

                if (objUserSetUp.FinalExitReq == "Y")
                {
                    chkFinalExitReq.Checked = true;
                }
                else
                {
                    chkFinalExitReq.Checked = false;
                }

                if (objUserSetUp.RevokeEmailRequestDesk == "Y")
                {
                    chkSendRevokeEmailRequestDesk.Checked = true;
                }
                else
                {
                    chkSendRevokeEmailRequestDesk.Checked = false;
                }

                // A null value compares unequal to "Y" and leaves the box unchecked, the same as
                // "N".
                chkOTPAuthenticationVisitor.Checked = (objUserSetUp.OTPAuthenticationVisitor == "Y" ? true : false);

                chkIsSupGRBR.Checked = (objUserSetUp.IsSupGRBR == "Y" ? true : false);

                chkSendEmailToSupAdd.Checked = (objUserSetUp.SendEmailToSupAdd == "Y" ? true : false);

                chkSendSMSToSupAdd.Checked = (objUserSetUp.SendSMSToSupAdd == "Y" ? true : false);

                chkSendEmailToSupExit.Checked = (objUserSetUp.SendEmailToSupExit == "Y" ? true : false);

                chkSendSMSToSupExit.Checked = (objUserSetUp.SendSMSToSupExit == "Y" ? true : false);

                chkIsVisitorMobileGatePass.Checked = (objUserSetUp.IsVisitorMobileGatePass == "Y" ? true : false);

                chkIsAccessCardGatePass.Checked = (objUserSetUp.IsAccessCardGatePass == "Y" ? true : false);

                chkEmailtovisitor.Checked = (objUserSetUp.SendEmailTovisitor == "Y" ? true : false);

                chkSendEmailToSelfSupAdd.Checked = (Convert.ToString(objUserSetUp.SendEmailToSelfSupAdd ?? "") == "Y" ? true : false);

                FormName = string.Empty;
                FormPath = string.Empty;
                // Visitor settings build their log table from the More_VisitorMgmt menu entry,
                // while exit settings use SelfService_ExitMgmt.
                General.GetMenuTitleForSettingsLog(General.More_VisitorMgmt, ref FormName, ref FormPath);
                dt = SettingsLog.CreateSettingsLogTable(FormName, FormPath);

                SettingsLog.InsertUpdateDt(dt, "Show photo on visitor pass", chkVisitorPhoto.ClientID, (chkVisitorPhoto.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send E-mail to employee on visitor arrival", chkVisitorEmailOnArrival.ClientID, (chkVisitorEmailOnArrival.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send E-mail to employee when visitor leaves", chkVisitorEmailOnLeave.ClientID, (chkVisitorEmailOnLeave.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send SMS to employee on visitor arrival", chkVisitorSMSOnArrival.ClientID, (chkVisitorSMSOnArrival.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send SMS to employee when visitor leaves", chkVisitorSMSOnLeave.ClientID, (chkVisitorSMSOnLeave.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Final Exit By Supervisor Required", chkFinalExitReq.ClientID, (chkFinalExitReq.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "OTP Based Visitor Authentication", chkOTPAuthenticationVisitor.ClientID, (chkOTPAuthenticationVisitor.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "For Supervisor show visitor records only for Self Grade / Branch", chkIsSupGRBR.ClientID, (chkIsSupGRBR.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send E-mail to Supervisor when Employee Add Appointment for Visitor", chkSendEmailToSupAdd.ClientID, (chkSendEmailToSupAdd.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send SMS to Supervisor when Employee Add Appointment for Visitor", chkSendSMSToSupAdd.ClientID, (chkSendSMSToSupAdd.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send E-mail to Supervisor when Visitor Sign Out is done by Employee", chkSendEmailToSupExit.ClientID, (chkSendEmailToSupExit.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send SMS to Supervisor when Visitor Sign Out is done by Employee", chkSendSMSToSupExit.ClientID, (chkSendSMSToSupExit.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Show Visitor mobile no. on Visitor pass", chkIsVisitorMobileGatePass.ClientID, (chkIsVisitorMobileGatePass.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Show Access card no. on Visitor pass", chkIsAccessCardGatePass.ClientID, (chkIsAccessCardGatePass.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send E-mail to Visitor When Add Appointment By Employee / Supervisor", chkEmailtovisitor.ClientID, (chkEmailtovisitor.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send E-mail to Employee when Appointment for Visitor is Added", chkSendEmailToSelfSupAdd.ClientID, (chkSendEmailToSelfSupAdd.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Incentive settings - Column code (List)", txtIncentiveSetup.ClientID, (txtIncentiveSetup.Text.Trim()), General.ActionId.I.ToString(), "1");
                SettingsLog.InsertUpdateDt(dt, "Send Email Notification To Manager While Request Desk Application Is Revoked By Employee", chkSendRevokeEmailRequestDesk.ClientID, (chkSendRevokeEmailRequestDesk.Checked == true ? "checked" : "unchecked"), General.ActionId.I.ToString(), "1");
            }
            // The baseline table is kept in ViewState, so it travels with the page to the next
            // postback, where CreateWebTable adds the new values to it. The table stored here
            // replaces any earlier one, so after a save the baseline becomes the values just
            // stored.
            ViewState["dtMISHR_StandardSetting"] = dt;
        }
        catch (Exception ex)
        {
            // Any failure while loading is stored in GlobalFunctions.gException, and the user is
            // sent to ErrorPage.aspx instead of seeing a partly filled form.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    } // End of function FillSettings

    /// <summary>
    /// A theme can only be assigned during PreInit or earlier, and setting Page.Theme later in the
    /// page life cycle throws, so this cannot move to Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Event for save button
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        try
        {
            // flag becomes true only when SaveUserSetup reports success. It stays false for a mode
            // other than Exit or Visitors, which leads to the "Can not save" message.
            bool flag = false;
            // With scroll-position keeping turned off, the page opens at the top after this
            // postback.
            MaintainScrollPositionOnPostBack = false;

            // A fresh setup object is made for this request, since the one from FillSettings does
            // not survive between requests.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            if (HdnCallFrom.Value == "Exit")
            {
                // Freezing the salary account needs at least one rule from WorkflowRuleList for
                // code 22. With none, the save is refused with an error and nothing is written,
                // neither settings nor log.
                if (chkFrzSalAccWFExitRoute.Checked)
                {
                    //Check whether the workflow exist or not
                    bool workflowExists = false;
                    objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                    SqlDataSource sdsRuleList = new SqlDataSource();
                    objWorkFlowRules.WorkflowRuleList(Convert.ToString(22), ref sdsRuleList);

                    if (sdsRuleList != null)
                    {
                        DataTable dtRuleList = new DataTable();
                        // Select returns the rows as a DataView, which ToTable copies into a
                        // DataTable; any row at all counts as the workflow existing.
                        dtRuleList = ((DataView)sdsRuleList.Select(DataSourceSelectArguments.Empty)).ToTable();
                        if (dtRuleList != null)
                        {
                            if (dtRuleList.Rows.Count > 0)
                            {
                                workflowExists = true;
                            }
                        }
                    }
                    if (!workflowExists)
                    {
                        Message.ShowError(this, "* Freeze salary account on resignation approved with the workflow Exit Route<br/>This feature is not available as Exit Clearance Workflow is not defined.", "Error");
                        return;
                    }
                }

                // With abscond email on, the email-type list must have a selection other than the
                // "0" value, which FillSettings selects when no email type is stored.
                if (chkSendAbscondEmail.Checked)
                {
                    if (ddlEmailSentOn.SelectedValue == "0")
                    {
                        Message.ShowError(this, "Employee Email type can not be blank", "Error");
                        return;
                    }
                }

                // CreateWebTable runs as the argument, before SaveUserSetup, so the new values are
                // already added to the ViewState log table when the save is attempted. The log
                // itself is written only if the save returns true.
                if (objUserSetUp.SaveUserSetup(CreateWebTable(), "MISHRWebSetUp"))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            else if (HdnCallFrom.Value == "Visitors")
            {
                // An empty incentive list skips validation and is saved as an empty value.
                if (txtIncentiveSetup.Text.Trim() != string.Empty)
                {
                    // Split text values
                    char[] delimiterChars = { ',' };
                    // Empty pieces between commas are dropped by RemoveEmptyEntries, so "a1,,d2"
                    // checks only "a1" and "d2". A piece made only of spaces is kept, and it fails
                    // the length check after trimming.
                    string[] arrreallocLevel = txtIncentiveSetup.Text.Trim().Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    string code = string.Empty;
                    int codeNo = 0;
                    if (arrreallocLevel.Length > 0)
                    {
                        for (int i = 0; i < arrreallocLevel.Length; i++)
                        {
                            // Each trimmed code needs a letter plus at least one more character,
                            // so "a" alone fails here.
                            if (arrreallocLevel[i].Trim().Length < 2)
                            {
                                Message.ShowError(this, "Invalid column code " + arrreallocLevel[i], "Error");
                                return;
                            }

                            // The first letter must be a, d or v in either case: "D12" passes and
                            // "x5" fails.
                            code = arrreallocLevel[i].Trim().Substring(0, 1);

                            if ((code.ToLower() != "a") && (code.ToLower() != "d") && (code.ToLower() != "v"))
                            {
                                Message.ShowError(this, "Invalid column code " + arrreallocLevel[i] + "<br/>Column code should start with 'a' or 'd' or 'v'", "Error");
                                return;
                            }
                            // The rest after the letter must parse as an int: "v7" passes and "ab"
                            // fails; int.TryParse also accepts a leading sign, so "a-3" passes.
                            // The first bad code stops the whole save, so nothing is stored until
                            // every code is valid.
                            if (int.TryParse(arrreallocLevel[i].Trim().Substring(1), out codeNo) == false)
                            {
                                Message.ShowError(this, "Invalid column code " + arrreallocLevel[i] + "<br/>Column code should start with 'a' or 'd' or 'v'<br/> and Column code should end with a number.", "Error");
                                return;
                            }
                        }
                    }
                }

                // All visitor and incentive rows are saved under MISHRVisitorSetUp, whichever
                // panels were visible.
                if (objUserSetUp.SaveUserSetup(CreateWebTable(), "MISHRVisitorSetUp"))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }

            if (flag)
            {
                // The logged changes are written only after a successful save. Reading the table
                // from ViewState here gets the object that CreateWebTable has just updated.
                if (ViewState["dtMISHR_StandardSetting"] != null)
                {
                    DataTable dtChangedSetting = (DataTable)ViewState["dtMISHR_StandardSetting"];
                    saveSettingsLog(dtChangedSetting);
                }
                lblMsg1.ForeColor = (System.Drawing.Color.FromName("#5D7B9D"));
                Message.ShowSuccess(this, "Details saved successfully.", "Success");
                lblMsg1F.ForeColor = (System.Drawing.Color.FromName("#5D7B9D"));
                // Reloading from the store shows what was actually saved, such as default captions
                // that replaced blank ones, and rebuilds the log baseline.
                FillSettings();

            }
            else
            {
                // On this path no log entries are written, and the ViewState table keeps the new
                // values that CreateWebTable added.
                lblMsg1.ForeColor = System.Drawing.Color.Red;
                Message.ShowError(this, "* Can not save the details.", "Error");
            }
        }
        catch (Exception ex)
        {
            // Exceptions from validation, saving or the reload go to the error page in the same
            // way as in FillSettings.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Method to create the Datatable
    /// </summary>
    /// <returns></returns>
    private DataTable CreateWebTable()
    {
        // Starts from the baseline log table kept by FillSettings. If none is in ViewState, a new
        // empty table is used, and the InsertUpdateDt calls below work on that.
        DataTable dt = new DataTable();
        if (ViewState["dtMISHR_StandardSetting"] != null)
        {
            dt = (DataTable)ViewState["dtMISHR_StandardSetting"];
        }

        // Each setting becomes one row: SetupType is the stored key and SetupValue the value.
        // DisplayValue repeats the group name, MISHRWebSetUp or MISHRVisitorSetUp, that
        // btnSave1_Click also passes to SaveUserSetup.
        DataTable dtTemp = new DataTable("WebSetUp");
        DataRow dr1 = null;
        dtTemp.Columns.Clear();
        dtTemp.Columns.Add("SetupType");
        dtTemp.Columns.Add("SetupValue");
        dtTemp.Columns.Add("DisplayValue");

        if (HdnCallFrom.Value == "Exit")
        {
            dr1 = dtTemp.NewRow();
            // The stored key names differ from the control names in places: this HOD checkbox is
            // saved as EmailToHRResign, the HOD SMS box as SMSToHRResign, and the
            // last-working-date options as AllowModifyLastdate and LockLastworkingDate. These
            // literals, not the control IDs, are what reach SaveUserSetup, so they must stay as
            // they are for the saved values to keep the same keys.
            dr1["SetupType"] = "EmailToHRResign";
            if (chkEmailToHODResign.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkEmailToHODResign.ClientID, (chkEmailToHODResign.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "EmailToEmpResign";
            if (chkEmailToEmpResign.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkEmailToEmpResign.ClientID, (chkEmailToEmpResign.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SMSToHRResign";
            if (chkSMSToHODResign.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSMSToHODResign.ClientID, (chkSMSToHODResign.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SMSToEmpResign";
            if (chkSMSToEmpResign.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSMSToEmpResign.ClientID, (chkSMSToEmpResign.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "FrzSalAccWFExitRoute";
            if (chkFrzSalAccWFExitRoute.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkFrzSalAccWFExitRoute.ClientID, (chkFrzSalAccWFExitRoute.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "UnFrzSalAccWFClearRoute";
            // The clear-route unfreeze is stored as Y only when freezing is also checked: freeze
            // on with unfreeze on gives Y, and freeze off with unfreeze on gives N.
            dr1["SetupValue"] = ((chkFrzSalAccWFExitRoute.Checked && chkUnFrzSalAccWFClearRoute.Checked) ? "Y" : "N");

            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkUnFrzSalAccWFClearRoute.ClientID, (chkUnFrzSalAccWFClearRoute.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "UnFrzSalAccIfAppRevoked";
            // The unfreeze-on-revoke option follows the same dependency, so it can only be Y while
            // the freeze option is Y.
            dr1["SetupValue"] = ((chkFrzSalAccWFExitRoute.Checked && chkUnFrzSalAccIfAppRevoked.Checked) ? "Y" : "N");

            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkUnFrzSalAccIfAppRevoked.ClientID, (chkUnFrzSalAccIfAppRevoked.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ReasonCompForResigReq";
            if (chkReasonCompForResigReq.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkReasonCompForResigReq.ClientID, (chkReasonCompForResigReq.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr


            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "AllowModifyLastdate";
            if (chkAllowModlstdateWorking.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkAllowModlstdateWorking.ClientID, (chkAllowModlstdateWorking.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr


            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ExitCapReasonOfLeaving";
            // A blank or all-space caption is replaced by its default text, so "   " is stored as
            // "Reason for Leaving"; the two captions below do the same with their own defaults.
            dr1["SetupValue"] = txtCapReasonOfLeaving.Text.Trim() == "" ? "Reason for Leaving" : txtCapReasonOfLeaving.Text.Trim();
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", txtCapReasonOfLeaving.ClientID, txtCapReasonOfLeaving.Text.Trim(), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ExitCapPersDissatisfied";
            dr1["SetupValue"] = txtCapPersDiss.Text.Trim() == "" ? "Are you personally dissatisfied with this organization" : txtCapPersDiss.Text.Trim();
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", txtCapPersDiss.ClientID, txtCapPersDiss.Text.Trim(), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ExitCapRetain";
            dr1["SetupValue"] = txtCapRetain.Text.Trim() == "" ? "What could have been done by our company to retain incase possible" : txtCapRetain.Text.Trim();
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", txtCapRetain.ClientID, txtCapRetain.Text.Trim(), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ShowAttchToExitRouteAprOnly";
            if (chkShowAttchToExitRouteAprOnly.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkShowAttchToExitRouteAprOnly.ClientID, (chkShowAttchToExitRouteAprOnly.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "EmpStatusNotAsResign";
            if (chkEmpStatusNotAsResign.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkEmpStatusNotAsResign.ClientID, (chkEmpStatusNotAsResign.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "HideAprFBtoEmp";
            if (chkHideAprFBtoEmp.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkHideAprFBtoEmp.ClientID, (chkHideAprFBtoEmp.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "HideHigherAprFB";
            if (chkHideHigherAprFB.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkHideHigherAprFB.ClientID, (chkHideHigherAprFB.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ShowSelfFBtoECApr";
            if (chkShowSelfFBtoECApr.Checked)
            { dr1["SetupValue"] = "Y"; }
            else
            { dr1["SetupValue"] = "N"; }

            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkShowSelfFBtoECApr.ClientID, (chkShowSelfFBtoECApr.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "DontShowReasonOfLeave";
            if (chkDontShowReasonOfLeave.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkDontShowReasonOfLeave.ClientID, (chkDontShowReasonOfLeave.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "AllowEmpPrint";
            if (chkAllowEmpPrint.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkAllowEmpPrint.ClientID, (chkAllowEmpPrint.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr            

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ExitReq_DocMandatory";
            dr1["SetupValue"] = (chkExitReq_DocMandatory.Checked == true ? "Y" : "N");
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkExitReq_DocMandatory.ClientID, (chkExitReq_DocMandatory.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr


            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SendAbscondEmailToEmp";
            dr1["SetupValue"] = (chkSendAbscondEmail.Checked == true ? "Y" : "N");
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSendAbscondEmail.ClientID, (chkSendAbscondEmail.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "LockLastworkingDate";
            dr1["SetupValue"] = (chkLockLastWorkingDate.Checked == true ? "Y" : "N");
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkLockLastWorkingDate.ClientID, (chkLockLastWorkingDate.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr           

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "RemoveQASOptionalQuestion";
            dr1["SetupValue"] = (chkRemoveQASOptionalQuestion.Checked == true ? "Y" : "N");
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkRemoveQASOptionalQuestion.ClientID, (chkRemoveQASOptionalQuestion.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "UpdateFNF";
            dr1["SetupValue"] = (chkUpdateFNF.Checked == true ? "Y" : "N");
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkUpdateFNF.ClientID, (chkUpdateFNF.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "EmpEmailSentOn";
            // The list's value is stored as it is. btnSave1_Click has already rejected "0" when
            // abscond email is on, so "0" can only be stored with that option off.
            dr1["SetupValue"] = ddlEmailSentOn.SelectedValue;
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", ddlEmailSentOn.ClientID, Convert.ToString(ddlEmailSentOn.SelectedItem.Text), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "AllowExitInterview";
            dr1["SetupValue"] = (chkAllowExitInterview.Checked == true ? "Y" : "N");
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkAllowExitInterview.ClientID, (chkAllowExitInterview.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "AllowEmpRevokeReq";
            dr1["SetupValue"] = (chkAllowRevoke.Checked == true ? "Y" : "N");
            dr1["DisplayValue"] = "MISHRWebSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkAllowRevoke.ClientID, (chkAllowRevoke.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

        }
        else if (HdnCallFrom.Value == "Visitors")
        {
            // Visitor mode writes every visitor and incentive setting whether or not its panel was
            // shown, so a hidden panel's controls save the values FillSettings loaded into them.
            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "ShowVisitorPhoto";
            if (chkVisitorPhoto.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkVisitorPhoto.ClientID, (chkVisitorPhoto.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "VisitorEmailOnArrival";
            if (chkVisitorEmailOnArrival.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkVisitorEmailOnArrival.ClientID, (chkVisitorEmailOnArrival.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "VisitorEmailOnLeave";
            if (chkVisitorEmailOnLeave.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkVisitorEmailOnLeave.ClientID, (chkVisitorEmailOnLeave.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "VisitorSMSOnArrival";
            if (chkVisitorSMSOnArrival.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkVisitorSMSOnArrival.ClientID, (chkVisitorSMSOnArrival.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "VisitorSMSOnLeave";
            if (chkVisitorSMSOnLeave.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkVisitorSMSOnLeave.ClientID, (chkVisitorSMSOnLeave.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "IncentiveColumns";
            // Stored as the trimmed text as typed, with inner spaces kept. btnSave1_Click only
            // checks that each comma-separated code is valid; it does not rewrite the list.
            dr1["SetupValue"] = txtIncentiveSetup.Text.Trim();
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", txtIncentiveSetup.ClientID, txtIncentiveSetup.Text.Trim(), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "FinalExitReq";
            if (chkFinalExitReq.Checked)
            {
                dr1["SetupValue"] = "Y";
            }
            else
            {
                dr1["SetupValue"] = "N";
            }
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkFinalExitReq.ClientID, (chkFinalExitReq.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "OTPAuthenticationVisitor";
            dr1["SetupValue"] = chkOTPAuthenticationVisitor.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkOTPAuthenticationVisitor.ClientID, (chkOTPAuthenticationVisitor.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "IsSupGRBR";
            dr1["SetupValue"] = chkIsSupGRBR.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkIsSupGRBR.ClientID, (chkIsSupGRBR.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SendEmailToSupAdd";
            dr1["SetupValue"] = chkSendEmailToSupAdd.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSendEmailToSupAdd.ClientID, (chkSendEmailToSupAdd.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SendSMSToSupAdd";
            dr1["SetupValue"] = chkSendSMSToSupAdd.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSendSMSToSupAdd.ClientID, (chkSendSMSToSupAdd.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SendEmailToSupExit";
            dr1["SetupValue"] = chkSendEmailToSupExit.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSendEmailToSupExit.ClientID, (chkSendEmailToSupExit.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SendSMSToSupExit";
            dr1["SetupValue"] = chkSendSMSToSupExit.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSendSMSToSupExit.ClientID, (chkSendSMSToSupExit.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "IsVisitorMobileGatePass";
            dr1["SetupValue"] = chkIsVisitorMobileGatePass.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkIsVisitorMobileGatePass.ClientID, (chkIsVisitorMobileGatePass.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "IsAccessCardGatePass";
            dr1["SetupValue"] = chkIsAccessCardGatePass.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkIsAccessCardGatePass.ClientID, (chkIsAccessCardGatePass.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SendEmailTovisitor";
            dr1["SetupValue"] = chkEmailtovisitor.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkEmailtovisitor.ClientID, (chkEmailtovisitor.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

            dr1 = dtTemp.NewRow();
            dr1["SetupType"] = "SendEmailToSelfSupAdd";
            dr1["SetupValue"] = chkSendEmailToSelfSupAdd.Checked ? "Y" : "N";
            dr1["DisplayValue"] = "MISHRVisitorSetUp";
            dtTemp.Rows.Add(dr1);
            SettingsLog.InsertUpdateDt(dt, "", chkSendEmailToSelfSupAdd.ClientID, (chkSendEmailToSelfSupAdd.Checked == true ? "checked" : "unchecked"), General.ActionId.U.ToString(), "2");//Appl.ID=MIShr

        }

        // Storing the table back keeps the new values in ViewState for btnSave1_Click, which reads
        // it only after SaveUserSetup succeeds.
        ViewState["dtMISHR_StandardSetting"] = dt;
        // Only the setup rows are returned; the log table travels through ViewState instead.
        return dtTemp;
    }

    /// <summary>
    /// Method to save the changed Settings log data
    /// </summary>
    /// <param name="dt"></param>
    private void saveSettingsLog(DataTable dt)
    {
        // Nothing is written for a null table. Any exception while writing entries is caught and
        // dropped, so a logging failure does not turn a saved change into an error message, and
        // entries already written stay.
        try
        {
            //Save the settings log
            if (dt != null)
            {
                // Only rows whose newValue column holds a value are written; rows with a null
                // newValue are skipped.
                DataRow[] dRow = dt.Select("newValue IS NOT NULL");
                if (dRow != null)
                {
                    // One log object is reused for every row; each field it uses is set again in
                    // the loop, so nothing carries over from the previous row.
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dRow.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dRow[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dRow[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dRow[i]["ModuleName"]);
                        // Every entry is credited to the current employee as a company user,
                        // stamped with the current time and with the client's address from the
                        // request.
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = (Byte)General.UserType.Company;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // Conversion.Val turns the stored action text into a number by reading its
                        // leading digits: "5" gives 5, and text without a leading number gives 0.
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dRow[i]["ActionId"])));
                        objUserWebLog.UserIP = HttpContext.Current.Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);//Save the userlog                        
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Used both as the checkbox's change event and directly from FillSettings with null arguments,
    /// which it never reads. It first disables the email-type list and selects its first item, then
    /// enables the list only when abscond email is checked. Unchecking therefore always clears the
    /// choice, and checking starts from the first item.
    /// </summary>
    protected void chkSendAbscondEmail_CheckedChanged(object sender, EventArgs e)
    {
        ddlEmailSentOn.Enabled = false;
        ddlEmailSentOn.SelectedIndex = 0;

        if (chkSendAbscondEmail.Checked)
        {
            ddlEmailSentOn.Enabled = true;
        }
    }
}
