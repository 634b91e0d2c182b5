/*
 * Runs an ASP.NET Web Forms page that edits short time off settings in two views: general
 * notification and entry flags, stored through PayslipUserSetUp, and per-attendance-group limits,
 * stored through ShortLeavesSettings after ValidateData passes. On the first request the page
 * checks access and role, fills the fixed dropdowns, and loads whichever view drpSettingType
 * selects. Choosing a group through the hidden field reloads the group view. Each load method also
 * seeds a settings-log table with the values as loaded and keeps it in ViewState. On save, a
 * table-building method records the new values into that table, and SaveSettingsLog writes each
 * row that has a newValue to the user web log. Values that must survive postbacks, such as the
 * group ID, its name and SrNo, live in hidden fields and ViewState.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRUserSetup;
using SpineAttendance;
using BridaFen;
using static Microsoft.VisualBasic.Conversion;
using static Microsoft.VisualBasic.Information;

public partial class ShortLeave_ShrtLvStdSettings : System.Web.UI.Page
{
    /// <summary>
    /// Helper objects are created fresh inside each handler. A new page instance serves every
    /// request, so nothing in these fields survives a postback.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;
    ShortLeavesSettings objShortLeavesSettings = null;
    EmpInfo objEmpInfo = null;

    /// <summary>
    /// Page.Theme may only be assigned during PreInit or earlier, which is why the theme is applied
    /// here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Runs on every request. The setup inside the IsPostBack check happens only on the first
    /// request; after that, control values come back from view state and postback data.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Message labels keep their text through view state, so they are blanked on every
            // request to stop a message from the previous postback from showing again.
            lblErrMsg.Text = lblMsg.Text = string.Empty;
            lblErrMsgBtm.Text = lblMsgBtm.Text = string.Empty;
            if (!IsPostBack)
            {
                // When the mnusr query value is absent, an empty string is passed instead of null.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");

                // A zero result stops setup here, leaving the dropdowns unfilled and no settings
                // loaded.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                // Validate Session Role and Employee
                General.ValidateRoleEmp("3,4");

                //1 General
                //2 Attendance Group Wise
                FillDropDown();

                // Reuses the selection handler to load the view for the first dropdown item. The
                // handler ignores its sender and arguments, so passing null is enough.
                drpSettingtype_SelectedIndexChanged(null, null);

                // The handler already selects view 0 when the first item, value "1", is chosen;
                // this line keeps the general view as the starting view.
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared global so the error page can read it after the
            // redirect.
            SpineCommon.GlobalFunctions.gException=ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Saves the general flags. CreateWebTable runs first as the argument, so both the nine Y/N
    /// rows and the new values in the ViewState log table exist before SaveUserSetup is called. The
    /// log is written only when that call returns true.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "ShortLeaveWebSetUp"))
            {
                // This table was seeded with the loaded values by FillGeneralSettings and given
                // the new values by CreateWebTable. It is null when FillGeneralSettings has never
                // stored one in this page's view state.
                if (ViewState["dtShortLeaveWebSetup"] != null)
                {
                    DataTable dt = ((DataTable)ViewState["dtShortLeaveWebSetup"]);
                    SaveSettingsLog(dt);
                }

                Message.ShowSuccess(this, "Record saved successfully", "Success");
                // Reloading reseeds the log table with the values just saved, so a second save on
                // the same page compares against them instead of the first load.
                FillGeneralSettings();
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            // Any exception, including one from CreateWebTable or the save call, ends here with a
            // generic message and no log entry.
            Message.ShowError(this, "Settings not saved.", "Error");
        }
    }

    /// <summary>
    /// Saves the per-group limits. Nothing is written unless ValidateData passes. The controls are
    /// then copied into a ShortLeavesSettings object, flags as 1 or 0 bytes and numbers through
    /// Val, before SaveShortLeavesSettings is called.
    /// </summary>
    protected void btnSaveAttenGroupSettings_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateData())
            {
                objShortLeavesSettings = new ShortLeavesSettings(Convert.ToString(Session["Provider"]));

                // SrNo comes from the hidden field filled by FillAttendanceGroupWiseSettings ("0"
                // after ResetControls), so the value loaded for this group is sent back with the
                // save.
                objShortLeavesSettings.SrNo = Convert.ToInt32(Val(hdnSrNo.Value));
                objShortLeavesSettings.AttenGroupID = Convert.ToInt32(Val(hdnAttenGroup_ID.Value));
                objShortLeavesSettings.AllowLateComing = Convert.ToByte(chkAllowLateComing.Checked ? 1 : 0);
                objShortLeavesSettings.AllowEarlyGoing = Convert.ToByte(chkAllowEarlyGoing.Checked ? 1 : 0);
                objShortLeavesSettings.AllowBreakBtwnWrkHrs = Convert.ToByte(chkAllowBreakBtwnWrkHrs.Checked ? 1 : 0);
                objShortLeavesSettings.AllowFutureDt = Convert.ToByte(chkAllowFuturedt.Checked ? 1 : 0);
                // Val reads the leading number of the text and Convert.ToInt32 rounds it, so "7"
                // gives 7 and an empty box gives 0. A disabled box holds "0" from its checkbox
                // handler or ResetControls.
                objShortLeavesSettings.AllowFutureDtDays = Convert.ToInt32(Val(txtAllowFuturedtDays.Text));
                objShortLeavesSettings.AllowPastDt = Convert.ToByte(chkAllowPastdt.Checked ? 1 : 0);
                objShortLeavesSettings.AllowPastDtDays = Convert.ToInt32(Val(txtAllowPastdtDays.Text));
                objShortLeavesSettings.AllowTodayDt = Convert.ToByte(chkAllowTodayDt.Checked ? 1 : 0);

                // Selected item texts are joined with a trailing comma, so two items with texts A
                // and B give "A,B,". FillAttendanceGroupWiseSettings splits this back with empty
                // entries removed.
                string str_chk = string.Empty;

                for (int i = 0; i < chkNotAllowedDays.Items.Count; i++)
                {
                    if (chkNotAllowedDays.Items[i].Selected)
                    {
                        str_chk = str_chk + chkNotAllowedDays.Items[i].Text + ",";
                    }
                }

                objShortLeavesSettings.NotAllowedDays = str_chk;
                objShortLeavesSettings.NotAllowedBtwnDays = Convert.ToByte(chkNotAllowedBtwnDays.Checked ? 1 : 0);
                // Values range over "1" to "28" and "-1", the last-day-of-month item added by
                // FillDropDown.
                objShortLeavesSettings.NotAllowedBtwnDaysFrmDay = Convert.ToInt32(Val(drpNotAllowedBtwnDaysFrmDay.SelectedValue));
                objShortLeavesSettings.NotAllowedBtwnDaysToDay = Convert.ToInt32(Val(drpNotAllowedBtwnDaysToDay.SelectedValue));
                objShortLeavesSettings.InstLimit_Daily = Convert.ToInt32(Val(txtInstLimitDaily.Text));
                objShortLeavesSettings.InstLimit_Monthly = Convert.ToInt32(Val(txtInstLimitMonthly.Text));
                objShortLeavesSettings.InstLimit_Yearly = Convert.ToInt32(Val(txtInstLimitYearly.Text));

                // Pattern values are 1 or 2, as loaded by FillDropDown: Month or Attendance Cycle
                // for the month pattern, and Calendar or Financial for the year pattern.
                objShortLeavesSettings.InstLimit_MnthPattern = Convert.ToByte(Val(drpLimitMnthPattern.SelectedValue));
                objShortLeavesSettings.InstLimit_YrPattern = Convert.ToByte(Val(drpLimitYrPattern.SelectedValue));

                objShortLeavesSettings.MinLimit_Daily = Convert.ToInt32(Val(txtMinLimitDaily.Text));
                objShortLeavesSettings.MinLimit_Monthly = Convert.ToInt32(Val(txtMinLimitMonthly.Text));
                objShortLeavesSettings.MinLimit_Yearly = Convert.ToInt32(Val(txtMinLimitYearly.Text));

                // Minute limits read the same two pattern dropdowns as the instance limits, so
                // both patterns are always saved equal. The log text for these controls names them
                // together as the Instance / Minute(s) pattern.
                objShortLeavesSettings.MinLimit_MnthPattern = Convert.ToByte(Val(drpLimitMnthPattern.SelectedValue));
                objShortLeavesSettings.MinLimit_YrPattern = Convert.ToByte(Val(drpLimitYrPattern.SelectedValue));


                if (objShortLeavesSettings.SaveShortLeavesSettings())
                {
                    // Called only after a successful save, for the update calls it makes on the
                    // group log table taken from ViewState.
                    CreateAttenGrpWiseLog();

                    // The table read here is the one FillAttendanceGroupWiseSettings seeded for
                    // the group currently shown.
                    if (ViewState["dtAttenGrpWiseSetup"] != null)
                    {
                        DataTable dt = ((DataTable)ViewState["dtAttenGrpWiseSetup"]);
                        SaveSettingsLog(dt);
                    }

                    Message.ShowSuccess(this, "Settings saved successfully.", "Success");

                    // Reloading from storage refills the controls and reseeds the log baseline
                    // with the saved values.
                    FillAttendanceGroupWiseSettings();
                }
                else
                {
                    // A false return from SaveShortLeavesSettings and an exception both end with
                    // the same message.
                    Message.ShowError(this, "Settings not saved.", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            Message.ShowError(this, "Settings not saved.", "Error");
        }
    }

    /// <summary>
    /// Value "1" shows the general view. Any other value, which with the FillDropDown items means
    /// "2", shows the group view. Each branch refills its view, discarding unsaved edits there.
    /// </summary>
    protected void drpSettingtype_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpSettingType.SelectedValue == "1")
        {
            FillGeneralSettings();
            MultiView1.ActiveViewIndex = 0;
        }
        else
        {
            FillAttendanceGroupWiseSettings();
            MultiView1.ActiveViewIndex = 1;
        }
    }

    /// <summary>
    /// Unchecking resets the days to "0" so the disabled box holds no stale number. ValidateData
    /// checks the 1 to 60 range only while the box is checked, and "0" still passes its IsNumeric
    /// test.
    /// </summary>
    protected void chkAllowPastdt_CheckedChanged(object sender, EventArgs e)
    {
        txtAllowPastdtDays.Enabled = chkAllowPastdt.Checked;

        if (!chkAllowPastdt.Checked)
        {
            txtAllowPastdtDays.Text = "0";
        }
    }

    /// <summary>
    /// Same pattern as the past-date handler. ValidateData applies its 1 to 180 range only while
    /// this option is checked.
    /// </summary>
    protected void chkAllowFuturedt_CheckedChanged(object sender, EventArgs e)
    {
        txtAllowFuturedtDays.Enabled = chkAllowFuturedt.Checked;

        if (!chkAllowFuturedt.Checked)
        {
            txtAllowFuturedtDays.Text = "0";
        }
    }

    /// <summary>
    /// Only the enabled state changes. The selected days stay as they were and are still saved when
    /// unchecked, but ValidateData compares them only while the option is checked.
    /// </summary>
    protected void chkNotAllowedBtwnDays_CheckedChanged(object sender, EventArgs e)
    {
        drpNotAllowedBtwnDaysFrmDay.Enabled = chkNotAllowedBtwnDays.Checked;
        drpNotAllowedBtwnDaysToDay.Enabled = chkNotAllowedBtwnDays.Checked;
    }

    /// <summary>
    /// The hidden field arrives holding the group's name and ID joined by hyphens, and the label
    /// shows that combined text. The handler writes the bare ID back into the same field and keeps
    /// the name in hdnAttenGroupName for the log descriptions.
    /// </summary>
    protected void hdnAttenGroup_ID_ValueChanged(object sender, EventArgs e)
    {
        lblAttenGroup.Text = hdnAttenGroup_ID.Value;

        if (lblAttenGroup.Text.Trim() != "")
        {
            char[] Splitter = { '-' };
            // RemoveEmptyEntries drops empty pieces, so "Day Shift-12" gives the name "Day Shift"
            // and the ID "12". With a name such as "A-B-7", the ID is still "7" but the stored
            // name is only "A".
            string[] arr = lblAttenGroup.Text.Split(Splitter, StringSplitOptions.RemoveEmptyEntries);
            hdnAttenGroup_ID.Value = Convert.ToString(arr[arr.Length - 1]);
            hdnAttenGroupName.Value = Convert.ToString(arr[0]);

            FillAttendanceGroupWiseSettings();
            // The fill method shows the panel itself only when the ID is positive. This line shows
            // it in every case, so a last piece that Val reads as 0 displays the reset defaults.
            PnlGroupwiseSettings.Visible = true;
        }
        else
        {
            // A blank value hides the panel without resetting the controls or changing the hidden
            // fields.
            PnlGroupwiseSettings.Visible = false;
        }
    }

    /// <summary>
    /// Loads the general flags through GetShortLeaveSettings and checks a box only for the exact
    /// value "Y", so "N", "y" or null leave it unchecked. It then seeds a log table with one "I"
    /// row per checkbox, passing the control's ClientID and "checked" or "unchecked". That table
    /// stays in ViewState for CreateWebTable and btnSave_Click.
    /// </summary>
    private void FillGeneralSettings()
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetShortLeaveSettings();

            if (objUserSetUp.EmailToManagerShortLeave == "Y")
            {
                chkEmailToManagerShortLeave.Checked = true;
            }
            else
            {
                chkEmailToManagerShortLeave.Checked = false;
            }
            if (objUserSetUp.EmailToEmpShortLeave == "Y")
            {
                chkEmailToEmpShortLeave.Checked = true;
            }
            else
            {
                chkEmailToEmpShortLeave.Checked = false;
            }
            if (objUserSetUp.SMSToManagerShortLeave == "Y")
            {
                chkSMSToManagerShortLeave.Checked = true;
            }
            else
            {
                chkSMSToManagerShortLeave.Checked = false;
            }
            if (objUserSetUp.SMSToEmpShortLeave == "Y")
            {
                chkSMSToEmpShortLeave.Checked = true;
            }
            else
            {
                chkSMSToEmpShortLeave.Checked = false;
            }
            if (objUserSetUp.ShortLeaveEmailApprove == "Y")
            {
                chkShortLeaveEmailApprove.Checked = true;
            }
            else
            {
                chkShortLeaveEmailApprove.Checked = false;
            }
            if (objUserSetUp.RevokeEmailToManagerShortLeave == "Y")
            {
                chkRevokeEmailToManagerShortLeave.Checked = true;
            }
            else
            {
                chkRevokeEmailToManagerShortLeave.Checked = false;
            }
            if (objUserSetUp.EmailSameStgApprShortLeave == "Y")
            {
                chkEmailSameStgApprShortLeave.Checked = true;
            }
            else
            {
                chkEmailSameStgApprShortLeave.Checked = false;
            }
            if (objUserSetUp.ShortLeaveRemarkMandatory == "Y")
            {
                chkRemarkMandatory.Checked = true;
            }
            else
            {
                chkRemarkMandatory.Checked = false;
            }
            if (objUserSetUp.Late_EarlyComingManualPunch == "Y")
            {
                ChkLate_EarlyComingManualPunch.Checked = true;
            }
            else
            {
                ChkLate_EarlyComingManualPunch.Checked = false;
            }

            string strLogKey = string.Empty;
            string strModulename = string.Empty;

            // GetMenuTitleForSettingsLog fills both strings through ref before the table is
            // created. The group view makes the same call, so both views log under the
            // ShortTimeOff menu entry.
            General.GetMenuTitleForSettingsLog(General.ShortTimeOff, ref strLogKey, ref strModulename);

            DataTable dt = SettingsLog.CreateSettingsLogTable(strLogKey, strModulename);

            // Descriptions are given only in these seeding calls. CreateWebTable later passes an
            // empty description with the same ClientIDs. Each checkbox is set above first because
            // its current state is what gets recorded.
            SettingsLog.InsertUpdateDt(dt, "Send Email to the Manager on Short Time Off Made", chkEmailToManagerShortLeave.ClientID, (chkEmailToManagerShortLeave.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to the Employee on short time off application Approved / Rejected", chkEmailToEmpShortLeave.ClientID, (chkEmailToEmpShortLeave.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the Manager on Short Time Off Made", chkSMSToManagerShortLeave.ClientID, (chkSMSToManagerShortLeave.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the Employee on short time off application Approved / Rejected", chkSMSToEmpShortLeave.ClientID, (chkSMSToEmpShortLeave.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Include Approve/Reject application option in email for Manager", chkShortLeaveEmailApprove.ClientID, (chkShortLeaveEmailApprove.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to the Manager while applications revoke", chkRevokeEmailToManagerShortLeave.ClientID, (chkRevokeEmailToManagerShortLeave.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other Manager", chkEmailSameStgApprShortLeave.ClientID, (chkEmailSameStgApprShortLeave.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Remark Mandatory While Making Short Time Off Entry", chkRemarkMandatory.ClientID, (chkRemarkMandatory.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Add one more swipe with opposite sign with the last swipe/ first swipe found in swipes", ChkLate_EarlyComingManualPunch.ClientID, (ChkLate_EarlyComingManualPunch.Checked ? "checked" : "unchecked"), "I", "2");

            // Stored only when every step above succeeds. After an exception, the previous table,
            // if any, stays in ViewState.
            ViewState["dtShortLeaveWebSetup"] = dt;
        }
        catch (Exception ex)
        {
            // Fetch failures are shown on the page instead of redirecting. The checkboxes keep
            // whatever values were set before the failure.
            Message.ShowError(this, "* Some error occurred while fetching settings.", "Error");
        }
    }

    /// <summary>
    /// Builds the nine-row table that SaveUserSetup persists, one row per general checkbox with
    /// SetupValue Y or N. For each row it passes the checkbox's current state to the ViewState log
    /// table with mode "U". Without a table stored by FillGeneralSettings, these update calls go to
    /// a new empty DataTable.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dt = new DataTable();

        if (ViewState["dtShortLeaveWebSetup"] != null)
        {
            dt = ((DataTable)ViewState["dtShortLeaveWebSetup"]);
        }

        // SetupType carries the setting key, SetupValue its Y/N value and DisplayValue the
        // constant "ShortLeaveWebSetUp", the same text btnSave_Click passes to SaveUserSetup.
        DataTable myDataTable = new DataTable("WebSetUp");
        DataRow dr = null;

        myDataTable.Columns.Clear();
        //create datacolumn object
        myDataTable.Columns.Add("SetupType");
        myDataTable.Columns.Add("SetupValue");
        myDataTable.Columns.Add("DisplayValue");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "EmailToManagerShortLeave";
        if (chkEmailToManagerShortLeave.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        // The ClientID matches the one passed when FillGeneralSettings seeded this checkbox's row,
        // pairing the new state with the loaded one.
        SettingsLog.InsertUpdateDt(dt, "", chkEmailToManagerShortLeave.ClientID, (chkEmailToManagerShortLeave.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "EmailToEmpShortLeave";
        if (chkEmailToEmpShortLeave.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailToEmpShortLeave.ClientID, (chkEmailToEmpShortLeave.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "SMSToManagerShortLeave";
        if (chkSMSToManagerShortLeave.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSMSToManagerShortLeave.ClientID, (chkSMSToManagerShortLeave.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "SMSToEmpShortLeave";
        if (chkSMSToEmpShortLeave.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSMSToEmpShortLeave.ClientID, (chkSMSToEmpShortLeave.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "ShortLeaveEmailApprove";
        if (chkShortLeaveEmailApprove.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkShortLeaveEmailApprove.ClientID, (chkShortLeaveEmailApprove.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "RevokeEmailToManagerShortLeave";
        if (chkRevokeEmailToManagerShortLeave.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRevokeEmailToManagerShortLeave.ClientID, (chkRevokeEmailToManagerShortLeave.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "EmailSameStgApprShortLeave";
        if (chkEmailSameStgApprShortLeave.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailSameStgApprShortLeave.ClientID, (chkEmailSameStgApprShortLeave.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "ShortLeaveRemarkMandatory";
        if (chkRemarkMandatory.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRemarkMandatory.ClientID, (chkRemarkMandatory.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "Late_EarlyComingManualPunch";
        if (ChkLate_EarlyComingManualPunch.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", ChkLate_EarlyComingManualPunch.ClientID, (ChkLate_EarlyComingManualPunch.Checked ? "checked" : "unchecked"), "U", "2");


        // Writing the same table back keeps ViewState on the table btnSave_Click reads next.
        ViewState["dtShortLeaveWebSetup"] = dt;

        return myDataTable;
    }

    /// <summary>
    /// Writes one user web log entry for each log row whose newValue is set. Description, menu and
    /// module come from the row; the entry adds the current employee, user type 2, the current
    /// time, the row's ActionId and the client IP. Any exception stores the error globally and
    /// redirects to the error page.
    /// </summary>
    private void SaveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Select takes a DataTable filter expression. A table with no newValue column
                // makes it throw, which lands in the catch below.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // A single log object is reused. Every field is assigned again before each
                    // save, so nothing carries over from the previous row.
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // Val reads the numeric start of the stored text, so a missing or
                        // non-numeric ActionId becomes 0.
                        objUserWebLog.ActionId = Convert.ToInt32(Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog();
                    }
                }
            }
        }
        catch(Exception ex)
        {
            SpineCommon.GlobalFunctions.gException=ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Adds the fixed items to the dropdowns. It runs only on the first request because list items
    /// persist in view state; calling it on a postback would add each item a second time.
    /// </summary>
    protected void FillDropDown()
    {
        drpSettingType.Items.Add(new ListItem("General Settings", "1"));
        drpSettingType.Items.Add(new ListItem("Attendance Group Wise Settings", "2"));

        // Days 1 to 28 occur in every month. Later days are covered only by the separate last-day
        // item, giving 29 items per day dropdown.
        for (int i = 1; i <= 28; i++)
        {
            drpNotAllowedBtwnDaysFrmDay.Items.Add(new ListItem(i.ToString(), i.ToString()));
            drpNotAllowedBtwnDaysToDay.Items.Add(new ListItem(i.ToString(), i.ToString()));
        }

        // Value "-1" stands for the month's last day. ValidateData compares it like any other
        // value, so choosing it at both ends counts as equal days.
        drpNotAllowedBtwnDaysFrmDay.Items.Add(new ListItem("Last Day of month", "-1"));
        drpNotAllowedBtwnDaysToDay.Items.Add(new ListItem("Last Day of month", "-1"));

        // Both pattern dropdowns use value 1 for their first item. ResetControls selects it by
        // index 0, and FillAttendanceGroupWiseSettings keeps it when the stored pattern is 0.
        drpLimitMnthPattern.Items.Add(new ListItem("Month", "1"));
        drpLimitMnthPattern.Items.Add(new ListItem("Attendance Cycle", "2"));

        drpLimitYrPattern.Items.Add(new ListItem("Calendar", "1"));
        drpLimitYrPattern.Items.Add(new ListItem("Financial", "2"));

    }

    /// <summary>
    /// Refills the group view for the ID in hdnAttenGroup_ID. Controls are reset and the panel
    /// hidden first, so a missing or zero ID leaves the defaults on a hidden panel. For a positive
    /// ID, the stored settings are copied into the controls and a log table is seeded with one "I"
    /// row per control, for CreateAttenGrpWiseLog to update on save.
    /// </summary>
    protected void FillAttendanceGroupWiseSettings()
    {
        try
        {
            // Resetting first clears a previously shown group's values from fields that are set
            // only conditionally below, such as the day list, the between-days dropdowns and the
            // patterns.
            ResetControls();
            PnlGroupwiseSettings.Visible = false;
            // Val yields 0 for an empty or non-numeric field, which skips the load.
            if (Val(hdnAttenGroup_ID.Value) > 0)
            {
                objShortLeavesSettings = new ShortLeavesSettings(Convert.ToString(Session["Provider"]));

                objShortLeavesSettings.FillShortLeavesSettings(Convert.ToInt32(Val(hdnAttenGroup_ID.Value)));
                // The loaded SrNo goes into the hidden field so btnSaveAttenGroupSettings_Click
                // sends it back with the edited values.
                hdnSrNo.Value = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.SrNo)));

                // Each stored byte flag maps to checked only when it equals 1.
                chkAllowLateComing.Checked = (objShortLeavesSettings.AllowLateComing == 1 ? true : false);
                chkAllowEarlyGoing.Checked = (objShortLeavesSettings.AllowEarlyGoing == 1 ? true : false);
                chkAllowBreakBtwnWrkHrs.Checked = (objShortLeavesSettings.AllowBreakBtwnWrkHrs == 1 ? true : false);
                chkAllowFuturedt.Checked = (objShortLeavesSettings.AllowFutureDt == 1 ? true : false);
                txtAllowFuturedtDays.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.AllowFutureDtDays)));
                // The day boxes are enabled to match their checkboxes here, because the
                // CheckedChanged handlers fire only when the user changes a box.
                txtAllowFuturedtDays.Enabled = chkAllowFuturedt.Checked;
                chkAllowPastdt.Checked = (objShortLeavesSettings.AllowPastDt == 1 ? true : false);
                txtAllowPastdtDays.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.AllowPastDtDays)));
                txtAllowPastdtDays.Enabled = chkAllowPastdt.Checked;
                chkAllowTodayDt.Checked = (objShortLeavesSettings.AllowTodayDt == 1 ? true : false);

                // NotAllowedDays holds the comma-joined list written on save. A null or blank
                // value leaves every day unselected from the reset.
                if (Convert.ToString(objShortLeavesSettings.NotAllowedDays ?? "").Trim() != string.Empty)
                {
                    char[] Splitter = { ',' };
                    string[] Arr = Convert.ToString(objShortLeavesSettings.NotAllowedDays ?? "").Split(Splitter, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < chkNotAllowedDays.Items.Count; i++)
                    {
                        // Matching is by exact item text, so "A,B," selects the items whose text
                        // is A or B and clears all others.
                        chkNotAllowedDays.Items[i].Selected = Arr.Contains(chkNotAllowedDays.Items[i].Text);
                    }
                }

                chkNotAllowedBtwnDays.Checked = (objShortLeavesSettings.NotAllowedBtwnDays == 1 ? true : false);
                drpNotAllowedBtwnDaysFrmDay.Enabled = chkNotAllowedBtwnDays.Checked;
                drpNotAllowedBtwnDaysToDay.Enabled = chkNotAllowedBtwnDays.Checked;

                // When the between-days option is off, the dropdowns stay on their reset first
                // item instead of showing the stored days.
                if (chkNotAllowedBtwnDays.Checked)
                {
                    // Setting SelectedValue to a value not in the list (anything but "1" to "28"
                    // or "-1") throws. The catch reports that as a fetch error, and the later
                    // fields keep their reset values.
                    drpNotAllowedBtwnDaysFrmDay.SelectedValue = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.NotAllowedBtwnDaysFrmDay)));
                    drpNotAllowedBtwnDaysToDay.SelectedValue = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.NotAllowedBtwnDaysToDay)));
                }

                txtInstLimitDaily.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.InstLimit_Daily)));
                txtInstLimitMonthly.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.InstLimit_Monthly)));
                txtInstLimitYearly.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.InstLimit_Yearly)));

                // A stored pattern of 0 keeps the reset selection of the first item, value 1.
                if (Val(Convert.ToString(objShortLeavesSettings.InstLimit_MnthPattern)) > 0)
                {
                    drpLimitMnthPattern.SelectedValue = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.InstLimit_MnthPattern)));
                }
                if (Val(Convert.ToString(objShortLeavesSettings.InstLimit_YrPattern)) > 0)
                {
                    drpLimitYrPattern.SelectedValue = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.InstLimit_YrPattern)));
                }

                txtMinLimitDaily.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.MinLimit_Daily)));
                txtMinLimitMonthly.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.MinLimit_Monthly)));
                txtMinLimitYearly.Text = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.MinLimit_Yearly)));

                // Minute-limit patterns target the same dropdowns as the instance-limit patterns
                // above, so when both are positive these later values decide what is shown.
                if (Val(Convert.ToString(objShortLeavesSettings.MinLimit_MnthPattern)) > 0)
                {
                    drpLimitMnthPattern.SelectedValue = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.MinLimit_MnthPattern)));
                }
                if (Val(Convert.ToString(objShortLeavesSettings.MinLimit_YrPattern)) > 0)
                {
                    drpLimitYrPattern.SelectedValue = Convert.ToString(Val(Convert.ToString(objShortLeavesSettings.MinLimit_YrPattern)));
                }

                PnlGroupwiseSettings.Visible = true;


                string strLogKey = string.Empty;
                string strModulename = string.Empty;

                General.GetMenuTitleForSettingsLog(General.ShortTimeOff, ref strLogKey, ref strModulename);

                DataTable dt = SettingsLog.CreateSettingsLogTable(strLogKey, strModulename);

                // Each row records a control's loaded value against its ClientID with mode "I".
                // The group name from hdnAttenGroupName is part of every description, so log
                // entries say which group changed.
                SettingsLog.InsertUpdateDt(dt, "Late coming for Attendance group " + hdnAttenGroupName.Value, chkAllowLateComing.ClientID, (chkAllowLateComing.Checked ? "checked" : "unchecked"), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Early going for Attendance group " + hdnAttenGroupName.Value, chkAllowEarlyGoing.ClientID, (chkAllowEarlyGoing.Checked ? "checked" : "unchecked"), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Break between Working Hours for Attendance group " + hdnAttenGroupName.Value, chkAllowBreakBtwnWrkHrs.ClientID, (chkAllowBreakBtwnWrkHrs.Checked ? "checked" : "unchecked"), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Allow for Today for Attendance group " + hdnAttenGroupName.Value, chkAllowTodayDt.ClientID, (chkAllowTodayDt.Checked ? "checked" : "unchecked"), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Allow for Past Date for Attendance group " + hdnAttenGroupName.Value, chkAllowPastdt.ClientID, (chkAllowPastdt.Checked ? "checked" : "unchecked"), "I", "2");
                // Text boxes are logged by their raw text, checkboxes as "checked" or "unchecked",
                // and dropdowns by their visible item text.
                SettingsLog.InsertUpdateDt(dt, "Allow for Past Days for Attendance group " + hdnAttenGroupName.Value, txtAllowPastdtDays.ClientID, txtAllowPastdtDays.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Allow for Future Date for Attendance group " + hdnAttenGroupName.Value, chkAllowFuturedt.ClientID, (chkAllowFuturedt.Checked ? "checked" : "unchecked"), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Allow for Future Days for Attendance group " + hdnAttenGroupName.Value, txtAllowFuturedtDays.ClientID, txtAllowFuturedtDays.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Do not allow Short Time Off between Dates for Attendance group " + hdnAttenGroupName.Value, chkNotAllowedBtwnDays.ClientID, (chkNotAllowedBtwnDays.Checked ? "checked" : "unchecked"), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Do not allow Short Time Off between Days From Day for Attendance group " + hdnAttenGroupName.Value, drpNotAllowedBtwnDaysFrmDay.ClientID, (drpNotAllowedBtwnDaysFrmDay.SelectedItem.Text), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Do not allow Short Time Off between Days To Day for Attendance group " + hdnAttenGroupName.Value, drpNotAllowedBtwnDaysToDay.ClientID, (drpNotAllowedBtwnDaysToDay.SelectedItem.Text), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Daily Instance Limit for Attendance group " + hdnAttenGroupName.Value, txtInstLimitDaily.ClientID, txtInstLimitDaily.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Monthly Instance Limit for Attendance group " + hdnAttenGroupName.Value, txtInstLimitMonthly.ClientID, txtInstLimitMonthly.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Yearly Instance Limit for Attendance group " + hdnAttenGroupName.Value, txtInstLimitYearly.ClientID, txtInstLimitYearly.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Daily Minute(s) Limit for Attendance group " + hdnAttenGroupName.Value, txtMinLimitDaily.ClientID, txtMinLimitDaily.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Monthly Minute(s) Limit for Attendance group " + hdnAttenGroupName.Value, txtMinLimitMonthly.ClientID, txtMinLimitMonthly.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Yearly Minute(s) Limit for Attendance group " + hdnAttenGroupName.Value, txtMinLimitYearly.ClientID, txtMinLimitYearly.Text, "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Instance / Minute(s) Limit Month Pattern for Attendance group " + hdnAttenGroupName.Value, drpLimitMnthPattern.ClientID, (drpLimitMnthPattern.SelectedItem.Text), "I", "2");
                SettingsLog.InsertUpdateDt(dt, "Instance / Minute(s) Limit Year Pattern for Attendance group " + hdnAttenGroupName.Value, drpLimitYrPattern.ClientID, (drpLimitYrPattern.SelectedItem.Text), "I", "2");

                // The selected days are joined again from the controls. The trailing comma is
                // trimmed for the log only, so "A,B," is recorded as "A,B".
                string str_chk = string.Empty;

                for (int i = 0; i < chkNotAllowedDays.Items.Count; i++)
                {
                    if (chkNotAllowedDays.Items[i].Selected)
                    {
                        str_chk = str_chk + chkNotAllowedDays.Items[i].Text + ",";
                    }
                }

                SettingsLog.InsertUpdateDt(dt, "Do not allow Short Time Off for Attendance group " + hdnAttenGroupName.Value, chkNotAllowedDays.ClientID, str_chk.Trim(','), "I", "2");


                // Kept under its own ViewState key, separate from the general settings log table.
                ViewState["dtAttenGrpWiseSetup"] = dt;
            }
        }
        catch (Exception ex)
        {
            // On any failure, including an unknown stored day value, a message is shown and the
            // group log table from an earlier load stays in ViewState.
            Message.ShowError(this, "* Some error occurred while fetching settings.", "Error");
        }
    }

    /// <summary>
    /// Puts every group control at its default: flags off, numbers "0", SrNo "0", and each dropdown
    /// on its first item (day "1" or pattern value 1). Enabled states are left as they are.
    /// </summary>
    protected void ResetControls()
    {
        hdnSrNo.Value = "0";
        chkAllowLateComing.Checked = false;
        chkAllowEarlyGoing.Checked = false;
        chkAllowBreakBtwnWrkHrs.Checked = false;
        chkAllowFuturedt.Checked = false;
        txtAllowFuturedtDays.Text = "0";
        chkAllowPastdt.Checked = false;
        txtAllowPastdtDays.Text = "0";
        chkAllowTodayDt.Checked = false;

        for (int i = 0; i < chkNotAllowedDays.Items.Count; i++)
        {
            chkNotAllowedDays.Items[i].Selected = false;
        }

        chkNotAllowedBtwnDays.Checked = false;
        drpNotAllowedBtwnDaysFrmDay.SelectedIndex = 0;
        drpNotAllowedBtwnDaysToDay.SelectedIndex = 0;
        txtInstLimitDaily.Text = "0";
        txtInstLimitMonthly.Text = "0";
        txtInstLimitYearly.Text = "0";
        drpLimitMnthPattern.SelectedIndex = 0;
        drpLimitYrPattern.SelectedIndex = 0;

        txtMinLimitDaily.Text = "0";
        txtMinLimitMonthly.Text = "0";
        txtMinLimitYearly.Text = "0";
        drpLimitMnthPattern.SelectedIndex = 0;
        drpLimitYrPattern.SelectedIndex = 0;
    }

    /// <summary>
    /// Checks the group form and shows problems through Message.ShowError. The checks form one
    /// else-if chain, so at most one of them reports. The between-days check runs separately
    /// afterwards, so two messages can appear together. Returns false if any check fails.
    /// </summary>
    protected bool ValidateData()
    {
        bool _flag = true;

        // All numbers are read with Val before any IsNumeric test, so an empty box becomes 0 here
        // and is caught later by IsNumeric. Past and future days go through Convert.ToInt32 of a
        // double, which rounds, so "7.6" becomes 8.
        int iAllowPastdtDays = Convert.ToInt32(Val(txtAllowPastdtDays.Text));
        int iAllowFuturedtDays = Convert.ToInt32(Val(txtAllowFuturedtDays.Text));
        // The limits pass through Convert.ToString first, so a fractional entry like "2.5" becomes
        // the string "2.5". Convert.ToInt32 rejects that with a FormatException, which reaches the
        // catch in btnSaveAttenGroupSettings_Click.
        int iInstLimitDaily = Convert.ToInt32(Convert.ToString(Val(txtInstLimitDaily.Text)));
        int iInstLimitMonthly = Convert.ToInt32(Convert.ToString(Val(txtInstLimitMonthly.Text)));
        int iInstLimitYearly = Convert.ToInt32(Convert.ToString(Val(txtInstLimitYearly.Text)));
        int iMinLimitDaily = Convert.ToInt32(Convert.ToString(Val(txtMinLimitDaily.Text)));
        int iMinLimitMonthly = Convert.ToInt32(Convert.ToString(Val(txtMinLimitMonthly.Text)));
        int iMinLimitYearly = Convert.ToInt32(Convert.ToString(Val(txtMinLimitYearly.Text)));

        if (Convert.ToInt32(Val(hdnAttenGroup_ID.Value)) == 0)
        {
            // After hdnAttenGroup_ID_ValueChanged, hdnAttenGroup_ID holds the bare ID. A value of
            // 0 means no group was chosen or the field is blank.
            Message.ShowError(this, "* Invalid Attendace Group selected.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtAllowPastdtDays.Text))
        {
            // IsNumeric rejects empty text, so a cleared box fails here even though Val read it as
            // 0. This test applies whether or not the past-date option is checked.
            Message.ShowError(this, "* Please enter numeric values for Past Days", "Error");
            _flag = false;
        }
        else if (chkAllowPastdt.Checked && iAllowPastdtDays == 0)
        {
            // The past-days range is enforced only while the option is checked. Zero and negatives
            // are refused, as is anything over 60, so 1 to 60 passes.
            Message.ShowError(this, "* Past Days can not be zero.", "Error");
            _flag = false;
        }
        else if (chkAllowPastdt.Checked && iAllowPastdtDays < 0)
        {
            Message.ShowError(this, "* Please enter Past Days greater than zero.", "Error");
            _flag = false;
        }
        else if (chkAllowPastdt.Checked && iAllowPastdtDays > 60)
        {
            Message.ShowError(this, "* Past Days can not be greater 60.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtAllowFuturedtDays.Text))
        {
            Message.ShowError(this, "Please enter numeric values for Future Days.", "Error");
            _flag = false;
        }
        else if (chkAllowFuturedt.Checked && iAllowFuturedtDays == 0)
        {
            // Future days follow the same rules with an upper bound of 180, so a checked option
            // needs 1 to 180.
            Message.ShowError(this, "* Future Days can not be zero.", "Error");
            _flag = false;
        }
        else if (chkAllowFuturedt.Checked && iAllowFuturedtDays < 0)
        {
            Message.ShowError(this, "* Please enter Future Days greater than zero.", "Error");
            _flag = false;
        }
        else if (chkAllowFuturedt.Checked && iAllowFuturedtDays > 180)
        {
            Message.ShowError(this, "* Future Days can not be greater 180.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtInstLimitDaily.Text))
        {
            // Each instance limit must be numeric and zero or more; zero itself is accepted.
            Message.ShowError(this, "* Please enter numeric values for Instance Limit Daily.", "Error");
            _flag = false;
        }
        else if (iInstLimitDaily < 0)
        {
            Message.ShowError(this, "* Please enter Instance Limit Daily value greater than zero.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtInstLimitMonthly.Text))
        {
            Message.ShowError(this, "* Please enter numeric values for Instance Limit Monthly.", "Error");
            _flag = false;
        }
        else if (iInstLimitMonthly < 0)
        {
            Message.ShowError(this, "* Please enter Instance Limit Monthly value greater than zero.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtInstLimitYearly.Text))
        {
            Message.ShowError(this, "* Please enter numeric values for Instance Limit Yearly", "Error");
            _flag = false;
        }
        else if (iInstLimitYearly < 0)
        {
            Message.ShowError(this, "* Please enter Instance Limit Yearly value greater than zero.", "Error");
            _flag = false;
        }
        else if (iInstLimitMonthly != 0 && iInstLimitDaily > iInstLimitMonthly)
        {
            // The cross checks compare periods only when the larger period is nonzero. Daily 5
            // with monthly 3 is refused, while daily 5 with monthly 0 passes.
            Message.ShowError(this, "* Instance Limit Daily can not be greater than Instance Limit Monthly.", "Error");
            _flag = false;
        }
        else if (iInstLimitYearly != 0 && iInstLimitDaily > iInstLimitYearly)
        {
            Message.ShowError(this, "* Instance Limit Daily can not be greater than Instance Limit Yearly.", "Error");
            _flag = false;
        }
        else if (iInstLimitYearly != 0 && iInstLimitMonthly > iInstLimitYearly)
        {
            // Monthly is also capped by yearly: monthly 40 with yearly 30 fails, but with yearly 0
            // it passes.
            Message.ShowError(this, "* Instance Limit Monthly can not be greater than Instance Limit Yearly.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtMinLimitDaily.Text))
        {
            // Minute limits repeat the numeric, non-negative and cross-period checks of the
            // instance limits, in the same order.
            Message.ShowError(this, "* Please enter numeric values for Minutes Limit Daily.", "Error");
            _flag = false;
        }
        else if (iMinLimitDaily < 0)
        {
            Message.ShowError(this, "* Please enter Minutes Limit Daily value greater than zero.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtMinLimitMonthly.Text))
        {
            Message.ShowError(this, "* Please enter numeric values for Minutes Limit Monthly.", "Error");
            _flag = false;
        }
        else if (iMinLimitMonthly < 0)
        {
            Message.ShowError(this, "* Please enter Minutes Limit Monthly value greater than zero.", "Error");
            _flag = false;
        }
        else if (!IsNumeric(txtMinLimitYearly.Text))
        {
            Message.ShowError(this, "* Please enter numeric values for Minutes Limit Yearly.", "Error");
            _flag = false;
        }
        else if (iMinLimitYearly < 0)
        {
            Message.ShowError(this, "* Please enter Minutes Limit Yearly value greater than zero.", "Error");
            _flag = false;
        }
        else if (iMinLimitMonthly != 0 && iMinLimitDaily > iMinLimitMonthly)
        {
            Message.ShowError(this, "* Minutes Limit Daily can not be greater than Minutes Limit Monthly.", "Error");
            _flag = false;
        }
        else if (iMinLimitYearly != 0 && iMinLimitDaily > iMinLimitYearly)
        {
            Message.ShowError(this, "* Minutes Limit Daily can not be greater than Minutes Limit Yearly.", "Error");
            _flag = false;
        }
        else if (iMinLimitYearly != 0 && iMinLimitMonthly > iMinLimitYearly)
        {
            Message.ShowError(this, "* Minutes Limit Monthly can not be greater than Minutes Limit Yearly.", "Error");
            _flag = false;
        }
        else if (chkNotAllowedDays.Items.OfType<ListItem>().All(x => x.Selected))
        {
            // At least one day must stay allowed. Selecting no days passes this check.
            Message.ShowError(this, "Can not select all days for 'Do not allow Short Time Off on following days'.", "Error");
            _flag = false;
        }

        // Runs outside the chain, so it can add its own message after another failure. It applies
        // only while the between-days option is checked.
        if (chkNotAllowedBtwnDays.Checked)
        {
            int iAllowFrmDay = Convert.ToInt32(drpNotAllowedBtwnDaysFrmDay.SelectedValue);
            int iAllowToDay = Convert.ToInt32(drpNotAllowedBtwnDaysToDay.SelectedValue);

            // Only equality is refused: from 15 to 15 fails, while from 20 to 5 passes.
            if (iAllowFrmDay == iAllowToDay)
            {
                Message.ShowError(this, "* Short Time Off From Day cannot be equal to Short Time Off To Day", "Error");
                _flag = false;
            }
        }

        return _flag;
    }

    /// <summary>
    /// Builds a "WebSetUp" table mirroring the group form, with one row per setting: Y/N for flags
    /// and raw text or values for the rest. For each control it passes the current value to the
    /// ViewState group log table with mode "U". It is called only after SaveShortLeavesSettings
    /// succeeds, so the values it records are the ones just saved.
    /// </summary>
    private DataTable CreateAttenGrpWiseLog()
    {
        DataTable dt = new DataTable();

        // Without a table seeded by FillAttendanceGroupWiseSettings, the update calls below go to
        // a new empty DataTable.
        if (ViewState["dtAttenGrpWiseSetup"] != null)
        {
            dt = ((DataTable)ViewState["dtAttenGrpWiseSetup"]);
        }

        DataTable myDataTable = new DataTable("WebSetUp");
        DataRow dr = null;

        myDataTable.Columns.Clear();
        //create datacolumn object
        myDataTable.Columns.Add("SetupType");
        myDataTable.Columns.Add("SetupValue");
        myDataTable.Columns.Add("DisplayValue");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowLateComing";
        if (chkAllowLateComing.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        // The ClientID matches the seeding call in FillAttendanceGroupWiseSettings, pairing the
        // new state with the loaded one.
        SettingsLog.InsertUpdateDt(dt, "", chkAllowLateComing.ClientID, (chkAllowLateComing.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowEarlyGoing";
        if (chkAllowEarlyGoing.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", chkAllowEarlyGoing.ClientID, (chkAllowEarlyGoing.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowBreakBtwnWrkHrs";
        if (chkAllowBreakBtwnWrkHrs.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", chkAllowBreakBtwnWrkHrs.ClientID, (chkAllowBreakBtwnWrkHrs.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowTodayDt";
        if (chkAllowTodayDt.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", chkAllowTodayDt.ClientID, (chkAllowTodayDt.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowPastdt";
        if (chkAllowPastdt.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", chkAllowPastdt.ClientID, (chkAllowPastdt.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowPastdtDays";
        // Numeric settings are carried as the text box content as typed, not the Val-parsed number
        // the save handler sends.
        dr["SetupValue"] = Convert.ToString(txtAllowPastdtDays.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtAllowPastdtDays.ClientID, txtAllowPastdtDays.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowFuturedt";
        if (chkAllowFuturedt.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", chkAllowFuturedt.ClientID, (chkAllowFuturedt.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "AllowFuturedtDays";
        dr["SetupValue"] = Convert.ToString(txtAllowFuturedtDays.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtAllowFuturedtDays.ClientID, txtAllowFuturedtDays.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "NotAllowedBtwnDays";
        if (chkNotAllowedBtwnDays.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", chkNotAllowedBtwnDays.ClientID, (chkNotAllowedBtwnDays.Checked ? "checked" : "unchecked"), "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "NotAllowedBtwnDaysFrmDay";
        // Day dropdowns are recorded by SelectedValue, so the last-day item appears as "-1".
        dr["SetupValue"] = Convert.ToString(drpNotAllowedBtwnDaysFrmDay.SelectedValue);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", drpNotAllowedBtwnDaysFrmDay.ClientID, drpNotAllowedBtwnDaysFrmDay.SelectedValue, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "NotAllowedBtwnDaysToDay";
        dr["SetupValue"] = Convert.ToString(drpNotAllowedBtwnDaysToDay.SelectedValue);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", drpNotAllowedBtwnDaysToDay.ClientID, drpNotAllowedBtwnDaysToDay.SelectedValue, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "InstLimit_Daily";
        dr["SetupValue"] = Convert.ToString(txtInstLimitDaily.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtInstLimitDaily.ClientID, txtInstLimitDaily.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "InstLimit_Monthly";
        dr["SetupValue"] = Convert.ToString(txtInstLimitMonthly.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtInstLimitMonthly.ClientID, txtInstLimitMonthly.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "InstLimit_Yearly";
        dr["SetupValue"] = Convert.ToString(txtInstLimitYearly.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtInstLimitYearly.ClientID, txtInstLimitYearly.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "MinLimit_Daily";
        dr["SetupValue"] = Convert.ToString(txtMinLimitDaily.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtMinLimitDaily.ClientID, txtMinLimitDaily.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "MinLimit_Monthly";
        dr["SetupValue"] = Convert.ToString(txtMinLimitMonthly.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtMinLimitMonthly.ClientID, txtMinLimitMonthly.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "MinLimit_Yearly";
        dr["SetupValue"] = Convert.ToString(txtMinLimitYearly.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", txtMinLimitYearly.ClientID, txtMinLimitYearly.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "MinLimit_MnthPattern";
        // Pattern rows carry the item text, such as "Month" or "Calendar", rather than the 1 or 2
        // value.
        dr["SetupValue"] = Convert.ToString(drpLimitMnthPattern.SelectedItem.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", drpLimitMnthPattern.ClientID, drpLimitMnthPattern.SelectedItem.Text, "U", "2");

        dr = myDataTable.NewRow();
        dr["SetupType"] = "MinLimit_YrPattern";
        dr["SetupValue"] = Convert.ToString(drpLimitYrPattern.SelectedItem.Text);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", drpLimitYrPattern.ClientID, drpLimitYrPattern.SelectedItem.Text, "U", "2");

        string str_chk = string.Empty;

        for (int i = 0; i < chkNotAllowedDays.Items.Count; i++)
        {
            if (chkNotAllowedDays.Items[i].Selected)
            {
                str_chk = str_chk + chkNotAllowedDays.Items[i].Text + ",";
            }
        }

        // The table row keeps the trailing comma, matching how NotAllowedDays is saved. Only the
        // value passed to the log in the next call is trimmed.
        dr = myDataTable.NewRow();
        dr["SetupType"] = "NotAllowedDays";
        dr["SetupValue"] = Convert.ToString(str_chk);
        dr["DisplayValue"] = "ShortLeaveWebSetUp";
        myDataTable.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dt, "", chkNotAllowedDays.ClientID, str_chk.Trim(','), "U", "2");


        ViewState["dtShortLeaveWebSetup"] = dt;

        return myDataTable;
    }
}
