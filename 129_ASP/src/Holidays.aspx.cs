/*
 * Maintains holiday records for employee calendars through three views: a grid filtered by
 * calendar and year, an edit form for one holiday, and a panel that copies one calendar's holidays
 * into a new calendar. Each operation creates a fresh Holidays object from the session's
 * "Provider" value. That object reports failures through its ex field, which ReturnToErrorPage
 * moves into GlobalFunctions.gException before redirecting. LoadDataInGridView rebinds
 * SqlDataSource1 from the current calendar and year filters and then refreshes the summary counts,
 * so it has to follow any change to those filters. Saves and deletes write audit rows from a
 * DataTable that is held in ViewState["dtLog"] between opening a record and saving it.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineAttendance;

public partial class Atten_Holidays : System.Web.UI.Page
{
    /// <summary>
    /// Column positions of the holiday grid; cell 2 holds the serial number that selection and
    /// delete read, while cells 3 to 6 hold date, calendar, name and type.
    /// </summary>
    private const int cChkTempl = 0;
    private const int cChkEditTempl = 1;
    private const int cSerialNo = 2;
    private const int cDt = 3;
    private const int cEmpCalender = 4;
    private const int cRemarks = 5;
    private const int cHolidayType = 6;
    /// <summary>
    /// Reassigned by nearly every method, so ReturnToErrorPage reports the ex of whichever instance
    /// was assigned last.
    /// </summary>
    private Holidays objHolidays = null;
    /// <summary>
    /// Folder prefix used both when saving an uploaded image and when building its download link,
    /// so both places point at the same folder.
    /// </summary>
    private String Attendance_DocPath = "/Holidays/";

    /// <summary>
    /// Clears both message labels and rebuilds the title on every request; the one-time setup runs
    /// only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        // Sets the title with no suffix on every request, which is why the copy-calendar handlers
        // set the "- Copy Calendar" suffix again on each postback.
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        if (!IsPostBack)
        {
            try
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                    General.GetCurrentEmp();
                    General.ValidateRoleEmp("3,4");
                // Keeps the menu query pair so the report and import redirects can carry it back
                // to the next page.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                // Must run before LoadDataInGridView, because the grid load reads the calendar and
                // year filter selections that this fills.
                FillComboBox();
                LoadDataInGridView();
                MultiView1.SetActiveView(vwGrid);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                // Passing false leaves the response running instead of aborting the thread, so the
                // page still finishes its lifecycle after the redirect is queued.
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }

    }
    
    /// <summary>
    /// Page.Theme can only be assigned during PreInit, so the theme is loaded here rather than in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Fills the edit-form calendar list, the calendar filter, the holiday-type list and, through
    /// FillCalenderYearComboBox, the year filter. When Calfrm is "Save", the calendar just saved
    /// becomes the filter selection.
    /// </summary>
    private void FillComboBox(String Calfrm = "")
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            String strcal = "";
            // Read before the lists are cleared, because Items.Clear drops the current selection.
            if (Calfrm == "Save")
            {
                strcal = cboEmpCalender.SelectedValue;
            }
            cboEmpCalender.Items.Clear();
            cboFilterbyCalender.Items.Clear();
            // Only calendars with CalType 0 are listed, which matches the CalType that btnSave
            // writes.
            DataTable dt = objHolidays.GetDistinctEmpCalender(" and CalType = 0 ");
            //Distinct values for records.
            dt = dt.DefaultView.ToTable(true);
            ArrayList strSource = new ArrayList();
            // The edit list starts with a blank entry, so a cleared form selects no calendar. The
            // filter list has no blank, so its first calendar is selected by default.
            strSource.Add("");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strSource.Add(dt.Rows[i]["EmpCalendar"].ToString());
                cboFilterbyCalender.Items.Add(new ListItem(dt.Rows[i]["EmpCalendar"].ToString(), dt.Rows[i]["EmpCalendar"].ToString()));
            }

            if (objHolidays.ex != null)
                ReturnToErrorPage();

            cboEmpCalender.DataSource = strSource.ToArray();
            cboEmpCalender.DataBind();
            cboFilterbyCalender.DataBind();

            // Item values are the numeric enum values; btnSave and the mandatory-limit check
            // compare against these strings.
            cboHolidayType.Items.Clear();
            cboHolidayType.Items.Add(
                new ListItem("Mandatory", Convert.ToInt32(Holidays.HolidayTypeEnum.Mandatory).ToString()));
            cboHolidayType.Items.Add(
                new ListItem("Optional", Convert.ToInt32(Holidays.HolidayTypeEnum.Optional).ToString()));

            if (Calfrm == "Save")
            {
                // Setting Text selects the item whose value matches, so the filter moves to the
                // calendar of the record just saved.
                cboFilterbyCalender.Text = strcal;
            }

            // Runs last because the year list depends on the calendar filter selection made above.
            FillCalenderYearComboBox();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Rebinds the year filter with the years in which the selected filter calendar has holidays.
    /// </summary>
    private void FillCalenderYearComboBox()
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            DataTable dt = objHolidays.GetDistinctYearofHolidays(cboFilterbyCalender.SelectedValue);

            if (objHolidays.ex != null)
                ReturnToErrorPage();

            cboFilterbyYear.DataSource = dt;
            cboFilterbyYear.DataBind();

            // If the form holds a date whose year is in the list, that year is selected, so after
            // a save the grid shows the year of the saved holiday.
            if (txtDt.Text != "" && cboFilterbyYear.Items.Contains(new ListItem(Convert.ToDateTime(txtDt.Text).Year.ToString())))
            {
                cboFilterbyYear.Text = Convert.ToDateTime(txtDt.Text).Year.ToString();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// HiddenField1 carries the filter panel's open ("1") or closed ("0") state across postbacks;
    /// closing clears the search text and reloads the grid unfiltered.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (HiddenField1.Value == "0")
            {
                HiddenField1.Value = "1";
                pnlFilter.Visible = true;
            }
            else if (HiddenField1.Value == "1")
            {
                txtSearch.Text = "";
                pnlFilter.Visible = false;
                LoadDataInGridView();
                HiddenField1.Value = "0";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Hides the serial-number column, builds the search-field list once from the header, relabels
    /// and sizes the header cells, and reformats each data row's date.
    /// </summary>
    protected void dgvHolidays_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // The serial cell stays in the row but is hidden; selection and delete still read
                // its text.
                e.Row.Cells[2].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                if (cboFields.Items.Count == 0)
                {
                    // Walks the header from last cell to first and inserts each match at index 0,
                    // so the final list follows column order. For headers Dt, EmpCalendar,
                    // Remarks, HolidayType, HolidayType is inserted first and ends up last, giving
                    // Date, Calendar Name, Holiday Name, Holiday Type.
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        // Matches the raw field names, so this loop has to run before the header
                        // cells are relabelled below.
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "dt":
                                cboFields.Items.Insert(0, "Date");
                                cboFields.Items[0].Value = "Dt";
                                break;
                            case "empcalendar":
                                cboFields.Items.Insert(0, "Calendar Name");
                                cboFields.Items[0].Value = "EmpCalendar";
                                break;
                            case "remarks":
                                cboFields.Items.Insert(0, "Holiday Name");
                                cboFields.Items[0].Value = "Remarks";
                                break;
                            case "holidaytype":
                                cboFields.Items.Insert(0, "Holiday Type");
                                cboFields.Items[0].Value = "HolidayType";
                                break;
                            default:
                                break;
                        }
                    }
                }

                e.Row.Cells[3].Text = "Date";
                e.Row.Cells[4].Text = "Calendar Name";
                e.Row.Cells[5].Text = "Holiday Name";
                e.Row.Cells[6].Text = "Holiday Type";

                e.Row.Cells[0].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(18, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[6].Width = new Unit(20, UnitType.Percentage);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Reformats with format code 6; the delete log later reads this formatted text
                // from cell 3.
                e.Row.Cells[3].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[3].Text), 6);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    protected void dgvHolidays_PageIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    /// <summary>
    /// Loads the clicked holiday into the form, then starts an audit table holding each field's
    /// value at the moment the record was opened.
    /// </summary>
    protected void dgvHolidays_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ClearHolidaysFormControls();
            // Cell 2 is the hidden serial column.
            SetValuesInContorls(Convert.ToInt32(dgvHolidays.SelectedRow.Cells[2].Text));

            //Settings log
            ViewState["dtLog"] = null;
            DataTable dtLog = SettingsLog.CreateSettingsLogTable("Time", "Define -> Holiday Master");

            // Rows are keyed by each control's ClientID with action "I"; AddLog later passes the
            // same ClientIDs with "U" into this same table.
            SettingsLog.InsertUpdateDt(dtLog, "Calendar ", cboEmpCalender.ClientID, cboEmpCalender.SelectedValue, "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Calendar : " + cboEmpCalender.SelectedValue + ", Date", txtDt.ClientID, txtDt.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Calendar : " + cboEmpCalender.SelectedValue + ", Holiday Name", txtRemarks.ClientID, txtRemarks.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Calendar : " + cboEmpCalender.SelectedValue + ", Holiday Type", cboHolidayType.ClientID, cboHolidayType.SelectedItem.Text, "I", "2");

            // Kept separately because SetValuesInContorls disables the calendar list while
            // editing.
            hdnCalendrName.Value = cboEmpCalender.SelectedItem.Text.Trim();
            ViewState["dtLog"] = dtLog;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Shows "No details available" when binding produced no rows.
    /// </summary>
    protected void dgvHolidays_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvHolidays.Rows.Count > 0)
                lblMsg.Text = "";
            else
                lblMsg.Text = "No details available";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Clears the search, rebinds, then sorts ascending on the field value chosen in cboFields,
    /// such as "Dt" or "Remarks".
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            dgvHolidays.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterGridBySearchText();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }
    protected void cboFilterOnStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    protected void cboFilterbyYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    /// <summary>
    /// Saves the form. A hidden serial of 0 marks a new record, and any other value is the record
    /// being edited.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            objHolidays.SerialNo = Convert.ToInt32(hdnSerialNo.Value);
            objHolidays.Dt = Convert.ToDateTime(txtDt.Text);
            objHolidays.Remarks = txtRemarks.Text;
            objHolidays.EmpCalendar = cboEmpCalender.SelectedValue;
            objHolidays.HolidayType = Convert.ToInt32(cboHolidayType.SelectedValue);
            // Fixed values for every holiday saved here; CalType 0 keeps the record within the
            // calendars FillComboBox lists.
            objHolidays.AttenType = "PH";
            objHolidays.CalType = 0;
            // Carries over the file name of the image already linked to the record.
            objHolidays.HolidayImage = HyperLink1.Text;

            #region File upload
            String errorMsg;
            // The upload is checked against the allowed image extensions and size options, then
            // written under the user data path in Attendance_DocPath. Either failure shows the
            // error and returns before the holiday is saved.
            if (FileUpload1.HasFile)
            {
                FileInfo fileInfo = new FileInfo(FileUpload1.FileName);
                errorMsg = string.Empty;

                //Validate uploaded file
                DocOption DOptions = new DocOption();
                DOptions.DocSize = DocOption.Size.Bytes;
                DOptions.DocExtensions = General.ImageExtensions1;
                DOptions.DocLength = 100;    //100 Bytes
                if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, DOptions, out errorMsg))
                {
                    Message.ShowError(this, errorMsg, "Error");
                    return; //exit
                }

                if (General.SaveFile_CreateDir(FileUpload1,
                      General.GetUserDataPath(Attendance_DocPath, FileUpload1.FileName), out errorMsg) == false)
                {
                    Message.ShowError(this, errorMsg, "Error");
                    return; //exit
                }
            }
            #endregion

            // Loads the holiday counts for the chosen calendar and year into objHolidays;
            // MandatoryCount in the check below comes from this call.
            objHolidays.GetHolidaysCountForCalenderInYear(cboEmpCalender.SelectedValue, Convert.ToDateTime(txtDt.Text).Year);
            if (objHolidays.CheckDuplicateCalendarAndDate())
            {
                Message.ShowError_UP(this, "* Holiday for this date already exist in this Calendar", "Error");
            }
            else if (cboHolidayType.SelectedValue == Convert.ToInt32(Holidays.HolidayTypeEnum.Mandatory).ToString()
                && objHolidays.MandatoryCount >= Convert.ToInt32(Conversion.Val(lblTotalHolidaySetting.Text)))
            {
                Message.ShowError_UP(this, "* Mandatory Holidays Can not be more than Maximum Allowed Holidays", "Error");
            }
            else
            {
                objHolidays.SaveHolidays();

                if (objHolidays.ex != null)
                    ReturnToErrorPage();
                // Logs before FillComboBox and LoadDataInGridView change the controls AddLog
                // reads.
                AddLog();
                pnlMenuWithFilter.Visible = true;
                MultiView1.SetActiveView(vwGrid);
                // "Save" makes the filter jump to the saved record's calendar, and its year list
                // then selects the saved date's year.
                FillComboBox("Save");
                LoadDataInGridView();

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Writes the audit entry for a save. A new record (serial 0) gets one summary row with action
    /// "C". An edit adds "U" rows for each field to the table started when the record was opened,
    /// or to a new table if none was kept.
    /// </summary>
    protected void AddLog()
    {
        DataTable dtLog = new DataTable();
        StringBuilder LogStr;
        if (ViewState["dtLog"] != null)
        {
            dtLog = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dtLog = SettingsLog.CreateSettingsLogTable("Time", "Define -> Holiday Master");
        }
        LogStr = new StringBuilder();
        if (Convert.ToInt32(hdnSerialNo.Value) == 0)
        {
            LogStr.Append("Calendar :  ");
            LogStr.Append(cboEmpCalender.SelectedValue);
            LogStr.Append(", Date : ");
            LogStr.Append(txtDt.Text.Trim());
            LogStr.Append(", Holiday Name : ");
            LogStr.Append(txtRemarks.Text.Trim());
            // The type is left out of the summary when its display text is blank.
            if (cboHolidayType.SelectedItem.Text != "")
            {
                LogStr.Append(", Holiday Type : ");
                LogStr.Append(cboHolidayType.SelectedItem.Text);
            }
            LogStr.Append(", added");
            SettingsLog.InsertUpdateDt(dtLog, LogStr.ToString(), "Time", "Define -> Holiday Master", "C", "1");
            saveSettingsLog(dtLog);
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtLog, "Calendar ", hdnCalendrName.ClientID, hdnCalendrName.Value, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Date", txtDt.ClientID, txtDt.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Holiday Name", txtRemarks.ClientID, txtRemarks.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Holiday Type", cboHolidayType.ClientID, cboHolidayType.SelectedItem.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "", "Time", LogStr.ToString(), "U", "2");
            saveSettingsLog(dtLog);
        }
    }
    /// <summary>
    /// Returns to the grid without saving; the form values stay as they were until the next Add New
    /// or selection.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlMenuWithFilter.Visible = true;
        MultiView1.SetActiveView(vwGrid);
    }
    /// <summary>
    /// Handles the menu: "Add New" and "Delete" are matched by item text, while the filter toggle
    /// is matched by item value.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool Saved = false;
        String Msg;
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                ClearHolidaysFormControls();
                MultiView1.SetActiveView(vwHolidaysForm);
                pnlMenuWithFilter.Visible = false;
                // Drops any audit table left from an earlier selection, so AddLog takes the
                // new-record path with a fresh table.
                ViewState["dtLog"] = null;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                Msg = "";
                try
                {
                    objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
                    // Deletes every enabled, checked row one at a time. A failure shows its
                    // message and the loop moves on to the next row.
                    for (int i = 0; i < dgvHolidays.Rows.Count; i++)
                    {
                        CheckBox chkDetail = (CheckBox)dgvHolidays.Rows[i].FindControl("chkDetail");
                        if (chkDetail.Enabled == true)
                        {
                            if (chkDetail.Checked == true)
                            {
                                objHolidays.SerialNo = Convert.ToInt32(dgvHolidays.Rows[i].Cells[2].Text);

                                // Each deletion gets its own audit table, and the log text is
                                // built from the row's calendar, name and date cells before the
                                // delete runs.
                                DataTable dtLog = new DataTable();
                                dtLog = SettingsLog.CreateSettingsLogTable("Time", "Define -> Holiday Master");
                                StringBuilder LogStr = new StringBuilder();
                                LogStr.Clear();
                                LogStr.Append("Calendar : ");
                                LogStr.Append(dgvHolidays.Rows[i].Cells[4].Text);
                                LogStr.Append(", Holiday Name: ");
                                LogStr.Append(dgvHolidays.Rows[i].Cells[5].Text);
                                LogStr.Append(", Holiday Date : ");
                                LogStr.Append(dgvHolidays.Rows[i].Cells[3].Text);
                                LogStr.Append(", deleted ");

                                if (objHolidays.DeleteHolidays(out Msg))
                                {
                                    Saved = true;
                                    // The audit row is written only when DeleteHolidays reports
                                    // success.
                                    SettingsLog.InsertUpdateDt(dtLog, LogStr.ToString(), "Time", "Define -> Holiday Master", "C", "3");
                                    saveSettingsLog(dtLog);
                                }
                                else
                                    Message.ShowError_UP(this, Msg, "Error");
                            }
                        }
                        if (objHolidays.ex != null)
                            ReturnToErrorPage();
                    }

                    // The info message appears whenever no deletion succeeded, including when rows
                    // were checked but every delete failed.
                    if (Saved)
                    {
                        LoadDataInGridView();
                    }
                    else
                    {
                        Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }
                }
                catch (Exception ex)
                {
                    GlobalFunctions.gException = ex;
                    Response.Redirect("~/ErrorPage.aspx", false);
                }

            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    // Items[2] is the filter menu item; its text switches between " Hide Filter"
                    // and " Filter Data".
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    pnlFilter.Visible = false;
                    HiddenField1.Value = "0";
                    Menu1.Items[2].Text = " Filter Data";
                    txtSearch.Text = "";
                    FilterGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Rebinds the grid, then sets a DataView-style FilterExpression on SqlDataSource1 for the
    /// chosen field.
    /// </summary>
    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();
            if (txtSearch.Text != "")
            {
                if (cboFields.SelectedValue == "Dt")
                {
                    // Dates use the #...# literal form, and text that is not a date clears the
                    // filter. For example, searching Dt for a valid date gives "Dt = #text#".
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" +
                            txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    // Other fields are converted to string and matched by prefix, with single
                    // quotes doubled. Remarks with "O'B" gives "Convert( Remarks,'System.String')
                    // like 'O''B%'".
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value +
                        ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The year list is refilled first so the grid loads with a year that belongs to the newly
    /// chosen calendar.
    /// </summary>
    protected void cboFilterbyCalender_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillCalenderYearComboBox();
        LoadDataInGridView();
    }
    // Load grid view
    private void LoadDataInGridView()
    {
        try
        {
            Int32 Yr = 0;
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            if (cboFilterbyYear.SelectedValue != "")
                Yr = Convert.ToInt32(cboFilterbyYear.SelectedValue);
            objHolidays.HolidaysFill(ref SqlDataSource1, cboFilterbyCalender.SelectedValue, Yr);
            if (objHolidays.ex != null)
                ReturnToErrorPage();

            SetHeadersCount();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Resets the form for a new entry. Serial "0" routes btnSave and AddLog to the add path, and
    /// the calendar list is re-enabled because editing disables it.
    /// </summary>
    private void ClearHolidaysFormControls()
    {
        try
        {
            hdnSerialNo.Value = "0";
            txtDt.Text = "";
            txtRemarks.Text = "";
            if (cboEmpCalender.Items.Count > 0)
                cboEmpCalender.SelectedIndex = 0;
            if (cboHolidayType.Items.Count > 0)
                cboHolidayType.SelectedIndex = 0;
            cboEmpCalender.Enabled = true;
            HyperLink1.Visible = false;
            lblImage.Visible = false;
            HyperLink1.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads one holiday by serial number into the form and switches to the form view with the
    /// calendar locked.
    /// </summary>
    private void SetValuesInContorls(Int32 SerialNo)
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            objHolidays.SerialNo = SerialNo;
            objHolidays.CallFillHolidays();

            if (objHolidays.ex != null)
                ReturnToErrorPage();
            hdnSerialNo.Value = Convert.ToString(SerialNo);
            txtDt.Text = GlobalFunctions.FormatDate(objHolidays.Dt, 6);
            txtRemarks.Text = objHolidays.Remarks;
            cboHolidayType.SelectedValue = Convert.ToString(objHolidays.HolidayType);
            cboEmpCalender.SelectedValue = objHolidays.EmpCalendar;
            // When an image name is stored, the link points to fdm.aspx with the encoded
            // folder-plus-name as fpath and the encoded name as fname.
            if (objHolidays.HolidayImage.Trim() != "")
            {
                StringBuilder ServerFilePath = new StringBuilder();
                ServerFilePath.Append("~/fdm.aspx?fpath=");
                ServerFilePath.Append(General.EncodeData(Attendance_DocPath + objHolidays.HolidayImage));
                ServerFilePath.Append("&fname=");
                ServerFilePath.Append(General.EncodeData(objHolidays.HolidayImage));

                HyperLink1.NavigateUrl = ServerFilePath.ToString();
                HyperLink1.Text = objHolidays.HolidayImage;
                HyperLink1.Visible = true;
                lblImage.Visible = true;
            }
            cboEmpCalender.Enabled = false;
            MultiView1.SetActiveView(vwHolidaysForm);
            pnlMenuWithFilter.Visible = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Clears ex after copying it so later checks on the same instance do not redirect again. With
    /// endResponse false, the caller goes on running after this returns.
    /// </summary>
    private void ReturnToErrorPage()
    {
        GlobalFunctions.gException = objHolidays.ex;
        objHolidays.ex = null;
        Response.Redirect("~/ErrorPage.aspx", false);
    }
    /// <summary>
    /// Fills the summary labels for the filter calendar and year. The panel is hidden when the
    /// attendance settings allow 0 paid holidays.
    /// </summary>
    private void SetHeadersCount()
    {
        try
        {
            Int32 Count = 0;
            HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslipUserSetUp.GetAttenSett();
            if (Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslipUserSetUp.MaxPaidHolidays))) == 0)
            {
                pnlHolidayStatVariable.Visible = false;
            }
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            // Counts are loaded only when a year is selected; otherwise the labels show the counts
            // of a freshly created object.
            if (cboFilterbyYear.SelectedValue != "")
                objHolidays.GetHolidaysCountForCalenderInYear(cboFilterbyCalender.SelectedValue, Convert.ToInt32(cboFilterbyYear.SelectedValue));

            if (objHolidays.ex != null)
                ReturnToErrorPage();

            lblTotHolidayDef.Text = objHolidays.HolidaysCount.ToString();
            lblMandatory.Text = objHolidays.MandatoryCount.ToString();
            lblOptional.Text = objHolidays.OptionalCount.ToString();
            // This label also feeds the mandatory limit check in btnSave.
            lblTotalHolidaySetting.Text = Convert.ToString(objPayslipUserSetUp.MaxPaidHolidays);
            // Remaining holidays to define is the maximum minus the count, floored at 0. A maximum
            // of 12 with 9 defined gives 3, and 14 defined gives 0.
            Count = Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslipUserSetUp.MaxPaidHolidays))) - Convert.ToInt32(Conversion.Val(Convert.ToString(objHolidays.HolidaysCount)));
            if (Count < 0)
                lblNeedDefHolidays.Text = "0";
            else
                lblNeedDefHolidays.Text = Count.ToString();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Binds the copy-source list straight to the calendar table; unlike FillComboBox, it adds no
    /// blank entry and applies no distinct step.
    /// </summary>
    private void FillCopyCalenderComboBox()
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            DataTable dt = objHolidays.GetDistinctEmpCalender(" and CalType = 0 ");
            if (objHolidays.ex != null)
                ReturnToErrorPage();

            cboCopyCalenderFrom.DataSource = dt;
            cboCopyCalenderFrom.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Lists the years in which the chosen source calendar has holidays.
    /// </summary>
    private void FillCopyCalenderYearComboBox()
    {
        try
        {
            objHolidays = new Holidays(Convert.ToString(Session["Provider"]));
            DataTable dt = objHolidays.GetDistinctYearofHolidays(cboCopyCalenderFrom.SelectedValue);

            if (objHolidays.ex != null)
                ReturnToErrorPage();

            cboCoypCalenderYr.DataSource = dt;
            cboCoypCalenderYr.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Refreshes the years for the new source calendar and puts the copy suffix back on the title,
    /// since Page_Load resets it.
    /// </summary>
    protected void cboCopyCalenderFrom_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillCopyCalenderYearComboBox();
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Copy Calendar");
    }
    /// <summary>
    /// Copies the source calendar's holidays for the chosen year into a calendar with the typed
    /// name, limited to the holiday types ticked.
    /// </summary>
    protected void btnCopy_Click(object sender, EventArgs e)
    {
        try
        {
            short SelectedType = getSelectedHolidaytType();
            if (SelectedType == -1)
            {
                Message.ShowError_UP(this, "* Select Holiday Type ", "Error");
            }
            else
            {
                objHolidays = new Holidays(Convert.ToString(Session["Provider"]));

                objHolidays.EmpCalendar = cboCopyCalenderFrom.SelectedValue;
                // On success, the copy lists and the main lists are refilled so the new calendar
                // appears. "Copy" is not "Save", so the filter selection is not moved.
                if (objHolidays.CopyCalendar(Convert.ToInt32(cboCoypCalenderYr.SelectedValue), txtNewCalendarName.Text.Trim(), SelectedType))
                {
                    Message.ShowSuccess_UP(this, "Calendar Copied Successfully.", "Success");
                    FillCopyCalenderComboBox();
                    FillCopyCalenderYearComboBox();
                    FillComboBox("Copy");
                    txtNewCalendarName.Text = "";
                }
                else
                {
                    if (objHolidays.ex != null)
                        ReturnToErrorPage();
                    Message.ShowError_UP(this, "* Some error occurred while copying Calendar.", "Error");
                }
            }
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Copy Calendar");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Both types start ticked, which getSelectedHolidaytType reports as 2.
    /// </summary>
    private void FillChkHolidayType()
    {
        try
        {
            chkHolidayType.Items.Clear();
            chkHolidayType.Items.Add(
                new ListItem("Mandatory", Convert.ToInt32(Holidays.HolidayTypeEnum.Mandatory).ToString()));
            chkHolidayType.Items.Add(
                new ListItem("Optional", Convert.ToInt32(Holidays.HolidayTypeEnum.Optional).ToString()));

            chkHolidayType.Items[0].Selected = true;
            chkHolidayType.Items[1].Selected = true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Maps the ticks to a copy type: both give 2, one gives that type's enum value, and none gives
    /// -1, which btnCopy rejects.
    /// </summary>
    private short getSelectedHolidaytType()
    {
        short SelectedType = -1;

        if (chkHolidayType.Items[0].Selected && chkHolidayType.Items[1].Selected)
        {
            SelectedType = 2;
        }
        else if (chkHolidayType.Items[0].Selected)
        {
            SelectedType = Convert.ToInt16(Holidays.HolidayTypeEnum.Mandatory);
        }
        else if (chkHolidayType.Items[1].Selected)
        {
            SelectedType = Convert.ToInt16(Holidays.HolidayTypeEnum.Optional);
        }
        else
        {
            SelectedType = -1;
        }
        return SelectedType;
    }
    /// <summary>
    /// Hides the copy panel and brings back the grid and menu.
    /// </summary>
    protected void btnCopyCancel_Click(object sender, EventArgs e)
    {
        MultiView1.Visible = true;
        pnlMenuWithFilter.Visible = true;
        pnlCopyCalendar.Visible = false;
    }
    protected void btnreport_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/PayMast/HolidayListReport.aspx?" + hdnBackPageMnu.Value, false);    
    }
    protected void btnHolidaysImport_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/HolidaysImport.aspx?" + hdnBackPageMnu.Value, false);    
    }
    /// <summary>
    /// Opens the copy panel with the current filter calendar and year preselected. The year list is
    /// filled only after the source calendar is set, so the year chosen comes from that calendar's
    /// years.
    /// </summary>
    protected void btnCopyCalendar_Click(object sender, EventArgs e)
    {
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Copy Calendar");
        FillCopyCalenderComboBox();
        cboCopyCalenderFrom.SelectedValue = cboFilterbyCalender.SelectedValue;
        FillCopyCalenderYearComboBox();
        cboCoypCalenderYr.SelectedValue = cboFilterbyYear.SelectedValue;
        txtNewCalendarName.Text = "";
        FillChkHolidayType();
        MultiView1.Visible = false;
        pnlMenuWithFilter.Visible = false;
        pnlCopyCalendar.Visible = true;
    }
    /// <summary>
    /// Sends each row of an audit table whose newValue is not null to the user web log, stamped
    /// with the current employee, time and client IP.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog ULog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        ULog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        ULog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        ULog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        ULog.Emp_code = General.GetCurrentEmp();
                        ULog.UserType = (byte)2;
                        ULog.LogDate = General.getDateTimeNow();
                        ULog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        ULog.UserIP = Request.UserHostAddress;

                        // Any exception in this method is caught and discarded, so a failed log
                        // write leaves the save or delete in place and shows nothing.
                        ULog.saveUserWebLog(false);
                    }
                }

            }
        }
        catch (Exception)
        {
        }
    }
}
