/*
 * Sets up an HR leave settings page. On first load it checks the user's role and page access, then
 * uses ESS module flags to decide which leave types, panels and checkboxes appear. It then resets
 * every limit and deny field to a default before helper methods load the stored settings. Message
 * labels are cleared on every request. A change to the hidden grade field loads grade-wise
 * instance settings, but only after the grade passes a payroll check on objWebsetup, a field this
 * page shares with other handlers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using HRLeave;
using SpineEssData;
using HRUserSetup;

public partial class LeaveStdSetting : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so a message set by an earlier request never shows again unless
        // the current request sets it.
        lblErr.Text = "";
        lblMsg.Text = "";
        lblMsg1.Text = "";
        lblMsg2.Text = "";
        lblErr1.Text = "";
        lblErrMsg2.Text = "";
        lblMsg5.Text = "";
        lblMsgT1.Text = "";
        lblErrMsgT2.Text = "";
        lblMsgT2.Text = "";
        lblErrMsgT1.Text = "";

        lblErr.Visible = true;
        if (!IsPostBack)
        {
            // Employee and role checks run before the access check. When ValidatePageAccess
            // returns 0, the early return skips all setup, so lists stay empty and defaults are
            // never applied.
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,5");
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            // The flags read below (CountryCode, AdditionalLeave, chkKey107, expensehr, training)
            // are read only after ValidateEssKey has been given the session's ModuleKey.
            SpineEssData.SpineEssData objess = new SpineEssData.SpineEssData();
            Page p = new Page();
            objess.ValidateEssKey(Convert.ToString(p.Session["ModuleKey"]));
            //for Foreign Country
            if ((objess.CountryCode ?? "") != "974")
            {
                pnlVirtualLesave.Visible = false;
                chkShowVirtualBalforPL.Checked = false;
                drpMonthlyIncrVarforVirtualBal.SelectedIndex = -1;
            }
            dpLeaveType.Items.Clear();
            dpLeaveType.Items.Add("PL");
            dpLeaveType.Items.Add("CL");
            dpLeaveType.Items.Add("SL");
            dpLeaveType.Items.Add("OL");
            // The compensatory-off item shows the text "CO-" but has the value "CO", unlike the
            // others, whose text and value match.
            dpLeaveType.Items.Add(new ListItem("CO-", "CO"));
            // L1 to L5 are offered only when the module enables additional leave. The same flag
            // controls the matching rows and checkboxes further down.
            if (objess.AdditionalLeave)
            {
                dpLeaveType.Items.Add("L1");
                dpLeaveType.Items.Add("L2");
                dpLeaveType.Items.Add("L3");
                dpLeaveType.Items.Add("L4");
                dpLeaveType.Items.Add("L5");
            }
            // The hidden field carries "Y" or "N" to the page, and with "Y" the process-leave
            // checkbox is also locked.
            if (objess.chkKey107 == true)
            {
                hdnExcludeProcessLeave.Value = "Y";
                chkProcessLeave.Enabled = false;
            }
            else
            {
                hdnExcludeProcessLeave.Value = "N";
            }
            // Setting Text selects the item whose value matches, so PL starts selected.
            dpLeaveType.Text = "PL";
            dpSettingType.Items.Clear();
            dpSettingType.Items.Add("Leave Application - General Settings");
            dpSettingType.Items.Add("Leave Application Instance Settings");
            dpSettingType.Items.Add("Leave Application Intimation Settings");
            dpSettingType.Text = "Leave Application - General Settings";
            // A missing mnusr query value is passed as an empty string. The setting-type suffix is
            // then appended to the menu title.
            Label23.Text = General.GetMenuTitle( Convert.ToString(Request["mnusr"] ?? ""), "");
            Label23.Text = Label23.Text + " - Leave Application - General Settings";
            // Zero limits and empty deny lists are written before fillLeaveGeneralSettings runs,
            // so any value it loads overwrites them and any field it leaves alone keeps these
            // defaults.
            txtPL_WebMaxLimit.Text = "0";
            txtPL_WebMinLimit.Text = "0";
            txtPL_WebMnthLimit.Text = "0";
            txtPL_WebYearLimit.Text = "0";
            txtCL_WebMaxLimit.Text = "0";
            txtCL_WebMinLimit.Text = "0";
            txtCL_WebMnthLimit.Text = "0";
            txtCL_WebYearLimit.Text = "0";
            txtSL_WebMaxLimit.Text = "0";
            txtSL_WebMinLimit.Text = "0";
            txtSL_WebMnthLimit.Text = "0";
            txtSL_WebYearLimit.Text = "0";
            txtOL_WebMaxLimit.Text = "0";
            txtOL_WebMinLimit.Text = "0";
            txtOL_WebMnthLimit.Text = "0";
            txtOL_WebYearLimit.Text = "0";

            txtPL_m_inst.Text = "0";
            txtCL_m_inst.Text = "0";
            txtSL_m_inst.Text = "0";
            txtOL_m_inst.Text = "0";
            txtPL_y_inst.Text = "0";
            txtCL_y_inst.Text = "0";
            txtSL_y_inst.Text = "0";
            txtOL_y_inst.Text = "0";
            txtL1_WebMinLimit.Text = "0";
            txtL2_WebMinLimit.Text = "0";
            txtL3_WebMinLimit.Text = "0";
            txtL4_WebMinLimit.Text = "0";
            txtL5_WebMinLimit.Text = "0";
            txtL1_WebMaxLimit.Text = "0";
            txtL2_WebMaxLimit.Text = "0";
            txtL3_WebMaxLimit.Text = "0";
            txtL4_WebMaxLimit.Text = "0";
            txtL5_WebMaxLimit.Text = "0";
            txtL1_WebMnthLimit.Text = "0";
            txtL2_WebMnthLimit.Text = "0";
            txtL3_WebMnthLimit.Text = "0";
            txtL4_WebMnthLimit.Text = "0";
            txtL5_WebMnthLimit.Text = "0";
            txtL1_WebYearLimit.Text = "0";
            txtL2_WebYearLimit.Text = "0";
            txtL3_WebYearLimit.Text = "0";
            txtL4_WebYearLimit.Text = "0";
            txtL5_WebYearLimit.Text = "0";
            txtL1_m_inst.Text = "0";
            txtL2_m_inst.Text = "0";
            txtL3_m_inst.Text = "0";
            txtL4_m_inst.Text = "0";
            txtL5_m_inst.Text = "0";
            txtL1_y_inst.Text = "0";
            txtL2_y_inst.Text = "0";
            txtL3_y_inst.Text = "0";
            txtL4_y_inst.Text = "0";
            txtL5_y_inst.Text = "0";
            txtL1_PreDeny.Text = "";
            txtL2_PreDeny.Text = "";
            txtL3_PreDeny.Text = "";
            txtL4_PreDeny.Text = "";
            txtL5_PreDeny.Text = ""; 
            txtL1_PostDeny.Text = "";
            txtL2_PostDeny.Text = "";
            txtL3_PostDeny.Text = "";
            txtL4_PostDeny.Text = "";
            txtL5_PostDeny.Text = "";
            // Every per-type checkbox starts unchecked, including the pairs ending in 0, for the
            // same reason as the numeric defaults.
            chkPL.Checked = false;
            chkPL0.Checked = false;
            chkCL.Checked = false;
            chkCL0.Checked = false;
            chkSL.Checked = false;
            chkSL0.Checked = false;
            chkOL.Checked = false;
            chkOL0.Checked = false;
            chkCO.Checked = false;
            chkCO0.Checked = false;

            txtPL_PreDeny.Text = "";
            txtPL_PostDeny.Text = "";
            txtCL_PreDeny.Text = "";
            txtCL_PostDeny.Text = "";
            txtSL_PreDeny.Text = "";
            txtSL_PostDeny.Text = "";
            txtOL_PreDeny.Text = "";
            txtOL_PostDeny.Text = "";
            txtCO_PreDeny.Text = "";
            txtCO_PostDeny.Text = "";
            chkExcludeWOPH.Checked = false;
            chkAllowNegBal.Checked = false;
            drpForType.Items.Clear();
            // Values B, F and S stand for both halves, first half and second half of the day, as
            // the item texts show.
            drpForType.Items.Add(new ListItem("Both", "B"));
            drpForType.Items.Add(new ListItem("First Half", "F"));
            drpForType.Items.Add(new ListItem("Second Half", "S"));
            drpLeaveincrementdate.Items.Clear();
            drpLeaveincrementdate.Items.Add(new ListItem("First Date", "FirstDate"));
            drpLeaveincrementdate.Items.Add(new ListItem("Last Date", "LastDate"));
            // LastDate is preselected before the settings are loaded, so it stays selected only if
            // the loaded settings do not change it.
            drpLeaveincrementdate.SelectedValue = "LastDate";
            FillRestrictedMonthsForLeaveList();
            fillLeaveGeneralSettings();
            Panel5.Visible = false;
            // Both branches set the same group of controls, so the additional-leave rows are
            // always shown or hidden together, whatever state they had in the markup.
            if (!objess.AdditionalLeave)
            {

                pnlAdditionalLeave.Visible = false;
                chkL1.Visible = false;
                chkL2.Visible = false;
                chkL3.Visible = false;
                chkL4.Visible = false;
                chkL5.Visible = false;
                chkL10.Visible = false;
                chkL20.Visible = false;
                chkL30.Visible = false;
                chkL40.Visible = false;
                chkL50.Visible = false;

                trL1.Visible = false;
                trL2.Visible = false;
                trL3.Visible = false;
                trL4.Visible = false;
                trL5.Visible = false;
                trL1Pre.Visible = false;
                trL2Pre.Visible = false;
                trL3Pre.Visible = false;
                trL4Pre.Visible = false;
                trL5Pre.Visible = false;
            }
            else { 
                pnlAdditionalLeave.Visible = true;
                chkL1.Visible = true;
                chkL2.Visible = true;
                chkL3.Visible = true;
                chkL4.Visible = true;
                chkL5.Visible = true;
                chkL10.Visible = true;
                chkL20.Visible = true;
                chkL30.Visible = true;
                chkL40.Visible = true;
                chkL50.Visible = true;

                trL1.Visible = true;
                trL2.Visible = true;
                trL3.Visible = true;
                trL4.Visible = true;
                trL5.Visible = true;
                trL1Pre.Visible = true;
                trL2Pre.Visible = true;
                trL3Pre.Visible = true;
                trL4Pre.Visible = true;
                trL5Pre.Visible = true;
            }
            // Called after visibility is settled, so it works with the final set of visible L1 to
            // L5 controls.
            ShowLeaveTypeForEnch();
            //hide show Timesheet and Expense Approval
            if (!(objess.expensehr || objess.training))
            {
                chkShowPendingTimeSheet.Visible = false;
                chkShowPendingExpense.Visible = false;
            }
            else
            {
                if (!objess.expensehr)
                {
                    chkShowPendingExpense.Visible = false;
                }
                else if (!objess.training)
                {
                    chkShowPendingTimeSheet.Visible = false;
                }
            }
            // These loaders run after all defaults and visibility are set.
            GetLeaveReasonsCount();
            BindVariable();
            ShowVirtualSettings();
            // Opens the fourth view of MultiView1, since the index counts from zero.
            MultiView1.ActiveViewIndex = 3;
        }
    }




    /// <summary>
    /// The hidden field's value is copied into both grade labels. A blank or whitespace grade stops
    /// here without loading settings or showing an error.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        lblGrade1.Text = HdnGrade.Value;
        if (lGrade.Text.Trim() != string.Empty)
        {
            // Session["Provider"] must be present, because calling ToString on a missing entry
            // throws NullReferenceException.
            objWebsetup = new HRUserSetup.WebSetUp(Session["Provider"].ToString());

            // Instance settings load only for a grade that passes the payroll check. Otherwise the
            // error explains that this grade's settings will not be saved.
            if (objWebsetup.ValidateGradeForLeaveInstSett(lGrade.Text))
            {
                CallFillInstanceSettings();
            }
            else
            {
                lblErr.Visible = true;
                Message.ShowError_UP(this, "Settings will not be saved as,<br/>This Grade is not configured in payroll,<br/>Please do gradewise leave settings in payroll.", "Error");
            }
        }
    }
}
