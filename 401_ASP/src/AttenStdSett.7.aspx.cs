/*
 * Code-behind for an attendance settings page that covers two areas: recalculation schedules and
 * memorandum settings. The schedule popup adds entries (a time, a report type R1 to R5 and an
 * optional day count) to a DataTable held in ViewState and shown in GridView2. Nothing is stored
 * until btnSaveRecalSet_Click saves the recalculation settings and the schedule list together.
 * Memorandum settings are loaded into checkboxes and textboxes, along with a settings-log table of
 * "I" rows holding the loaded values. At save, those rows are updated with "U" values and the
 * table is passed to saveSettingsLog once the save succeeds. The remaining handlers enable,
 * disable, show or reset controls that depend on another control.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Microsoft.VisualBasic;
using HRUserSetup;
using SpineCommon;

public partial class AttenStdSett : System.Web.UI.Page
{
    /// <summary>
    /// These objects are built fresh inside each handler from the Session "Provider" value, because
    /// page fields do not survive from one request to the next.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    HRUserSetup.WebSetUp objWebSetUp = null;
    HRLeave.HRMenu objHRMenu = null;
    SpineAttendance.DailyAttendance objDailyAtten = null;
    /// <summary>
    /// Working copy of the pending schedule list; the copy that lasts across postbacks is
    /// ViewState["dtSpineSchList"], which is reloaded into this field on each add.
    /// </summary>
    System.Data.DataTable dtSpineSchList = null;

    /// <summary>
    /// Validates the popup input and rejects a time already shown in the grid. It then appends a
    /// new row to the ViewState schedule table and rebinds the grid; no database write happens
    /// here.
    /// </summary>
    protected void btnSaveSch_Click(object sender, EventArgs e)
    {
        try
        {
            // Every check runs even after one fails, so several error messages can be raised in
            // one click; bValidate collects the outcome.
            bool bValidate = true;
            if (txtRecalAttScheduleTime.Text.Trim() == "")
            {
                Message.ShowError_UP(this,"* Schedule time can not be blank.", "Error");
                bValidate = false;
            }
            else if (General.ValidateDate(txtRecalAttScheduleTime.Text.Trim()) == false)
            {
                // Only a non-blank time reaches General.ValidateDate, so a blank time shows one
                // message, not two.
                Message.ShowError_UP(this,"* Invalid Schedule time.", "Error");
                bValidate = false;
            }

            if (drpScheduleRType.SelectedValue == "")
            {
                Message.ShowError_UP(this,"* Schedule report type can not be blank.", "Error");
                bValidate = false;
            }
            else if (drpScheduleRType.SelectedValue == "R4" || drpScheduleRType.SelectedValue == "R5") // R4 Last n days and R5 Next n days
            {
                // The day count is checked only for R4 and R5; for R1 to R3 the days text is saved
                // as it stands.
                if (txtRecalAttDays.Text.Trim() == "")
                {
                    Message.ShowError_UP(this,"* Days can not be blank.", "Error");
                    bValidate = false;
                }
                else if (Information.IsNumeric(txtRecalAttDays.Text.Trim()) == false)
                {
                    Message.ShowError_UP(this,"* Invalid days value.", "Error");
                    bValidate = false;
                }
                else if (txtRecalAttDays.Text.Trim().Contains(".") == true)
                {
                    // This runs after the IsNumeric check, so "5.0" passes as numeric but is
                    // rejected here because it contains a dot.
                    Message.ShowError_UP(this,"* Decimal Value is not allowed in Last days.", "Error");
                    bValidate = false;
                }
                else if (Conversion.Val(txtRecalAttDays.Text.Trim()) < 0)
                {
                    // Conversion.Val reads the leading number, so "-3" gives -3 and is rejected.
                    Message.ShowError_UP(this,"* Negative value is not allowed in Last days .", "Error");
                    bValidate = false;
                }
                else if (drpScheduleRType.SelectedValue == "R4" && Conversion.Val(txtRecalAttDays.Text.Trim()) > 90) // R4
                {
                    // Only R4 has an upper limit: R4 with 91 fails, while R5 with 120 passes.
                    Message.ShowError_UP(this,"* Days should not be greater than 90 days for R4: Last N Days.", "Error");
                    bValidate = false;
                }
            }


            if (bValidate == false)
            {
                // The click is a postback, so the popup is shown again to keep it open while the
                // user corrects the input.
                ModalPopupExtender1.Show();
                return;
            }

            dtSpineSchList = new DataTable();
            // Reusing the ViewState table keeps earlier schedule rows that have not been saved
            // yet.
            if (this.ViewState["dtSpineSchList"] != null)
            {
                dtSpineSchList = (System.Data.DataTable)this.ViewState["dtSpineSchList"];
                // When the restored table's column count equals SchServicePara, a Flag column is
                // added so the new row below can set dr["Flag"].
                if (dtSpineSchList.Columns.Count == SchServicePara)
                    dtSpineSchList.Columns.Add("Flag");
            }
            else
            {
                // A fresh table gets the same five columns that the new row fills.
                dtSpineSchList.Columns.Add("SchId");
                dtSpineSchList.Columns.Add("SchService");
                dtSpineSchList.Columns.Add("SchTime");
                dtSpineSchList.Columns.Add("SchServicePara");
                dtSpineSchList.Columns.Add("Flag");
            }

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                // Cell 5 is read as the row flag and cell 3 as the time. Rows flagged "D" are
                // skipped, so their time can be entered again.
                if (GridView2.Rows[i].Cells[5].Text != "D")
                {
                    // This is an exact, untrimmed text comparison, so "09:00" and "9:00" count as
                    // different times.
                    if (txtRecalAttScheduleTime.Text == GridView2.Rows[i].Cells[3].Text)
                    {
                        Message.ShowInfo_UP(this,"Schedule time already exist.", "Info");
                        ModalPopupExtender1.Show();
                        return;
                    }
                }
            }
            
            DataRow dr = dtSpineSchList.NewRow();

            // New rows carry id "0" and flag "I"; the duplicate check above ignores only rows
            // flagged "D".
            dr["SchId"] = "0";
            dr["SchService"] = drpScheduleRType.SelectedValue; // R1 R2 R3 R4 R5 
            dr["SchTime"] = txtRecalAttScheduleTime.Text;
            dr["SchServicePara"] = txtRecalAttDays.Text.Trim();
            dr["Flag"] = "I";

            dtSpineSchList.Rows.Add(dr);
            // Writing the table back to ViewState keeps the new row for later postbacks, including
            // the save.
            this.ViewState["dtSpineSchList"] = dtSpineSchList;

            GridView2.DataSource = dtSpineSchList;
            GridView2.DataBind();
            // The grid is made visible only when getSpineSchValidRows reports at least one row;
            // otherwise its visibility is left unchanged.
            if (getSpineSchValidRows() > 0)
            {
                GridView2.Visible = true;
            }

            // The label check runs before the reset, which clears the inputs and refills the
            // dropdown before the popup closes.
            NoSchTimeMsg();
            ResetSchTimePnlControls();
            ModalPopupExtender1.Hide();
        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException for the error page, and
            // Response.Redirect ends this request.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnCancelSch_Click(object sender, EventArgs e)
    {
        ResetSchTimePnlControls();
        ModalPopupExtender1.Hide();
    }

    protected void btnSaveRecalSet_Click(object sender, EventArgs e)
    {
        try
        {
            // Both setup objects use the same Session provider value.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objWebSetUp = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));

            // Both saves must return true to count as success. Because && short-circuits,
            // SaveSpineSch is not called when SaveUserSetup returns false.
            if (objUserSetUp.SaveUserSetup(CreateWebTableRecalAttnSett(), "RecalAttenSetting") == true && objWebSetUp.SaveSpineSch(getSpineSchDT()) == true)
            {
                Message.ShowSuccess_UP(this,"Record saved successfully", "Success");

                // The settings log is written only after both saves succeed, and only if
                // ViewState["dtRecalAttenSett"] holds a table.
                if (ViewState["dtRecalAttenSett"] != null)
                {
                    DataTable dtCheck = (DataTable)ViewState["dtRecalAttenSett"];
                    saveSettingsLog(dtCheck);
                }
                // Reloading after the save refreshes the controls from what was stored.
                FillSettings();
            }
            else
            {
                Message.ShowError_UP(this,"* Can not save the details.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind of GridView2, so the label follows the grid's current contents.
        NoSchTimeMsg();
    }

    private void NoSchTimeMsg()
    {
        // The label is cleared only when the grid has rows and is visible; otherwise its text is
        // left as it was.
        if ((GridView2.Rows.Count == 0 || GridView2.Visible == false))
        {
        }
        else
        {
            lblMsgNoSchTime.Text = "";
        }
    }

    protected void chkDelAttenMustData_CheckedChanged(object sender, EventArgs e)
    {
        EnablechkDelLockedData();
    }

    private void EnablechkDelLockedData()
    {
        // Checking the box re-enables two options, but the week-off option's visibility stays
        // under chkAutoShiftAssign_CheckedChanged.
        if (chkDelAttenMustData.Checked == true)
        {
            chkDoNotDelLockedData.Enabled = true;
            chkAutoShiftAssign.Enabled = true;
        }
        else
        {
            // Unchecking the parent unchecks and disables each dependent option and hides the
            // week-off option, so no dependent setting stays on.
            chkDoNotDelLockedData.Checked = false;
            chkDoNotDelLockedData.Enabled = false;
            chkAutoShiftAssign.Enabled = false;
            chkAutoShiftAssign.Checked = false;
            chkDonotDeleteWeekOffShift.Visible = false;
            chkDonotDeleteWeekOffShift.Checked = false;
        }
    }

    private void FilldrpScheduleRType()
    {
        // The list is rebuilt from scratch with an empty first item, so "" is a valid selection;
        // btnSaveSch_Click rejects it as blank.
        drpScheduleRType.Items.Clear();
        drpScheduleRType.Items.Add("");

        drpScheduleRType.Items.Add(new System.Web.UI.WebControls.ListItem("R1: Today", "R1"));
        drpScheduleRType.Items.Add(new System.Web.UI.WebControls.ListItem("R2: Start of Current Month", "R2"));
        drpScheduleRType.Items.Add(new System.Web.UI.WebControls.ListItem("R3: Start of Month of Attendance", "R3"));
        drpScheduleRType.Items.Add(new System.Web.UI.WebControls.ListItem("R4: Last N Days", "R4"));
        drpScheduleRType.Items.Add(new System.Web.UI.WebControls.ListItem("R5: Next N Days", "R5"));
    }

    private void ShowHideSchDays()
    {
        // The days field is hidden by default and shown only for R4 and R5.
        lblRecalAttnDays.Visible = false;
        txtRecalAttDays.Visible = false;
        if (drpScheduleRType.SelectedValue == "R4" || drpScheduleRType.SelectedValue == "R5")
        {
            lblRecalAttnDays.Visible = true;
            txtRecalAttDays.Visible = true;
            // The value is cleared on every change, so switching from R4 to R5 wipes the days
            // already entered.
            txtRecalAttDays.Text = ""; // Reset value in textbox
        }
    }

    protected void drpScheduleRType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowHideSchDays();
        // The selection change is a postback, so the popup is shown again to stay open.
        ModalPopupExtender1.Show();
    }
    /// <summary>
    /// Called after a successful add and on cancel.
    /// </summary>
    private void ResetSchTimePnlControls()
    {
        lblErrMsgSch.Text = "";
        txtRecalAttScheduleTime.Text = "";
        // Refilling the dropdown first guarantees the empty item exists before SelectedValue is
        // set to "".
        FilldrpScheduleRType();
        drpScheduleRType.SelectedValue = "";
        txtRecalAttDays.Text = "";
        ShowHideSchDays();
    }

    protected void optLeave_CheckedChanged(object sender, EventArgs e)
    {
        // chkSuffixSand starts disabled and is enabled only when optLeave and chkBetweenWOPH are
        // both checked; in every other case it is unchecked.
        chkSuffixSand.Enabled = false;
        chkSuffixSand.Enabled = false;

        if (optLeave.Checked) //optLeave
        {
            if (chkBetweenWOPH.Checked)
            {
                chkSuffixSand.Enabled = true;
            }
            else
            {
                chkSuffixSand.Checked = false;
            }
        }
        else
        {
            chkSuffixSand.Checked = false; 
        }

        // txtConsSandwichDays is enabled whichever way the option changed.
        txtConsSandwichDays.Enabled = true;
      
    }
    protected void drpLeaveCredit_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpLeaveCredit.SelectedValue != "")
        {
       
            // The note repeats the selected value, e.g. "CL" gives "... mark CL Leave ...".
            lblLeaveCreaditNote.Text = " Above setup will mark " + drpLeaveCredit.SelectedValue + " Leave for employees whose week off & Paid holiday fall on same day.";
        }
        else
        {
            lblLeaveCreaditNote.Text = "Above setup will mark " + drpLeaveCredit.SelectedValue + " Leave for employees whose week off & Paid holiday fall on same day.";
        }
    }
    /// <summary>
    /// Loads the memorandum settings and sets the controls: "Y" means checked for the map and allow
    /// flags, and 1 means checked for the numeric flags. It then builds a settings-log table with
    /// one "I" row per control, keyed by the control's ClientID and holding the loaded value. That
    /// table is stored in ViewState so CreateMemoRandumWebTbl can record new values against it at
    /// save time.
    /// </summary>
    private void FillMemoRandumSettings()
    {
        try
        {

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objWebSetUp = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            // GetMemorandumSett fills the properties read below, so it must run before them.
            objUserSetUp.GetMemorandumSett();

            if (objUserSetUp.MapIntime == "Y")
            {
                chkInTimeMap.Checked = true;
            }
            else
            {
                chkInTimeMap.Checked = false;
            }

            if (objUserSetUp.MapOuttime == "Y")
            {
                chkOutTimeMap.Checked = true;
            }
            else
            {
                chkOutTimeMap.Checked = false;
            }

            if (objUserSetUp.AllowWO == "Y")
            {
                chkAllowWO.Checked = true;
            }
            else
            {
                chkAllowWO.Checked = false;
            }

            if (objUserSetUp.AllowPH == "Y")
            {
                chkAllowPH.Checked = true;
            }
            else
            {
                chkAllowPH.Checked = false;
            }

            // The "" + prefix turns null into "", and Val("") is 0, so a missing value reads as
            // unchecked. "1" checks the box; "Y" gives 0 and leaves it unchecked.
            if (Convert.ToInt32(Conversion.Val("" + objUserSetUp.SumProcessData)) == 1)
            {
                ChkSummValuefromProcData.Checked = true;
            }
            else
            {
                ChkSummValuefromProcData.Checked = false;
            }


            if (Convert.ToInt32(Conversion.Val("" + objUserSetUp.MShowDept)) == 1)
            {
                ChkShowDept.Checked = true;
            }
            else
            {
                ChkShowDept.Checked = false;
            }

            if (Convert.ToInt32(Conversion.Val("" + objUserSetUp.MShowDesig)) == 1)
            {
                ChkShowDesig.Checked = true;
            }
            else
            {
                ChkShowDesig.Checked = false;
            }

            if (Convert.ToInt32(Conversion.Val("" + objUserSetUp.MHalfOTHrs)) == 1)
            {
                ChkCalOTHrsAsHalfOTHrs.Checked = true;
            }
            else
            {
                ChkCalOTHrsAsHalfOTHrs.Checked = false;
            }

            
            // The stored numbers are shown as plain text; a null value shows as empty.
            txtMaxOTAllowOut.Text = Convert.ToString(objUserSetUp.maxOTOuttime);          
            txtMaxOTAllowIn.Text = Convert.ToString("" + objUserSetUp.maxOTIntime);          
            txtMaxEarlyHrs.Text = Convert.ToString("" + objUserSetUp.maxEarlyHrs);          
            txtMaxLateHrs.Text = Convert.ToString("" + objUserSetUp.maxLateHrs);
           
            //Get the menu caption
            var menuCaption = string.Empty;
            var menuURL = string.Empty;
            // The caption and URL returned here, with the "-> Memorandum Settings" suffix, label
            // the log table created next.
            General.GetMenuTitleForSettingsLog(General.Attendance_Settings, out menuCaption, out menuURL, "-> Memorandum Settings");

            //Create log dt table
            DataTable dtCheck = new DataTable();
            dtCheck = SettingsLog.CreateSettingsLogTable(menuCaption, menuURL);

            //Insert rows for inserting log records later..
            SettingsLog.InsertUpdateDt(dtCheck, "InTime - Map", chkInTimeMap.ClientID, (chkInTimeMap.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "OutTime - Map", chkOutTimeMap.ClientID, (chkOutTimeMap.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Allowed work on weekly Off", chkAllowWO.ClientID, (chkAllowWO.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Allowed work on paid Holiday", chkAllowPH.ClientID, (chkAllowPH.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Summary value from Process Data", ChkSummValuefromProcData.ClientID, (ChkSummValuefromProcData.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Show Department", ChkShowDept.ClientID, (ChkShowDept.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Show Designation", ChkShowDesig.ClientID, (ChkShowDesig.Checked ? "checked" : "unchecked"), "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Calculate OT hours as Half OT Hrs", ChkCalOTHrsAsHalfOTHrs.ClientID, (ChkCalOTHrsAsHalfOTHrs.Checked ? "checked":"unchecked") , "I", "2");

            SettingsLog.InsertUpdateDt(dtCheck, "Max OT Allowed OutTime in Mins", txtMaxOTAllowOut.ClientID, "" + txtMaxOTAllowOut.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Max OT Allowed InTime in Mins", txtMaxOTAllowIn.ClientID, "" + txtMaxOTAllowIn.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Allow Max Early Hours", txtMaxEarlyHrs.ClientID, "" + txtMaxEarlyHrs.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtCheck, "Allow Max Late Hours", txtMaxLateHrs.ClientID, "" + txtMaxLateHrs.Text, "I", "2");

            // The table stays in ViewState until CreateMemoRandumWebTbl updates it at save time.
            ViewState["dtMemorandumSett"] = dtCheck;
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Builds the WebSetUp rows with columns SetupType, SetupValue and DisplayValue "Memosettings".
    /// The map and allow flags are saved as Y/N, the other flags as 1/0, and the numeric fields as
    /// integers. For each control it also calls InsertUpdateDt with "U" and the control's current
    /// value on the log table, matched by ClientID.
    /// </summary>
    private DataTable CreateMemoRandumWebTbl()
    {
        //SettingsLog
        DataTable dtCheck1 = new DataTable();

        // If ViewState holds no log table, an empty table without columns is used instead.
        if (ViewState["dtMemorandumSett"] != null)
        {
            dtCheck1 = (DataTable)ViewState["dtMemorandumSett"];
        }

        DataTable dtSettings = new DataTable("WebSetUp");
        DataRow dr = null;
        dtSettings.Columns.Clear();
        dtSettings.Columns.Add("SetupType");
        dtSettings.Columns.Add("SetupValue");
        dtSettings.Columns.Add("DisplayValue");


        dr = dtSettings.NewRow();
        dr["SetupType"] = "MapIntime";
        dr["SetupValue"] = (chkInTimeMap.Checked ? "Y" : "N");
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", chkInTimeMap.ClientID, (chkInTimeMap.Checked ? "checked" : "unchecked"), "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "MapOuttime";
        dr["SetupValue"] = (chkOutTimeMap.Checked ? "Y" : "N");
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", chkOutTimeMap.ClientID, (chkOutTimeMap.Checked ? "checked" : "unchecked"), "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "AllowWO";
        dr["SetupValue"] = (chkAllowWO.Checked ? "Y" : "N");
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", chkAllowWO.ClientID, (chkAllowWO.Checked ? "checked" : "unchecked"), "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "AllowPH";
        dr["SetupValue"] = (chkAllowPH.Checked ? "Y" : "N");
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", chkAllowPH.ClientID, (chkAllowPH.Checked ? "checked" : "unchecked"), "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "SumProcessData";
        dr["SetupValue"] = (ChkSummValuefromProcData.Checked == true ? 1 : 0);
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", ChkSummValuefromProcData.ClientID, (ChkSummValuefromProcData.Checked ? "checked" : "unchecked"), "U", "2");

        
        dr = dtSettings.NewRow();
        dr["SetupType"] = "MShowDept";
        dr["SetupValue"] = (ChkShowDept.Checked == true ? 1 : 0);
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", ChkShowDept.ClientID, (ChkShowDept.Checked ? "checked" : "unchecked"), "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "MShowDesig";
        dr["SetupValue"] = (ChkShowDesig.Checked == true ? 1 : 0);
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", ChkShowDesig.ClientID, (ChkShowDesig.Checked ? "checked" : "unchecked"), "U", "2");
        
        dr = dtSettings.NewRow();
        dr["SetupType"] = "MHalfOTHrs";
        dr["SetupValue"] = (ChkCalOTHrsAsHalfOTHrs.Checked == true ? 1 : 0);
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", ChkCalOTHrsAsHalfOTHrs.ClientID, (ChkCalOTHrsAsHalfOTHrs.Checked ? "checked" : "unchecked"), "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "maxOTOuttime";
        // Val reads the leading number and Convert.ToInt32 rounds: "30" gives 30, "" gives 0,
        // "12.7" gives 13, "12.5" gives 12. A value beyond the int range throws, which the
        // caller's catch sends to the error page.
        dr["SetupValue"] = Convert.ToInt32(Conversion.Val("" + txtMaxOTAllowOut.Text));
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", txtMaxOTAllowOut.ClientID, "" + txtMaxOTAllowOut.Text, "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "maxOTIntime";
        dr["SetupValue"] = Convert.ToInt32(Conversion.Val("" + txtMaxOTAllowIn.Text));
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", txtMaxOTAllowIn.ClientID, "" + txtMaxOTAllowIn.Text, "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "maxEarlyHrs";
        dr["SetupValue"] = Convert.ToInt32(Conversion.Val("" + txtMaxEarlyHrs.Text));
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", txtMaxEarlyHrs.ClientID, "" + txtMaxEarlyHrs.Text, "U", "2");

        dr = dtSettings.NewRow();
        dr["SetupType"] = "maxLateHrs";
        dr["SetupValue"] = Convert.ToInt32(Conversion.Val("" + txtMaxLateHrs.Text));
        dr["DisplayValue"] = "Memosettings";
        dtSettings.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtCheck1, "", txtMaxLateHrs.ClientID, "" + txtMaxLateHrs.Text, "U", "2");

        // The updated log is written back for btnSaveMemoRandom_Click to read after the save.
        ViewState["dtMemorandumSett"] = dtCheck1;
        return dtSettings;
    }



    /// <summary>
    /// Validates the four numeric fields, stopping at the first failure; a blank field is allowed
    /// and is saved as 0.
    /// </summary>
    protected void btnSaveMemoRandom_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // IsNumeric also accepts values such as "-5" or "1.5"; these pass here and are
            // converted when the rows are built.
            if (Convert.ToString("" + txtMaxOTAllowOut.Text) != "" && Information.IsNumeric("" + txtMaxOTAllowOut.Text) == false)
            {
                Message.ShowError_UP(this,"Max OT Allowed OutTime in Mins should be Numeric Only.", "Error");
                return;
            }

            if (Convert.ToString("" + txtMaxOTAllowIn.Text) != "" && Information.IsNumeric("" + txtMaxOTAllowIn.Text) == false)
            {
                Message.ShowError_UP(this,"Max OT Allowed InTime in Mins should be Numeric Only.", "Error");
                return;
            }

            if (Convert.ToString("" + txtMaxEarlyHrs.Text) != "" && Information.IsNumeric("" + txtMaxEarlyHrs.Text) == false)
            {
                Message.ShowError_UP(this,"Allow Max Early Hours should be Numeric Only.", "Error");
                return;
            }

            if (Convert.ToString("" + txtMaxLateHrs.Text) != "" && Information.IsNumeric("" + txtMaxLateHrs.Text) == false)
            {
                Message.ShowError_UP(this,"Allow Max Late Hours should be Numeric Only.", "Error");
                return;
            }

            // CreateMemoRandumWebTbl runs before the save, so the ViewState log already holds the
            // values being saved when it is read below.
            if (objUserSetUp.SaveUserSetup(CreateMemoRandumWebTbl(), "Memosettings") == true)
            {
                Message.ShowSuccess_UP(this,"Details saved successfully.", "Success");
                if (ViewState["dtMemorandumSett"] != null)
                {
                    DataTable dtCheck = (DataTable)ViewState["dtMemorandumSett"];
                    saveSettingsLog(dtCheck);
                }
                // Reloading rebuilds the controls and a new "I" log baseline from the saved
                // values.
                FillMemoRandumSettings();
            }
            else
            {
                Message.ShowError_UP(this,"Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    protected void chkCaptureTemp_CheckedChanged(object sender, EventArgs e)
    {
        // Turning capture on enables the temperature field and both alert options, and puts "0.00"
        // into an empty field.
        if (chkCaptureTemp.Checked == true)
        {
            txtCaptemp.Enabled = true;
            chkTempEmailHR.Enabled = true;
            chkTempSmsHR.Enabled = true;
            if (txtCaptemp.Text.Trim() == "")
            {
                txtCaptemp.Text = "0.00";
            }

        }
        else
        {
            // Turning capture off disables the field and both alert options, clears the field and
            // unchecks the alerts, so no alert stays set.
            txtCaptemp.Enabled = false;
            chkTempEmailHR.Enabled = false;
            chkTempSmsHR.Enabled = false;
            txtCaptemp.Text = string.Empty;
            chkTempEmailHR.Checked = false;
            chkTempSmsHR.Checked = false;
        }
    }
    private void AllocateShftBasedOnInTimeEnbleDisbleCtrls()
    {
        if (chkAllocateShiftBasedOnInTime.Checked == true)
        {
            txtAllocateShiftIfInTime.Enabled = true;
            txtAllocateSrchNxtIntime.Enabled = true;
        }
        else
        {
            // When unchecked, both fields go back to "00:00" and "1" and are disabled.
            txtAllocateShiftIfInTime.Text = "00:00";
            txtAllocateShiftIfInTime.Enabled = false;
            txtAllocateSrchNxtIntime.Text = "1";
            txtAllocateSrchNxtIntime.Enabled = false;
        }
    }
    protected void chkAutoShiftAssign_CheckedChanged(object sender, EventArgs e)
    {
        // The week-off option is visible only while automatic shift assignment is checked.
        chkDonotDeleteWeekOffShift.Visible = (chkAutoShiftAssign.Checked ? true : false);
        if (chkAutoShiftAssign.Checked == false)
        {
            // Hiding the option also unchecks it, so its value is off whenever it is hidden.
            chkDonotDeleteWeekOffShift.Checked = false;
        }
    }

}
