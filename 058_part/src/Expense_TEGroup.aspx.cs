/*
 * Lists expense groups in a filterable, pageable grid and lets the user add, edit and delete them.
 * Page_Load checks access and binds the grid through LoadDataInGridView, which every search, page
 * change, save and delete reuses. Selecting a row loads that group into the edit view and keeps a
 * baseline log table in ViewState. SaveExpenseGroup adds to that table and writes it through
 * saveSettingsLog only after the save succeeds. The hidden field hdnExpenseGroupId carries the
 * edited group's ID across postbacks, and "0" marks a new group.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Expense_TEGroup : System.Web.UI.Page
{
    # region Fixing Code Security issue 06 NOVEMBER 2020 Start
    /// <summary>
    /// Cell positions in each grid row, used by row binding and selection; they must match the
    /// grid's column order. The ID column is hidden, but its cell text is still read on selection.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cExpenseGrpID = 2;
    private const int cExpenseGrpName = 3;
    private const int cExpenseGrpDesc = 4;
    /// <summary>
    /// Each method that uses this field creates a new instance first, so no business object state
    /// is shared between methods.
    /// </summary>
    RenlaFen.OtherExpense objOthExp = null;

    #endregion

    #region Controls
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Menu Menu1;
    protected LinkButton lnkbtnAssignExpenseGrp;
    protected Label lbl1;
    protected DropDownList drpFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Panel pnlFilter;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected View MainView;
    protected Label Label1;
    protected TextBox txtExpenseGroupName;
    protected Label Label2;
    protected TextBox txtExpenseGroupDesc;
    protected Button btnSave;
    protected Button btnCancel;
    protected View EditView;
    protected MultiView MultiView1;
    protected HiddenField hdnExpenseGroupId;
    protected HiddenField hdnBackPageMnu;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    #endregion

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only allows Page.Theme to be set during PreInit; setting it in a later event
        // throws.
        Page.Theme = General.LoadTheme();
    }

    #region Page Load
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Labels keep their text in view state, so both are cleared on every request to stop
            // old messages from reappearing after a postback.
            lblMsg.Text = "";
            lblErrMsg.Text = "";

            if (!IsPostBack)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // When access validation returns 0, the method stops here: the grid is not bound
                // and no view is set.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;

                General.ValidateRoleEmp("3,7");

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Stored as a ready-made query fragment that the assign link appends to its
                    // redirect URL.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                GridView1.PageSize = General.GridPageSize;
                LoadDataInGridView();
                MultiView1.SetActiveView(MainView);
                // Control attributes are kept in view state, so the client-side key handler only
                // needs to be attached on the first load.
                txtExpenseGroupDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtExpenseGroupDesc.ClientID + "')");

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false keeps the response from being ended with a ThreadAbortException, so
            // the rest of the page lifecycle still runs before the redirect.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region	Load Data In GridView
    private void LoadDataInGridView()
    {
        try
        {
            objOthExp = new RenlaFen.OtherExpense();
            objOthExp.FillExpenseGroupMastList(ref SqlDataSource1,false);

            if (drpFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
            {
                // Builds a prefix match. For example, the field "ExpenseGroupName" and the text
                // "O'Brien" give ExpenseGroupName like 'O''Brien%'. Doubling the quote keeps the
                // literal closed. The filter is skipped on the first bind because drpFields is
                // only filled in the header row event.
                SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            // Binding raises GridView1_RowDataBound for each row and then GridView1_DataBound.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Menu Click Event
    /// <summary>
    /// Method used to open proper section when Menu is clicked
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Clearing the stored log table means a save after "Add New" starts from a fresh table
            // instead of an edit baseline.
            ViewState["dtLog"] = null;
            // The branch is chosen by the item's current text, and the filter item switches its
            // text between "Filter Data" and "Hide Filter" to act as a toggle.
            if (e.Item.Text.Trim() == "Add New")
            {
                ClearControls();
                MultiView1.SetActiveView(EditView);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteTravelRequestGroup();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                pnlFilter.Visible = true;
                e.Item.Text = "Hide Filter";
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                // Hiding the filter also resets the search text and field and rebinds, so the grid
                // does not stay filtered while the filter panel is hidden.
                pnlFilter.Visible = false;
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                if (drpFields.Items.Count > 0)
                {
                    drpFields.SelectedIndex = 0;
                }
                LoadDataInGridView();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region btnSave Click
    /// <summary>
    /// Method used to perform operation when Save Button is clicked
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing is saved unless every check passes.
            if (InputValidation())
            {
                SaveExpenseGroup();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Input Validation
    private bool InputValidation()
    {
        try
        {
            bool bnRetVal = true;
            // The checks run in order and stop at the first failure, so only one message is shown
            // at a time.
            if (txtExpenseGroupName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Please select Vacancy first.", "Error");
                bnRetVal = false;
            }
            else if (!General.SpecialChars(txtExpenseGroupName.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Expense Group can not contain special characters.", "Error");
                bnRetVal = false;
            }
            else if (txtExpenseGroupDesc.Text.Trim() != "" && !General.SpecialChars(txtExpenseGroupDesc.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Description can not contain special characters.", "Error");
                bnRetVal = false;
            }

            else if (txtExpenseGroupDesc.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Description can not be more than 255 characters", "Error");
                bnRetVal = false;
            }
            return bnRetVal;
        }
        catch (Exception)
        {
            // An exception during validation counts as a failure and shows no message.
            return false;
        }
    }
    #endregion

    #region Save Expense Group
    private void SaveExpenseGroup()
    {
        try
        {
            objOthExp = new RenlaFen.OtherExpense();
            // "0" comes from ClearControls and selects the add path below. Any other value is the
            // ID of the selected grid row.
            objOthExp.ExpenseGroupID = Convert.ToInt32(hdnExpenseGroupId.Value);
            objOthExp.ExpenseGroupName = txtExpenseGroupName.Text.Trim();
            objOthExp.ExpenseGroupDesc = txtExpenseGroupDesc.Text.Trim();


            // The name check runs before any log entry is built, so a duplicate name leaves both
            // the data and the log untouched.
            if (objOthExp.CheckExpenseGroupNameExist())
            {
                Message.ShowInfo_UP(this, "Expense Group name already exist ", "Info");
            }
            else
            {

                DataTable dt = new DataTable();
                if (ViewState["dtLog"] != null)
                {
                    // When editing, this is the baseline table made in ShowExpenseGroupData, so
                    // the modified row can be paired with the name as it was loaded.
                    dt = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Group");
                }

                StringBuilder sbLog = new StringBuilder();
                if (objOthExp.ExpenseGroupID == 0)
                {
                    // New Expense Group Added
                    sbLog.Append("Expense Group : ");
                    sbLog.Append(objOthExp.ExpenseGroupName);
                    sbLog.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dt, sbLog.ToString(), "Expense", "Expense Group", "C", "1");

                }
                else // Modified
                {
                    // The name textbox's ClientID is passed here and in ShowExpenseGroupData, so
                    // both log calls refer to the same field.
                    SettingsLog.InsertUpdateDt(dt, "Expense Group",txtExpenseGroupName.ClientID, txtExpenseGroupName.Text.Trim(), "U", "2");
                }

                // The log is written and the grid view shown only after a successful save. On
                // failure the user stays in the edit view with the entered values.
                if (objOthExp.SaveExpenseGroupMast())
                {
                    // Save Log
                    saveSettingsLog(dt);
                    MultiView1.SetActiveView(MainView);
                    LoadDataInGridView();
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
    #endregion

    #region Clear Controls
    private void ClearControls()
    {
        try
        {
            // "0" is the new-record marker that SaveExpenseGroup reads.
            hdnExpenseGroupId.Value = "0";
            txtExpenseGroupName.Text = "";
            txtExpenseGroupDesc.Text = "";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Datagrid Events
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                // The ID is taken from the text of the hidden ID cell of the selected row.
                hdnExpenseGroupId.Value = GridView1.SelectedRow.Cells[cExpenseGrpID].Text;
                ShowExpenseGroupData();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ShowExpenseGroupData()
    {
        try
        {
            objOthExp = new RenlaFen.OtherExpense();
            objOthExp.ExpenseGroupID = Convert.ToInt32(hdnExpenseGroupId.Value);
            objOthExp.FillExpenseGroupMastDetails();

            txtExpenseGroupName.Text = objOthExp.ExpenseGroupName;
            txtExpenseGroupDesc.Text = objOthExp.ExpenseGroupDesc;
            // Save Data in Log Datatable which will get save only when something is modified 
            DataTable dt = new DataTable();
            // Writes a fresh baseline with the loaded name. ViewState keeps it until a save reuses
            // it or a menu click clears it.
            ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Group");
            SettingsLog.InsertUpdateDt(dt, "Expense Group", txtExpenseGroupName.ClientID, txtExpenseGroupName.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dt;

            MultiView1.SetActiveView(EditView);

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Grid Row Data Bound
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if ((e.Row.RowType == DataControlRowType.Header))
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cExpenseGrpID].Visible = false;
                e.Row.Cells[cExpenseGrpName].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cExpenseGrpName].Text = "Expense Group ";
                e.Row.Cells[cExpenseGrpDesc].Width = new Unit(70, UnitType.Percentage);
                e.Row.Cells[cExpenseGrpDesc].Text = "Description ";

                // The search field list is filled once from the header row. Its values are the
                // column names used in the filter expression and in the sort.
                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add(new ListItem("Expense Group", "ExpenseGroupName"));
                    drpFields.Items.Add(new ListItem("Description", "ExpenseGroupDesc"));
                }
            }
            else if ((e.Row.RowType == DataControlRowType.DataRow))
            {
                // The ID cell is hidden on data rows as well as the header so the columns stay
                // aligned.
                e.Row.Cells[cExpenseGrpID].Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        LoadDataInGridView();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        // Shows an info message when binding yields no rows, for example a search that matches
        // nothing.
        if (GridView1.Rows.Count == 0)
            Message.ShowInfo_UP(this, "No details available", "Info");
        else lblMsg.Text = "";
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();

    }

    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Changing the field clears the search text, so the rebind is unfiltered before it is
            // sorted by the chosen column in ascending order.
            txtSearch.Text = "";
            LoadDataInGridView();
            GridView1.Sort(drpFields.SelectedValue, System.Web.UI.WebControls.SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region Delete TravelRequestGroup
    private void DeleteTravelRequestGroup()
    {
        try
        {
            DataTable dt = new DataTable();
            objOthExp = new RenlaFen.OtherExpense();

            bool bnChkFlag = false;
            bool bnDelete = false;

            // GridView1.Rows holds only the rows of the current page, so only checked groups on
            // the visible page are handled.
            for (int iRow = 0; iRow < GridView1.Rows.Count; iRow++)
            {
                CheckBox chkBx = (CheckBox)GridView1.Rows[iRow].FindControl("chkDetail");
                if (chkBx.Enabled == true)
                {
                    if (chkBx.Checked == true)
                    {
              
                        bnChkFlag = true;
                        // Index 2 is the hidden ID column and index 3 the name column, the same
                        // positions as cExpenseGrpID and cExpenseGrpName.
                        objOthExp.ExpenseGroupID = Convert.ToInt32(GridView1.Rows[iRow].Cells[2].Text);
                        // Each deleted group gets its own log table, written only if that group's
                        // delete succeeds.
                        dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense Group");
                        StringBuilder sbLog = new StringBuilder();
                        sbLog.Clear();

                        // Deletion
                        sbLog.Append("Expense Group : ");
                        sbLog.Append(Convert.ToString(GridView1.Rows[iRow].Cells[3].Text ?? ""));
                        sbLog.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dt, sbLog.ToString(), "Group" + iRow.ToString(), "Expense Group", "C", "3");

                        // A linked group stops the whole loop. Groups deleted earlier in the same
                        // pass stay deleted, and the grid is still rebound because bnDelete is
                        // already true.
                        if (objOthExp.CheckExpenseGroupLinked())
                        {
                            Message.ShowError_UP(this, "Expense Group: " + GridView1.Rows[iRow].Cells[3].Text + " can not be deleted because it has reference with another entry.", "Error");
                            break;
                        }
                        if (objOthExp.DeleteExpenseGroupMast())
                        {
                            bnDelete = true; 
                            saveSettingsLog(dt);
                        }
                        else
                        {
                            Message.ShowError_UP(this, "Can not delete expense group : " + GridView1.Rows[iRow].Cells[3].Text, "Error");
                            break;
                        }
                    }
                }
            }
            // The prompt appears only when no enabled checkbox on the page was checked.
            if (!(bnChkFlag))
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            else
            {
                if (bnDelete) LoadDataInGridView();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            ClearControls();
            MultiView1.SetActiveView(MainView);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        // The new page index must be set before rebinding, or the old page is shown again.
        GridView1.PageIndex = e.NewPageIndex;
        LoadDataInGridView();
    }

    protected void lnkbtnAssignTravelReqGrp_Click(object sender, EventArgs e)
    {
        // When no mnusr value came in on first load, hdnBackPageMnu is empty and the URL ends with
        // a bare "&".
        Response.Redirect("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + General.EncodeData("expense")+ "&" +this.hdnBackPageMnu.Value, false);
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {

                // Only rows with a non-null newValue are written. One UserWebLog instance is
                // reused, and each of its fields is overwritten before every save.
                DataRow[] foundRows = dt.Select("newValue IS NOT NULL");
                if (foundRows != null)
                {
                    WebConnection.UserWebLog objWLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < foundRows.Length; i++)
                    {
                        objWLog.LogDesc = Convert.ToString(foundRows[i]["LogDesc"]);
                        objWLog.TopMenuName = Convert.ToString(foundRows[i]["TopMenuName"]);
                        objWLog.ModuleName = Convert.ToString(foundRows[i]["ModuleName"]);
                        objWLog.Emp_code = General.GetCurrentEmp();
                        objWLog.UserType = 2;
                        objWLog.LogDate = General.getDateTimeNow();
                        // Val turns non-numeric text into 0, so a bad action code logs 0 instead
                        // of throwing.
                        objWLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(foundRows[i]["ActionId"])));// 1:New; 2:Modified; 3:Deleted
                        objWLog.UserIP = Request.UserHostAddress;
                        objWLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch
        {

        }
    }
   
}
