/*
 * Serves a page where the signed-in employee plans Leave or OD periods: a grid lists the
 * employee's planner entries for the year chosen in cboFilterOnYear, and a form view adds or edits
 * one entry. Every grid refresh goes through LoadDataInGridView, which binds SqlDataSource1
 * through HRLeave.LeavePlanner, and FilterGridBySearchText then narrows it with a FilterExpression
 * built from cboFields and txtSearch. The edited record's id lives in ViewState["TransId"], where
 * 0 means a new entry. ViewState["dtLog"] carries the original values so that btnSave_Click can
 * record changes through SettingsLog and saveSettingsLog. Errors are stored in
 * SpineCommon.GlobalFunctions.gException and the browser is redirected to ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

public partial class Leave_LP_LeavePlanner : System.Web.UI.Page
{
    /// <summary>
    /// Recreated with the session's Provider string before each use; after each call its ex
    /// property is checked, and a non-null value sends the user to the error page through
    /// ReturnToErrorPage.
    /// </summary>
    HRLeave.LeavePlanner objLeavePlanner = null;
    /// <summary>
    /// Column positions of the grid: cell 2 holds the TransId key, cells 3 and 4 the dates, 5 the
    /// remark and 6 the planner type, the same indexes the handlers below read as literals.
    /// </summary>
    private const int cChkTempl = 0;
    private const int cChkEditTempl = 1;
    private const int cTransId = 2;
    private const int cFromDate = 3;
    private const int cToDate = 4;
    private const int cRemark = 5;
    private const int cPlannerType = 6;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so a message set during one postback shows only
        // in that response.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";
        if (!IsPostBack)
        {
            try
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                dgvLeavePlanner.PageSize = General.GridPageSize;
                // FillComboBox must run first: LoadDataInGridView converts
                // cboFilterOnYear.SelectedValue to an int, which would fail while the year list is
                // still empty.
                FillComboBox();
                LoadDataInGridView();
                // Values 1 and 2 match the PlannerType byte stored on save and the 1/2 mapping in
                // dgvLeavePlanner_RowDataBound and FilterGridBySearchText.
                ddlType.Items.Add(new ListItem("Leave", "1"));
                ddlType.Items.Add(new ListItem("OD", "2"));
                MultiView1.SetActiveView(vwGrid);
                // The client script ValidLength is wired to the remark box with a limit of 150,
                // applied as the user types.
                txtRemark.Attributes.Add("onkeyup", "ValidLength('" + txtRemark.ID + "',150)");
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                // Redirect with false does not end the request, so the rest of the page lifecycle
                // still runs after this.
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme can only be set in PreInit, before controls apply their skins.
        this.Page.Theme = General.LoadTheme();
    }

    #region FillCombo

    /// <summary>
    /// Fills the year filter with the years returned for the current employee, then appends the
    /// current year and the next two, and selects the current year. With current year Y, the list
    /// ends with Y, Y+1 and Y+2.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
            DataTable dt = objLeavePlanner.GetDistinctLeavePlannerYears(System.DateTime.Today.Year,General.GetCurrentEmp());
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cboFilterOnYear.Items.Add(new ListItem(Convert.ToString(dt.Rows[i]["Yrs"]), Convert.ToString(dt.Rows[i]["Yrs"])));
            }
            for (int i = 0; i < 3; i++)
            {
                cboFilterOnYear.Items.Add(new ListItem((System.DateTime.Today.Year + i).ToString(), (System.DateTime.Today.Year + i).ToString()));
                cboFilterOnYear.SelectedValue = System.DateTime.Today.Year.ToString();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region FilterPanel

    /// <summary>
    /// HiddenField1 keeps the filter panel state across postbacks: "0" hidden, "1" shown. Hiding
    /// the panel also clears the search text and rebinds the grid without a filter.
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
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Grid

    /// <summary>
    /// Runs per row while the grid binds: hides the TransId column, builds the search-field list
    /// from the header once, renames and sizes header cells, and reformats dates and planner type
    /// in data rows.
    /// </summary>
    protected void dgvLeavePlanner_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell 2 holds the TransId that selection and delete read back, so it is hidden
                // rather than removed.
                e.Row.Cells[2].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Filled only while the list is empty, so later rebinds don't add the same fields
                // again.
                if (cboFields.Items.Count == 0)
                {
                    // Cells are walked from last to first and each match is inserted at position
                    // 0, so the list ends up in column order: fromDate, toDate, Remark,
                    // PlannerType give From Date, To Date, Remark, Type. Each item's value is the
                    // raw column name used for sorting and filtering.
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text)
                        {
                            case "fromDate":
                                cboFields.Items.Insert(0, "From Date");
                                cboFields.Items[0].Value = "fromDate";
                                break;
                            case "toDate":
                                cboFields.Items.Insert(0, "To Date");
                                cboFields.Items[0].Value = "toDate";
                                break;
                            case "Remark":
                                cboFields.Items.Insert(0, "Remark");
                                cboFields.Items[0].Value = "Remark";
                                break;
                            case "PlannerType":
                                cboFields.Items.Insert(0, "Type");
                                cboFields.Items[0].Value = "PlannerType";
                                break;
                        }
                    }
                }

                
                // Header text is replaced only after the loop, because the loop matches on the raw
                // column names.
                e.Row.Cells[3].Text = "From Date";
                e.Row.Cells[4].Text = "To Date";
                e.Row.Cells[5].Text = "Remark";
                e.Row.Cells[6].Text = "Type";

                //For adjusting the width accordingly
                e.Row.Cells[0].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(1, UnitType.Percentage);//for check box
                e.Row.Cells[3].Width = new Unit(19, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(19, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[6].Width = new Unit(10, UnitType.Percentage);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Dates arrive as cell text from the bound row and are parsed and reformatted with
                // format 6, the same format used when the form is filled.
                e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[3].Text), 6);
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[4].Text), 6);
                // Stored type 1 shows as Leave and 2 as OD; any other value is left as it is.
                if (e.Row.Cells[6].Text == "1")
                {
                    e.Row.Cells[6].Text = "Leave";
                }
                else if (e.Row.Cells[6].Text == "2")
                {
                    e.Row.Cells[6].Text = "OD";
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The data source is rebound on a page change, so the search filter is reapplied to keep the
    /// new page consistent with the current search.
    /// </summary>
    protected void dgvLeavePlanner_PageIndexChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }

    protected void dgvLeavePlanner_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ClearLeavePlannerFormControls();
            // Reads the hidden TransId from cell 2 of the selected row and opens the form with
            // that record.
            SetValuesInContorls(Convert.ToInt32(dgvLeavePlanner.SelectedRow.Cells[2].Text));
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void dgvLeavePlanner_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvLeavePlanner.Rows.Count > 0)
            {
                lblMsg.Text = "";
                lblMsg0.Text = "";
            }
            else
            {
                // Shown when the selected year and filter leave no rows.
                lblMsg0.Text = "No details available";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region FIND

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            // Choosing another field clears the search and sorts the fresh data ascending by that
            // field's column name.
            dgvLeavePlanner.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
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

    #endregion

    protected void cboFilterOnStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();    
    }

    #region ClickEvents

    /// <summary>
    /// Checks for overlap first, then builds the entity from the form: TransId 0 inserts and any
    /// other value updates that record. Log rows are prepared before the save but written only
    /// after it, and the grid is then shown and reloaded.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (!ValidateLeavePlanner()) return;
            objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
            objLeavePlanner.TransId = GetEditedTransId();
            objLeavePlanner.FromDate = Convert.ToDateTime(txtFromDate.Text);
            objLeavePlanner.ToDate = Convert.ToDateTime(txtToDate.Text);
            objLeavePlanner.Remark = txtRemark.Text;
            objLeavePlanner.ReqDate = DateTime.Today;
            objLeavePlanner.ReqTime = General.getDateTimeNow();
            objLeavePlanner.Emp_code = General.GetCurrentEmp();
            objLeavePlanner.PlannerType = Convert.ToByte(ddlType.SelectedValue);
            string type = "";
            if (objLeavePlanner.PlannerType == 1)
            {
                type = "Leave";
            }
            else
            {
                type = "OD";
            }

            DataTable dtComp = new DataTable();
            // When editing, dtLog already holds the original values recorded by
            // SetValuesInContorls; for a new entry a fresh log table is created.
            if (ViewState["dtLog"] != null)
            {
                dtComp = (DataTable)ViewState["dtLog"];
            }
            else
            {
                dtComp = SettingsLog.CreateSettingsLogTable("Leave", "Leave Planner -> Add Leave Planned");
            }
            StringBuilder sb = new StringBuilder();
            if (objLeavePlanner.TransId == 0)
            {
               
                // A new entry gets one summary row, for example "From Date : <from>, To Date :
                // <to>, Type : Leave, Added ".
                sb.Append("From Date : ");
                sb.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objLeavePlanner.FromDate), 6));
                sb.Append(", To Date : ");
                sb.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objLeavePlanner.ToDate), 6));
                sb.Append(", Type : ");
                sb.Append(type);
                sb.Append(", Added ");
                SettingsLog.InsertUpdateDt(dtComp, sb.ToString(), "leaveplan", "Attendance Type", "C", "1");
            }
            else
            {

                // For an edit, the new values are added under the same ClientID keys that
                // SetValuesInContorls used for the original "I" rows. The remark is not logged.
                SettingsLog.InsertUpdateDt(dtComp,"From Date", txtFromDate.ClientID, SpineCommon.GlobalFunctions.FormatDate(txtFromDate.Text, 6), "U", "2");
                SettingsLog.InsertUpdateDt(dtComp, "To Date", txtToDate.ClientID, SpineCommon.GlobalFunctions.FormatDate(txtToDate.Text, 6), "U", "2");
                SettingsLog.InsertUpdateDt(dtComp, "Type", ddlType.ClientID, type, "U", "2");
            }
            objLeavePlanner.SaveLeavePlanner();
            // Because the redirect does not end the request, the log save and reload below still
            // run after a failed save.
            if (objLeavePlanner.ex != null) ReturnToErrorPage();
            saveSettingsLog(dtComp);
            pnlMenuWithFilter.Visible = true;
            MultiView1.SetActiveView(vwGrid);
            LoadDataInGridView();

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Leaves the form without saving; the fields keep their text until Add New or a grid selection
    /// clears them.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlMenuWithFilter.Visible = true;
        MultiView1.SetActiveView(vwGrid);
    }

    /// <summary>
    /// Dispatches on the menu item: "Add New" and "Delete" match the item text, "Filter Data"
    /// matches the item value. The type dropdown is re-enabled first because editing disables it.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        
        try
        {
            ddlType.Enabled = true;
            bool rowSelflag = false;
            if (e.Item.Text.Trim() == "Add New")
            {
                // Clearing dtLog keeps the original values of a previously edited record out of
                // the new entry's log.
                ViewState["dtLog"] = null;
                ClearLeavePlannerFormControls();
                MultiView1.SetActiveView(vwLeavePlannerForm);
                pnlMenuWithFilter.Visible = false;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
              
                string strMessage = "";
                DataTable dtComp = new DataTable();
                dtComp = SettingsLog.CreateSettingsLogTable("Leave", "Leave Planner -> Add Leave Planned");
                StringBuilder sb = new StringBuilder();
                try
                {
                    objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
                    // Only enabled, checked rows are deleted, each by the TransId in its hidden
                    // cell 2. A failed delete shows its message and the loop goes on with the next
                    // row.
                    for (int i = 0; i < dgvLeavePlanner.Rows.Count; i++)
                    {
                        CheckBox chkRow = (CheckBox)dgvLeavePlanner.Rows[i].FindControl("chkDetail");
                        if (chkRow.Enabled)
                        {
                            if (chkRow.Checked)
                            {
                                rowSelflag = true;
                                objLeavePlanner.TransId = Convert.ToInt32(dgvLeavePlanner.Rows[i].Cells[2].Text);
                                if (!objLeavePlanner.DeleteLeavePlanner(ref strMessage))
                                {
                                    Message.ShowError_UP(this, strMessage, "Error");
                                }
                                else
                                {

                                    sb.Clear();
                                    sb.Append("From Date : ");
                                    sb.Append(Convert.ToString(dgvLeavePlanner.Rows[i].Cells[3].Text));
                                    sb.Append(", To Date : ");
                                    sb.Append(Convert.ToString(dgvLeavePlanner.Rows[i].Cells[4].Text));
                                    sb.Append(", Type : ");
                                    sb.Append(Convert.ToString(dgvLeavePlanner.Rows[i].Cells[6].Text));
                                    sb.Append(", Deleted ");
                                    // The key includes the row index so each deleted row gets its
                                    // own log entry; the text uses the already formatted grid
                                    // cells, so the type reads Leave or OD.
                                    SettingsLog.InsertUpdateDt(dtComp,sb.ToString() , "leaveplan" + i, "Leave planner", "C", "3");
                                }
                            }
                        }
                        if (objLeavePlanner.ex != null) ReturnToErrorPage();
                    }
                    saveSettingsLog(dtComp);

                    // The grid is reloaded only if at least one row was checked; otherwise the
                    // user is asked to select one.
                    if (rowSelflag)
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
                    SpineCommon.GlobalFunctions.gException = ex;
                    Response.Redirect("~/ErrorPage.aspx", false);
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    // Menu item at index 2 is taken as the filter item; its text flips between
                    // Hide Filter and Filter Data.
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
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region UserDefinedFunctions

    /// <summary>
    /// Reloads the data, then sets SqlDataSource1.FilterExpression in DataView expression syntax
    /// from the chosen field and the search text. An empty search, or text that is not a date for a
    /// date field, clears the filter.
    /// </summary>
    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();
            if (txtSearch.Text != "")
            {
                if (cboFields.SelectedValue.ToLower() == "fromdate" || cboFields.SelectedValue.ToLower() == "todate")
                {
                    // Date fields use a #...# literal: field fromDate with search text T gives
                    // "fromDate = #T#".
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else if (cboFields.SelectedValue.ToLower() == "plannertype" && (txtSearch.Text.ToLower() == "leave" || txtSearch.Text.ToLower() == "od"))
                {
                    if (txtSearch.Text.ToLower() == "leave")
                    {
                        // Leave and OD are matched against the stored bytes 1 and 2, giving for
                        // example "Convert( PlannerType,'System.Byte') =1". Any other text on the
                        // Type field falls through to the prefix match below.
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.Byte') =" + 1;
                    }
                    else if (txtSearch.Text.ToLower() == "od")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.Byte') =" + 2;
                    }
                }
                else
                {
                    // Every other case is a prefix match on the value converted to string. Single
                    // quotes are doubled so the literal stays valid: text o'b on Remark gives
                    // "Convert( Remark,'System.String') like 'o''b%'".
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value +
                           ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
                    
            }
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            // Resets the filter so the grid is not left with a partly built expression.
            SqlDataSource1.FilterExpression = "";
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Binds SqlDataSource1 to the current employee's entries from 1 January to 31 December of the
    /// year selected in cboFilterOnYear.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
            objLeavePlanner.FillLeavePlannerGrid(ref SqlDataSource1, new DateTime(Convert.ToInt32(cboFilterOnYear.SelectedValue), 1, 1), new DateTime(Convert.ToInt32(cboFilterOnYear.SelectedValue), 12, 31), General.GetCurrentEmp());
            if (objLeavePlanner.ex != null) ReturnToErrorPage();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Resets the form to a new entry: TransId 0 in both the hidden field and ViewState makes the
    /// next save an insert. The type dropdown keeps its selection.
    /// </summary>
    private void ClearLeavePlannerFormControls()
    {
        try
        {
            hdnTransId.Value = "0";
            ViewState["TransId"] = 0;
            txtFromDate.Text = "";
            txtToDate.Text = "";
            txtRemark.Text = "";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads the record by TransId, fills the form and stores the id for the save. It records the
    /// original dates and type as "I" rows in a new dtLog so btnSave_Click can log the changes, and
    /// locks the type for the edit.
    /// </summary>
    private void SetValuesInContorls(int TransId)
    {
        try
        {
            ViewState["dtLog"] = null;
            string type = "";
            objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
            objLeavePlanner.TransId = TransId;
            objLeavePlanner.FillLeavePlannerValues();
            if (objLeavePlanner.ex != null) ReturnToErrorPage();
            hdnTransId.Value = Convert.ToString(TransId);
            ViewState["TransId"] = TransId;
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(objLeavePlanner.FromDate, 6);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(objLeavePlanner.ToDate, 6);
            txtRemark.Text = objLeavePlanner.Remark;
            // Any stored type other than 1 is shown as OD.
            if (Convert.ToInt32(objLeavePlanner.PlannerType) == 1)
            {
                ddlType.SelectedIndex = 0;
                type = "Leave";
            }
            else
            {
                ddlType.SelectedIndex = 1;
                type = "OD";
            }
            ddlType.Enabled = false;
            DataTable dtLog = SettingsLog.CreateSettingsLogTable("Leave","Leave Planner -> Add Leave Planned");
            SettingsLog.InsertUpdateDt(dtLog, "For Type : "+type+", From Date", txtFromDate.ClientID, txtFromDate.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Type : " + type + ", To Date", txtToDate.ClientID, txtToDate.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Type", ddlType.ClientID, type, "I", "2");
            ViewState["dtLog"] = dtLog;
            MultiView1.SetActiveView(vwLeavePlannerForm);
            pnlMenuWithFilter.Visible = false;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Missing ViewState counts as 0, which btnSave_Click treats as a new entry.
    /// </summary>
    private int GetEditedTransId()
    {
        return Convert.ToInt32(ViewState["TransId"] ?? 0);
    }

    /// <summary>
    /// Moves the entity's error into gException and clears it, so later ex checks on this object
    /// see no error, then redirects.
    /// </summary>
    private void ReturnToErrorPage()
    {
        SpineCommon.GlobalFunctions.gException = objLeavePlanner.ex;
        objLeavePlanner.ex = null;
        Response.Redirect("~/ErrorPage.aspx", false);
    }

    /// <summary>
    /// Returns false and shows a message when the dates overlap another planned period of the
    /// current employee; the edited TransId is passed along with the dates. A date that cannot be
    /// parsed throws, leading to the error page and a false result.
    /// </summary>
    private bool ValidateLeavePlanner()
    {
        try
        {
            objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
            if (objLeavePlanner.CheckIntersectingDays(Convert.ToDateTime(txtFromDate.Text),Convert.ToDateTime(txtToDate.Text),GetEditedTransId(),General.GetCurrentEmp()))
            {
                if (objLeavePlanner.ex != null) ReturnToErrorPage();
                Message.ShowError_UP(this, "Leave Days Intersect with previously planned Leave Days.", "Error");
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return false;
        }
    }

    #endregion


    /// <summary>
    /// Changing the year rebinds the grid to that year's range.
    /// </summary>
    protected void cboFilterOnYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    /// <summary>
    /// Writes one user web log entry for each row of the log table whose newValue is not null,
    /// stamped with the current employee, time and client IP. Exceptions here are caught and go no
    /// further, so the save or delete already done stands.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] drs = dt.Select("newValue IS NOT NULL");
                if (drs != null)
                {
                    // One log object is reused; each row's fields are overwritten before
                    // saveUserWebLog is called.
                    WebConnection.UserWebLog log = new WebConnection.UserWebLog();
                    for (int i = 0; i < drs.Length; i++)
                    {
                        log.LogDesc = Convert.ToString(drs[i]["LogDesc"]);
                        log.TopMenuName = Convert.ToString(drs[i]["TopMenuName"]);
                        log.ModuleName = Convert.ToString(drs[i]["ModuleName"]);
                        log.Emp_code = General.GetCurrentEmp();
                        log.UserType = 2;
                        log.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the text, so "2" gives 2 and text
                        // without a leading number gives 0.
                        log.ActionId =Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drs[i]["ActionId"])));
                        log.UserIP = Request.UserHostAddress;
                        log.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
            
        }
    }
    
}
