/*
 * Maintains attendance groups: a name plus optional full-day and half-day hours. Users can list
 * them in a filterable, paged grid, add or edit them in a form, delete the checked rows, and
 * bulk-load them from an uploaded CSV or tab-separated text file. Every save goes through a
 * SpineAttendance.AttenGroupMaster object built from Session["Provider"]. The OT-to-CO setting,
 * copied into hdnOTtoCOPlusApproval by FillOTAsCOSetting, decides whether hours are editable,
 * validated and expected as import columns. Edits and deletes are written to the user web log by
 * comparing a snapshot taken when a row is selected with the values present at save time.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

public partial class Atten_AttenGrpMaster : System.Web.UI.Page
{
    /// <summary>
    /// Shared business object, recreated for each operation. ValidateRecord uses whatever instance
    /// ImportAttenGroup created just before it, so it must not be called on its own.
    /// </summary>
    SpineAttendance.AttenGroupMaster objAttenGroupMaster = null;
    /// <summary>
    /// Import outcome as HTML fragments. ProcessCompletionStatus turns it into plain text for the
    /// log file.
    /// </summary>
    string errLog = string.Empty;
    /// <summary>
    /// Counters of rows read and rows saved. They are passed by ref into ImportAttenGroup, so
    /// ValidateRecord reads the live line number from the field while the loop runs.
    /// </summary>
    int totalRecords = 0;
    int savedRecords = 0;
    /// <summary>
    /// Per-row result of the last ValidateRecord call. It is reset at the start of every row and
    /// every validation.
    /// </summary>
    private bool isEntryValid = true;
    /// <summary>
    /// Error text for a single imported row. It is created fresh in each ValidateRecord call and
    /// copied into the final log only when it is non-empty.
    /// </summary>
    private StringBuilder sbErrLog = null;

    /// <summary>
    /// Cell positions in GridView1. They must follow the column order of the grid markup, because
    /// RowDataBound, selection and delete all index cells by these numbers.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cAttenGroupId = 2;
    const int cAttenGroupName = 3;
    const int cFullDayHrs = 4;
    const int cHalfDayHrs = 5;
    const int cConvLeaveType = 6;
    /// <summary>
    /// Column positions within one split line of an import file: name, then full-day hours, then
    /// half-day hours.
    /// </summary>
    const int mImpAttenGroupName = 0;
    const int mImpFullDayHrs = 1;
    const int mImpHalfDayHrs = 2;
    /// <summary>
    /// Display captions reused as grid header text, filter drop-down text, log descriptions and
    /// import error messages.
    /// </summary>
    private const string clblAttenGroupName = "Attendance Group";
    private const string clblFullDayHrs = "Full Day Hours";
    private const string clblHalfDayHrs = "Half Day Hours";
    /// <summary>
    /// Relative folders that are resolved through General.GetUserDataPath before any file access.
    /// The error log goes to a subfolder of the upload folder.
    /// </summary>
    private string Attendance_DocPath = "/UploadData/AttenGroup/";
    private string Attendance_ErrorDocPath = "/UploadData/AttenGroup/ErrorLog/";
    /// <summary>
    /// Message output shared with the General file helpers, which fill it by ref when they fail.
    /// </summary>
    string RefMsg = string.Empty;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme can only be assigned in PreInit, before controls apply their skins.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Message labels are blanked on every request, so text from an earlier postback does
            // not linger.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg0.Text = "";
            lblErrMsg0.Text = "";
            lblErrMsg1.Text = "";

            lblHeader.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "");
            // The heading gets the import suffix whenever the import view (index 2) is active on
            // this request.
            if (MultiView1.ActiveViewIndex == 2)
            {
                lblHeader.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "-Import Attendance Group Master");
            }

            if (!IsPostBack)
            {
                // A result of 0 means the page is not accessible. Setup stops and nothing is
                // filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,4");
                GridView1.PageSize = General.GridPageSize;

                // This runs before the grid is filled so the hours fields and
                // hdnOTtoCOPlusApproval are set before any validation or import reads them.
                FillOTAsCOSetting();

                // Keeps the incoming menu query as "mnusr=..." so the redirect buttons can append
                // it and the target pages know the menu context.
                if ((Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] ?? "");
                }
                FillLeaves();
                CallFill();
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    private void FillLeaves()
    {
        // The blank first entry is the "no conversion leave type" choice that ClearControls
        // selects.
        drpConvLeaveType.Items.Add("");
        drpConvLeaveType.Items.Add("L1");
        drpConvLeaveType.Items.Add("L2");
        drpConvLeaveType.Items.Add("L3");
        drpConvLeaveType.Items.Add("L4");
        drpConvLeaveType.Items.Add("L5");
    }

    private void CallFill()
    {
        try
        {
            // Loads the data source for the whole list. The typed filter is then applied on top of
            // it as a FilterExpression.
            objAttenGroupMaster = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"] + ""));
            objAttenGroupMaster.FillAttenGroupMaster(ref SqlDataSource1, false);

            if (drpFields.Text != "" && txtSearch.Text.Trim() != "")
            {
                if (drpFields.SelectedValue == "FullDayHrs" || drpFields.SelectedValue == "HalfDayHrs")
                {
                    // The hour columns are compared for equality. Example: field FullDayHrs with
                    // search "8" gives "FullDayHrs = 8".
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " = " + txtSearch.Text.Trim() + "";
                }
                else
                {
                    // Text columns use a prefix match, and single quotes are doubled to stay
                    // inside the literal. Example: "Ni'ght" gives "AttenGroupName like
                    // 'Ni''ght%'".
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            // Rebinding fires RowDataBound for each row and DataBound once, which format the cells
            // and set the "No details available" message.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Menu items are identified by their visible text. The filter item renames itself, so
            // "Filter Data" and "Hide Filter" act as a toggle.
            if (e.Item.Text.Trim() == "Add New")
            {
                // The setting is reloaded before showing the blank form so the hours boxes are
                // enabled or disabled correctly for a new entry.
                FillOTAsCOSetting();
                ClearControls();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteAttenGroupMaster();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                e.Item.Text = "Hide Filter";
                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                // Hiding the filter also clears the search text and field and refills the grid, so
                // the full unfiltered list comes back.
                txtSearch.Text = "";
                drpFields.Text = "";
                CallFill();
                MultiView2.ActiveViewIndex = -1;
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing is saved unless every check passes. Each failed check has already shown its
            // own message.
            if (InputValidation())
            {
                SaveAttenGroupMaster();
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    private bool InputValidation()
    {
        try
        {
            bool blnRtn = true;
            // The name checks and the hours checks are separate chains, so one name error and one
            // hours error can both be shown on the same submit.
            if (txtGroupName.Text.Trim() == "")
            {
                Message.ShowError_UP(this.Page, "* Attendance Group can not be blank.", "Error");
                blnRtn = false;
            }
            else if (General.SpecialChars(txtGroupName.Text.Trim()) == false)
            {
                Message.ShowError_UP(this.Page, "* Attendance Group can not contain special characters.", "Error");
                blnRtn = false;
            }

            // Hours are checked only when the OT-to-CO setting is "1". Otherwise the boxes are
            // disabled and their contents are not validated here.
            if (hdnOTtoCOPlusApproval.Value == "1")
            {
                if ((Microsoft.VisualBasic.Information.IsNumeric(txtFullDayHrs.Text.Trim()) == false) || (Microsoft.VisualBasic.Conversion.Val(txtFullDayHrs.Text.Trim()) < 0))
                {
                    Message.ShowError_UP(this.Page, "* Enter numeric value in Full Day Hours.", "Error");
                    blnRtn = false;
                }
                else if ((Microsoft.VisualBasic.Information.IsNumeric(txtHalfDayHrs.Text.Trim()) == false) || (Microsoft.VisualBasic.Conversion.Val(txtHalfDayHrs.Text.Trim()) < 0))
                {
                    Message.ShowError_UP(this.Page, "* Enter numeric value in Half Day Hours.", "Error");
                    blnRtn = false;
                }
                else if (Microsoft.VisualBasic.Conversion.Val(txtHalfDayHrs.Text.Trim()) >= Microsoft.VisualBasic.Conversion.Val(txtFullDayHrs.Text.Trim()))
                {
                    Message.ShowError_UP(this.Page, "* Half Day Hours can not be greater than or equals to Full Day Hours.", "Error");
                    blnRtn = false;
                }
                // The part after the dot is limited to 59 and is checked only if every earlier
                // check passed. Example: "8.75" gives part "75", Val 75 > 59, so it is rejected;
                // "8.30" passes.
                if (txtFullDayHrs.Text.Trim().Contains(".") && blnRtn)
                {
                    string[] decimalCounter = txtFullDayHrs.Text.Trim().Split('.');
                    if (decimalCounter.Length > 0)
                    {
                        if (Microsoft.VisualBasic.Conversion.Val(decimalCounter[1] ?? "") > 59)
                        {
                            Message.ShowError_UP(this.Page, "* Full Day Hours Decimal value can not be greater than 59.", "Error");
                            blnRtn = false;
                        }
                    }
                }
                if (txtHalfDayHrs.Text.Trim().Contains(".") && blnRtn)
                {
                    string[] decimalCounter = txtHalfDayHrs.Text.Trim().Split('.');
                    if (decimalCounter.Length > 0)
                    {
                        if (Microsoft.VisualBasic.Conversion.Val(decimalCounter[1] ?? "") > 59)
                        {
                            Message.ShowError_UP(this.Page, "* Half Day Hours Decimal value can not be greater than 59.", "Error");
                            blnRtn = false;
                        }
                    }
                }
            }
            return blnRtn;
        }
        catch (Exception ex)
        {
            // Any exception during validation counts as a failed validation, so no save happens.
            return false;
        }
    }

    private void SaveAttenGroupMaster()
    {
        try
        {
            objAttenGroupMaster = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"] + ""));
            // An id of 0, as set by ClearControls, marks a new group; any other id is the group
            // being edited.
            objAttenGroupMaster.AttenGroupId = Convert.ToInt32(hdnAttenGroupId.Value);
            objAttenGroupMaster.AttenGroupName = txtGroupName.Text.Trim();
            // Empty hour boxes leave the object's hour properties unset rather than converting an
            // empty string.
            if (txtFullDayHrs.Text.Trim() != "")
            {
                objAttenGroupMaster.FullDayHrs = Convert.ToDecimal(Convert.ToString(txtFullDayHrs.Text.Trim()));
            }
            if (txtHalfDayHrs.Text.Trim() != "")
            {
                objAttenGroupMaster.HalfDayHrs = Convert.ToDecimal(Convert.ToString(txtHalfDayHrs.Text.Trim()));
            }


            // The duplicate-name check runs first, so an existing name stops the save with an info
            // message.
            if (objAttenGroupMaster.CheckAttenGroupExist())
            {
                Message.ShowInfo_UP(this.Page, "Group name already exist ", "Info");
            }
            else if (objAttenGroupMaster.SaveAttenGroupMaster())
            {
                // AddLog runs before the grid refresh while the form controls and hdnAttenGroupId
                // still hold the saved values it reads.
                AddLog();
                CallFill();
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                Message.ShowError_UP(this.Page, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    private void ClearControls()
    {
        try
        {
            // "0" makes the next save an insert and makes AddLog write an "added" entry.
            hdnAttenGroupId.Value = "0";
            txtGroupName.Text = "";
            txtFullDayHrs.Text = "";
            txtHalfDayHrs.Text = "";
            // This selects the blank entry that FillLeaves added first.
            drpConvLeaveType.SelectedValue = "";

        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                FillOTAsCOSetting();
                // The id comes from the grid cell that RowDataBound hides; the business object
                // then reloads the full record by this id.
                hdnAttenGroupId.Value = GridView1.SelectedRow.Cells[cAttenGroupId].Text;
                ShowAttenGroupMaster();
                // This must follow ShowAttenGroupMaster, because the snapshot reads the text boxes
                // that method has just filled from the stored record.
                AddPreviousLog();
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    /// <summary>
    /// Add previous attendance group info will used for log
    /// </summary>
    protected void AddPreviousLog()
    {
        // Snapshot of the values as loaded, kept in ViewState. On save, AddLog adds the new values
        // to the same table.
        ViewState["dtLog"] = null;
        DataTable dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Attendance Group");

        // These descriptions embed the current group name. AddLog later rewrites that prefix if
        // the name has changed.
        SettingsLog.InsertUpdateDt(dt, "For Attendance Group : " + txtGroupName.Text + ", Full Day Hours", txtFullDayHrs.ClientID, txtFullDayHrs.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Attendance Group : " + txtGroupName.Text + ", Half Day Hours", txtHalfDayHrs.ClientID, txtHalfDayHrs.Text.Trim(), "I", "2");
        // The name entry is added last. AddLog reads the old name from the oldValue of the last
        // row in this table.
        SettingsLog.InsertUpdateDt(dt, clblAttenGroupName, txtGroupName.ClientID, txtGroupName.Text.Trim(), "I", "2");

        ViewState["dtLog"] = dt;
    }

    /// <summary>
    /// Add log for changes in Attendance Group
    /// </summary>
    protected void AddLog()
    {
        DataTable dt = new DataTable();
        // Without a snapshot, for example after a new entry, a fresh log table with the same menu
        // and module names is used.
        if (ViewState["dtLog"] != null)
        {
            dt = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Attendance Group");
        }
        StringBuilder strb = new StringBuilder();
        // Id 0 means a new group. The log is one "Attendance Group : X, Full Day Hours : 8, Half
        // Day Hours : 4, added" entry, with blank hour parts left out.
        if (Convert.ToInt32(hdnAttenGroupId.Value) == 0)
        {
            strb.Append("Attendance Group : ");
            strb.Append(txtGroupName.Text);
            if (txtFullDayHrs.Text.Trim() != "")
            {
                strb.Append(", Full Day Hours : ");
                strb.Append(txtFullDayHrs.Text);
            }
            if (txtHalfDayHrs.Text.Trim() != "")
            {
                strb.Append(", Half Day Hours : ");
                strb.Append(txtHalfDayHrs.Text);
            }
            strb.Append(", added");

            SettingsLog.InsertUpdateDt(dt, strb.ToString(), "Time", clblAttenGroupName, "C", "1");
            saveSettingsLog(dt);
        }
        else
        {
            // The current values are matched against the snapshot rows taken at selection time
            // under the same control ids.
            SettingsLog.InsertUpdateDt(dt, clblFullDayHrs, txtFullDayHrs.ClientID, txtFullDayHrs.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, clblHalfDayHrs, txtHalfDayHrs.ClientID, txtHalfDayHrs.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, clblAttenGroupName, txtGroupName.ClientID, txtGroupName.Text.Trim(), "U", "2");

            if (dt != null)
            {
                // Replaces "For Attendance Group : <old name>" in every description with the
                // current name, so a rename logs under the new name.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Attendance Group : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For Attendance Group : " + txtGroupName.Text);
                }
            }
            saveSettingsLog(dt);
        }
    }

    /// <summary>
    /// Save settings log
    /// </summary>
    /// <param name="dt"></param>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            // Only rows with a new value are written, so snapshot rows never touched by AddLog do
            // not become log entries.
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();

                DataRow[] drEach = dt.Select();
                if (drEach != null)
                {
                    // One UserWebLog object is reused. Each loop pass overwrites every field and
                    // saves it as a separate entry.
                    WebConnection.UserWebLog UWLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < drEach.Length; i++)
                    {
                        UWLog.LogDesc = Convert.ToString(drEach[i]["LogDesc"]);
                        UWLog.TopMenuName = Convert.ToString(drEach[i]["TopMenuName"]);
                        UWLog.ModuleName = Convert.ToString(drEach[i]["ModuleName"]);
                        UWLog.Emp_code = General.GetCurrentEmp();
                        UWLog.UserType = 2;
                        UWLog.LogDate = General.getDateTimeNow();
                        // ActionId is stored as text ("1", "2", "3") and converted through Val;
                        // text that is not numeric becomes 0.
                        UWLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drEach[i]["ActionId"])));
                        UWLog.UserIP = Request.UserHostAddress;
                        UWLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void ShowAttenGroupMaster()
    {
        try
        {
            objAttenGroupMaster = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"] + ""));
            objAttenGroupMaster.AttenGroupId = Convert.ToInt32(hdnAttenGroupId.Value);
            objAttenGroupMaster.FillAttenGroupMaster();
            txtGroupName.Text = objAttenGroupMaster.AttenGroupName;
            // Hours are shown with two decimals. Example: 8.5 is shown as "8.50".
            txtFullDayHrs.Text = String.Format("{0:0.00}", Convert.ToDecimal(objAttenGroupMaster.FullDayHrs));
            txtHalfDayHrs.Text = String.Format("{0:0.00}", Convert.ToDecimal(objAttenGroupMaster.HalfDayHrs));
            // View 1 is the add/edit form, shared by new entries and edits.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Header cells receive captions and widths. The id and conversion leave type
                // columns are hidden in both the header and the data rows.
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cAttenGroupId].Visible = false;
                e.Row.Cells[cAttenGroupName].Width = new Unit(40, UnitType.Percentage);
                e.Row.Cells[cAttenGroupName].Text = clblAttenGroupName;
                e.Row.Cells[cFullDayHrs].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cFullDayHrs].Text = clblFullDayHrs;
                e.Row.Cells[cHalfDayHrs].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cHalfDayHrs].Text = clblHalfDayHrs;
                e.Row.Cells[cConvLeaveType].Visible = false;


                // The filter drop-down is filled once, on the first header bind. Its values are
                // the column names used in CallFill's FilterExpression.
                if (drpFields.Items.Count == 0)
                {
                    //Add items in Field Drop Down
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem(clblAttenGroupName, "AttenGroupName"));
                    drpFields.Items.Add(new ListItem(clblFullDayHrs, "FullDayHrs"));
                    drpFields.Items.Add(new ListItem(clblHalfDayHrs, "HalfDayHrs"));
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cAttenGroupId].Visible = false;
                e.Row.Cells[cConvLeaveType].Visible = false;
                // Val keeps the leading number of the cell text, so "8.5" becomes "8.50" and text
                // that is not numeric becomes "0.00".
                e.Row.Cells[cFullDayHrs].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cFullDayHrs].Text));
                e.Row.Cells[cHalfDayHrs].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cHalfDayHrs].Text));
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        CallFill();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // After binding, an empty grid, whether from no data or a filter that matches nothing,
        // shows the "No details available" message.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg0.Text = "No details available";
        }
        else
        {
            lblMsg.Text = "";
            lblMsg0.Text = "";
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        CallFill();
    }

    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Changing the field clears the search, reloads the full list and then sorts it
            // ascending on the chosen column.
            txtSearch.Text = "";
            CallFill();
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    private void DeleteAttenGroupMaster()
    {
        try
        {
            objAttenGroupMaster = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"] + ""));
            bool blnCheck = false;
            bool blnDel = false;
            // Only rows on the current grid page are scanned. A checkbox that is disabled is
            // skipped even when it is checked.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkDetail = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chkDetail.Enabled == true)
                {
                    if (chkDetail.Checked == true)
                    {
                        blnCheck = true;
                        objAttenGroupMaster.AttenGroupId = Convert.ToInt32(GridView1.Rows[i].Cells[cAttenGroupId].Text);
                        // A true result reports the group as linked to other records. The loop
                        // then stops, and rows already deleted earlier in the scan stay deleted.
                        if (objAttenGroupMaster.CheckAttenGroupExits())
                        {
                            Message.ShowError_UP(this.Page, "Can not delete group : " + GridView1.Rows[i].Cells[cAttenGroupName].Text + ". It is linked with other records.", "Error");
                            break;
                        }
                        else if (objAttenGroupMaster.DeleteAttenGroupMaster())
                        {
                            // Each successful delete gets its own log table and is written to the
                            // log at once, with ActionId "3".
                            DataTable dt = new DataTable();
                            dt = SettingsLog.CreateSettingsLogTable("Time", "Define -> Attendance Group");
                            StringBuilder strb = new StringBuilder();
                            blnDel = true;

                            strb.Clear();
                            strb.Append("Attendance Group : ");
                            strb.Append(GridView1.Rows[i].Cells[cAttenGroupName].Text);
                            strb.Append(", deleted ");
                            SettingsLog.InsertUpdateDt(dt, strb.ToString(), "Time", "Define -> Attendance Group", "C", "3");
                            saveSettingsLog(dt);
                        }
                        else
                        {
                            Message.ShowError_UP(this.Page, "Can not delete group : " + GridView1.Rows[i].Cells[cAttenGroupName].Text, "Error");
                            break;
                        }
                    }
                }
            }

            // No checked row gives a prompt. The grid is refilled only when at least one delete
            // went through.
            if (!blnCheck)
            {
                Message.ShowInfo_UP(this.Page, "Please select a record.", "Info");
            }
            else if (blnDel)
            {
                CallFill();
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        CallFill();
    }

    protected void lnkbtnAssignGroup_Click(object sender, EventArgs e)
    {
        // The assign and unassign links open the same page and differ only in the encoded
        // calltype. The menu query is appended so that page keeps the menu context.
        Response.Redirect("~/Atten/AssignAttenGroup.aspx?calltype=" + General.EncodeData("Assign") + "&" + hdnBackPageMnu.Value, false);
    }
    protected void lnkbtnUnassignGroup_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AssignAttenGroup.aspx?calltype=" + General.EncodeData("Unassign") + "&" + hdnBackPageMnu.Value, false);
    }

    protected void lnkAssignAttenGroupShift_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AttenGroupShifts.aspx?" + hdnBackPageMnu.Value, false);
    }

    private void FillOTAsCOSetting()
    {
        HRUserSetup.PayslipUserSetUp objMisc = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));
        objMisc.getOTSetting();

        // A missing setting becomes "", which is handled like any value other than "1": the hours
        // boxes are disabled.
        hdnOTtoCOPlusApproval.Value = Convert.ToString(objMisc.OTtoCOPlusApproval ?? "");
        txtFullDayHrs.Enabled = true;
        txtHalfDayHrs.Enabled = true;
        if (hdnOTtoCOPlusApproval.Value != "1")
        {
            txtFullDayHrs.Enabled = false;
            txtHalfDayHrs.Enabled = false;
        }
    }
    protected void btnUtility_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/OTtoCOUtility.aspx?" + hdnBackPageMnu.Value, false);
    }
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // The hidden name is cleared and the upload controls are restored only when the file was
        // actually removed.
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            // The import runs only when the remembered upload name is a plain file name with no
            // folder part.
            if (hdnUploadedFile.Value.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
            {
                // The ref arguments are the fields themselves, so the counts shown in
                // ProcessCompletionStatus are the ones the import loop updated.
                errLog = ImportAttenGroup(ref totalRecords, ref savedRecords, string.Empty);
                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowError_UP(this.Page, "* Please upload a file to upload data.", "Error");
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    /// <summary>
    /// Process Completion Status
    /// </summary>
    private void ProcessCompletionStatus()
    {
        // The success message is shown even when every row failed; the error log link carries the
        // details.
        Message.ShowSuccess_UP(this.Page, savedRecords + " records saved out of " + totalRecords, "Success");
        String errFile = General.GetUserDataPath(Attendance_ErrorDocPath, hdnUploadedFile.Value + "_log.txt");
        // HTML line breaks become real newlines before the tags are removed.
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        // replace the remaining html tags with empty space
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);
        // A clean import still returns "<div class='errLog'></div>", which becomes empty after
        // tags are removed, so no log file is written.
        if (errLog.Trim() != string.Empty)
        {
            try
            {
                // The error folder is created on demand. If it cannot be created, the method
                // returns early, before hdnUploadedFile is cleared.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)))
                {
                    Message.ShowError(this.Page, "Log Directory not created.", "Error");
                    return;
                }

                // AppendText adds to an existing log of the same name instead of replacing it.
                using (StreamWriter outputFile = File.AppendText(errFile))
                {
                    outputFile.WriteLine(errLog);
                    ShowErrorLogLink(errFile);
                }
            }
            catch (Exception ex)
            {
                Message.ShowError_UP(this.Page, "* Not able to create Log Directory / File", "Error");
            }
        }
        // The upload is consumed once processed, so the file must be uploaded again before another
        // import.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Show Error Log
    /// </summary>
    /// <param name="ErrorFileName"></param>
    private void ShowErrorLogLink(String ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                StringBuilder strb = new StringBuilder();
                strb.Append("~/fdm.aspx?fpath=");
                // The link is built from the upload name plus "_log.txt", the same name
                // ProcessCompletionStatus writes to; the passed path is used only for its
                // non-blank check.
                strb.Append(General.EncodeData(Attendance_ErrorDocPath + hdnUploadedFile.Value + "_log.txt"));
                strb.Append("&fname=");
                strb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = strb.ToString();
                lnkErrorLog.Visible = true;
                pnlErrorLink.Visible = true;
            }
            else
            {
                pnlErrorLink.Visible = false;
                lnkErrorLog.Visible = false;
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    /// <summary>
    /// Show Doc Link
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder strb = new StringBuilder();
                strb.Append("~/fdm.aspx?fpath=");
                strb.Append(General.EncodeData(Attendance_DocPath + hdnUploadedFile.Value));
                strb.Append("&fname=");
                // The download name shown to the user drops the "AttenGroup_" prefix that
                // btnUpload_Click adds.
                strb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("AttenGroup_","")));
                lnkDoc.NavigateUrl = strb.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                // With a file present, upload is locked and import is offered. Without one, the
                // reverse applies, so only one file is handled at a time.
                btnUpload.Visible = false;
                FileUpload1.Enabled = false;
                btnImport.Visible = true;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;
                FileUpload1.Enabled = true;
                btnImport.Visible = false;
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    /// <summary>
    /// Delete File
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    private bool DeleteFile(string fileName)
    {
        try
        {
            // Blank names and names with a folder part are refused before any path is built.
            if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
            {
                return false;
            }

            RefMsg = string.Empty;
            // RefMsg is filled by the helper on failure and shown as the error.
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, fileName), ref RefMsg))
            {
                Message.ShowError(this.Page, RefMsg, "Error");
                return false;
            }
            return true;

        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Checks that the name is a single file name without any folder part
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    private static bool IsPlainFileName(string fileName)
    {
        // Directory separators are among the characters Path.GetInvalidFileNameChars reports, so
        // any name with a folder part fails, as do "." and "..".
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim() != "."
            && fileName.Trim() != "..";
    }

    /// <summary>
    /// Import Attendance Group
    /// </summary>
    /// <param name="totalRecords"></param>
    /// <param name="savedRecords"></param>
    /// <param name="csv_FilterCondition"></param>
    /// <returns></returns>
    private string ImportAttenGroup(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            // The instance created here is also used by ValidateRecord for its duplicate-name
            // check.
            objAttenGroupMaster = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"] + ""));
            StringBuilder sbFinalErrLog = new StringBuilder();
            string mAttenGroupName = string.Empty, mFullDayHrs = string.Empty, mHalfDayHrs = string.Empty,  csv_Duplicate = string.Empty;
            Boolean pattern = false;

            // Errors collect as HTML lines inside a div. ProcessCompletionStatus later removes the
            // markup.
            sbFinalErrLog.Append("<div class='errLog'>");
            FileInfo fi = new FileInfo(hdnUploadedFile.Value);
            char[] csvSpliter;
            // The extension picks the separator: comma for .csv, tab for .txt, and a space for any
            // other extension.
            if (fi.Extension.ToLower() == ".csv")
            {
                csvSpliter = new char[] { ',' };
            }
            else if (fi.Extension.ToLower() == ".txt")
            {
                // if file is of type text then columns should be tab separated
                csvSpliter = new char[] { '\t' };
            }
            else
            {
                csvSpliter = new char[] { ' ' };
            }

            using (StreamReader sr = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!sr.EndOfStream)
                {
                    mAttenGroupName = string.Empty;
                    mFullDayHrs = string.Empty;
                    mHalfDayHrs = string.Empty;
                    totalRecords = totalRecords + 1;
                    isEntryValid = true;
                    string[] values = sr.ReadLine().Split(csvSpliter);
                    // The expected width depends on the setting: three fields when it is "1",
                    // otherwise only the name. Lines of any other width are logged as invalid rows
                    // and skipped.
                    if ((values.Length == 3 && hdnOTtoCOPlusApproval.Value == "1") || (values.Length == 1 && hdnOTtoCOPlusApproval.Value != "1"))
                    {
                        // The first line with the right width is treated as the header. Its cells
                        // must match the captions, compared case-insensitively.
                        if (!pattern)
                        {
                            pattern = true;
                            string line = File.ReadAllLines(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)).First();
                            if ((hdnOTtoCOPlusApproval.Value == "1" && values[mImpAttenGroupName].ToLower().Trim() == "attendance group" && values[mImpFullDayHrs].ToLower().Trim() == "full day hours" && values[mImpHalfDayHrs].ToLower().Trim() == "half day hours")
                                || (hdnOTtoCOPlusApproval.Value != "1" && values[mImpAttenGroupName].ToLower().Trim() == "attendance group"))
                            {
                            }
                            else
                            {
                                sbFinalErrLog.Append(" Invalid Header row: ");
                                sbFinalErrLog.Append(totalRecords);
                                sbFinalErrLog.Append("<br/>");
                                // A wrong header ends the whole import. The rows after it are not
                                // read.
                                break;
                            }
                            // The header is not counted as a record. Example: a header plus two
                            // data rows gives a total of 2.
                            totalRecords = totalRecords - 1;
                        }
                        else
                        {
                            mAttenGroupName = Convert.ToString(values[mImpAttenGroupName] ?? "").Trim();

                            // Without the setting, the hours stay empty strings. Val("") is 0, so
                            // the group is saved with zero hours.
                            if (hdnOTtoCOPlusApproval.Value == "1")
                            {
                                mFullDayHrs = Convert.ToString(values[mImpFullDayHrs]);
                                mHalfDayHrs = Convert.ToString(values[mImpHalfDayHrs]);
                            }

                            if (ValidateRecord(mAttenGroupName, mFullDayHrs, mHalfDayHrs, sbFinalErrLog))
                            {
                                // The id is looked up by name before saving.
                                objAttenGroupMaster.AttenGroupId = objAttenGroupMaster.GetEmpAttenGroupID(mAttenGroupName.Trim());
                                objAttenGroupMaster.AttenGroupName = mAttenGroupName.Trim();
                                objAttenGroupMaster.FullDayHrs = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(mFullDayHrs ?? ""));
                                objAttenGroupMaster.HalfDayHrs = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(mHalfDayHrs ?? ""));

                                // ValidateRecord has already rejected existing names, so this
                                // check guards the save a second time.
                                if (objAttenGroupMaster.CheckAttenGroupExist())
                                {
                                    Message.ShowInfo_UP(this.Page, "Group name already exist ", "Info");
                                }
                                else if (objAttenGroupMaster.SaveAttenGroupMaster())
                                {
                                    // Each saved row refreshes the grid and returns the view to
                                    // the list.
                                    savedRecords = savedRecords + 1;
                                    CallFill();
                                    MultiView1.ActiveViewIndex = 0;
                                }
                                else
                                {
                                    Message.ShowError_UP(this.Page, "Record not saved or modified", "Error");
                                }
                                
                            }
                            
                        }
                    }
                    else
                    {
                        // The message uses the current physical line number, including any header
                        // line already counted.
                        sbFinalErrLog.Append("! Invalid row : ");
                        sbFinalErrLog.Append(totalRecords);
                        sbFinalErrLog.Append("<br/>");
                    }

                }
            }
            sbFinalErrLog.Append("</div>");
            return sbFinalErrLog.ToString();
        }
        catch (Exception ex)
        {
            // Any exception while reading or saving replaces the whole log with this single
            // message; rows saved before the error stay saved.
            return "Some error occured while processing import data";
        }
    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // The previous upload name and error link are cleared first, so a failed upload leaves
            // nothing to import.
            hdnUploadedFile.Value = string.Empty;

            pnlErrorLink.Visible = false;
            lnkErrorLog.NavigateUrl = "";
            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {

                    string timestamp = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    // The stored name is "AttenGroup_", the employee code, a timestamp and the
                    // original name. Example: "groups.csv" becomes
                    // "AttenGroup_<code>_<timestamp>_groups.csv".
                    hdnUploadedFile.Value = ("AttenGroup_" + hdnEmpTCode.Value + "_" + timestamp + "_" + FileUpload1.FileName).Trim();
                    if (!IsPlainFileName(hdnUploadedFile.Value))
                    {
                        Message.ShowError_UP(this.Page, "* Invalid file name.", "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    FileInfo fi = new FileInfo(FileUpload1.FileName);
                    // An existing file with the same generated name is reported and nothing is
                    // overwritten.
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
                    {
                        Message.ShowError_UP(this.Page, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    RefMsg = string.Empty;
                    // The size, name length and extension are checked before anything is written
                    // to disk.
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.twoMb, DocLength = 100, DocExtensions = General.ImportExtensions1 }, ref RefMsg))
                    {
                        Message.ShowError_UP(this.Page, RefMsg, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    RefMsg = string.Empty;
                    // The folder is created if needed and the file is saved; only then is the
                    // import button shown.
                    if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref RefMsg))
                    {
                        Message.ShowError(this.Page, RefMsg, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    ShowDocLink();

                }
            }
            else
            {
                Message.ShowError_UP(this.Page, "* Please select a file.", "Error");
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }

    /// <summary>
    /// Display Format
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            String strImpInfo = string.Empty;

            ltrFileFormatDisp.Text = string.Empty;

            strImpInfo = "File Format Structure";

            // Describes the expected import columns as a table and renders it as HTML into the
            // literal.
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Remark");
            {
                dr = dt.NewRow();
                dr["No."] = "1";
                dr["Field"] = clblAttenGroupName;
                dr["Type and Size"] = "Text (10)";
                dr["Remark"] = "";
                dt.Rows.Add(dr);

                // The hour columns are listed only when the setting is "1", in line with the
                // column count ImportAttenGroup expects.
                if (hdnOTtoCOPlusApproval.Value == "1")
                {
                    dr = dt.NewRow();
                    dr["No."] = "2";
                    dr["Field"] = clblFullDayHrs;
                    dr["Type and Size"] = "Number";
                    dr["Remark"] = "";
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["No."] = "3";
                    dr["Field"] = clblHalfDayHrs;
                    dr["Type and Size"] = "Number";
                    dr["Remark"] = "";
                    dt.Rows.Add(dr);
                }
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder strb_dt = new StringBuilder();
                    strb_dt.Append("<table class='tableBordered' width='400px'>");
                    strb_dt.Append("<tr>");
                    strb_dt.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    strb_dt.Append("File Format Structure<span style='font-size: 15px'> ");
                    strb_dt.Append(" </span>");
                    strb_dt.Append("</td>");
                    strb_dt.Append("</tr>");
                    strb_dt.Append("<tr >");
                    strb_dt.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    strb_dt.Append(" Mandatory Fields</td>");
                    strb_dt.Append("</tr>");

                    strb_dt.Append("<tr style='font-weight:bold;'>");
                    for (int t = 0; t < dt.Columns.Count; t++)
                    {
                        strb_dt.Append("<td style='white-space: nowrap;'>");
                        strb_dt.Append(Convert.ToString(dt.Columns[t].ColumnName ?? ""));
                        strb_dt.Append("</td>");
                    }
                    strb_dt.Append("</tr>");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Mandatory rows get the highlight: the name always, and the hour rows
                        // only when the setting is "1".
                        if (Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) ==
                            clblAttenGroupName
                            || (Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) == clblFullDayHrs
                            && hdnOTtoCOPlusApproval.Value == "1")
                            || (Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) ==
                            clblHalfDayHrs && hdnOTtoCOPlusApproval.Value == "1"))
                        {
                            strb_dt.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            strb_dt.Append("<tr>");
                        }

                        for (int t = 0; t < dt.Columns.Count; t++)
                        {
                            strb_dt.Append("<td>");
                            strb_dt.Append(Convert.ToString(dt.Rows[i][dt.Columns[t].ColumnName]));
                            strb_dt.Append("</td>");
                        }
                        strb_dt.Append("</tr>");
                    }
                    strb_dt.Append("</table>");

                    ltrFileFormatDisp.Text = strb_dt.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure while building the table shows "N.A" instead of the format.
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    /// <summary>
    /// Validate Record
    /// </summary>
    /// <param name="mAttenGroupName"></param>
    /// <param name="mFullDayHrs"></param>
    /// <param name="mHalfDayHrs"></param>
    /// <param name="sbFinalErrLog"></param>
    /// <returns></returns>
    private bool ValidateRecord(string mAttenGroupName, string mFullDayHrs, string mHalfDayHrs, StringBuilder sbFinalErrLog)
    {
        try
        {
            // Checks run in order and the if/else chain keeps only the first failure. The decimal,
            // 59 and duplicate checks below are added on top of it.
            isEntryValid = true;
            sbErrLog = new StringBuilder();
            // The pattern is not anchored, so IsMatch succeeds when the text contains at least one
            // digit anywhere. Example: "8.30" matches, "abc" does not.
            Regex regex = new Regex(@"[0-9]+[.]?[0-9]*");
            if (mAttenGroupName == "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblAttenGroupName);
                sbErrLog.Append(" can not be blank.");
            }
            else if (hdnOTtoCOPlusApproval.Value == "1" && mFullDayHrs == "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblFullDayHrs);
                sbErrLog.Append(" can not be blank.");
            }

            else if (hdnOTtoCOPlusApproval.Value == "1" && mHalfDayHrs == "")
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblHalfDayHrs);
                sbErrLog.Append(" can not be blank.");
            }

            else if (General.SpecialChars(mAttenGroupName.Trim()) == false)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblAttenGroupName);
                sbErrLog.Append(" Attendance Group can not contain special characters.");
            }

            else if (mFullDayHrs != "" && regex.IsMatch(Convert.ToString(mFullDayHrs)) == false)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblFullDayHrs);
                sbErrLog.Append(" should be numeric only.");
            }

            else if (mHalfDayHrs != "" && regex.IsMatch(Convert.ToString(mHalfDayHrs)) == false)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblHalfDayHrs);
                sbErrLog.Append(" should be numeric only.");
            }
            else if (mAttenGroupName.Length > 50)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblAttenGroupName);
                sbErrLog.Append(" exceeded length.Its allows 50 characters only.");
            }
            else if (mFullDayHrs.Length > 5)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblFullDayHrs);
                sbErrLog.Append(" exceeded length.Its should be 5 digits only");
            }
            else if (mHalfDayHrs.Length > 5)
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(clblHalfDayHrs);
                sbErrLog.Append(" exceeded length.Its should be 5 digits only");
            }
            else if (mFullDayHrs != "" && mHalfDayHrs != "" &&
                Microsoft.VisualBasic.Conversion.Val(mHalfDayHrs) >= Microsoft.VisualBasic.Conversion.Val(mFullDayHrs))
            {
                sbErrLog.Append(" Half Day Hours can not be greater than or equals to Full Day Hours.");
            }

            // This follows the form rule of at most 59 after the dot. Example: "7.60" gives part
            // "60" and adds an error.
            if (mFullDayHrs.Trim().Contains("."))
            {
                string[] decimalCounter = mFullDayHrs.Trim().Split('.');
                if (decimalCounter.Length > 0)
                {
                    if (Microsoft.VisualBasic.Conversion.Val(decimalCounter[1] ?? "") > 59)
                    {
                        sbErrLog.Append(" Full Day Hours Decimal value can not be greater than 59. ");
                    }
                }
            }
            if (mHalfDayHrs.Trim().Contains("."))
            {
                string[] decimalCounter = mHalfDayHrs.Trim().Split('.');
                if (decimalCounter.Length > 0)
                {
                    if (Microsoft.VisualBasic.Conversion.Val(decimalCounter[1] ?? "") > 59)
                    {
                        sbErrLog.Append(" Half Day Hours Decimal value can not be greater than 59. ");
                    }
                }
            }

            // The duplicate check uses the name just set on the shared object, so an existing
            // group name is logged and skipped.
            objAttenGroupMaster.AttenGroupName = mAttenGroupName.Trim();
            if (objAttenGroupMaster.CheckAttenGroupExist())
            {
                sbErrLog.Append(" ");
                sbErrLog.Append(mAttenGroupName);
                sbErrLog.Append(" group name already exist.");
            }

            // Any collected text fails the row and is written as "Error at Line No. N" followed by
            // the reasons, where N is the shared line count.
            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;
                sbFinalErrLog.Append("Error at Line No. ");
                sbFinalErrLog.Append(totalRecords);
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }

            return isEntryValid;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    protected void lnkBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void lnkAttenGroupmaster_Click(object sender, EventArgs e)
    {
        lblHeader.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "-Import Attendance Group Master");
        lnkDoc.Visible = false;
        imgDelFile.Visible = false;
        btnImport.Visible = false;
        pnlErrorLink.Visible = false;
        displayFormat();
        // The resolved upload and error folders are placed in hidden fields for use by the page.
        hdnUploadFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
        hdnUploadErrorFilePath.Value = General.GetUserDataPath(Attendance_ErrorDocPath);
        // Switches to the import view, whose index 2 makes Page_Load show the import heading on
        // later postbacks.
        MultiView1.SetActiveView(lstImport);//for import
    }
    protected void lnkAssignAttenGroup_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AttendanceGroupImport.aspx?" + hdnBackPageMnu.Value, false);
    }
    protected void lnkAssignEmpShift_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AssignEmpShifts.aspx?" + hdnBackPageMnu.Value, false);
    }
}
