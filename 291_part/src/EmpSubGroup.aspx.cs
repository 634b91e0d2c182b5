/*
 * Maintains the sub-groups defined under five group accounts and imports them in bulk from an
 * uploaded text file. On first load the page reads the group account captions into hidden fields,
 * fills both group lists and binds the grid through SqlDataSource1. "Add New" or selecting a grid
 * row switches MultiView1 to the edit form, and btnSave_Click validates, checks for duplicates,
 * copies the form into a DraroTro.EmpGroup and saves it. The import path, from btnUpload_Click
 * through ImportManageRoleFile, InputValidation and SaveManageRoletData, shares the ErrorMessage
 * builder, the tempManageRoletDT table and the two counters. ErrorMessage must be created by
 * ImportManageRoleFile before any of the others read it.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

public partial class PayMast_EmpSubGroup : System.Web.UI.Page
{
    /// <summary>
    /// These values line up with the literal cell indexes used in GridView1_RowDataBound and
    /// DeleteEmpSubGroup: 2 is the hidden sub group id, 3 the group text, 4 the alias, 5 the sub
    /// group name, 6 the cost and 7 the remark.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cSubGroupId = 2;
    private const int cAppFlag = 3;
    private const int cGrpAlias = 4;
    private const int cSubGroupName = 5;
    private const int cCost = 6;
    private const int cRemark = 7;

    /// <summary>
    /// Set by ShowErrorLogLink when it writes the import error log. It is closed there once the log
    /// text is flushed.
    /// </summary>
    private StreamWriter sWrite;
    /// <summary>
    /// Most methods assign a new instance here instead of reusing the current one, so property
    /// values do not carry from one method to the next. For example, btnSave_Click creates one for
    /// its duplicate checks, and FillData then replaces it with the instance that SaveEmpSubGroup
    /// actually saves.
    /// </summary>
    private DraroTro.EmpGroup objEmpGroup = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Holds the import rows that passed InputValidation. It has the columns Group, SubGroup and
    /// any header fields after the second. ImportManageRoleFile builds it and SaveManageRoletData
    /// reads it.
    /// </summary>
    private DataTable tempManageRoletDT = null;
    /// <summary>
    /// Stays null until ImportManageRoleFile creates it. After that it gathers one line per problem
    /// found during the import, and ShowErrorLogLink writes its text to the error log file.
    /// </summary>
    private StringBuilder ErrorMessage = null;
    /// <summary>
    /// A new page instance is created for each request, so both counters start at zero for every
    /// upload. totalCount counts non-empty data lines read from the file. saveCount counts the rows
    /// that SaveEmpSubGroup accepted.
    /// </summary>
    private int saveCount = 0;
    private int totalCount = 0;
    /// <summary>
    /// This relative folder is passed to General.GetUserDataPath when saving uploads, and to
    /// General.GetDownloadURL when linking to the error log.
    /// </summary>
    private string SelfServiceSubGroup_DocPath = "UploadData/SubGroupImport";
    private string SelfServiceSubGroupSample_DocPath = "TimeSheetSubGroupMasterSampleFile.csv";

    /// <summary>
    /// ASP.NET only accepts a Theme assignment at or before PreInit, which is why this is done here
    /// and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Labels keep their text in view state across postbacks, so every message label is
            // cleared first. This stops a message from an earlier action showing again.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg0.Text = "";
            lblErrMsg0.Text = "";
            lblMsg1.Text = "";
            lblErrMsg1.Text = "";
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (!IsPostBack)
            {
                // When access validation returns 0, the rest of the first-load setup is skipped
                // and the grid and lists stay empty.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();
                General.ValidateRoleEmp("2,3,4");
                GridView1.PageSize = General.GridPageSize;
                // The five group account captions are copied into hidden fields. Later postbacks,
                // such as GridView1_RowDataBound and ddlGroup_SelectedIndexChanged, read them from
                // there without loading the settings again.
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(string.Concat(Session["Provider"])));
                objUserSetUp.GetTimeSheetSett();
                hdnGrp1.Value = objUserSetUp.TSGrpAcc1Caption;
                hdnGrp2.Value = objUserSetUp.TSGrpAcc2Caption;
                hdnGrp3.Value = objUserSetUp.TSGrpAcc3Caption;
                hdnGrp4.Value = objUserSetUp.TSGrpAcc4Caption;
                hdnGrp5.Value = objUserSetUp.TSGrpAcc5Caption;
                // Order matters here. FillGrid reads ddlGroupAccName.SelectedValue, so the lists
                // must be filled first. The direct call to ddlGroup_SelectedIndexChanged then
                // shows the alias for the first group, which ddlGroup selects by default.
                fillDropDownList();
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
                ddlGroup_SelectedIndexChanged(null, null);
                ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(string.Concat(Session["FileUploadSize"])) + " MB";
            }
        }
        catch (Exception ex)
        {
            // Errors are handed to the shared error page. Passing false to Redirect lets the
            // current request finish without Response.End.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void fillDropDownList()
    {
        try
        {
            // The values 1 to 5 are the group account numbers that FillData stores in SGroupId.
            // ddlGroupAccName also has "All" with value 6, which the grid filter and the "Add New"
            // branch use to mean no single group.
            ddlGroup.Items.Clear();
            ddlGroup.Items.Add(new ListItem("Group Account No 1", "1"));
            ddlGroup.Items.Add(new ListItem("Group Account No 2", "2"));
            ddlGroup.Items.Add(new ListItem("Group Account No 3", "3"));
            ddlGroup.Items.Add(new ListItem("Group Account No 4", "4"));
            ddlGroup.Items.Add(new ListItem("Group Account No 5", "5"));
            ddlGroupAccName.Items.Clear();
            ddlGroupAccName.Items.Add(new ListItem("Group Account No 1", "1"));
            ddlGroupAccName.Items.Add(new ListItem("Group Account No 2", "2"));
            ddlGroupAccName.Items.Add(new ListItem("Group Account No 3", "3"));
            ddlGroupAccName.Items.Add(new ListItem("Group Account No 4", "4"));
            ddlGroupAccName.Items.Add(new ListItem("Group Account No 5", "5"));
            ddlGroupAccName.Items.Add(new ListItem("All", "6"));
            ddlGroupAccName.Text = "Group Account No 1";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Menu items are matched by their display text. The filter item switches between
            // "Filter Data" and "Hide Filter" by renaming itself, so the next click takes the
            // other branch.
            if (e.Item.Text.Trim() == "Add New")
            {
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(string.Concat(Session["Provider"])));
                objUserSetUp.GetTimeSheetSett();
                ResetControls();
                // When the grid is filtered to one group account and not "All" (6), the new record
                // starts in that same group, and its alias label is refreshed to match.
                if (ddlGroupAccName.SelectedValue != "6")
                {
                    ddlGroup.SelectedValue = ddlGroupAccName.SelectedValue;
                    ddlGroup_SelectedIndexChanged(null, null);
                }
                MultiView1.ActiveViewIndex = 1;
                // Clearing the stored log table means AddLog builds a fresh one. Without this,
                // "before" values recorded when an earlier row was selected would stay in view
                // state and be logged with the new record.
                ViewState["dtLog"] = null;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteEmpSubGroup();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                e.Item.Text = "Hide Filter";
                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                // Hiding the filter also clears the search text and rebinds, so the grid goes back
                // to showing every row of the selected group. Setting ActiveViewIndex to -1 hides
                // all views of MultiView2.
                txtSearch.Text = "";
                FillGrid();
                MultiView2.ActiveViewIndex = -1;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillGrid()
    {
        try
        {
            objEmpGroup = new DraroTro.EmpGroup(Convert.ToString(Session["Provider"]));
            // FillEmpSubGroup sets up SqlDataSource1 for the chosen group account value (1 to 5,
            // or 6 for All). The filter expression below is applied on top of that.
            objEmpGroup.FillEmpSubGroup(ref SqlDataSource1, ddlGroupAccName.SelectedValue);
            if (txtSearch.Text.Trim() != string.Empty)
            {
                // Single quotes are doubled because the search text is placed inside a quoted
                // literal in the filter expression.
                string searchText = txtSearch.Text.Replace("'", "''");
                if (drpFields.SelectedValue == "GroupId")
                {
                    SqlDataSource1.FilterExpression = "AppFlag ='" + searchText + "'";
                }
                else
                {
                    // The column is converted to a string so that LIKE can do a prefix match on
                    // numeric columns too. For example, searching "12" on Cost gives "Convert(
                    // Cost,'System.String') like '12%'", which matches 12, 120 and 12.5.
                    SqlDataSource1.FilterExpression = "Convert( " + drpFields.Items[drpFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
                }
            }
            else
            {
                // An empty search sets an empty expression, so a filter from an earlier postback
                // does not stay on the data source.
                SqlDataSource1.FilterExpression = "";
            }
            // Binding pulls rows through SqlDataSource1. This raises GridView1_RowDataBound for
            // each row and then GridView1_DataBound.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objEmpGroup = new DraroTro.EmpGroup(Convert.ToString(Session["Provider"]));
            if (ValidateData())
            {
                // hdnSubGroupName is only filled by FillDetails, so a non-empty value means an
                // existing row is being edited. The checks only run when the name was changed,
                // compared without case. The new name must not exist yet, and the old name must
                // not be referenced in the employee group data for the selected account.
                if (hdnSubGroupName.Value != "")
                {
                    if (hdnSubGroupName.Value.ToUpper() != txtSubGroup.Text.Trim().ToUpper())
                    {
                        if (objEmpGroup.CheckEmpSubGroupEntryExit(txtSubGroup.Text.Trim().ToUpper()))
                        {
                            Message.ShowInfo_UP(this, "Record is already exist.", "Info");
                            return;
                        }
                        if (objEmpGroup.CheckEmpSubGroupEntryExistinEmpGroup(ddlGroup.SelectedValue, hdnSubGroupName.Value.Trim()))
                        {
                            Message.ShowError_UP(this, " Records can not be edited, as it is reference to another entry. ", "Error");
                            return;
                        }
                    }
                }
                else if (Convert.ToInt32(Conversion.Val(hdnSubGroupId.Value ?? "")) == 0)
                {
                    // This branch handles a new record, where the hidden id is empty and
                    // Conversion.Val gives 0. A name that already exists, compared in upper case,
                    // is rejected.
                    if (objEmpGroup.CheckEmpSubGroupEntryExit(txtSubGroup.Text.Trim().ToUpper()))
                    {
                        Message.ShowError_UP(this, "Record is already exist.", "Error");
                        return;
                    }
                }
                // FillData replaces objEmpGroup with a fresh instance filled from the form.
                // SaveEmpSubGroup is therefore called on that instance, not on the one used for
                // the checks above.
                FillData();
                if (objEmpGroup.SaveEmpSubGroup())
                {
                    // AddLog runs before the form is left. It reads hdnSubGroupId to decide
                    // between an "added" entry and update entries.
                    AddLog();
                    // The grid filter is switched to the group just saved, so the new or edited
                    // row appears after the rebind.
                    ddlGroupAccName.SelectedValue = ddlGroup.SelectedValue;
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillData()
    {
        try
        {
            objEmpGroup = new DraroTro.EmpGroup(Convert.ToString(Session["Provider"]));
            // Conversion.Val reads the leading number and returns 0 when there is none. For
            // example, "" gives 0, which FillData passes as the id of a new record, and "15" gives
            // 15 for an existing one.
            objEmpGroup.SubGroupId = Convert.ToInt32(Conversion.Val(hdnSubGroupId.Value));
            objEmpGroup.SGroupId = Convert.ToInt32(ddlGroup.SelectedValue);
            objEmpGroup.SubGroupName = txtSubGroup.Text.Trim();
            objEmpGroup.Remark = txtRemark.Text.Trim();
            // ValidateData has already checked this text with IsNumeric, so in the save path this
            // conversion is reached only with numeric text.
            objEmpGroup.Cost = Convert.ToDouble(txtCost.Text);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillDetails()
    {
        try
        {
            objEmpGroup = new DraroTro.EmpGroup(Convert.ToString(Session["Provider"]));
            // The record is loaded by its id and copied into the form. ddlGroup is disabled so an
            // edit cannot move the sub group to another account; ResetControls enables it again.
            objEmpGroup.SubGroupId = Convert.ToInt32(Conversion.Val(hdnSubGroupId.Value));
            objEmpGroup.FillEmpSubGroupDetails();
            ddlGroup.SelectedValue = Convert.ToString(objEmpGroup.SGroupId);
            ddlGroup.Enabled = false;
            txtSubGroup.Text = Convert.ToString(objEmpGroup.SubGroupName);
            txtRemark.Text = Convert.ToString(objEmpGroup.Remark);
            // The cost is shown with two decimals. For example, a stored cost of 12.5 is displayed
            // as "12.50".
            txtCost.Text = string.Format("{0:0.00}", Conversion.Val(string.Concat(objEmpGroup.Cost)));
            // The name as loaded is kept here so btnSave_Click can tell whether the user renamed
            // the sub group.
            hdnSubGroupName.Value = Convert.ToString(objEmpGroup.SubGroupName);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void DeleteEmpSubGroup()
    {
        try
        {
            objEmpGroup = new DraroTro.EmpGroup(Convert.ToString(Session["Provider"]));
            bool isSelected = false;
            bool isDeleted = false;
            string errorMsg = "";
            string groupColumn = "";
            // GridView.Rows holds only the rows of the current page, so only checked rows on the
            // visible page are deleted.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkDetail = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (!chkDetail.Checked)
                {
                    continue;
                }
                isSelected = true;
                // The group display text in cell 3 is turned into a column name from GroupAccNo1
                // to GroupAccNo5. That name is passed to DeleteEmpSubGroup together with the sub
                // group name.
                string groupText = GridView1.Rows[i].Cells[3].Text;
                if (groupText == "Group Account No 1")
                {
                    groupColumn = "GroupAccNo1";
                }
                else if (groupText == "Group Account No 2")
                {
                    groupColumn = "GroupAccNo2";
                }
                else if (groupText == "Group Account No 3")
                {
                    groupColumn = "GroupAccNo3";
                }
                else if (groupText == "Group Account No 4")
                {
                    groupColumn = "GroupAccNo4";
                }
                else if (groupText == "Group Account No 5")
                {
                    groupColumn = "GroupAccNo5";
                }
                objEmpGroup.SubGroupId = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                objEmpGroup.SubGroupName = Convert.ToString(GridView1.Rows[i].Cells[5].Text);
                // The first failed delete stops the loop, and DeleteEmpSubGroup supplies errorMsg.
                // Rows deleted before that point stay deleted and have already been logged.
                if (!objEmpGroup.DeleteEmpSubGroup(objEmpGroup.SubGroupName, groupColumn, ref errorMsg))
                {
                    break;
                }
                isDeleted = true;
                // Each deleted row gets its own log table and entry, with action code "3". This
                // entry is written at once through saveSettingsLog.
                DataTable dtLog = SettingsLog.CreateSettingsLogTable("Time", "Manage Time Sheet > Define Sub Group");
                StringBuilder logText = new StringBuilder();
                logText.Clear();
                logText.Append("Group : ");
                logText.Append(GridView1.Rows[i].Cells[3].Text);
                logText.Append(", Sub Group : ");
                logText.Append(objEmpGroup.SubGroupName);
                logText.Append(", deleted ");
                SettingsLog.InsertUpdateDt(dtLog, logText.ToString(), "Time", "Manage Time Sheet > Define Sub Group", "C", "3");
                saveSettingsLog(dtLog);
            }
            // There are three outcomes. If nothing was checked, an info message is shown. If every
            // attempted delete succeeded, the grid is rebound. Otherwise the error text is shown,
            // including when some rows were deleted before the failure.
            if (!isSelected)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else if (errorMsg == "" && isDeleted)
            {
                FillGrid();
                GridView1.DataBind();
            }
            else
            {
                Message.ShowError_UP(this, errorMsg, "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The header row hides the id column (2) and the cost column (6) and sets the captions
            // and widths. drpFields is filled only on the first header bind. Its values are the
            // data column names that FillGrid uses in the filter and
            // drpFields_SelectedIndexChanged uses for sorting.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Width = new Unit(3d, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(3d, UnitType.Percentage);
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[4].Text = "Group Alias";
                e.Row.Cells[4].Width = new Unit(10d, UnitType.Percentage);
                e.Row.Cells[3].Text = "Group";
                e.Row.Cells[3].Width = new Unit(15d, UnitType.Percentage);
                e.Row.Cells[5].Text = "Sub Group Name";
                e.Row.Cells[5].Width = new Unit(14d, UnitType.Percentage);
                e.Row.Cells[7].Text = "Remark";
                e.Row.Cells[7].Width = new Unit(45d, UnitType.Percentage);
                e.Row.Cells[6].Text = "Cost";
                e.Row.Cells[6].Width = new Unit(10d, UnitType.Percentage);
                e.Row.Cells[6].Visible = false;
                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add(new ListItem("Group Id", "AppFlag"));
                    drpFields.Items.Add(new ListItem("Sub Group Name", "SubGroupName"));
                    drpFields.Items.Add(new ListItem("Remark", "Remark"));
                    drpFields.Items.Add(new ListItem("Cost", "Cost"));
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Data rows hide the same two columns as the header so the columns stay aligned.
                // The cost text is formatted to two decimals; for example, "7.5" becomes "7.50".
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[6].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[6].Text ?? ""));
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Left;
                // The alias label is filled from the hidden caption field matching the group text
                // in cell 3. If the text matches none of the five groups, the label keeps its text
                // from the template.
                Label lblGrpAlias = (Label)e.Row.FindControl("lblGrpAlias");
                string groupText = e.Row.Cells[3].Text;
                if (groupText == "Group Account No 1")
                {
                    lblGrpAlias.Text = hdnGrp1.Value;
                }
                else if (groupText == "Group Account No 2")
                {
                    lblGrpAlias.Text = hdnGrp2.Value;
                }
                else if (groupText == "Group Account No 3")
                {
                    lblGrpAlias.Text = hdnGrp3.Value;
                }
                else if (groupText == "Group Account No 4")
                {
                    lblGrpAlias.Text = hdnGrp4.Value;
                }
                else if (groupText == "Group Account No 5")
                {
                    lblGrpAlias.Text = hdnGrp5.Value;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The form is reset first so that nothing from an earlier edit remains. The id comes
            // from hidden cell 2, and FillDetails loads the record. AddPreviousLog must come after
            // FillDetails because it records the loaded values as the "before" state.
            ResetControls();
            hdnSubGroupId.Value = GridView1.SelectedRow.Cells[2].Text;
            FillDetails();
            // The selection is cleared right away, so the grid does not stay highlighted when the
            // user returns to it.
            GridView1.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 1;
            AddPreviousLog();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            // After the new page index is set, FillGrid rebinds so the current search filter is
            // applied to the new page.
            GridView1.PageIndex = e.NewPageIndex;
            FillGrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            // The empty-grid message goes to lblMsg0, which Page_Load clears on every request.
            if (GridView1.Rows.Count == 0)
            {
                lblMsg0.Text = "No details available";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ResetControls()
    {
        try
        {
            // Clearing both hidden fields makes the next save a new record. btnSave_Click skips
            // the rename checks, and AddLog writes an "added" entry.
            hdnSubGroupId.Value = "";
            ddlGroup.Enabled = true;
            txtSubGroup.Text = "";
            txtRemark.Text = "";
            txtCost.Text = "0.00";
            if (ddlGroup.Items.Count > 0)
            {
                ddlGroup.SelectedIndex = 0;
            }
            hdnSubGroupName.Value = "";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Cancel only switches back to the grid. The form fields keep their values until
        // ResetControls runs again.
        MultiView1.ActiveViewIndex = 0;
    }

    private bool ValidateData()
    {
        try
        {
            // The checks form one else-if chain, so only the first failing rule is reported. Sub
            // group is limited to 10 characters after trimming; "ABCDEFGHIJK" (11) fails. Remark
            // is limited to 255 characters, and cost must be numeric. If any check throws, the
            // method returns false without showing a message.
            bool isValid = true;
            if (txtSubGroup.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Sub group can not be blank.", "Error");
                isValid = false;
            }
            else if (!General.SpecialChars(txtSubGroup.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Sub group can not contain special characters.", "Error");
                isValid = false;
            }
            else if (txtSubGroup.Text.Trim().Length > 10)
            {
                Message.ShowError_UP(this, "* Sub group length can not greater than 10 characters.", "Error");
                isValid = false;
            }
            else if (txtRemark.Text.Trim().Length > 255)
            {
                Message.ShowError_UP(this, " Remark length can not greater than 255 characters.", "Error");
                isValid = false;
            }
            else if (!General.SpecialChars(txtRemark.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Remark can not contain special character.", "Error");
                isValid = false;
            }
            else if (!Information.IsNumeric(txtCost.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Cost should have numeric value only.", "Error");
                isValid = false;
            }
            return isValid;
        }
        catch (Exception)
        {
            return false;
        }
    }

    protected void ddlGroupAccName_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A change to the group account filter rebinds the grid with the current search text still
        // applied.
        FillGrid();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the search column clears the old search text, rebinds, and then sorts ascending
        // on the newly chosen data column.
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(drpFields.Items[drpFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The selected value, 1 to 5, picks the matching hidden caption for the alias label. Any
        // other value leaves the label unchanged.
        if (ddlGroup.SelectedValue == "1")
        {
            lblGrpAlice.Text = hdnGrp1.Value;
        }
        else if (ddlGroup.SelectedValue == "2")
        {
            lblGrpAlice.Text = hdnGrp2.Value;
        }
        else if (ddlGroup.SelectedValue == "3")
        {
            lblGrpAlice.Text = hdnGrp3.Value;
        }
        else if (ddlGroup.SelectedValue == "4")
        {
            lblGrpAlice.Text = hdnGrp4.Value;
        }
        else if (ddlGroup.SelectedValue == "5")
        {
            lblGrpAlice.Text = hdnGrp5.Value;
        }
    }

    protected void btnSubgrp_Click(object sender, EventArgs e)
    {
        // This switches to the import view. MultiView1 is hidden and MultiView3 is shown, and the
        // document, delete and error log controls are hidden until an upload produces something to
        // show.
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import Timesheet Sub-Group");
        MultiView1.ActiveViewIndex = -1;
        MultiView3.ActiveViewIndex = 0;
        lnkDoc.Visible = false;
        imgDelFile.Visible = false;
        lnkErrorLog.Visible = false;
        ShowSampleFileLink();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // This reverses btnSubgrp_Click and shows the grid view again.
        MultiView3.ActiveViewIndex = -1;
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
        string fileName = "";
        try
        {
            lnkErrorLog.Visible = false;
            string errMsg = "";
            if (FileUpload1.HasFile)
            {
                fileName = FileUpload1.FileName;
                // FileInfo is built from the client file name only to read its extension.
                // ImportManageRoleFile uses that extension to choose the field separator.
                FileInfo fileInfo = new FileInfo(fileName);
                DocOption docOption = new DocOption();
                // The document options allow a limit of 100 in megabyte units and the import
                // extensions listed in General.ImportExtensions1. ValidateUploadDocument checks
                // the upload against these options and fills errMsg when it fails.
                docOption.DocSize = DocOption.Size.MB;
                docOption.DocLength = 100;
                docOption.DocExtensions = General.ImportExtensions1;
                if (!General.ValidateUploadDocument(FileUpload1, fileName, docOption, ref errMsg))
                {
                    Message.ShowError_UP(this.Page, errMsg, "Error");
                    return;
                }
                // A 14-digit timestamp prefix is added to the stored file name so repeated uploads
                // of the same file do not share a name. Its "hh" part is a 12-hour clock.
                string timeStamp = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                fileName = timeStamp + "_" + fileName;
                if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(SelfServiceSubGroup_DocPath, fileName), ref errMsg))
                {
                    lnkErrorLog.Visible = false;
                    Message.ShowError_UP(this.Page, errMsg, "Error");
                    return;
                }
                string filePath = General.GetUserDataPath(SelfServiceSubGroup_DocPath, fileName);
                // The saved file is parsed and imported. ImportManageRoleFile fills ErrorMessage,
                // which the checks below read.
                ImportManageRoleFile(filePath, fileInfo.Extension);
                if (ErrorMessage.ToString() == "")
                {
                    FillGrid();
                }
                // The generic failure message is only shown when the import has not already put
                // its own text in lblMsg1.
                if (ErrorMessage.ToString() != "" && lblMsg1.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Unable to import File, Please Check Error Log", "Error");
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Please select a file", "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Without the false argument, Redirect ends the response at once.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void ImportManageRoleFile(string FilePath, string pFileName)
    {
        try
        {
            string[] lines = null;
            string[] dataFields = null;
            string[] headerFields = null;
            bool isValid = true;
            string groupName = "";
            string subGroup = "";
            string cost = "";
            ErrorMessage = new StringBuilder();
            // ReadAllLines loads every line of the file. The first line is treated as the header
            // and each later line as one sub group.
            lines = File.ReadAllLines(FilePath);
            if (lines != null)
            {
                tempManageRoletDT = new DataTable();
                tempManageRoletDT.Columns.Add("Group");
                tempManageRoletDT.Columns.Add("SubGroup");
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i == 0)
                    {
                        if (pFileName == ".txt")
                        {
                            // A ".txt" file is split on tabs and any other file on commas.
                            // RemoveEmptyEntries drops empty fields, so a blank line gives zero
                            // fields, and "A,,B" gives two fields.
                            headerFields = lines[i].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            headerFields = lines[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        // The header must start with GROUP and SUBGROUP, compared without case. An
                        // optional third field must be REMARK. For example,
                        // "Group,SubGroup,Remark" is accepted and "SubGroup,Group" is rejected.
                        if (headerFields[0].ToUpper() != "GROUP" || headerFields[1].ToUpper() != "SUBGROUP")
                        {
                            ErrorMessage.Append("Invalid Header column sequence : ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isValid = false;
                        }
                        if (headerFields.Length > 2 && headerFields[2].ToUpper() != "REMARK")
                        {
                            ErrorMessage.Append("Invalid Header column sequence : ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isValid = false;
                        }
                        // Header fields after the second become extra table columns, but only when
                        // the header passed. A rejected header leaves just Group and SubGroup as
                        // columns.
                        if (isValid)
                        {
                            for (int j = 2; j < headerFields.Length; j++)
                            {
                                tempManageRoletDT.Columns.Add(Convert.ToString(headerFields[j]));
                            }
                        }
                        for (int j = 2; j < tempManageRoletDT.Columns.Count; j++)
                        {
                            if (j > 4 && tempManageRoletDT.Columns[j].ToString().ToUpper() != headerFields[j - 1].Replace(" ", "").ToUpper())
                            {
                                ErrorMessage.Append("Invalid Header column sequence : ");
                                ErrorMessage.Append(i + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                isValid = false;
                            }
                        }
                    }
                    else
                    {
                        if (pFileName == ".txt")
                        {
                            dataFields = lines[i].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            dataFields = lines[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        if (dataFields != null)
                        {
                            // Every data line checks that the table has one column per header
                            // field. After a rejected header with extra fields this never holds,
                            // so every line is reported and the file is marked invalid.
                            if (tempManageRoletDT.Columns.Count != headerFields.Length)
                            {
                                ErrorMessage.Append("Invalid Data in Line No: ");
                                ErrorMessage.Append(i + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                isValid = false;
                            }
                            else if (dataFields.Length > 0)
                            {
                                // Every non-empty data line counts toward the total, including
                                // lines that InputValidation later rejects. This is why the result
                                // message reads "saved out of total".
                                totalCount++;
                                groupName = Convert.ToString(dataFields[0]);
                                subGroup = Convert.ToString(dataFields[1]);
                                string remark;
                                // A remark is read only when the table has a third column and the
                                // line has a third field. Otherwise the remark is empty.
                                if (tempManageRoletDT.Columns.Count > 2 && dataFields.Length > 2)
                                {
                                    remark = Convert.ToString(dataFields[2]);
                                }
                                else
                                {
                                    remark = "";
                                }
                                // A line that fails InputValidation is skipped and its messages
                                // are kept. It does not clear isValid, so the remaining lines can
                                // still be imported.
                                if (InputValidation(groupName, dataFields, i + 1, subGroup, cost, remark))
                                {
                                    DataRow row = tempManageRoletDT.NewRow();
                                    row["Group"] = groupName;
                                    row["SubGroup"] = subGroup;
                                    // Every column after the second receives this remark value,
                                    // which fills the Remark column that SaveManageRoletData later
                                    // reads.
                                    for (int j = 2; j < tempManageRoletDT.Columns.Count; j++)
                                    {
                                        row[tempManageRoletDT.Columns[j]] = remark;
                                    }
                                    tempManageRoletDT.Rows.Add(row);
                                }
                            }
                            else
                            {
                                // A data line with no fields clears isValid. That blocks saving
                                // the whole file, just as a header or column-count error does.
                                isValid = false;
                            }
                        }
                    }
                }
                // Nothing is saved when isValid is false. Otherwise the accepted rows are saved,
                // and the message reports saveCount out of totalCount, pointing to the error log
                // when any message was gathered.
                if (!isValid)
                {
                    ErrorMessage.Append(" Invalid Data in File");
                }
                else
                {
                    SaveManageRoletData();
                    if (ErrorMessage.ToString() != "")
                    {
                        Message.ShowError_UP(this, Convert.ToString(saveCount) + " data Imported Successfully, out of " + Convert.ToString(totalCount) + ", Please Check Error Log", "Error");
                    }
                    else
                    {
                        Message.ShowSuccess_UP(this, Convert.ToString(saveCount) + " data Imported Successfully, out of " + Convert.ToString(totalCount), "Success");
                    }
                }
                // Any gathered message, whether from validation or from a failed save, produces a
                // downloadable error log next to the uploaded file.
                if (ErrorMessage.ToString() != "")
                {
                    lnkErrorLog.Visible = true;
                    ShowErrorLogLink(FilePath, "");
                }
                else
                {
                    lnkErrorLog.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            sWrite.Close();
        }
    }

    protected void SaveManageRoletData()
    {
        try
        {
            objEmpGroup = new DraroTro.EmpGroup(Convert.ToString(Session["Provider"]));
            int failedCount = 0;
            if (tempManageRoletDT != null && tempManageRoletDT.Rows.Count > 0)
            {
                // One EmpGroup instance is reused for all rows, and each property is set again for
                // every row. SubGroupId is 0 and Cost is 0 for every imported row.
                for (int i = 0; i < tempManageRoletDT.Rows.Count; i++)
                {
                    objEmpGroup.SubGroupId = 0;
                    string groupName = Convert.ToString(string.Concat(tempManageRoletDT.Rows[i]["Group"]));
                    // The group text is mapped to an account number from 1 to 5. InputValidation
                    // only accepts these five texts, so each row that reaches this point matches
                    // one of them.
                    if (groupName == "Group Account No 1")
                    {
                        objEmpGroup.SGroupId = 1;
                    }
                    else if (groupName == "Group Account No 2")
                    {
                        objEmpGroup.SGroupId = 2;
                    }
                    else if (groupName == "Group Account No 3")
                    {
                        objEmpGroup.SGroupId = 3;
                    }
                    else if (groupName == "Group Account No 4")
                    {
                        objEmpGroup.SGroupId = 4;
                    }
                    else if (groupName == "Group Account No 5")
                    {
                        objEmpGroup.SGroupId = 5;
                    }
                    objEmpGroup.SubGroupName = Convert.ToString(string.Concat(tempManageRoletDT.Rows[i]["SubGroup"]));
                    objEmpGroup.Cost = 0d;
                    // The Remark column is read only when the header had more than two fields.
                    // With only Group and SubGroup, imported rows are saved with an empty remark.
                    if (tempManageRoletDT.Columns.Count > 2)
                    {
                        objEmpGroup.Remark = Convert.ToString(string.Concat(tempManageRoletDT.Rows[i]["Remark"]));
                    }
                    else
                    {
                        objEmpGroup.Remark = "";
                    }
                    if (objEmpGroup.SaveEmpSubGroup())
                    {
                        saveCount++;
                    }
                    else
                    {
                        // A failed save is counted, shown, and added to ErrorMessage with the sub
                        // group name. The loop then moves on to the next row.
                        failedCount++;
                        Message.ShowError_UP(this, Convert.ToString(failedCount) + " data not saved out of " + Convert.ToString(totalCount), "Error");
                        ErrorMessage.Append(" For Sub Group " + Convert.ToString(string.Concat(tempManageRoletDT.Rows[i]["SubGroup"])) + " not uploaded" + Environment.NewLine);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected bool InputValidation(string GroupName, string[] ImportData, int row, string SubGroup, string Cost, string Remark)
    {
        bool isValid = true;
        objEmpGroup = new DraroTro.EmpGroup(Convert.ToString(Session["Provider"]));
        // Group names must exactly match one of the five display texts, with case counted. For
        // example, "group account no 1" is rejected.
        bool isKnownGroup = GroupName == "Group Account No 1" || GroupName == "Group Account No 2" || GroupName == "Group Account No 3" || GroupName == "Group Account No 4" || GroupName == "Group Account No 5";
        if (GroupName == "" || !isKnownGroup)
        {
            ErrorMessage.Append("Invalid Group ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(Environment.NewLine);
            isValid = false;
        }
        if (SubGroup == "")
        {
            ErrorMessage.Append("Invalid Sub Group ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(Environment.NewLine);
            isValid = false;
        }
        else
        {
            // Special characters and the 10-character limit are checked one after the other. The
            // check against existing sub groups runs whatever the result of those two checks.
            if (!General.SpecialChars(SubGroup))
            {
                ErrorMessage.Append("Sub group with " + SubGroup + " can not contain special characters.");
                ErrorMessage.Append(" Line No: ");
                ErrorMessage.Append(row);
                ErrorMessage.Append(Environment.NewLine);
                isValid = false;
            }
            else if (SubGroup.Trim().Length > 10)
            {
                ErrorMessage.Append(" Sub group with " + SubGroup + " length can not greater than 10 characters.");
                ErrorMessage.Append(" Line No: ");
                ErrorMessage.Append(row);
                ErrorMessage.Append(Environment.NewLine);
                isValid = false;
            }
            if (objEmpGroup.CheckEmpSubGroupEntryExit(SubGroup))
            {
                ErrorMessage.Append("Sub Group with " + SubGroup + " Already exist");
                ErrorMessage.Append(" Line No: ");
                ErrorMessage.Append(row);
                ErrorMessage.Append(Environment.NewLine);
                isValid = false;
            }
        }
        // An empty remark is not checked. A non-empty remark must be at most 255 characters after
        // trimming and must pass the special-character check.
        if (Remark != "")
        {
            if (Remark.Trim().Length > 255)
            {
                ErrorMessage.Append("Remark with " + Remark + " length can not greater than 255 characters.");
                ErrorMessage.Append(" Line No: ");
                ErrorMessage.Append(row);
                ErrorMessage.Append(Environment.NewLine);
                isValid = false;
            }
            else if (!General.SpecialChars(Remark.Trim()))
            {
                ErrorMessage.Append("Remark with " + Remark + " can not contain special character.");
                ErrorMessage.Append(" Line No: ");
                ErrorMessage.Append(row);
                ErrorMessage.Append(Environment.NewLine);
                isValid = false;
            }
        }
        return isValid;
    }

    private void ShowErrorLogLink(string pFilePath, string strErrmsg = "")
    {
        try
        {
            string logPath = strErrmsg;
            // The log file is named "<timestamp>-ErrorLog.txt" and placed in the folder of the
            // uploaded file. The download link uses the same folder constant and the same name, so
            // the two must stay in step.
            FileInfo fileInfo = new FileInfo(pFilePath);
            string timeStamp = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            logPath = fileInfo.DirectoryName + "\\" + timeStamp + "-ErrorLog.txt";
            FileStream readStream = new FileStream(pFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            FileStream writeStream = new FileStream(logPath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
            sWrite = new StreamWriter(writeStream);
            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();
            readStream.Close();
            // The link opens in a new window. After the link is set, the import failure message is
            // shown.
            lnkErrorLog.Target = "_blank";
            lnkErrorLog.NavigateUrl = General.GetDownloadURL(SelfServiceSubGroup_DocPath, timeStamp + "-ErrorLog.txt", "", "~/", true);
            lnkErrorLog.Text = "Error Log";
            Message.ShowError_UP(this, "* File is not Imported, Check " + lnkErrorLog.Text, "Error");
            lblErrMsg.Text = string.Empty;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ShowSampleFileLink()
    {
        try
        {
            // The sample file link points to TimeSheetSubGroupMasterSampleFile.csv in the same
            // upload folder that imported files are saved to.
            string samplePath = "UploadData/SubGroupImport";
            lnkSampleFile.Target = "_blank";
            lnkSampleFile.NavigateUrl = General.GetDownloadURL(samplePath, "\\TimeSheetSubGroupMasterSampleFile.csv", "", "~/", true);
            lnkSampleFile.Text = "Sample File";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void AddPreviousLog()
    {
        // The loaded group and sub group are recorded with action "I" and stored in ViewState, so
        // they are still available on the save postback. AddLog then adds the new values with
        // action "U" to the same table.
        DataTable dtLog = SettingsLog.CreateSettingsLogTable("Time", "Manage Time Sheet > Define Sub Group");
        SettingsLog.InsertUpdateDt(dtLog, "Group", ddlGroup.ClientID, ddlGroup.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtLog, "For Group : " + ddlGroup.SelectedItem.Text + ", Sub Group", txtSubGroup.ClientID, txtSubGroup.Text, "I", "2");
        ViewState["dtLog"] = dtLog;
    }

    protected void AddLog()
    {
        // The table from AddPreviousLog is used when present. It is present after a grid selection
        // and was cleared by "Add New". Otherwise a new log table is created.
        DataTable dtLog = new DataTable();
        if (ViewState["dtLog"] != null)
        {
            dtLog = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dtLog = SettingsLog.CreateSettingsLogTable("Time", "Manage Time Sheet > Define Sub Group");
        }
        StringBuilder logText = new StringBuilder();
        // An id of 0 means a new record and writes a single "added" entry with action code "1". An
        // edit writes group and sub group update entries with code "2".
        if (Convert.ToInt32(Conversion.Val(hdnSubGroupId.Value)) == 0)
        {
            logText.Append("Group : ");
            logText.Append(ddlGroup.SelectedItem.Text);
            logText.Append(", Sub Group : ");
            logText.Append(txtSubGroup.Text.Trim());
            logText.Append(", added");
            SettingsLog.InsertUpdateDt(dtLog, logText.ToString(), "Time", "Manage Time Sheet > Define Sub Group", "C", "1");
            saveSettingsLog(dtLog);
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtLog, "Group", ddlGroup.ClientID, ddlGroup.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Sub Group", txtSubGroup.ClientID, txtSubGroup.Text, "U", "2");
            saveSettingsLog(dtLog);
        }
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows whose newValue is not null become log entries. Each entry is stamped
                // with the current employee, user type 2, the current time and the client address.
                DataRow[] changedRows = dt.Select("newValue IS NOT NULL");
                if (changedRows != null)
                {
                    WebConnection.UserWebLog userLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < changedRows.Length; i++)
                    {
                        userLog.LogDesc = Convert.ToString(string.Concat(changedRows[i]["LogDesc"]));
                        userLog.TopMenuName = Convert.ToString(string.Concat(changedRows[i]["TopMenuName"]));
                        userLog.ModuleName = Convert.ToString(string.Concat(changedRows[i]["ModuleName"]));
                        userLog.Emp_code = General.GetCurrentEmp();
                        userLog.UserType = 2;
                        userLog.LogDate = General.getDateTimeNow();
                        userLog.ActionId = Convert.ToInt32(Conversion.Val(string.Concat(changedRows[i]["ActionId"])));
                        userLog.UserIP = Request.UserHostAddress;
                        // Any exception here is dropped, so a logging problem does not reach the
                        // save or delete that called this method.
                        userLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
