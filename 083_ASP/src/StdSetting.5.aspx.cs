/*
 * Turns the posted state of the settings page's controls into small key/value DataTables, one per
 * settings group, each with the columns SetupType, SetupValue and DisplayValue. Every builder
 * follows the same pattern: it adds one row per control and passes the control's displayed state
 * to SettingsLog.InsertUpdateDt, which records it in a log table fetched from ViewState. Most
 * builders then store that log table back in ViewState so the next builder adds to it. The
 * workflow, dashboard-light, quick-link and photo builders use the "dtSetting" key, while the
 * web-login builder keeps its log under "dtOther_Web_Sett". Some builders first clear or force
 * checkboxes off, so the control state after the call can differ from what was posted.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using HRLayer;
using SBSmsMail;

public partial class StdSetting : System.Web.UI.Page
{
    #region Local Methods

    /// <summary>
    /// Builds the workflow group, whose rows all carry DisplayValue "WFWebSetUp". Checkboxes map to
    /// "Y"/"N", except ShowEmpInfoToApprover, which uses "1"/"0". It adds 12 rows when neither
    /// process-mode box is ticked and 15 when at least one is.
    /// </summary>
    private DataTable CreateWF_WebTable()
    {
        // Falls back to a fresh empty log when ViewState has no "dtSetting" yet, so the first
        // builder run in a request starts a new log.
        DataTable dtTemplate = new DataTable();
        // These hold the CheckBoxList selections, one as stored values and one as names for the
        // log.
        string empValuePara1 = string.Empty;
        string empValuePara2 = string.Empty;

        if (ViewState["dtSetting"] != null)
        {
            dtTemplate = (DataTable)ViewState["dtSetting"];
        }


        // Columns.Add with only a name creates string columns, so any value put in SetupValue is
        // kept as text.
        DataTable dtUpload = new DataTable();
        dtUpload.Columns.Clear();
        dtUpload.Columns.Add("SetupType");
        dtUpload.Columns.Add("SetupValue");
        dtUpload.Columns.Add("DisplayValue");

        DataRow dRow = dtUpload.NewRow();
        dRow["SetupType"] = "ActionOnLapse";
        dRow["SetupValue"] = dpOnlapse.SelectedValue;
        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);

        // The log gets a word, not the raw code: "L" is logged as "Lapse" and any other selected
        // value as "Approve". The row above stores the raw SelectedValue. Every log call in this
        // file passes the same "", "U", "2" arguments and differs only in key and state text.
        SettingsLog.InsertUpdateDt(dtTemplate, "", dpOnlapse.ClientID, dpOnlapse.SelectedValue == "L" ? "Lapse" : "Approve", "U", "2");

        dRow = dtUpload.NewRow();
        // Same pattern for each checkbox: the row stores Y or N and the log records "checked" or
        // "unchecked" under the control's ClientID.
        dRow["SetupType"] = "ShowAppStatusHOD_HR";
        if (chkShowAppStatusHOD_HR.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkShowAppStatusHOD_HR.ClientID, chkShowAppStatusHOD_HR.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "ShowAppStatusEmp";
        if (chkShowAppStatusEmp.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkShowAppStatusEmp.ClientID, chkShowAppStatusEmp.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "CutoffBasedWorkflow";
        if (ChkCutoffbasedworkflow.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", ChkCutoffbasedworkflow.ClientID, ChkCutoffbasedworkflow.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "WFProcessMode";
        if (chkWFProcessMode.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkWFProcessMode.ClientID, chkWFProcessMode.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "WFProcessModeEmp";
        if (chkWFProcessModeEmp.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkWFProcessModeEmp.ClientID, chkWFProcessModeEmp.Checked == true ? "checked" : "unchecked", "U", "2");

        // The from-date, to-date and module rows exist only when a process-mode box is ticked.
        // With both unticked, these three keys are left out of the table entirely instead of being
        // stored with empty values.
        if (chkWFProcessMode.Checked == true || chkWFProcessModeEmp.Checked == true)
        {
            dRow = dtUpload.NewRow();
            dRow["SetupType"] = "WFProcessModeFromDate";
            // The date is stored as trimmed text with no parsing or validation here, so its format
            // is whatever the textbox holds.
            dRow["SetupValue"] = txtWFProcessModeFromDate.Text.Trim();
            dRow["DisplayValue"] = "WFWebSetUp";
            dtUpload.Rows.Add(dRow);
            SettingsLog.InsertUpdateDt(dtTemplate, "", txtWFProcessModeFromDate.ClientID, txtWFProcessModeFromDate.Text.Trim(), "U", "2");

            dRow = dtUpload.NewRow();
            dRow["SetupType"] = "WFProcessModeToDate";
            dRow["SetupValue"] = txtWFProcessModeToDate.Text.Trim();
            dRow["DisplayValue"] = "WFWebSetUp";
            dtUpload.Rows.Add(dRow);
            SettingsLog.InsertUpdateDt(dtTemplate, "", txtWFProcessModeToDate.ClientID, txtWFProcessModeToDate.Text.Trim(), "U", "2");

            dRow = dtUpload.NewRow();
            dRow["SetupType"] = "WFProcessModeModules";
            // The stored value comes from hdnWFProcessModeModules.
            dRow["SetupValue"] = hdnWFProcessModeModules.Value.Trim();
            dRow["DisplayValue"] = "WFWebSetUp";
            dtUpload.Rows.Add(dRow);
            // The log records the names hidden field instead of the stored codes, but under the
            // codes field's ClientID.
            SettingsLog.InsertUpdateDt(dtTemplate, "", hdnWFProcessModeModules.ClientID, hdnWFProcessModeModulesWithNames.Value.Trim(), "U", "2");
        }


        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "ShowAllPrimaryAppr";
        if (chkShowAllPrimaryAppr.Checked == true)
            dRow["SetupValue"] = "Y";
        else
        {
            dRow["SetupValue"] = "N";
            // Clearing the secondary checkbox here, before its row is built below, makes
            // ShowAllSecondaryAppr "N" whenever ShowAllPrimaryAppr is "N". If the secondary row
            // were built first, a ticked secondary box could be saved without primary. This also
            // changes the checkbox the page shows afterwards.
            chkShowAllSecondaryAppr.Checked = false;
        }

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkShowAllPrimaryAppr.ClientID, chkShowAllPrimaryAppr.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "ShowAllSecondaryAppr";
        if (chkShowAllSecondaryAppr.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkShowAllSecondaryAppr.ClientID, chkShowAllSecondaryAppr.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "ShowEmpInfoToApprover";
        // This setting uses "1"/"0" instead of the "Y"/"N" used by the other checkboxes.
        if (chkShowEmpInfotoApprover.Checked == true)
            dRow["SetupValue"] = "1";
        else
            dRow["SetupValue"] = "0";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkShowEmpInfotoApprover.ClientID, chkShowEmpInfotoApprover.Checked == true ? "checked" : "unchecked", "U", "2");


        // The saved row takes its value from GetCheckbosItemList, while the log entry, keyed by
        // CheckBoxList1's ClientID, takes GetCheckbosItemListNames.
        empValuePara1 = this.GetCheckbosItemList();
        empValuePara2 = this.GetCheckbosItemListNames();

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "ShowEmpInfoToApprover_Options";
        dRow["SetupValue"] = empValuePara1;
        dRow["DisplayValue"] = "WFWebSetUp";

        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", CheckBoxList1.ClientID, empValuePara2, "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "HOD_WO_PH_LapsedUtility";
        if (chkHod_Wo_Ph_LapsedUtility.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";

        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkHod_Wo_Ph_LapsedUtility.ClientID, chkHod_Wo_Ph_LapsedUtility.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtUpload.NewRow();
        dRow["SetupType"] = "AllowHRDeleteLeaveApp_WorkFlw";
        if (chkHrDeleteButton.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "WFWebSetUp";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkHrDeleteButton.ClientID, chkHrDeleteButton.Checked == true ? "checked" : "unchecked", "U", "2");


        // Storing the log back lets later builders that read "dtSetting" keep adding to the same
        // entries.
        ViewState["dtSetting"] = dtTemplate;

        return dtUpload;
    }

    /// <summary>
    /// Builds the dashboard-light group as a table named "DashboardLightSettings", with eight Y/N
    /// rows in the order of the code below.
    /// </summary>
    private DataTable CreateDashboardLightSettTable()
    {
        // When the hidden field is "N", all eight checkboxes are cleared before they are read.
        // Every row then saves "N" and every log entry says "unchecked", whatever was posted.
        if (hdnShowDashboardLightSettings.Value == "N")
        {
            chkDashLight_Options.Checked = false;
            chkDashLight_AttnMarkIn.Checked = false;
            chkDashLight_AttnMarkOut.Checked = false;
            chkDashLight_PinToStart.Checked = false;
            chkDashLight_LogOut.Checked = false;
            chkDashLight_LogOutAfterAttn.Checked = false;
            chkDashLight_EmpAttenInOut.Checked = false;
            chkConsMarkInOut.Checked = false;
        }

        // A checkbox that is not visible is forced off, so an option the page hides is always
        // saved as "N" and logged "unchecked".
        if (chkDashLight_LogOutAfterAttn.Visible == false)
        {
            chkDashLight_LogOutAfterAttn.Checked = false;
        }

        if (chkDashLight_LogOut.Visible == false)
        {
            chkDashLight_LogOut.Checked = false;
        }
        // This must come after the clearing above, so the log records the forced-off states and
        // not the posted ones.
        DataTable dtTemplate = new DataTable();

        if (ViewState["dtSetting"] != null)
        {
            dtTemplate = (DataTable)ViewState["dtSetting"];
        }


        // The table name matches the DisplayValue on every row.
        DataTable dtSetting = new DataTable("DashboardLightSettings");
        dtSetting.Columns.Clear();
        dtSetting.Columns.Add("SetupType");
        dtSetting.Columns.Add("SetupValue");
        dtSetting.Columns.Add("DisplayValue");

        DataRow dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashLight_Options";
        if (chkDashLight_Options.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashLight_Options.ClientID, chkDashLight_Options.Checked == true ? "checked" : "unchecked", "U", "2");


        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashLight_AttnMarkIn";
        if (chkDashLight_AttnMarkIn.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashLight_AttnMarkIn.ClientID, chkDashLight_AttnMarkIn.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashLight_AttnMarkOut";
        if (chkDashLight_AttnMarkOut.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashLight_AttnMarkOut.ClientID, chkDashLight_AttnMarkOut.Checked == true ? "checked" : "unchecked", "U", "2");

        // ConsMarkInOut is placed between the mark-out and pin-to-start rows. Row order follows
        // this code, not the control names.
        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "ConsMarkInOut";
        if (chkConsMarkInOut.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkConsMarkInOut.ClientID, chkConsMarkInOut.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashLight_PinToStart";
        if (chkDashLight_PinToStart.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashLight_PinToStart.ClientID, chkDashLight_PinToStart.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashLight_LogOut";
        if (chkDashLight_LogOut.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashLight_LogOut.ClientID, chkDashLight_LogOut.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashLight_LogOutAfterAttn";
        if (chkDashLight_LogOutAfterAttn.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashLight_LogOutAfterAttn.ClientID, chkDashLight_LogOutAfterAttn.Checked == true ? "checked" : "unchecked", "U", "2");


        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashLight_EmpAttenInOut";
        if (chkDashLight_EmpAttenInOut.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardLightSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashLight_EmpAttenInOut.ClientID, chkDashLight_EmpAttenInOut.Checked == true ? "checked" : "unchecked", "U", "2");

        // Keeps the log, now with the dashboard entries, for later builders.
        ViewState["dtSetting"] = dtTemplate;

        return dtSetting;
    }

    /// <summary>
    /// Builds the quick-link group as a table named "DashboardQuickLinkSettings" with three Y/N
    /// rows.
    /// </summary>
    private DataTable CreateDashboardQuickLinkTable()
    {
        // As in the dashboard-light builder, an "N" in the hidden field clears all three
        // checkboxes, so the rows save "N" and the log records "unchecked".
        if (hdnDashboardQuicklinkSettings.Value == "N")
        {
            chkDashQuicklink_Options.Checked = false;
            chkDashQuick_Userlink.Checked = false;
            chkDashQuick_Customlink.Checked = false;
        }

        // The log table comes from the same "dtSetting" key as the other dashboard and workflow
        // builders.
        DataTable dtTemplate = new DataTable();

        if (ViewState["dtSetting"] != null)
        {
            dtTemplate = (DataTable)ViewState["dtSetting"];
        }

        DataTable dtSetting = new DataTable("DashboardQuickLinkSettings");
        dtSetting.Columns.Clear();
        dtSetting.Columns.Add("SetupType");
        dtSetting.Columns.Add("SetupValue");
        dtSetting.Columns.Add("DisplayValue");
        DataRow dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashQuickLink_Options";
        if (chkDashQuicklink_Options.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardQuickLinkSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashQuicklink_Options.ClientID, chkDashQuicklink_Options.Checked == true ? "checked" : "unchecked", "U", "2");


        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashQuick_Userlink";
        if (chkDashQuick_Userlink.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardQuickLinkSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashQuick_Userlink.ClientID, chkDashQuick_Userlink.Checked == true ? "checked" : "unchecked", "U", "2");

        dRow = dtSetting.NewRow();
        dRow["SetupType"] = "DashQuick_Customlink";
        if (chkDashQuick_Customlink.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "DashboardQuickLinkSettings";
        dtSetting.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkDashQuick_Customlink.ClientID, chkDashQuick_Customlink.Checked == true ? "checked" : "unchecked", "U", "2");

        return dtSetting;
    }

    /// <summary>
    /// Builds a one-row table named "UploadPhoto". Unlike the other groups, its DisplayValue
    /// repeats the setup key "AllowEmpToEditPhoto" instead of a group name.
    /// </summary>
    private DataTable CreateUploadPhotoSettTable()
    {
        DataTable dtTemplate = new DataTable();

        if (ViewState["dtSetting"] != null)
        {
            dtTemplate = (DataTable)ViewState["dtSetting"];
        }

        DataTable dtUpload = new DataTable("UploadPhoto");
        dtUpload.Columns.Clear();
        dtUpload.Columns.Add("SetupType");
        dtUpload.Columns.Add("SetupValue");
        dtUpload.Columns.Add("DisplayValue");
        DataRow dRow = dtUpload.NewRow();
        dRow["SetupType"] = "AllowEmpToEditPhoto";
        if (chkAllowEmpToEditPhoto.Checked == true)
            dRow["SetupValue"] = "Y";
        else
            dRow["SetupValue"] = "N";
        dRow["DisplayValue"] = "AllowEmpToEditPhoto";
        dtUpload.Rows.Add(dRow);
        SettingsLog.InsertUpdateDt(dtTemplate, "", chkAllowEmpToEditPhoto.ClientID, chkAllowEmpToEditPhoto.Checked == true ? "checked" : "unchecked", "U", "2");

        // Writes the log back under "dtSetting", as the workflow and dashboard-light builders do.
        ViewState["dtSetting"] = dtTemplate;
        return dtUpload;
    }

    /// <summary>
    /// Builds the one-row "WebSetUp" table, whose DisplayValue is "WebSetting". Its log table lives
    /// under "dtOther_Web_Sett", apart from the other groups.
    /// </summary>
    private DataTable CreateWebTableAutoEnableWebLogin()
    {
        DataTable dtTemplate = new DataTable();

        if (ViewState["dtOther_Web_Sett"] != null)
        {
            dtTemplate = (DataTable)ViewState["dtOther_Web_Sett"];
        }

        DataTable dtUpload = new DataTable("WebSetUp");
        dtUpload.Columns.Clear();
        dtUpload.Columns.Add("SetupType");
        dtUpload.Columns.Add("SetupValue");
        dtUpload.Columns.Add("DisplayValue");

        DataRow dRow = dtUpload.NewRow();
        dRow["SetupType"] = "AutoEnableWebLogin";
        // The mapping is inverted. A ticked chkCodeOfConduct saves AutoEnableWebLogin as 0 and
        // logs "unchecked"; an unticked one saves 1 and logs "checked".
        if (chkCodeOfConduct.Checked == true)
        {
            // The integer is stored through the string column as the text "0" (or "1" below).
            dRow["SetupValue"] = 0;
            // The log key here is the literal "AutoEnableWebLogin", not a control ClientID as in
            // the other builders.
            SettingsLog.InsertUpdateDt(dtTemplate, "", "AutoEnableWebLogin", "unchecked", "U", "2");
        }

        else
        {
            dRow["SetupValue"] = 1;
            SettingsLog.InsertUpdateDt(dtTemplate, "", "AutoEnableWebLogin", "checked", "U", "2");
        }

        dRow["DisplayValue"] = "WebSetting";

        dtUpload.Rows.Add(dRow);

        // Stores the log back under its own key, so entries from this builder never mix with the
        // "dtSetting" log.
        ViewState["dtOther_Web_Sett"] = dtTemplate;
        return dtUpload;
    }
    #endregion Local Methods
}
