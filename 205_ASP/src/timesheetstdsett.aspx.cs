/*
 * Loads the timesheet standard settings into a page of check boxes, caption text boxes and two
 * variable drop-downs, and saves them back as a key/value table. On first load, Page_Load binds
 * the drop-downs, then FillSettings reads the stored values, applies the two dependency handlers
 * and records each shown value as the baseline of a settings-change log kept in ViewState. On
 * save, InputValidation checks captions and option combinations, CreateWebTable turns the controls
 * into SetupType/SetupValue rows while writing the new values into that same log table, and
 * saveSettingsLog writes the log entries. The attendance export box then adds or deletes two API
 * query configurations through AttenApiConfigSetting before the page reloads from storage.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Web.Configuration;
using Microsoft.VisualBasic;
using SpineAttendance;
using System.Collections.Generic;

/// <summary>
/// Page code-behind; the session-state marker interface gives it Session, from which every data
/// object here takes its "Provider" value.
/// </summary>
public class TimeSheetStdSett : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Control fields wired by ASP.NET to the markup controls with matching IDs; the lbl labels
    /// beside the caption boxes also supply default caption text in FillEmptyCaptions.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label Label5;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected CheckBox chkDAType;
    protected CheckBox chkLateHrs;
    protected CheckBox chkOTHrs;
    protected CheckBox chkInTime;
    protected CheckBox chkOutTime;
    protected CheckBox chkShiftId;
    protected CheckBox chkTSHideActualWorkedHrs;
    protected CheckBox chkAllowProjectToEmp;
    protected CheckBox chkAllowAssignProj;
    protected CheckBox chkShowActiveProject;
    protected CheckBox chkTSShowEffectiveDate;
    protected CheckBox chkTSShowFrmTimeToTime;
    protected CheckBox chkTSShowNotSubmitTStoHOD;
    protected CheckBox chkSendMailToEmpAssignRemoveProj;
    protected CheckBox chkSendSMSToEmpAssignRemoveProj;
    protected CheckBox chkTSTimeValidate;
    protected CheckBox chkDayTypeWorking;
    protected CheckBox chkTSMandatoryRemark;
    protected CheckBox chkExportTimesheetToAtten;
    protected CheckBox chkDetailView;
    protected CheckBox chkSysTimeforTS;
    protected CheckBox chkTimesheetAutoApprove;
    protected Label Label1;
    protected Label lblGroup;
    protected TextBox txtGroup;
    protected Label lblGrpAcc1;
    protected TextBox txtGrpAcc1;
    protected Label lblGrpAcc2;
    protected TextBox txtGrpAcc2;
    protected Label lblGrpAcc3;
    protected TextBox txtGrpAcc3;
    protected Label lblGrpAcc4;
    protected TextBox txtGrpAcc4;
    protected Label lblGrpAcc5;
    protected TextBox txtGrpAcc5;
    protected Label Label8;
    protected Label Label9;
    protected DropDownList drpCostVar;
    protected Label Label10;
    protected DropDownList drpInfraVar;
    protected Button btnSave;
    protected Label lblMsgF;
    protected Label lblErrMsgF;

    #region "Variable Declaration"
    /// <summary>
    /// Settings access object; each use creates a fresh one from the session's "Provider" value,
    /// since page fields do not outlive a request.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    #endregion

    /// <summary>
    /// Clears all four message labels on every request, so a message shows only on the request that
    /// set it. Settings load only on the first GET, so later postbacks keep the user's posted
    /// control state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {            
            lblMsg.Text = "";
            lblErrMsg.Text = ""; 
            lblMsgF.Text = lblErrMsgF.Text = string.Empty;            

            // Order matters: FilldrpVariables must bind the drop-down items before FillSettings
            // sets SelectedValue on them.
            if (!IsPostBack)
            {
                // The menu title comes from the "mnusr" request value, with an empty string when
                // it is absent.
                Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                // The current user is checked against the role list "3,4" before any settings are
                // read.
                General.ValidateRoleEmp("3,4");
                FilldrpVariables(); 
                FillSettings();                
            }
        }
        catch (Exception exc)
        {
            // Stores the exception in a shared global field, then redirects to the error page.
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Reads the stored timesheet settings, maps each flag to a check box, fills captions and
    /// drop-downs, applies the two dependency handlers, and then rebuilds the change-log baseline.
    /// It runs on first load and again after a successful save, so the screen and the baseline
    /// match what storage holds afterwards.
    /// </summary>
    private void FillSettings()
    {
        try
        {
            // Created from the session "Provider" value, the same value every data object on this
            // page uses.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // GetTimeSheetSett is called before any property is read; the comparisons below use
            // the values it loads.
            objUserSetUp.GetTimeSheetSett();

            // Each flag below follows the same rule: exactly "Y" checks the box, and any other
            // value, including null or a lowercase "y", unchecks it.
            if (objUserSetUp.ShowDAType == "Y")
            {
                chkDAType.Checked = true;
            }
            else
            {
                chkDAType.Checked = false;
            }

            if (objUserSetUp.ShowLateHrs == "Y")
            {
                chkLateHrs.Checked = true;
            }
            else
            {
                chkLateHrs.Checked = false;
            }

            if (objUserSetUp.ShowOTHrs == "Y")
            {
                chkOTHrs.Checked = true;
            }
            else
            {
                chkOTHrs.Checked = false;
            }

            if (objUserSetUp.ShowInTime == "Y")
            {
                chkInTime.Checked = true;
            }
            else
            {
                chkInTime.Checked = false;
            }

            if (objUserSetUp.ShowOutTime == "Y")
            {
                chkOutTime.Checked = true;
            }
            else
            {
                chkOutTime.Checked = false;
            }

            if (objUserSetUp.ShowShiftID == "Y")
            {
                chkShiftId.Checked = true;
            }
            else
            {
                chkShiftId.Checked = false;
            }

            if (objUserSetUp.ValidTimeTS == "Y")
            {
                chkTSTimeValidate.Checked = true;
            }
            else
            {
                chkTSTimeValidate.Checked = false;
            }

            if (objUserSetUp.DayTypeWorking == "Y")
            {
                chkDayTypeWorking.Checked = true;
            }
            else
            {
                chkDayTypeWorking.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.TSMandatoryRemark) == "Y")
            {
                chkTSMandatoryRemark.Checked = true;
            }
            else
            {
                chkTSMandatoryRemark.Checked = false;
            }

            if (objUserSetUp.HideActualWrkHrsTS == "Y")
            {
                chkTSHideActualWorkedHrs.Checked = true;
            }
            else
            {
                chkTSHideActualWorkedHrs.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.AllowProjectToEmp) == "Y")
            {
                chkAllowProjectToEmp.Checked = true;
            }
            else
            {
                chkAllowProjectToEmp.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.AllowAssignProjValidate) == "Y")
            {
                chkAllowAssignProj.Checked = true;
            }
            else
            {
                chkAllowAssignProj.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.ShowActiveProject) == "Y")
            {
                chkShowActiveProject.Checked = true;
            }
            else
            {
                chkShowActiveProject.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.SendMailToEmpAssignRemoveProj) == "Y")
            {
                chkSendMailToEmpAssignRemoveProj.Checked = true;
            }
            else
            {
                chkSendMailToEmpAssignRemoveProj.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.SendSMSToEmpAssignRemoveProj) == "Y")
            {
                chkSendSMSToEmpAssignRemoveProj.Checked = true;
            }
            else
            {
                chkSendSMSToEmpAssignRemoveProj.Checked = false;
            }

            // Applied after the hide-actual-hours box is loaded: if time validation is on, this
            // unchecks and disables that box even when storage holds "Y", so the next save writes
            // "N" for it. Null arguments are fine because the handler uses neither.
            chkTSTimeValidate_CheckedChanged(null, null);

            if (objUserSetUp.ShowDetailView == "Y")
            {
                chkDetailView.Checked = true;
            }
            else
            {
                chkDetailView.Checked = false;
            }

            if (objUserSetUp.ExportTimesheetToAtten == "Y")
            {
                chkExportTimesheetToAtten.Checked = true;
            }
            else
            {
                chkExportTimesheetToAtten.Checked = false;
            }

            if (objUserSetUp.TSSysTimeForFilling == "Y")
            {
                chkSysTimeforTS.Checked = true;
            }
            else
            {
                chkSysTimeforTS.Checked = false;
            }

            // Captions are copied as stored; FillEmptyCaptions then replaces any blank one with
            // its label's text before the baseline is logged.
            txtGroup.Text = objUserSetUp.TSGrpCaption;
            txtGrpAcc1.Text = objUserSetUp.TSGrpAcc1Caption;
            txtGrpAcc2.Text = objUserSetUp.TSGrpAcc2Caption;
            txtGrpAcc3.Text = objUserSetUp.TSGrpAcc3Caption;
            txtGrpAcc4.Text = objUserSetUp.TSGrpAcc4Caption;
            txtGrpAcc5.Text = objUserSetUp.TSGrpAcc5Caption;
            FillEmptyCaptions();

            // The drop-downs carry a blank first item, so a blank stored value selects it; a value
            // not among the items makes the SelectedValue setter throw, which lands in the catch
            // below.
            drpCostVar.SelectedValue = objUserSetUp.TSCostVariable;
            drpInfraVar.SelectedValue = objUserSetUp.TSInfraVariable;

            // Runs before the stored auto-approve flag is applied: the handler sets Enabled (off
            // when system time is chosen) and a default check state, and the stored value below
            // then overrides only the check state.
            chkSysTimeforTS_CheckedChanged(null, null);

            if (objUserSetUp.TimesheetAutoApprove == "Y")
            {
                chkTimesheetAutoApprove.Checked = true;
            }
            else
            {
                chkTimesheetAutoApprove.Checked = false;
            }

            if (objUserSetUp.TSShowEffectiveDate == "Y")
            {
                chkTSShowEffectiveDate.Checked = true;
            }
            else
            {
                chkTSShowEffectiveDate.Checked = false;
            }

            if (objUserSetUp.TSShowFrmTimeToTime == "Y")
            {
                chkTSShowFrmTimeToTime.Checked = true;
            }
            else
            {
                chkTSShowFrmTimeToTime.Checked = false;
            }

            if (objUserSetUp.TSShowNotSubmitTStoHOD == "Y")
            {
                chkTSShowNotSubmitTStoHOD.Checked = true;
            }
            else
            {
                chkTSShowNotSubmitTStoHOD.Checked = false;
            }

            // The log table is built from the values now on screen, after the handlers and caption
            // defaults have run, so the baseline matches what the user sees.
            string logMenuName=string.Empty, menuIdPath=string.Empty;            
            // Fills the two ref strings with the menu name and menu id path used by the log table
            // for this page, using the given suffix.
            General.GetMenuTitleForSettingsLog(General.Timesheet_Settings, ref logMenuName, ref menuIdPath, "-> Time Sheet Standard Settings");
            DataTable dt = SettingsLog.CreateSettingsLogTable(logMenuName, menuIdPath);            
            
            // Each call adds a row for one control under its ClientID with a display caption and
            // the current value; "I" marks a baseline entry and "2" is passed with every entry
            // here. Check boxes log as "checked"/"unchecked", text boxes as trimmed text,
            // drop-downs as the selected code.
            SettingsLog.InsertUpdateDt(dt, "Show Day Type", chkDAType.ClientID, chkDAType.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Late Came Hrs", chkLateHrs.ClientID, chkLateHrs.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show OT Hrs", chkOTHrs.ClientID, chkOTHrs.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show In time", chkInTime.ClientID, chkInTime.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Out time", chkOutTime.ClientID, chkOutTime.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show shift code", chkShiftId.ClientID, chkShiftId.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Validate entry time with total hrs. present in a day", chkTSTimeValidate.ClientID, chkTSTimeValidate.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Hide Actual Worked Hrs", chkTSHideActualWorkedHrs.ClientID, chkTSHideActualWorkedHrs.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow employee to select project for Timesheet", chkAllowProjectToEmp.ClientID, chkAllowProjectToEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "While assigning project select atleast one group account", chkAllowAssignProj.ClientID, chkAllowAssignProj.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Active project in  timesheet entry module", chkShowActiveProject.ClientID, chkShowActiveProject.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to Employee while assigning / unassigning of Timesheet Project(s)", chkSendMailToEmpAssignRemoveProj.ClientID, chkSendMailToEmpAssignRemoveProj.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to Employee while assigning / unassigning of Timesheet Project(s)", chkSendSMSToEmpAssignRemoveProj.ClientID, chkSendSMSToEmpAssignRemoveProj.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow time sheet entry in case of day type (DP / OD / WOP / PHP / CO+)", chkDayTypeWorking.ClientID, chkDayTypeWorking.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show detail time sheet view", chkDetailView.ClientID, chkDetailView.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Remark mandatory while making Time Sheet Entry", chkTSMandatoryRemark.ClientID, chkTSMandatoryRemark.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Export timesheet detail to Attendance", chkExportTimesheetToAtten.ClientID, chkExportTimesheetToAtten.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Consider system time for filling time sheet", chkSysTimeforTS.ClientID, chkSysTimeforTS.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Group Caption", txtGroup.ClientID, txtGroup.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Group Account 1 Caption", txtGrpAcc1.ClientID, txtGrpAcc1.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Group Account 2 Caption", txtGrpAcc2.ClientID, txtGrpAcc2.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Group Account 3 Caption", txtGrpAcc3.ClientID, txtGrpAcc3.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Group Account 4 Caption", txtGrpAcc4.ClientID, txtGrpAcc4.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Group Account 5 Caption", txtGrpAcc5.ClientID, txtGrpAcc5.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Cost Variable", drpCostVar.ClientID, drpCostVar.SelectedValue, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Infrastructure  Variable", drpInfraVar.ClientID, drpInfraVar.SelectedValue, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Auto approve time sheet on submit", chkTimesheetAutoApprove.ClientID, chkTimesheetAutoApprove.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Effective Date while filling Time Sheet", chkTSShowEffectiveDate.ClientID, chkTSShowEffectiveDate.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show From Time/To Time while filling Time Sheet", chkTSShowFrmTimeToTime.ClientID, chkTSShowFrmTimeToTime.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show filled Time Sheet to Manager, Even if an Employee has not submitted", chkTSShowNotSubmitTStoHOD.ClientID, chkTSShowNotSubmitTStoHOD.Checked ? "checked" : "unchecked", "I", "2");            
            // Kept in ViewState so the baseline survives to the save postback, where
            // CreateWebTable adds the new values to the same table.
            ViewState["dtTimesheet_StandardSetting"] = dt;
        }        
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The theme must be set no later than PreInit; ASP.NET rejects changes to Page.Theme after
    /// this stage.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Validates, saves all settings as one table, writes the change log, then adds or removes the
    /// attendance export API configuration to match the export box, and finally reloads from
    /// storage. When validation fails only messages are shown and nothing is saved.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {            
            // Turned off so the page does not restore the previous scroll position after the save
            // postback.
            MaintainScrollPositionOnPostBack = false;

            if (InputValidation())
            {                
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // CreateWebTable also writes the new values into the ViewState log table, so it
                // must run before that table is read below. "TsheetWebSetUp" matches the
                // DisplayValue on every row it builds.
                if (objUserSetUp.SaveUserSetup(CreateWebTable(), "TsheetWebSetUp"))
                {

                    // The log is written as soon as the settings save succeeds, before the API
                    // step, so a later API failure leaves the log entries in place.
                    if (ViewState["dtTimesheet_StandardSetting"] != null)
                    {
                        DataTable dtLog = (DataTable)ViewState["dtTimesheet_StandardSetting"];
                        saveSettingsLog(dtLog);
                    }

                    // Export on means the two query configurations are written; export off means
                    // they are deleted, so the API setup follows the box on every save.
                    if (chkExportTimesheetToAtten.Checked)
                    {
                        if (!AttenApiConfigSetting(true))
                        {
                            // The generic error is shown only when lblMsg holds no text.
                            if (lblMsg.Text.Trim() == string.Empty)
                            {
                                Message.ShowError(this, "No able to save API configuration settings for Time Sheet", "Error");
                            }
                            // Returning here skips the success message and FillSettings, so the
                            // screen keeps the user's posted values.
                            return;
                        }
                    }
                    else
                    {
                        if (!AttenApiConfigSetting(false))
                        {
                            Message.ShowError(this, "No able to delete API configuration settings for Time Sheet", "Error");
                            return;
                        }
                    }
                    
                    Message.ShowSuccess(this, "Details saved successfully.", "Success");                  

                    // Reloads from storage and rebuilds the ViewState baseline, so the next save
                    // logs against the values just saved.
                    FillSettings();
                }
                else
                {                    
                    Message.ShowError(this, "Record not saved or modified", "Error");                    
                }
            }
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds the table SaveUserSetup stores: one row per setting, with SetupType as the key,
    /// SetupValue as "Y"/"N" for check boxes or the trimmed text or selected code, and DisplayValue
    /// fixed to "TsheetWebSetUp". Beside each row it records the control's new value in the log
    /// table with action "U", then puts that table back into ViewState.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dt = new DataTable();
        // Starts from the baseline saved by FillSettings; without one, the updates go into a new
        // empty table.
        if (ViewState["dtTimesheet_StandardSetting"] != null)
        {
            dt = (DataTable)ViewState["dtTimesheet_StandardSetting"];
        }

        DataTable tblWeb = new DataTable("WebSetUp");
        DataRow row = null;
        tblWeb.Columns.Clear();
        tblWeb.Columns.Add("SetupType");
        tblWeb.Columns.Add("SetupValue");
        tblWeb.Columns.Add("DisplayValue");

        // Each block adds one row and then logs the same control; check-box rows store "Y" when
        // checked and "N" otherwise.
        row = tblWeb.NewRow();
        row["SetupType"] = "ShowDAType";
        if (chkDAType.Checked)
        {
            row["SetupValue"] = "Y";            
        }
        else
        {
            row["SetupValue"] = "N";           
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        // Passes the same ClientID used for the baseline row with an empty caption, so it supplies
        // only the new value for that control.
        SettingsLog.InsertUpdateDt(dt, "", chkDAType.ClientID, chkDAType.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ShowLateHrs";
        if (chkLateHrs.Checked)
        {
            row["SetupValue"] = "Y";            
        }
        else
        {
            row["SetupValue"] = "N";           
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkLateHrs.ClientID, chkLateHrs.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ShowOTHrs";
        if (chkOTHrs.Checked)
        {
            row["SetupValue"] = "Y";            
        }
        else
        {
            row["SetupValue"] = "N";           
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkOTHrs.ClientID, chkOTHrs.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ShowInTime";
        if (chkInTime.Checked)
        {
            row["SetupValue"] = "Y";            
        }
        else
        {
            row["SetupValue"] = "N";           
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkInTime.ClientID, chkInTime.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ShowOutTime";
        if (chkOutTime.Checked)
        {
            row["SetupValue"] = "Y";            
        }
        else
        {
            row["SetupValue"] = "N";           
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkOutTime.ClientID, chkOutTime.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        // Stored under the key "ShowShiftCode"; FillSettings reads this box back through the
        // ShowShiftID property.
        row["SetupType"] = "ShowShiftCode";
        if (chkShiftId.Checked)
        {
            row["SetupValue"] = "Y";            
        }
        else
        {
            row["SetupValue"] = "N";           
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkShiftId.ClientID, chkShiftId.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ValidTimeTS";
        if (chkTSTimeValidate.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkTSTimeValidate.ClientID, chkTSTimeValidate.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "HideActualWrkHrsTS";
        if (chkTSHideActualWorkedHrs.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkTSHideActualWorkedHrs.ClientID, chkTSHideActualWorkedHrs.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "AllowProjectToEmp";
        if (chkAllowProjectToEmp.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowProjectToEmp.ClientID, chkAllowProjectToEmp.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "AllowAssignProjValidate";
        if (chkAllowAssignProj.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowAssignProj.ClientID, chkAllowAssignProj.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ShowActiveProject";
        if (chkShowActiveProject.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkShowActiveProject.ClientID, chkShowActiveProject.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "SendMailToEmpAssignRemoveProj";
        if (chkSendMailToEmpAssignRemoveProj.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkSendMailToEmpAssignRemoveProj.ClientID, chkSendMailToEmpAssignRemoveProj.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "SendSMSToEmpAssignRemoveProj";
        if (chkSendSMSToEmpAssignRemoveProj.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkSendSMSToEmpAssignRemoveProj.ClientID, chkSendSMSToEmpAssignRemoveProj.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "DayTypeWorking";
        if (chkDayTypeWorking.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkDayTypeWorking.ClientID, chkDayTypeWorking.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSMandatoryRemark";
        if (chkTSMandatoryRemark.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkTSMandatoryRemark.ClientID, chkTSMandatoryRemark.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ShowDetailView";
        if (chkDetailView.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkDetailView.ClientID, chkDetailView.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "ExportTimesheetToAtten";
        if (chkExportTimesheetToAtten.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkExportTimesheetToAtten.ClientID, chkExportTimesheetToAtten.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSSysTimeForFilling";
        if (chkSysTimeforTS.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkSysTimeforTS.ClientID, chkSysTimeforTS.Checked ? "checked" : "unchecked", "U", "2");

        // Caption rows store trimmed text; InputValidation has already replaced blank captions
        // with label text, so they are not empty when the labels have text.
        row = tblWeb.NewRow();
        row["SetupType"] = "TSGrpCaption";
        row["SetupValue"] = txtGroup.Text.Trim();
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", txtGroup.ClientID, txtGroup.Text.Trim(), "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSGrpAcc1Caption";
        row["SetupValue"] = txtGrpAcc1.Text.Trim();
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", txtGrpAcc1.ClientID, txtGrpAcc1.Text.Trim(), "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSGrpAcc2Caption";
        row["SetupValue"] = txtGrpAcc2.Text.Trim();
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", txtGrpAcc2.ClientID, txtGrpAcc2.Text.Trim(), "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSGrpAcc3Caption";
        row["SetupValue"] = txtGrpAcc3.Text.Trim();
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", txtGrpAcc3.ClientID, txtGrpAcc3.Text.Trim(), "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSGrpAcc4Caption";
        row["SetupValue"] = txtGrpAcc4.Text.Trim();
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", txtGrpAcc4.ClientID, txtGrpAcc4.Text.Trim(), "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSGrpAcc5Caption";
        row["SetupValue"] = txtGrpAcc5.Text.Trim();
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", txtGrpAcc5.ClientID, txtGrpAcc5.Text.Trim(), "U", "2");

        // Stores the selected variable code; InputValidation rejects a blank selection, so an
        // empty value does not reach this row through the save button.
        row = tblWeb.NewRow();
        row["SetupType"] = "TSCostVariable";
        row["SetupValue"] = drpCostVar.SelectedValue;
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", drpCostVar.ClientID, drpCostVar.SelectedValue, "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSInfraVariable";
        row["SetupValue"] = drpInfraVar.SelectedValue;
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", drpInfraVar.ClientID, drpInfraVar.SelectedValue, "U", "2");

        // The last four rows use the conditional operator but give the same "Y"/"N" values as the
        // if/else blocks above.
        row = tblWeb.NewRow();
        row["SetupType"] = "TimesheetAutoApprove";
        row["SetupValue"] = chkTimesheetAutoApprove.Checked ? "Y" : "N";
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkTimesheetAutoApprove.ClientID, chkTimesheetAutoApprove.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSShowEffectiveDate";
        row["SetupValue"] = chkTSShowEffectiveDate.Checked ? "Y" : "N";
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkTSShowEffectiveDate.ClientID, chkTSShowEffectiveDate.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSShowFrmTimeToTime";
        row["SetupValue"] = chkTSShowFrmTimeToTime.Checked ? "Y" : "N";
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkTSShowFrmTimeToTime.ClientID, chkTSShowFrmTimeToTime.Checked ? "checked" : "unchecked", "U", "2");

        row = tblWeb.NewRow();
        row["SetupType"] = "TSShowNotSubmitTStoHOD";
        row["SetupValue"] = chkTSShowNotSubmitTStoHOD.Checked ? "Y" : "N";
        row["DisplayValue"] = "TsheetWebSetUp";
        tblWeb.Rows.Add(row);
        SettingsLog.InsertUpdateDt(dt, "", chkTSShowNotSubmitTStoHOD.ClientID, chkTSShowNotSubmitTStoHOD.Checked ? "checked" : "unchecked", "U", "2");

        // Written back so the rows now holding new values are what btnSave_Click reads from
        // ViewState and passes to saveSettingsLog.
        ViewState["dtTimesheet_StandardSetting"] = dt;

        return tblWeb;
    }

    /// <summary>
    /// Writes one user web log entry for each log row whose newValue is set, copying its
    /// description, menu and module names and numeric action id, and stamping the current employee,
    /// time and client IP. Any exception ends the loop silently, so a logging failure does not
    /// reach btnSave_Click.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Rows still lacking newValue are skipped; Select returns an empty array when no
                // row matches, and the loop then runs zero times.
                DataRow[] dr_sett = dt.Select("newValue IS NOT NULL");

                if (dr_sett != null)
                {
                    // One log object is reused; each iteration overwrites all its fields before
                    // saveUserWebLog writes it.
                    WebConnection.UserWebLog _LogModule = new WebConnection.UserWebLog();
                    for (int iLog = 0; iLog < dr_sett.Length; iLog++)
                    {
                        _LogModule.LogDesc = Convert.ToString(dr_sett[iLog]["LogDesc"]);
                        _LogModule.TopMenuName = Convert.ToString(dr_sett[iLog]["TopMenuName"]);
                        _LogModule.ModuleName = Convert.ToString(dr_sett[iLog]["ModuleName"]);
                        _LogModule.Emp_code = General.GetCurrentEmp();
                        _LogModule.UserType = 2;
                        _LogModule.LogDate = General.getDateTimeNow();
                        // Conversion.Val reads the leading number of the text, so "3" gives 3 and
                        // a missing or non-numeric ActionId gives 0.
                        _LogModule.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr_sett[iLog]["ActionId"])));
                        _LogModule.UserIP = Request.UserHostAddress;
                        _LogModule.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
           
        }
    }

    /// <summary>
    /// Keeps two options apart: with entry-time validation on, hide-actual-hours is forced off and
    /// locked; turning validation off only unlocks it and leaves it unchecked.
    /// </summary>
    protected void chkTSTimeValidate_CheckedChanged(object sender, EventArgs e)
    {
        if (chkTSTimeValidate.Checked)
        {
            chkTSHideActualWorkedHrs.Checked = false;
            chkTSHideActualWorkedHrs.Enabled = false;
        }
        else
        {
            chkTSHideActualWorkedHrs.Enabled = true;
        }
    }

    /// <summary>
    /// Adds (true) or deletes (false) the attendance API configuration for timesheets and returns
    /// whether that worked; any exception also returns false. Adding builds two configurations over
    /// TimeSheetMastList that differ only in direction: the first reads FromTime as an in entry
    /// ('I') for rows with TrfFlagIn=0, the second reads ToTime as an out entry ('O') for rows with
    /// TrfFlagOut=0.
    /// </summary>
    private bool AttenApiConfigSetting(bool addSetting)
    {
        try
        {
            DailyAttenInfo objAtten = null;
            if (addSetting)
            {
                List<DailyAttenInfo> alist = new List<DailyAttenInfo>();
                string dbname = string.Empty;
                // The database name is parsed from the decoded session "Provider" connection
                // string; an empty result stops here with an error message and no configuration is
                // saved.
                dbname = WebConnection.SpineGlobal.GetDataBaseNameFromConnectionString(SpineCommon.GlobalFunctions.ServerDecodeData(Convert.ToString(Session["Provider"])), WebConnection.SpineGlobal.GDatabaseType);

                if (dbname.Trim() == string.Empty)
                {
                    lblMsg.ForeColor = System.Drawing.Color.Red;
                    Message.ShowError(this, "*Not able to save API configuration settings for Time Sheet[Data base name not found]", "Error");
                    return false;
                }

                objAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                // Both entries use transaction number 0, database type 0, attendance mode 1 and
                // active connection 1, with no key field.
                objAtten.UserTransNo = 0;
                objAtten.UserDbName = dbname;
                objAtten.UserDbType = 0;
                objAtten.UserTabName = "TimeSheetMastList";
                objAtten.UserConnStr = SpineCommon.GlobalFunctions.ServerDecodeData(Convert.ToString(Session["Provider"]).Trim());
                // Selects lines of approved sheets (AppStatus 'A') not yet transferred in this
                // direction; each column is aliased to a src_ name, with a literal 0 as the ticket
                // number.
                objAtten.SelQueryStr = "SELECT SrNo AS src_srno," +
                                       "emp_t_code  AS src_emp_code," +
                                       "0 AS src_ticket_no," +
                                       "EffectiveDt AS src_Dt," +
                                       "FromTime AS src_Entry_Time," +
                                       "'I' AS src_In_Out " +
                                       "FROM TimeSheetMastList " +
                                       "inner join TimeSheetMast on TimeSheetMast.SheetMastId = TimeSheetMastList.SheetMastId " +
                                       "inner join empinfo on TimeSheetMast.emp_code = empinfo.emp_code " +
                                       "WHERE TrfFlagIn=0 AND TimeSheetMast.AppStatus = 'A'"; 
                // Marks one line as transferred by SrNo through the ? positional parameter and
                // clears its ErrMsg, so the line is not selected again for the in direction.
                objAtten.UpQueryStr = "UPDATE TimeSheetMastList " +
                                      "SET TrfFlagIn=1, " +
                                      "ErrMsg=''  WHERE SrNo=?";
                objAtten.UserKeyField = string.Empty;
                objAtten.AttenMode = 1;
                objAtten.ConnActive = 1;
                alist.Add(objAtten);

                objAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                objAtten.UserTransNo = 0;
                objAtten.UserDbName = dbname;
                objAtten.UserDbType = 0;
                objAtten.UserTabName = "TimeSheetMastList";
                objAtten.UserConnStr = SpineCommon.GlobalFunctions.ServerDecodeData(Convert.ToString(Session["Provider"]).Trim());
                objAtten.SelQueryStr = "SELECT SrNo AS src_srno," +
                                       "emp_t_code  AS src_emp_code," +
                                       "0 AS src_ticket_no," +
                                       "EffectiveDt AS src_Dt," +
                                       "ToTime AS src_Entry_Time," +
                                       "'O' AS src_In_Out " +
                                       "FROM TimeSheetMastList " +
                                       "inner join TimeSheetMast on TimeSheetMast.SheetMastId = TimeSheetMastList.SheetMastId " +
                                       "inner join empinfo on TimeSheetMast.emp_code = empinfo.emp_code " +
                                       "WHERE TrfFlagOut=0 AND TimeSheetMast.AppStatus = 'A'";   
                // Same as the in-direction update but sets TrfFlagOut, so the in and out transfers
                // of a line are tracked separately.
                objAtten.UpQueryStr = "UPDATE TimeSheetMastList " +
                                      "SET TrfFlagOut=1, " +
                                      "ErrMsg=''  WHERE SrNo=?";
                objAtten.UserKeyField = string.Empty;
                objAtten.AttenMode = 1;
                objAtten.ConnActive = 1;
                alist.Add(objAtten);

                // A fresh instance saves the whole list of two configurations in one call.
                objAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                if (!objAtten.SaveApiConfigForTimesheet(alist))
                {
                    return false;
                }
            }
            else
            {
                objAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                // Removal needs no configuration details; only the session provider is passed.
                if (!objAtten.DeleteApiConfigForTimesheet())
                {
                    return false;
                }
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Binds both drop-downs to the same variable list, showing and storing col_code, and adds a
    /// blank item at index 0 so an unset value can be selected and InputValidation can detect it.
    /// </summary>
    private void FilldrpVariables()
    {
        try
        {
            CyleZa.EmpPay objEmpPay = new CyleZa.EmpPay();
            drpCostVar.DataSource = objEmpPay.FillVariables("", true);
            drpCostVar.DataTextField = "col_code";
            drpCostVar.DataValueField = "col_code";
            drpCostVar.DataBind();
            // The blank item is inserted after DataBind, since binding replaces the item list.
            drpCostVar.Items.Insert(0, "");

            drpInfraVar.DataSource = objEmpPay.FillVariables("", true);
            drpInfraVar.DataTextField = "col_code";
            drpInfraVar.DataValueField = "col_code";
            drpInfraVar.DataBind();
            drpInfraVar.Items.Insert(0, "");
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Replaces each blank or whitespace-only caption box with the text of its matching label, e.g.
    /// an empty txtGrpAcc3 takes lblGrpAcc3.Text. Used both when loading and before validation, so
    /// a blank caption is saved as the label text.
    /// </summary>
    private void FillEmptyCaptions()
    {
        if (txtGroup.Text.Trim() == "")
        {
            txtGroup.Text = lblGroup.Text;
        }
        if (txtGrpAcc1.Text.Trim() == "")
        {
            txtGrpAcc1.Text = lblGrpAcc1.Text;
        }
        if (txtGrpAcc2.Text.Trim() == "")
        {
            txtGrpAcc2.Text = lblGrpAcc2.Text;
        }
        if (txtGrpAcc3.Text.Trim() == "")
        {
            txtGrpAcc3.Text = lblGrpAcc3.Text;
        }
        if (txtGrpAcc4.Text.Trim() == "")
        {
            txtGrpAcc4.Text = lblGrpAcc4.Text;
        }
        if (txtGrpAcc5.Text.Trim() == "")
        {
            txtGrpAcc5.Text = lblGrpAcc5.Text;
        }
    }

    /// <summary>
    /// Returns false when any check fails and shows one message per failure. The first five checks
    /// form an if/else chain, so only the first of them to fail is reported; the last two are
    /// independent and can add more messages. Example: system time on with detail view and From/To
    /// time both off gives the detail-view message and the From/To message.
    /// </summary>
    private bool InputValidation()
    {
        bool isValid = true;
        FillEmptyCaptions();

        // A false return from General.SpecialChars counts as invalid text.
        if (!General.SpecialChars(txtGroup.Text.Trim()))
        {
            Message.ShowError(this, "* Group Caption can not contain special character.", "Error");
            isValid = false;
        }
        else if (!General.SpecialChars(txtGrpAcc1.Text.Trim()) || !General.SpecialChars(txtGrpAcc2.Text.Trim()) || !General.SpecialChars(txtGrpAcc3.Text.Trim()) || !General.SpecialChars(txtGrpAcc4.Text.Trim()) || !General.SpecialChars(txtGrpAcc5.Text.Trim()))
        {
            Message.ShowError(this, "* Group Account  Caption can not contain special character.", "Error");
            isValid = false;
        }
        else if (chkSysTimeforTS.Checked && !chkDetailView.Checked)
        {
            Message.ShowError(this, "* Can not select system time for filling time sheet if detail time sheet view is not selected.", "Error");
            isValid = false;
        }
        else if (drpCostVar.SelectedValue == "")
        {
            Message.ShowError(this, "* Cost variable can not be blank.", "Error");
            isValid = false;
        }
        else if (drpInfraVar.SelectedValue == "")
        {
            Message.ShowError(this, "* Infrastructure variable can not be blank.", "Error");
            isValid = false;
        }

        // System time and attendance export each need the From/To time option, whatever the chain
        // above found.
        if(chkSysTimeforTS.Checked && !chkTSShowFrmTimeToTime.Checked)
        {
            isValid = false;
            Message.ShowError(this, "* To Opt 'Consider system time for filling time sheet' setup 'Show From Time/To Time while filling Time Sheet' should be opted.", "Error");
        }

        if (chkExportTimesheetToAtten.Checked && !chkTSShowFrmTimeToTime.Checked)
        {
            isValid = false;
            Message.ShowError(this, "* To Opt 'Export timesheet detail to Attendance' setup 'Show From Time/To Time while filling Time Sheet' should be opted.", "Error");
        }

        return isValid;
    }

    /// <summary>
    /// Resets auto-approve to enabled and unchecked, then, if system time is chosen, checks and
    /// locks it. Unchecking system time therefore also clears auto-approve, even if it was checked
    /// before.
    /// </summary>
    protected void chkSysTimeforTS_CheckedChanged(object sender, EventArgs e)
    {
        chkTimesheetAutoApprove.Enabled = true;
        chkTimesheetAutoApprove.Checked = false;        
        
        if (chkSysTimeforTS.Checked)
        {
            chkTimesheetAutoApprove.Enabled = false;
            chkTimesheetAutoApprove.Checked = true;            
        }
    }
}
