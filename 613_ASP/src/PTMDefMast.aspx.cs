/*
 * Lists, adds, edits and deletes week definitions: From–To date ranges of one to seven days, each
 * with a description and an active status. MultiView1 switches between the grid list (view 0) and
 * the edit form (view 1). Selecting a grid row loads that record into the form, locks its dates
 * and description, and snapshots the current values for the change log. Saving validates the form,
 * rejects periods that overlap other definitions, saves through TimeSheet, writes the log and
 * returns to the list. hdnSheetId carries the edited record's id between requests, with 0 meaning
 * a new record.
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
using SpineCommon;
using SpineAttendance;
using System.Text;// For StringBuilder
using System.Data.SqlClient;

/// <summary>
/// On this Web Page,one can Update Definition Of the Week.
/// </summary>
public partial class TSDefMast : System.Web.UI.Page
{
    /// <summary>
    /// Page fields do not survive between requests, so each handler that needs TimeSheet creates a
    /// new instance here before using it.
    /// </summary>
    TimeSheet objsheet = null;
    /// <summary>
    /// The message labels are cleared on every request. Menu title, role check, drop-down, default
    /// form values and grid source are set only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        if (!(IsPostBack))
        {
            Label10.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");

            General.GetCurrentEmp();
            // The role check runs with the list "3,4" before any definition data is loaded.
            General.ValidateRoleEmp("3,4");

            GridView1.PageSize = General.GridPageSize;
            fillCombo(drpType);
            emptyFill();

            objsheet = new TimeSheet();
            // Passes SqlDataSource1 to TimeSheetDefList, which the grid relies on for its rows;
            // later handlers repeat this call after saves, deletes and paging.
            objsheet.TimeSheetDefList(ref SqlDataSource1);

            // Changing the From date calls the client script getToDateValue in the browser.
            txtFromDate.Attributes.Add("onchange", "getToDateValue()");
        }
    }

    #region VALIDATE DATA

    /// <summary>
    /// This function validates the entered data
    /// </summary>
    /// <returns>True or False</returns>
    private bool ValidateData()
    {
        // Checks run in a fixed order and stop at the first failure, showing one error message.
        // Both dates are format-checked before any Convert.ToDateTime call, so the conversions
        // below cannot receive unparsable text.
        bool isSuccess = true;
        bool isOk = GlobalFunctions.ValidateDate(txtFromDate.Text);

        if (isOk == false)
        {
            Message.ShowError(this, "* From date should be in dd-MMM-yy format.", "Error");
            isSuccess = false;
            return isSuccess;
        }

        isOk = GlobalFunctions.ValidateDate(txtToDate.Text);

        if (isOk == false)
        {
            Message.ShowError(this, "* To date should be in dd-MMM-yy format.", "Error");
            isSuccess = false;
            return isSuccess;
        }

        isOk = (Convert.ToDateTime(txtFromDate.Text) > Convert.ToDateTime(txtToDate.Text)) ? false : true;

        if (isOk == false)
        {
            Message.ShowError(this, "* From date can not be greater than To date.", "Error");
            isSuccess = false;
            return isSuccess;
        }

        // The span counts both end days. For example, From on the 1st and To on the 7th of a month
        // gives 6 + 1 = 7 and passes, while To on the 8th gives 8 and fails.
        isOk = ((Convert.ToDateTime(txtToDate.Text) - Convert.ToDateTime(txtFromDate.Text)).Days + 1 > 7 || (Convert.ToDateTime(txtToDate.Text) - Convert.ToDateTime(txtFromDate.Text)).Days + 1 < 1) ? false : true;

        if (isOk == false)
        {
            Message.ShowError(this, "* Week definition is not proper. It should be in a range of 1 to 7 day(s).", "Error");
            isSuccess = false;
            return isSuccess;
        }

        isOk = (txtRemark.Text.Trim() == string.Empty) ? false : true;

        if (isOk == false)
        {
            Message.ShowError(this, "* Remark can not be blank.", "Error");
            isSuccess = false;
            return isSuccess;
        }

        // A hyphen anywhere in the remark is rejected; the default remark built in emptyFill uses
        // '#' instead.
        isOk = (txtRemark.Text.Contains("-")) ? false : true;

        if (isOk == false)
        {
            Message.ShowError(this, "* Invalid character (-) specified in remark.", "Error");
            isSuccess = false;
            return isSuccess;
        }
        return isSuccess;
    }
    #endregion

    #region SAVE BUTTON CLICK EVENT

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            bool isOk = ValidateData();

            if (isOk == true)
            {
                objsheet = new TimeSheet();
                // An empty hidden id is treated as 0, the same value Add New stores for a new
                // record.
                objsheet.SheetId = (hdnSheetId.Value == "") ? 0 : Convert.ToInt32(hdnSheetId.Value);
                objsheet.FromDt = Convert.ToDateTime(txtFromDate.Text);
                objsheet.ToDt = Convert.ToDateTime(txtToDate.Text);
                objsheet.IsActive = Convert.ToByte(drpType.SelectedValue);
                // The trimmed remark is cut to 255 characters and then HTML-encoded before it is
                // stored. GridView1_SelectedIndexChanged and GridView1_RowDataBound decode it
                // again.
                objsheet.SheetDesc = Server.HtmlEncode(((txtRemark.Text.Trim().Length > 255) ? txtRemark.Text.Trim().Substring(0, 255) : txtRemark.Text.Trim()));

                // The overlap check runs twice, first testing the From date and then the To date
                // against the range. The current SheetId is passed each time, and either failure
                // stops the save.
                isOk = objsheet.ValidateTimeSheetPeriod(objsheet.FromDt, objsheet.FromDt, objsheet.ToDt, objsheet.SheetId);

                if (isOk == false)
                {
                    Message.ShowError(this, "* You have already defined week for the selected period.", "Error");
                    return;
                }

                isOk = objsheet.ValidateTimeSheetPeriod(objsheet.ToDt, objsheet.FromDt, objsheet.ToDt, objsheet.SheetId);

                if (isOk == false)
                {
                    Message.ShowError(this, "* You have already defined week for the selected period.", "Error");
                    return;
                }

                objsheet.SaveTimeSheetDef(objsheet.SheetId);

                // TimeSheet reports save failures through its ex field rather than by throwing.
                // The exception is stored in GlobalFunctions.gException before redirecting to the
                // error page.
                if (objsheet.ex != null)
                {
                    GlobalFunctions.gException = objsheet.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                else
                {
                    AddLog();

                    objsheet.TimeSheetDefList(ref SqlDataSource1);
                    MultiView1.ActiveViewIndex = 0;
                }
            }

        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region ADD LOG

    /// <summary>
    /// Runs when an existing row is opened. It stores the form's values as "I" rows in a ViewState
    /// table, which AddLog later extends with "U" rows when the edit is saved.
    /// </summary>
    protected void AddPreviousLog()
    {
        ViewState["dtLog"] = null;

        DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Manage Time Sheet > Define Week");

        SettingsLog.InsertUpdateDt(dt, "From Date", txtFromDate.ClientID, txtFromDate.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "To Date", txtToDate.ClientID, txtToDate.Text.Trim(), "I", "2");

        SettingsLog.InsertUpdateDt(dt, "For Description : " + txtRemark.Text.Trim() + ", Status", drpType.ClientID, drpType.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Description", txtRemark.ClientID, txtRemark.Text.Trim(), "I", "2");

        // ViewState keeps the table across the postback between opening the record and clicking
        // Save.
        ViewState["dtLog"] = dt;
    }

    /// <summary>
    /// Builds the change log for the last save. It starts from the snapshot made by AddPreviousLog
    /// if there is one, and otherwise from a new table.
    /// </summary>
    protected void AddLog()
    {
        DataTable dt = new DataTable();

        if (ViewState["dtLog"] != null)
        {
            dt = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Time", "Manage Time Sheet > Define Week");
        }

        StringBuilder sb = new StringBuilder();

        // An id of 0 means a new record. That case logs a single "C" row summarising all fields,
        // such as "From Date : ..., To Date : ..., Status : Active, Description : ..., added".
        if (Convert.ToInt32(hdnSheetId.Value) == 0)
        {
            sb.Append("From Date : ");
            sb.Append(txtFromDate.Text);

            sb.Append(", To Date : ");
            sb.Append(txtToDate.Text);

            sb.Append(", Status : ");
            sb.Append(drpType.SelectedItem.Text);

            sb.Append(", Description : ");
            sb.Append(txtRemark.Text.Trim());

            sb.Append(", added");

            SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Time", "Manage Time Sheet > Define Week", "C", "1");
            saveSettingsLog(dt);
        }
        else
        {
            // For an update, "U" rows are added under the same control ClientIDs that the snapshot
            // used.
            SettingsLog.InsertUpdateDt(dt, "From Date", txtFromDate.ClientID, txtFromDate.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "To Date", txtToDate.ClientID, txtToDate.Text.Trim(), "U", "2");

            SettingsLog.InsertUpdateDt(dt, "Status", drpType.ClientID, drpType.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Description", txtRemark.ClientID, txtRemark.Text.Trim(), "U", "2");
            saveSettingsLog(dt);
        }
    }

    /// <summary>
    /// Writes one UserWebLog entry for each table row whose newValue is not null, stamped with the
    /// current employee, time, user type 2 and the request's IP.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Rows without a newValue are skipped and never written to the log.
                DataRow[] drArr = dt.Select("newValue IS NOT NULL");

                if (drArr != null)
                {
                    WebConnection.UserWebLog uwl = new WebConnection.UserWebLog();

                    for (int i = 0; i < drArr.Length; i++)
                    {
                        uwl.LogDesc = Convert.ToString(drArr[i]["LogDesc"]);
                        uwl.TopMenuName = Convert.ToString(drArr[i]["TopMenuName"]);
                        uwl.ModuleName = Convert.ToString(drArr[i]["ModuleName"]);
                        uwl.Emp_code = General.GetCurrentEmp();
                        uwl.UserType = 2;
                        uwl.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the ActionId text, so "2" gives 2, and
                        // empty or non-numeric text gives 0.
                        uwl.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drArr[i]["ActionId"])));
                        uwl.UserIP = Request.UserHostAddress;
                        uwl.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception exc)
        { }
    }
    #endregion

    #region GRIDVIEW1 EVENTS

    /// <summary>
    /// The header checkbox drives all row checkboxes.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int Counter = 0;
        CheckBox ChkHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        // Checking it ticks only the rows whose first cell is enabled. Unchecking it clears every
        // row, enabled or not.
        if (ChkHeader.Checked)
        {
            for (Counter = 0; Counter < GridView1.Rows.Count; Counter++)
            {
                ChkHeader = (CheckBox)GridView1.Rows[Counter].FindControl("chkItem");

                if (GridView1.Rows[Counter].Cells[0].Enabled == true)
                {
                    ChkHeader.Checked = true;
                }
            }
        }
        else
        {
            if (!(ChkHeader.Checked))
            {
                for (Counter = 0; Counter < GridView1.Rows.Count; Counter++)
                {
                    ChkHeader = (CheckBox)GridView1.Rows[Counter].FindControl("chkItem");
                    ChkHeader.Checked = false;
                }
            }
        }
    }

    /// <summary>
    /// Loads the chosen definition into the form and switches to the edit view.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ltrApplicationMadeStatus.Text = string.Empty;

            objsheet = new TimeSheet();
            // The record id is read from cell 6, the column that GridView1_RowDataBound hides.
            objsheet.SheetId = Convert.ToInt32(GridView1.SelectedRow.Cells[6].Text);
            objsheet.fillTimeSheetDef(objsheet.SheetId);

            hdnSheetId.Value = Convert.ToString(objsheet.SheetId);
            txtFromDate.Text = GlobalFunctions.FormatDate(objsheet.FromDt, GlobalFunctions.DateFormat.DDMMMYY);
            txtToDate.Text = GlobalFunctions.FormatDate(objsheet.ToDt, GlobalFunctions.DateFormat.DDMMMYY);
            // Total days uses the same inclusive count as ValidateData, so a full week shows 7.
            lblTotalDays.Text = Convert.ToString((Convert.ToDateTime(txtToDate.Text) - Convert.ToDateTime(txtFromDate.Text)).Days + 1);
            txtRemark.Text = Server.HtmlDecode(objsheet.SheetDesc);
            drpType.SelectedValue = objsheet.IsActive.ToString();

            // For an existing definition only the status drop-down stays editable, so a save
            // changes only IsActive.
            LockEditData(true);
            FillApplicationStatus();

            MultiView1.ActiveViewIndex = 1;

            // The snapshot is taken after the form is filled, so it holds the values from before
            // the edit.
            AddPreviousLog();
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// This function fills the Application status placeholder
    /// </summary>
    private void FillApplicationStatus()
    {
        // Uses the objsheet set by GridView1_SelectedIndexChanged, so it must be called after
        // SheetId is assigned there. Only the first returned row is read.
        try
        {
            DataTable dt = new DataTable();

            StringBuilder sb = new StringBuilder();

            dt = objsheet.GetTimeSheetDefApplicationStatus(objsheet.SheetId, string.Empty);

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    sb.Append("<span data-newfeature='407_497_271'></span>");

                    sb.Append("<div class='timesheetDefAppStatus' ><table>");

                    sb.Append("<tr class='SpineTDLight'>");
                    sb.Append("<th>");
                    sb.Append("In process");
                    sb.Append("</th>");
                    sb.Append("<th>");
                    sb.Append("Approved");
                    sb.Append("</th>");
                    sb.Append("<th>");
                    sb.Append("Rejected");
                    sb.Append("</th>");
                    sb.Append("<th>");
                    sb.Append("Lapsed");
                    sb.Append("</th>");
                    sb.Append("</tr>");

                    sb.Append("<tr>");
                    sb.Append("<td>");
                    // Convert.ToString turns a database null into "", and Val("") gives 0, so a
                    // missing count shows as 0.
                    sb.Append(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[0]["InprocessCount"])));
                    sb.Append("</td>");
                    sb.Append("<td>");
                    sb.Append(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[0]["ApprovedCount"])));
                    sb.Append("</td>");
                    sb.Append("<td>");
                    sb.Append(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[0]["RejectedCount"])));
                    sb.Append("</td>");
                    sb.Append("<td>");
                    sb.Append(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[0]["LapsedCount"])));
                    sb.Append("</td>");
                    sb.Append("</tr>");

                    sb.Append("</table></div>");

                    ltrApplicationMadeStatus.Text = sb.ToString();
                }
            }
        }
        catch (Exception exc)
        { }
    }

    /// <summary>
    /// This function locks the data in the update time sheet definition page
    /// </summary>
    /// <param name="doLock">Lock status</param>
    private void LockEditData(bool doLock)
    {
        // Locking disables the two date boxes, imageBtn1, imageBtn2 and the remark box; unlocking
        // enables them again.
        if (doLock)
        {
            txtFromDate.Enabled = false;
            imageBtn1.Disabled = true;
            txtToDate.Enabled = false;
            imageBtn2.Disabled = true;
            txtRemark.Enabled = false;
        }
        else
        {
            txtFromDate.Enabled = true;
            imageBtn1.Disabled = false;
            txtToDate.Enabled = true;
            imageBtn2.Disabled = false;
            txtRemark.Enabled = true;
        }
    }
    /// <summary>
    /// Header cells are renamed by their data field text. Data rows use fixed positions: 2 and 3
    /// are the dates, 4 the remark, 5 the status and 6 the id.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 marks the header row here. The sheetid column is hidden by matching its
        // name.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "fromdt":
                        e.Row.Cells[i].Text = "From Date";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "todt":
                        e.Row.Cells[i].Text = "To Date";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Description";
                        e.Row.Cells[i].Width = new Unit(66, UnitType.Percentage);
                        break;
                    case "isactive":
                        e.Row.Cells[i].Text = "Is Active?<span data-newfeature='407_495_271'></span>";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "sheetid":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }

        if (e.Row.RowIndex > -1)
        {
            // Decoding before encoding keeps a remark that was stored encoded from being shown
            // double-encoded.
            e.Row.Cells[4].Text = Server.HtmlEncode(Server.HtmlDecode(Convert.ToString(DataBinder.Eval(e.Row.DataItem, "remark"))));

            e.Row.Cells[2].Text = GlobalFunctions.FormatDate(e.Row.Cells[2].Text, GlobalFunctions.DateFormat.DDMMMYY);
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, GlobalFunctions.DateFormat.DDMMMYY);

            // Status codes 0, 1 and 2 become text. Any other value becomes an empty cell.
            e.Row.Cells[5].Text = GetStatusType(e.Row.Cells[5].Text);

            // The id cell is hidden but still rendered server-side, which lets cell 6 be read back
            // by selection and delete.
            e.Row.Cells[6].Visible = false;
        }
    }

    /// <summary>
    /// An empty result shows an information message instead of a blank grid.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    #endregion


    #region OTHER EVENTS

    /// <summary>
    /// The handler branches on the menu item's trimmed text, so only "Add New" and "Delete" have
    /// any effect.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();
            // Setting the id to "0" makes the save path create a record and makes AddLog use the
            // "C" summary.
            hdnSheetId.Value = "0";

            LockEditData(false);

            MultiView1.ActiveViewIndex = 1;

            // Clearing the snapshot stops values from a previously opened record from reaching the
            // new record's log.
            ViewState["dtLog"] = null;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            int Counter = 0, mItems = 0;
            string ids = "";
            objsheet = new TimeSheet();

            // mItems is passed by reference and counts the checked rows.
            ids = ReturnSelecteID(ref mItems);

            if (mItems == 0)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            else
            {
                Counter = objsheet.DeleteTimeSheetDef(ids);

                // DeleteTimeSheetDef returns the number of rows it deleted. If that count is lower
                // than the number selected, an error is shown and the grid is not rebound.
                if (Counter != mItems)
                {
                    Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                }
                else
                {
                    objsheet.TimeSheetDefList(ref SqlDataSource1);
                    GridView1.DataBind();
                }
            }
        }
    }

    /// <summary>
    /// The data source is reset here because objsheet from an earlier request is not available on
    /// this postback.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        objsheet = new TimeSheet();
        objsheet.TimeSheetDefList(ref SqlDataSource1);
    }

    #endregion

    #region FILL COMBO

    /// <summary>
    /// Fills the status drop-down with "Active" as value 1 and "Deactive" as value 2, and selects
    /// "Active". These are the values that btnSave_Click stores as IsActive.
    /// </summary>
    private void fillCombo(DropDownList dp)
    {
        dp.Items.Clear();
        dp.Items.Add("Active");
        dp.Items[0].Value = "1";
        dp.Items.Add("Deactive");
        dp.Items[1].Value = "2";
        dp.Text = "Active";
    }
    #endregion


    #region CLEAR

    /// <summary>
    /// Resets the form for a new week. The From date comes from GetTimeSheetMaxDate and the To date
    /// is six days later, giving a seven-day span.
    /// </summary>
    private void emptyFill()
    {
        try
        {
            int _day = 0;
            int _week = 0;

            txtRemark.Text = string.Empty;

            objsheet = new TimeSheet();
            txtFromDate.Text = GlobalFunctions.FormatDate(objsheet.GetTimeSheetMaxDate(), GlobalFunctions.DateFormat.DDMMMYY);
            txtToDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(txtFromDate.Text).AddDays(6), GlobalFunctions.DateFormat.DDMMMYY);
            lblTotalDays.Text = Convert.ToString((Convert.ToDateTime(txtToDate.Text) - Convert.ToDateTime(txtFromDate.Text)).Days + 1);

            _day = Convert.ToDateTime(txtFromDate.Text).Day;
            _week = GlobalFunctions.WeekNumber(_day);
            string[] dd = txtFromDate.Text.Split('-');

            // The split gives day, month abbreviation and two-digit year, so the default remark
            // reads "<week number> WEEK <month>#<year>".
            txtRemark.Text = Convert.ToString(_week) + " WEEK " + dd[1] + "#" + dd[2];
            drpType.SelectedIndex = 0;

            ltrApplicationMadeStatus.Text = string.Empty;
        }
        catch (Exception exc)
        { }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        emptyFill();
    }

    #endregion


    #region STATUTS & MISCELLENEOUS


    /// <summary>
    /// Maps the stored status code to display text. The drop-down offers only 1 and 2, but 0 is
    /// also shown, as "Yet to Start".
    /// </summary>
    private string GetStatusType(string mid)
    {
        string mtxt = "";
        if (mid == "0")
        {
            mtxt = "Yet to Start";
        }
        else if (mid == "1")
        {
            mtxt = "Active";
        }
        else if (mid == "2")
        {
            mtxt = "Deactive";
        }
        return mtxt;
    }

    /// <summary>
    /// Builds a comma-separated list of checked row ids with a trailing comma. For example, checked
    /// rows with ids 5 and 9 give "5,9," and mItems is raised by 2.
    /// </summary>
    private string ReturnSelecteID(ref int mItems)
    {
        CheckBox ChkBoxItem;
        string ids = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ChkBoxItem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));

            if (ChkBoxItem.Checked == true)
            {
                ids += GridView1.Rows[i].Cells[6].Text + ",";
                mItems++;
            }
        }
        return ids;
    }

    #endregion

    /// <summary>
    /// Returns to the list view without saving anything.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    #region page theme
    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only during PreInit, which is why it is set here
    /// rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion
}
