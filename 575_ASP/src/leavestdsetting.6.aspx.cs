/*
 * Code-behind for a leave settings page. A setting-type dropdown picks one of several views:
 * general settings, instance settings, or a grid of intimation rules filtered by leave type and
 * grade. From the grid, rules can be added by redirecting to another page, deleted in bulk, or
 * loaded into edit fields. The general-settings save runs a series of validations and then several
 * SaveUserSetup calls, each followed by writing a settings-change log. Those log tables are kept
 * in ViewState under fixed keys between postbacks. The objWebsetup and usersetup fields are
 * rebuilt from Session["Provider"] inside each handler that uses them.
 */
using SpineCommon;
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
using System.Text;
public partial class LeaveStdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Builds a comma-separated list of the checked leave-type boxes, in the order of the array
    /// below, by stripping the eight-character prefix from each control ID. For example, with
    /// chkAllowPL and chkAllowCOplus checked the result is "PL,COplus"; with none checked it is "".
    /// </summary>
    private string getLeaveTypeNotice()
    {
        string applyList = "";        
        CheckBox[] chkBXArr = { chkAllowPL, chkAllowCL, chkAllowSL, chkAllowOL, chkAllowCO, chkAllowL1, chkAllowL2, chkAllowL3, chkAllowL4, chkAllowL5, chkAllowLwp, chkAllowOD ,chkAllowCOplus};
        
        for (int i = 0; i < chkBXArr.Length; i++)
        {
            if(chkBXArr[i].Checked) {
                // Remove chkAllow{type}
                applyList += chkBXArr[i].ID.Remove(0, 8) + ",";                
            }            
        }
        // Drops the comma appended after the last item; on an empty string this leaves "".
        applyList = applyList.TrimEnd(',');
        
        return applyList;
    }
    /// <summary>
    /// Returns a one-row table (SetupType, SetupValue, DisplayValue) holding the late-mark leave
    /// sequence, for SaveUserSetup under key "LtLeaveType" and group "DefaultSett". As a side
    /// effect it records the change in the log table kept in ViewState["dtDefaultSetup"], which the
    /// caller reads after a successful save.
    /// </summary>
    private DataTable CreateLeaveDefaultSetup()
    {
        DataTable dtSettings = new DataTable();
        // If nothing was stored yet, for example after ViewState.Clear in the dropdown handler, a
        // new table with no columns is passed to InsertUpdateDt.
        if (ViewState["dtDefaultSetup"] != null)
        {
            dtSettings = (DataTable)ViewState["dtDefaultSetup"];
        }        
        DataTable dtToInsert = new DataTable();
        dtToInsert.Columns.Clear();
        dtToInsert.Columns.Add("SetupType");
        dtToInsert.Columns.Add("SetupValue");
        dtToInsert.Columns.Add("DisplayValue");

        DataRow dr = dtToInsert.NewRow();
        dr["SetupType"] = "LtLeaveType";
        // Upper-cased so "pl,cl" is stored as "PL,CL", the same form btnSaveGen validates against
        // the allowed codes.
        dr["SetupValue"] = txtLMSequence.Text.ToUpper();
        dr["DisplayValue"] = "DefaultSett"; // Display Type        
        dtToInsert.Rows.Add(dr);
        // The log receives the text as typed, not upper-cased, with an empty label and the text
        // box ClientID as the field key.
        SettingsLog.InsertUpdateDt(dtSettings, "", txtLMSequence.ClientID, txtLMSequence.Text, "U", "2");
        ViewState["dtDefaultSetup"] = dtSettings;
        return dtToInsert;
    }
    /// <summary>
    /// Same pattern as CreateLeaveDefaultSetup for the late-mark checkbox: the stored value is "1"
    /// or "0", while the log records the checkbox caption and "checked" or "unchecked".
    /// </summary>
    private DataTable CreateLeaveOtherSetup()
    {
        DataTable dtSettings = new DataTable();
        if (ViewState["dtOtherSetup"] != null)
        {
            dtSettings = (DataTable)ViewState["dtOtherSetup"];
        }
        DataTable dtToInsert = new DataTable();
        dtToInsert.Columns.Clear();
        dtToInsert.Columns.Add("SetupType");
        dtToInsert.Columns.Add("SetupValue");
        dtToInsert.Columns.Add("DisplayValue");

        DataRow dr = dtToInsert.NewRow();
        dr["SetupType"] = "LatemarkCL";
        dr["SetupValue"] = chkForLateMark.Checked ? "1" : "0";
        dr["DisplayValue"] = "OtherSett"; // Display Type        
        dtToInsert.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettings, chkForLateMark.Text, chkForLateMark.ClientID, chkForLateMark.Checked ? "checked" : "unchecked", "U", "2");
        ViewState["dtOtherSetup"] = dtSettings;
        return dtToInsert;
    }
    /// <summary>
    /// Same pattern for the real-time leave balance checkbox, stored under "LMRealTimeLeaveBalance"
    /// in group "OtherSett" and logged to its own ViewState key.
    /// </summary>
    private DataTable CreateLMRealTimeLeaveBalanceSetup()
    {
        DataTable dtSettings = new DataTable();
        if (ViewState["dtLMRealTimeLeaveBalance"] != null)
        {
            dtSettings = (DataTable)ViewState["dtLMRealTimeLeaveBalance"];
        }
        DataTable dtToInsert = new DataTable();
        dtToInsert.Columns.Clear();
        dtToInsert.Columns.Add("SetupType");
        dtToInsert.Columns.Add("SetupValue");
        dtToInsert.Columns.Add("DisplayValue");

        DataRow dr = dtToInsert.NewRow();
        dr["SetupType"] = "LMRealTimeLeaveBalance";
        dr["SetupValue"] = chkLMRealTimeLeaveBalance.Checked ? "1" : "0";
        dr["DisplayValue"] = "OtherSett"; // Display Type        
        dtToInsert.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettings, chkLMRealTimeLeaveBalance.Text, chkLMRealTimeLeaveBalance.ClientID, chkLMRealTimeLeaveBalance.Checked ? "checked" : "unchecked", "U", "2");
        ViewState["dtLMRealTimeLeaveBalance"] = dtSettings;
        return dtToInsert;
    }
    /// <summary>
    /// Same pattern for the not-confirmed-employee checkbox, stored under "CLEmployeeNotConfirmed"
    /// in group "OtherSett".
    /// </summary>
    private DataTable CreateCLEmployeeNotConfirmedSetup()
    {
        DataTable dtSettings = new DataTable();
        if (ViewState["dtCLEmployeeNotConfirmed"] != null)
        {
            dtSettings = (DataTable)ViewState["dtCLEmployeeNotConfirmed"];
        }
        DataTable dtToInsert = new DataTable();
        dtToInsert.Columns.Clear();
        dtToInsert.Columns.Add("SetupType");
        dtToInsert.Columns.Add("SetupValue");
        dtToInsert.Columns.Add("DisplayValue");

        DataRow dr = dtToInsert.NewRow();
        dr["SetupType"] = "CLEmployeeNotConfirmed";
        dr["SetupValue"] = chkCLEmployeeNotConfirmed.Checked ? "1" : "0";
        dr["DisplayValue"] = "OtherSett"; // Display Type        
        dtToInsert.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettings, chkCLEmployeeNotConfirmed.Text, chkCLEmployeeNotConfirmed.ClientID, chkCLEmployeeNotConfirmed.Checked ? "checked" : "unchecked", "U", "2");
        ViewState["dtCLEmployeeNotConfirmed"] = dtSettings;
        return dtToInsert;
    }
    /// <summary>
    /// Switches the MultiView to match the chosen setting type. Any other text leaves the view
    /// unchanged.
    /// </summary>
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Discards every stored log table and other view state, so changes logged for a previously
        // shown view are not carried into the new one.
        ViewState.Clear();
        objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
        // Matching is on the displayed text, so these literals must stay identical to the dropdown
        // items.
        if (dpSettingType.Text == "Leave Application - General Settings")
        {
            Label23.Text = General.GetMenuTitle(Convert.ToString(Request.QueryString["mnusr"] ?? ""), "");
            Label23.Text += " - Leave Application - General Settings";
            fillLeaveGeneralSettings();
            MultiView1.ActiveViewIndex = 3;

        }
        else if (dpSettingType.Text == "Leave Application Instance Settings")
        {
            Label24.Text = General.GetMenuTitle(Convert.ToString(Request.QueryString["mnusr"] ?? ""), "");
            Label24.Text += " - Leave Application Instance Settings";
            CallFillInstanceSettings();
            MultiView1.ActiveViewIndex = 2;
            TabContainer1.ActiveTabIndex = 0;
        }
        else if (dpSettingType.Text == "Leave Application Intimation Settings")
        {
            Label15.Text = General.GetMenuTitle(Convert.ToString(Request.QueryString["mnusr"] ?? ""), "");
            Label15.Text += " - Leave Application Intimation Settings";
            // Rebinds the intimation rule data source for the current leave type and grade; the
            // grid then fills from SqlDataSource1.
            this.objWebsetup.LeaveApplyRuleList(ref this.SqlDataSource1, this.dpLeaveType.Text, this.lblGrade1.Text);
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Handles the grid toolbar: "Add New" leaves the page, "Delete" removes every checked rule and
    /// logs each one, and "Edit" does nothing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // A grade must already be selected, because the add page receives it through the
                // GRD query parameter.
                if (lblGrade1.Text == "")
                {
                    Message.ShowError_UP(this, "* Grade can not be empty.", "Error");
                    return;
                }
                // SrNo=-1 is passed to the intimation page together with the current leave type,
                // grade and menu parameters.
                Response.Redirect("~/leave/leavestdsetting_Intimation.aspx?SrNo=-1&L1Name=" + dpLeaveType.Text + "&GRD=" + lblGrade1.Text + "&mnusr=" + ((Request.QueryString["mnusr"] == null) ? "" : Request.QueryString["mnusr"] + "&mlev=" + ((Request.QueryString["mlev"] == null) ? "" : Request.QueryString["mlev"]) + ""));

            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chk1;
                string tmpstr = "";
                bool isChkd = false;
                StringBuilder strSFieldVal = new StringBuilder();

                string pageTitle = string.Empty, subTitle = string.Empty;
                // Fills pageTitle and subTitle by reference; they head the log table created next.
                General.GetMenuTitleForSettingsLog(General.Leave_Settings, ref pageTitle, ref subTitle, "-> Leave Application Intimation Settings");

                DataTable dtSettings = new DataTable();
                dtSettings = SettingsLog.CreateSettingsLogTable(pageTitle, subTitle);
                objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // Each data row is expected to contain a "chkItem" checkbox from the grid
                    // template.
                    chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk1.Checked == true)
                    {
                        isChkd = true;
                        // Cell 2 holds the rule's SrNo. It is hidden in RowDataBound but still
                        // carries its text, which must parse as an integer.
                        objWebsetup.DeleteLeaveApplyRule(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text));

                        // Clears the builder so each deleted rule gets its own message.
                        strSFieldVal.Remove(0, strSFieldVal.Length);
                        strSFieldVal.Append("For Grade ");
                        strSFieldVal.Append(lblGrade1.Text);
                        strSFieldVal.Append(" for ");
                        strSFieldVal.Append(dpLeaveType.SelectedItem.Text);
                        strSFieldVal.Append(" : From Days(Leave) as ");
                        // Cells 3 to 5 hold the values already reformatted by RowDataBound, so a
                        // log line reads, for example, "From Days(Leave) as 2.50".
                        strSFieldVal.Append(GridView1.Rows[i].Cells[3].Text);
                        strSFieldVal.Append(" : To Days(Leave) as ");
                        strSFieldVal.Append(GridView1.Rows[i].Cells[4].Text);
                        strSFieldVal.Append(" : Leave Apply Before Days as ");
                        strSFieldVal.Append(GridView1.Rows[i].Cells[5].Text);
                        strSFieldVal.Append(" has been deleted");
                        // Appending the row index keeps the field key distinct for each deleted
                        // row in the same log table.
                        SettingsLog.InsertUpdateDt(dtSettings, strSFieldVal.ToString(), "IntimationSett" + i, "", "C", "3");

                    }
                }
                // The log is saved and the grid rebound only when at least one row was checked;
                // otherwise the user is asked to select one.
                if (isChkd)
                {
                    saveSettingsLog(dtSettings);
                    this.objWebsetup.LeaveApplyRuleList(ref this.SqlDataSource1, this.dpLeaveType.Text, this.lblGrade1.Text);
                }
                else
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
            }
            else if (e.Item.Text.Trim() == "Edit")
            {
            }
        }
        catch (Exception ex)
        {
            // Any failure is stored globally for the error page before redirecting.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Header select-all checkbox. Checking it ticks only rows whose checkbox is enabled, such as
    /// those left enabled by DisableRows; unchecking it clears every row, enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int rowCnt = 0;
        CheckBox ctrl1 = (CheckBox)((GridView)GridView1).HeaderRow.FindControl("chkAll");
        if (ctrl1.Checked == true)
        {
            for (rowCnt = 0; rowCnt < GridView1.Rows.Count; rowCnt++)
            {
                ctrl1 = (CheckBox)GridView1.Rows[rowCnt].FindControl("chkItem");
                if (ctrl1.Enabled == true)
                {
                    ctrl1.Checked = true;
                }
            }
        }
        else
        {
            if (ctrl1.Checked == false)
            {
                for (rowCnt = 0; rowCnt < GridView1.Rows.Count; rowCnt++)
                {
                    ctrl1 = (CheckBox)GridView1.Rows[rowCnt].FindControl("chkItem");
                    ctrl1.Checked = false;
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // The first two columns are narrowed to 10 pixels.
                if (i == 0 || i == 1)
                    e.Row.Cells[i].Width = Unit.Pixel(10);
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                        // Hides the SrNo header to match the data cell hidden below, since Delete
                        // and Select still read its value from Cells[2].
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "leavedaysfrom":
                        e.Row.Cells[i].Text = "From Days";
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;
                    case "leavedaysto":
                        e.Row.Cells[i].Text = "To Days";
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;
                    case "applybeforedays":
                        e.Row.Cells[i].Text = "Before Days";
                        e.Row.Cells[i].Width = Unit.Pixel(100);
                        break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // Column positions are fixed: 2 is SrNo, and 3 to 5 are from days, to days and
                // apply-before days.
                e.Row.Cells[2].Visible = false;
                // Val reads the leading number and gives 0 for text such as "&nbsp;", so an empty
                // cell shows "0.00" and "2.5" shows "2.50".
                e.Row.Cells[3].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[3].Text ?? ""));
                e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[4].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[4].Text ?? ""));
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[5].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[5].Text ?? ""));
                e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
            }
        }
    }
    /// <summary>
    /// Loads the selected rule into the edit view. hdnSrNo keeps its SrNo for the next postback.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            hdnSrNo.Value = GridView1.SelectedRow.Cells[2].Text;
            // FillLeaveApplyRule loads the rule into objWebsetup, whose LeaveDaysFrom, LeaveDaysTo
            // and ApplyBeforeDays properties are read next.
            objWebsetup.FillLeaveApplyRule(Convert.ToInt32(hdnSrNo.Value));
            txtGrade.Text = lblGrade1.Text;
            txtLeaveType.Text = dpLeaveType.SelectedItem.Text;
            txtFromDays.Text = Convert.ToString(objWebsetup.LeaveDaysFrom);
            txtToDays.Text = Convert.ToString(objWebsetup.LeaveDaysTo);
            txtDaysBefore.Text = Convert.ToString(objWebsetup.ApplyBeforeDays);

            string pageTitle = string.Empty, subTitle = string.Empty;
            General.GetMenuTitleForSettingsLog(General.Leave_Settings, ref pageTitle, ref subTitle, "-> Leave Application Intimation Settings");
            DataTable dtSettings = new DataTable();
            dtSettings = SettingsLog.CreateSettingsLogTable(pageTitle, subTitle);
            // Records the values as loaded, with "I" entries, before the user edits them. The
            // table is kept in ViewState["dtIntimationSettings"] for later use.
            SettingsLog.InsertUpdateDt(dtSettings, "Grade", txtGrade.ClientID, txtGrade.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettings, "Leave Type", txtLeaveType.ClientID, txtLeaveType.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettings, "From Days(Leave)", "fromdays", txtFromDays.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettings, "To Days(Leave)", "todays", txtToDays.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettings, "Leave Apply Before Days", "beforedays", txtDaysBefore.Text.Trim(), "I", "2");
            ViewState["dtIntimationSettings"] = dtSettings;
            // View 1 is the edit form; btnClear returns to view 0, the rule list.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// With no rows a message is shown; otherwise DisableRows adjusts the bound rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg2.Text = "No details available";
        }
        else
        {
            DisableRows();
        }
    }

    /// <summary>
    /// Validates the general settings and then saves five groups. Each failed check shows an error
    /// and returns before anything is saved.
    /// </summary>
    protected void btnSaveGen_Click(object sender, EventArgs e)
    {
        try
        {

            usersetup = new PayslipUserSetUp(Session["Provider"].ToString());
            if (chkEmailApprove.Checked)
            {
                // Loads other web user settings so MailUrl can be checked; email approval requires
                // a login link.
                usersetup.GetOtherWebUserSetup();
                if (usersetup.MailUrl == "")
                {
                    Message.ShowError_UP(this, "Login Link to be shown in communication, can not be blank in Std.Settings [Admin]", "Error");
                    return;
                }
            }
            // If team members can be first approver, at least one of the eleven substitute
            // leave-type boxes must be checked.
            if (chkTeamMemberAsFirstApprover.Checked && (!chkSlvPl.Checked && !chkSlvCl.Checked && !chkSlvSl.Checked && !chkSlvOl.Checked && !chkSLvLwp.Checked && !chkSlvCo.Checked && !chkSlvL1.Checked && !chkSlvL2.Checked && !chkSlvL3.Checked && !chkSlvL4.Checked && !chkSlvL5.Checked))
            {
                Message.ShowError_UP(this, "* Please Select At Least 1 Leave Type for Substitute attendee approval ", "Error");
                return;
            }

            string[] LeaveTypeLiteral = {"PL","CL","SL","OL","CO","L1","L2","L3","L4","L5"};
            string LeaveTypeString = String.Join(",", LeaveTypeLiteral);
            if (txtLMSequence.Text.Trim() != "")
            {
                // Each comma-separated entry must exactly match one of the ten codes. Empty
                // entries are dropped, so "pl,,cl" passes, but "PL, CL" fails on " CL" because
                // spaces are not trimmed.
                string[] leaveList = txtLMSequence.Text.ToUpper().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < leaveList.Count(); i++)
                {
                    if (!LeaveTypeLiteral.Contains(leaveList[i]))
                    {
                        Message.ShowError_UP(this, "* Invalid Leave type " + leaveList[i] + " For LateMark,Please refer note", "Error");
                        return;
                    }
                }
            }

            if (chkShowVirtualBalforPL.Checked)
            {
                if (drpMonthlyIncrVarforVirtualBal.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "* Please Select Monthly Increment variable for Virtual Balance settings ", "Error");
                    return;
                }
            }

            // Empty input or any non-digit character resets the value to "0", so "-5" and "3.5"
            // both become 0. "365" is accepted and "366" is rejected. A digit string too long for
            // Int32 makes Convert throw, which the catch sends to the error page.
            if (txtLeaveLapsedDays.Text == "")
            {
                txtLeaveLapsedDays.Text = "0";
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(txtLeaveLapsedDays.Text, @"[^0-9]"))
            {
                txtLeaveLapsedDays.Text = "0";
            }
            else if (Convert.ToInt32(txtLeaveLapsedDays.Text) > 365)
            {
                Message.ShowError_UP(this, "* Leave lapsed days must be less than 365 ", "Error");
                return;
            }

            // Each Create method runs inside its condition, so it updates its ViewState log before
            // that log is read. A log is written only when its save returns true.
            if (usersetup.SaveUserSetup(CreateWebUserSetupTable(), "WebSetUp"))
            {
                // Both the general-settings and leave-user-setup logs are written after the main
                // WebSetUp save.
                if (ViewState["dtGeneralSettings"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtGeneralSettings"];
                    saveSettingsLog(dt);
                }
                if (ViewState["dtLeaveUserSetup"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtLeaveUserSetup"];
                    saveSettingsLog(dt);
                }
            }

            if (usersetup.SaveUserSetup(CreateLeaveDefaultSetup(), "LtLeaveType", "DefaultSett"))
            {
                if (ViewState["dtDefaultSetup"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtDefaultSetup"];
                    saveSettingsLog(dt);
                }
            }

            if (usersetup.SaveUserSetup(CreateLeaveOtherSetup(), "LatemarkCL", "OtherSett"))
            {
                if (ViewState["dtOtherSetup"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtOtherSetup"];
                    saveSettingsLog(dt);
                }
            }
            if (usersetup.SaveUserSetup(CreateLMRealTimeLeaveBalanceSetup(), "LMRealTimeLeaveBalance", "OtherSett"))
            {
                if (ViewState["dtLMRealTimeLeaveBalance"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtLMRealTimeLeaveBalance"];
                    saveSettingsLog(dt);
                }
            }
            if (usersetup.SaveUserSetup(CreateCLEmployeeNotConfirmedSetup(), "CLEmployeeNotConfirmed", "OtherSett"))
            {
                if (ViewState["dtCLEmployeeNotConfirmed"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtCLEmployeeNotConfirmed"];
                    saveSettingsLog(dt);
                }
            }

            // Errors recorded on usersetup are checked once, after all five saves, so a failed
            // save still lets the later ones run.
            if (usersetup.ex != null)
            {
                GlobalFunctions.gException = usersetup.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }

            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            // Reloads the general settings from storage so the page shows what was saved.
            fillLeaveGeneralSettings();

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    /// <summary>
    /// Clears the chosen grade from both the label and the hidden field, then hides the panel.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        lGrade.Text = "";
        HdnGrade.Value = "";
        Panel5.Visible = false;
    }
}
