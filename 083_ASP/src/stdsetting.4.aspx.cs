/*
 * Collects the settings page's current control state into a three-column DataTable of setup key,
 * value and group, and logs an entry for each control in a second table that lives in ViewState.
 * CreateWebTable first reads the log table from ViewState["dtSetting"]. For each setting it
 * appends a row and passes the control's ClientID and a readable form of its value to
 * SettingsLog.InsertUpdateDt. It then writes the log table back under the same key and returns the
 * settings table. The log table travels with the page between postbacks, while the settings table
 * is rebuilt from scratch on every call.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineWorkFlow;


public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Every setting follows one pattern: a new row with the key in SetupType, the control's value
    /// in SetupValue and a group name in DisplayValue, then one log call. Rows are appended in the
    /// fixed order of the blocks below, and the result reflects whatever the controls hold when
    /// this is called. Nothing loops over the controls, so a new setting needs its own row block
    /// and its own log call.
    /// </summary>
    private DataTable CreateWebTable()
    {
        // Starts as an empty table with no columns and is replaced only when ViewState already
        // holds a log table. On a first call every log call below therefore receives this empty
        // table.
        DataTable dtSettingsLog = new DataTable();
        if (ViewState["dtSetting"] != null)
        {
            // The cast assumes the ViewState entry is a DataTable, which is what this method
            // stores under the same key at its end; any other type there throws
            // InvalidCastException.
            dtSettingsLog = (DataTable)ViewState["dtSetting"];
        }
        // The columns are added without a data type, so all three are string columns; non-string
        // values put into SetupValue, such as the pager sizes, are stored as their text form.
        DataTable dtTable = new DataTable("WebSetUp");
        dtTable.Columns.Clear();
        // These three names must match the strings used in every dr[...] assignment below;
        // indexing a DataRow by a column name the table lacks throws ArgumentException.
        dtTable.Columns.Add("SetupType");
        dtTable.Columns.Add("SetupValue");
        dtTable.Columns.Add("DisplayValue");
        DataRow dr;
        // The same dr variable is reused for every row. This works because each row is added to
        // the table before dr is pointed at the next NewRow result.
        dr = dtTable.NewRow();

        dr["SetupType"] = "ProviderLogoPath1";
        // The logo path comes from a hidden field and is stored untrimmed; only the copy passed to
        // the log is trimmed.
        dr["SetupValue"] = hdnLogoPathLink.Value;
        dr["DisplayValue"] = "WebSetUp";
        // A row made by NewRow belongs to the table only after Rows.Add; if this call is dropped
        // the setting silently disappears from the result.
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", hdnLogoPathLink.ClientID, hdnLogoPathLink.Value.Trim(), "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ProviderLogoPathType";
        // Pairs with ProviderLogoPath1. The row gets the radio list's selected value, but the log
        // gets the selected item's display text, so the list must have a selection here: with
        // none, SelectedItem is null and reading its Text throws.
        dr["SetupValue"] = rdbLogo.SelectedValue;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", rdbLogo.ClientID, rdbLogo.SelectedItem.Text, "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "MapDocPath";
        // Stored exactly as typed. For example, " docs " is stored with its spaces and logged as
        // "docs".
        dr["SetupValue"] = txtMapDocPath.Text;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtMapDocPath.ClientID, txtMapDocPath.Text.Trim(), "U", "2");


        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowLoginProblem";
        // Checked becomes "Y" and unchecked becomes "N". Later blocks write the same mapping with
        // a conditional operator, and both forms store identical values.
        if (chkloginProblem.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkloginProblem.ClientID, chkloginProblem.Checked ? "checked" : "unchecked", "U", "2");


        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowForgotPassword";
        if (chkForgotPass.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkForgotPass.ClientID, chkForgotPass.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowCompanyCodeList";
        if (chkCompCodeList.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCompCodeList.ClientID, chkCompCodeList.Checked ? "checked" : "unchecked", "U", "2");


        dr = dtTable.NewRow();
        dr["SetupType"] = "HideWelcomeImage";
        if (chkHideWelcomeImage.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkHideWelcomeImage.ClientID, chkHideWelcomeImage.Checked ? "checked" : "unchecked", "U", "2");


        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowCalendar";
        if (chkShowCalendar.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowCalendar.ClientID, chkShowCalendar.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ApproverMail_Leave";
        if (chkMailApprover.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        // The two leave-mail flags are the only rows grouped under "Leave" in DisplayValue; every
        // other row uses "WebSetUp".
        dr["DisplayValue"] = "Leave";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkMailApprover.ClientID, chkMailApprover.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "EmployeeMail_Leave";
        if (chkMailEmployee.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "Leave";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkMailEmployee.ClientID, chkMailEmployee.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "WebLoginTitle";
        // The row keeps the raw text and the log keeps the trimmed text, as with the other text
        // inputs.
        dr["SetupValue"] = txtLoginTitle.Text;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtLoginTitle.ClientID, txtLoginTitle.Text.Trim(), "U", "2");

        
        dr = dtTable.NewRow();
        dr["SetupType"] = "WebWelcomeTitle";
        dr["SetupValue"] = txtWelcome.Text;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtWelcome.ClientID, txtWelcome.Text.Trim(), "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "WebNewsTitle1";
        // The key WebNewsTitle1 takes its value from the user-defined link hidden field, and
        // WebNewsTitleType just below takes the matching radio choice. The pair is saved the same
        // way as the logo path and its type.
        dr["SetupValue"] = hdnUserDefLinkPathLink.Value;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", hdnUserDefLinkPathLink.ClientID, hdnUserDefLinkPathLink.Value.Trim(), "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "WebNewsTitleType";
        // As with the logo type, the row stores the radio value while the log reads
        // SelectedItem.Text, which requires a selected item.
        dr["SetupValue"] = rdbUserDefinedLink.SelectedValue;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", rdbUserDefinedLink.ClientID, rdbUserDefinedLink.SelectedItem.Text, "U", "2");



        dr = dtTable.NewRow();
        dr["SetupType"] = "ApplicationTheme";
        // The stored value is the list item's value and the logged value is its text; a theme must
        // be selected for SelectedItem to be non-null.
        dr["SetupValue"] = drpTheme.SelectedValue;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", drpTheme.ClientID, drpTheme.SelectedItem.Text, "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "HideOtherDocs";
        if (chkHideOtherDocs.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkHideOtherDocs.ClientID, chkHideOtherDocs.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "LDAPAuth";
        if (chkLDAP.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkLDAP.ClientID, chkLDAP.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "SerachWinPagerSize";
        // Conversion.Val parses the leading numeric part of the selected value and returns a
        // double. The ?? turns a null SelectedValue into an empty string, which Val reads as 0.
        // For example, "25" gives 25.0, which lands in the string column as "25"; an empty or
        // non-numeric selection gives 0.
        dr["SetupValue"] = Conversion.Val(drpSearchwindowPagerSize.SelectedValue ?? "");
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", drpSearchwindowPagerSize.ClientID, Conversion.Val(drpSearchwindowPagerSize.SelectedValue ?? "").ToString(), "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "PagerSize";
        // Same conversion and defaults as the search-window pager size above.
        dr["SetupValue"] = Conversion.Val(drpPagerSize.SelectedValue ?? "");
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", drpPagerSize.ClientID, Conversion.Val(drpPagerSize.SelectedValue ?? "").ToString(), "U", "2");


        dr = dtTable.NewRow();
        dr["SetupType"] = "ActionOnLapse";
        // The row stores the dropdown's raw code.
        dr["SetupValue"] = dpOnlapse.SelectedValue;
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", dpOnlapse.ClientID, dpOnlapse.SelectedValue == "L" ? "Lapse" : "Approve", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "CalShowShift";
        if (chkCalShowShift.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCalShowShift.ClientID, chkCalShowShift.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        // Like every flag here, this row is written whether or not the value changed; each call
        // produces a full set of keys.
        dr["SetupType"] = "SpnChatApp";
        if (chkSpnChatApp.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSpnChatApp.ClientID, chkSpnChatApp.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowMoodMeter";
        if (chkShowMoodMeter.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowMoodMeter.ClientID, chkShowMoodMeter.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "EmpWorkAnniversaryWish";
        if (chkEmpWorkAnniversaryWish.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkEmpWorkAnniversaryWish.ClientID, chkEmpWorkAnniversaryWish.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "HideDesignationBday";
        if (chkHideDesignationBday.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkHideDesignationBday.ClientID, chkHideDesignationBday.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "HideBranchBday";
        if (chkHideBranchBday.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkHideBranchBday.ClientID, chkHideBranchBday.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "IsPolicyDocsHTML";
        // Same "Y"/"N" mapping as the if/else blocks, written as one conditional expression; the
        // log call still uses "checked"/"unchecked".
        dr["SetupValue"] = chkIsPolicyDocsHTML.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkIsPolicyDocsHTML.ClientID, chkIsPolicyDocsHTML.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowWeeklyAttendanceInMobileHR";
        dr["SetupValue"] = chkShowWeeklyAttendanceInMobileHR.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowWeeklyAttendanceInMobileHR.ClientID, chkShowWeeklyAttendanceInMobileHR.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "HidePendingList";
        dr["SetupValue"] = chkHidePendingList.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkHidePendingList.ClientID, chkHidePendingList.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowLinkedIn";
        dr["SetupValue"] = chkShowLinkedIn.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowLinkedIn.ClientID, chkShowLinkedIn.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowFacebook";
        // The social-link flags are separate keys, one per checkbox, with no dependency between
        // them in this method.
        dr["SetupValue"] = chkShowFacebook.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowFacebook.ClientID, chkShowFacebook.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowTwitter";
        dr["SetupValue"] = chkShowTwitter.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowTwitter.ClientID, chkShowTwitter.Checked ? "checked" : "unchecked", "U", "2");
        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowKoo";
        dr["SetupValue"] = chkShowKoo.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowKoo.ClientID, chkShowKoo.Checked ? "checked" : "unchecked", "U", "2");
        dr = dtTable.NewRow();
        // The calendar flags from here through CalShowHideCO are stored independently of
        // ShowCalendar; nothing in this method ties them to it.
        dr["SetupType"] = "CalShowLateMark";
        if (chkcalShowLateMark.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkcalShowLateMark.ClientID, chkcalShowLateMark.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "CalActualInOut";
        dr["SetupValue"] = chkCalActualInOut.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCalActualInOut.ClientID, chkCalActualInOut.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "CalInterviewerSchedule";
        dr["SetupValue"] = chkCalInterviewerSchedule.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCalInterviewerSchedule.ClientID, chkCalInterviewerSchedule.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "CalTrainingSchedule";
        dr["SetupValue"] = chkCalTrainingSchedule.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCalTrainingSchedule.ClientID, chkCalTrainingSchedule.Checked ? "checked" : "unchecked", "U", "2");


        dr = dtTable.NewRow();
        dr["SetupType"] = "CalBookedAssets";
        dr["SetupValue"] = chkCalBookedAssets.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCalBookedAssets.ClientID, chkCalBookedAssets.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "CalTravelSchedule";
        dr["SetupValue"] = chkCalTravelSchedule.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCalTravelSchedule.ClientID, chkCalTravelSchedule.Checked ? "checked" : "unchecked", "U", "2");


        dr = dtTable.NewRow();
        // All the Cal* schedule rows share the "WebSetUp" group like the general flags, so
        // DisplayValue alone cannot tell calendar options apart from other settings.
        dr["SetupType"] = "CalVisitorSchedule";
        dr["SetupValue"] = chkCalVisitorSchedule.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkCalVisitorSchedule.ClientID, chkCalVisitorSchedule.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "CalShowHideCO";
        if (chkcalShowHideCO.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkcalShowHideCO.ClientID, chkcalShowHideCO.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "MarkOnlyAttenForMe";
        if (chkMarkOnlyAttenForMe.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkMarkOnlyAttenForMe.ClientID, chkMarkOnlyAttenForMe.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        // The two application-status keys, one for the HOD/HR view and one for the employee view,
        // are set from separate checkboxes and never derived from each other.
        dr["SetupType"] = "ShowAppStatusHOD_HR";
        if (chkShowAppStatusHOD_HR.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowAppStatusHOD_HR.ClientID, chkShowAppStatusHOD_HR.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowAppStatusEmp";
        if (chkShowAppStatusEmp.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowAppStatusEmp.ClientID, chkShowAppStatusEmp.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "CutoffBasedWorkflow";
        // The key string, not the control name, identifies the setting. Here
        // ChkCutoffbasedworkflow fills CutoffBasedWorkflow. Renaming a control leaves the key as
        // is, while changing a key literal changes which setting the row names.
        if (ChkCutoffbasedworkflow.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", ChkCutoffbasedworkflow.ClientID, ChkCutoffbasedworkflow.Checked ? "checked" : "unchecked", "U", "2");


        dr = dtTable.NewRow();
        dr["SetupType"] = "HideQueryCountToHR";
        if (chkHideQueryCountToHR.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkHideQueryCountToHR.ClientID, chkHideQueryCountToHR.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        // The key DoNotSendBirthdayWishes differs from its control name chkDoNotSendBirthdayWish,
        // another case where only the literal matters.
        dr["SetupType"] = "DoNotSendBirthdayWishes";
        if (chkDoNotSendBirthdayWish.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkDoNotSendBirthdayWish.ClientID, chkDoNotSendBirthdayWish.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "AllowContentOfNewJoinee";
        dr["SetupValue"] = chkAllowContentOfNewJoinee.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkAllowContentOfNewJoinee.ClientID, chkAllowContentOfNewJoinee.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "RestrictMozillabrowser";
        dr["SetupValue"] = chkRestrictMozillabrowser.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkRestrictMozillabrowser.ClientID, chkRestrictMozillabrowser.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "EnableAutoUpgradation";
        dr["SetupValue"] = chkEnableAutoUpgradation.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkEnableAutoUpgradation.ClientID, chkEnableAutoUpgradation.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        dr["SetupType"] = "ShowBgImgLogin";
        dr["SetupValue"] = chkShowBgImgLogin.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkShowBgImgLogin.ClientID, chkShowBgImgLogin.Checked ? "checked" : "unchecked", "U", "2");

        dr = dtTable.NewRow();
        // Last setting block. Its row is appended after all the others, so it is the final row of
        // the returned table.
        dr["SetupType"] = "SMSForForgotPassword";
        if (chkSMSForForgotPassword.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WebSetUp";
        dtTable.Rows.Add(dr);
        // log it
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSMSForForgotPassword.ClientID, chkSMSForForgotPassword.Checked ? "checked" : "unchecked", "U", "2");

        

        // Writes the log table back under the key it was read from. When ViewState held nothing,
        // this is the only place the newly created table reaches ViewState, so later postbacks can
        // start from it. If any step above throws, for example on a missing list selection, this
        // line is not reached.
        ViewState["dtSetting"] = dtSettingsLog;


        // Returned to the caller. The method itself saves nothing to a database, so whatever
        // persists the settings works from these rows in the order they were added.
        return dtTable;

    }




}
