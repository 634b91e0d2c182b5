/*
 * Lists expense cities in a grid and lets users add, edit, delete and filter them, writing an
 * audit log entry for each change. Page_Load on the first request checks access and role, fills
 * the city-type list, binds the grid and shows the list view. Menu1 switches to the entry view,
 * deletes checked rows, or toggles the filter panel. Selecting a row loads the record through
 * FillforEdit, which keeps a log table of the loaded values in ViewState["dtLog"]; btnSave_Click
 * reuses that table, adds update rows and saves the record. After each change, search or page
 * move, FillGrid rebinds the grid, and saveSettingsLog writes only the log rows that have a new
 * value.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using System.Text;
using WebConnection;
using SpineCommon;
using RenlaFen;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Microsoft.VisualBasic;

public partial class Expense_ExpenseCityMaster : System.Web.UI.Page
{
    #region Variables ========================

    /// <summary>
    /// Each operation builds a new instance from Session["Provider"] before using it, so no state
    /// carries between requests.
    /// </summary>
    private ExpenseEntry objExpense = null;
    /// <summary>
    /// Only FillCityType uses this field; the other methods declare a local dt that hides it.
    /// </summary>
    DataTable dt = null;
    /// <summary>
    /// Cell positions in GridView1 rows. The delete handler uses the literal indexes 2 and 3, which
    /// match mCityID and mCityName, so moving columns means updating both places.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mCityID = 2;
    private const int mCityName = 3;
    private const int mCityTypeID = 4;
    private const int mCityType = 5;
    /// <summary>
    /// Reused for each row's checkbox in the delete loop.
    /// </summary>
    CheckBox chk = null;
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, so earlier messages never carry over.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // When access is refused, the rest of the first-load setup is skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,7");        //ESHEET/Setup
            // Stored as "mnusr=<value>". The log-table builders compare it with a fixed string to
            // choose the menu and module names written to the log.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");

            GridView1.PageSize = General.GridPageSize;

            // A blank entry form means hdnCityID is empty, which Conversion.Val reads as 0, so the
            // form counts as a new record.
            EntryEmpty();

            FillCityType();

            FillGrid();
            // The panel stays hidden until "Filter Data" is chosen.
            filtertable.Visible = false;
            MultiView1.SetActiveView(lstView);
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        // Theme can only be set during PreInit; ASP.NET rejects setting it later.
        this.Page.Theme = General.LoadTheme();
    }

    #region Events =========================

    // ----------------------------------------------------------------------------
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Dropping the stored edit log means a save after "Add New" builds a fresh table instead
        // of reusing rows from an earlier edit.
        this.ViewState["dtLog"] = null;
        DataTable dt = new DataTable();
        bool sChk = false;
        bool chkFlag = false;
        // Items are matched by their display text, so renaming a menu item in markup changes which
        // branch runs.
        if (e.Item.Text.Trim() == "Add New")
        {
            EntryEmpty();

            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // GridView1.Rows holds only the current page, so checked rows on other pages are never
            // seen.
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Rows whose checkbox is disabled are skipped even if checked.
                if (chk.Enabled == true)
                {
                    if (chk.Checked == true)
                    {
                        chkFlag = true;
                        sChk = true;

                        if (hdnBackPageMnu.Value == "mnusr=menu__14253")    //claim menu
                        {
                            // A new log table is built for each checked row, so every deleted city
                            // is logged on its own.
                            dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense City");
                        }
                        else
                        {
                            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Expense City");
                        }

                        StringBuilder LogDesc = new StringBuilder();
                        LogDesc.Clear();
                        LogDesc.Append("City Name : " + Convert.ToString(GridView1.Rows[i].Cells[3].Text) + ", ");

                        LogDesc.Append("Deleted ");
                        // The key "City" + i, e.g. "City0" or "City1", keeps keys distinct within
                        // the loop.
                        SettingsLog.InsertUpdateDt(dt, LogDesc.ToString(), "City" + i, "City name", "C", "3");

                        // Cell 2 is the hidden ID column set in RowDataBound; cell 3 holds the
                        // displayed name.
                        sChk = objExpense.DeleteExpenseCityMaster(Convert.ToString(GridView1.Rows[i].Cells[2].Text));
                        if (sChk == false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            // The first failed delete stops the loop. Rows deleted before it stay
                            // deleted, and the failed row's log is not saved. chkFlag is already
                            // true, so the grid is still refreshed.
                            break;
                        }

                        // Runs only after a successful delete, so each log entry matches a removed
                        // row.
                        saveSettingsLog(dt);
                    }
                }
            }
            if (chkFlag == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
        else if (e.Item.Text.Trim() == "Filter Data")
        {
            // The filter panel opens only when no city is loaded for edit.
            if (Convert.ToInt32(Conversion.Val(hdnCityID.Value)) == 0)
            {
                filtertable.Visible = true;
                HiddenField1.Value = "1";
                // Items[2] is taken to be the filter item; its text toggles between "Filter Data"
                // and "Hide Filter", and the two branches here rely on that.
                Menu1.Items[2].Text = "Hide Filter";
            }
        }
        else if (e.Item.Text.Trim() == "Hide Filter")
        {
            HiddenField1.Value = "0";
            Menu1.Items[2].Text = "Filter Data";
            // Clearing the search text first makes FillGrid reset the filter expression to empty.
            txtSearch.Text = "";
            FillGrid();
            filtertable.Visible = false;
        }

    }
    // ----------------------------------------------------------------------------
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // Checks run in order: blank name, name over 255 characters, then no type. The first
            // failure shows its message and stops the save.
            if (txtCityName.Text.Trim() == "")
            {
                Message.ShowError(this, " *City Name can not be blank.", "Error");
                return;
            }
            if (txtCityName.Text.Trim().Length > 255)
            {
                Message.ShowError(this, " * Can not save City Name too long.", "Error");
                return;
            }
            // An empty value means the blank item that FillCityType inserts at index 0 is still
            // selected.
            if (drpCityType.SelectedValue == "")
            {
                Message.ShowError(this, " *City Type can not be blank.", "Error");
                return;
            }
            // For a new record (ID 0), any existing entry with the same trimmed name blocks the
            // save.
            if (Convert.ToInt32(Conversion.Val(hdnCityID.Value)) == 0)
            {
                if (objExpense.CheckExpenseCityMasterEntryExist(txtCityName.Text.Trim()) == true)
                {
                    Message.ShowInfo(this, txtCityName.Text + " is already exist.", "Info");
                    return;
                }
            }
            else
            {
                // When editing, the duplicate check runs only if the name changed, compared
                // case-insensitively with the loaded name. For example, "alpha" loaded and "Alpha"
                // saved skips the check.
                if (hdnexistRecord.Value.ToUpper() != txtCityName.Text.ToUpper().Trim() ||
                    Convert.ToInt32(Conversion.Val(hdnCityID.Value)) == 0)
                {
                    if (objExpense.CheckExpenseCityMasterEntryExist(txtCityName.Text.Trim()) == true)
                    {
                        Message.ShowInfo(this, txtCityName.Text + " is already exist.", "Info");
                        return;
                    }
                }
            }
            // Conversion.Val turns an empty hidden field into 0, the new-record ID.
            objExpense.ExpenseCityID = Convert.ToInt32(Conversion.Val(hdnCityID.Value));
            objExpense.ExpenseCityName = Convert.ToString(txtCityName.Text.Trim());
            objExpense.ExpenseCityTypeID = Convert.ToInt32(Conversion.Val(drpCityType.SelectedValue));

            DataTable dt = new DataTable();
            // FillforEdit stores this table when a row is opened for edit. For a new record it is
            // null, because "Add New" clears it.
            if (this.ViewState["dtLog"] != null)
            {
                dt = (DataTable)this.ViewState["dtLog"];
            }
            else
            {
                if (hdnBackPageMnu.Value == "mnusr=menu__14253")    //claim menu
                {
                    dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense City");
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Expense City");
                }
            }

            StringBuilder LogDesc = new StringBuilder();
            // A new city gets one description row with action "1", listing its name and type.
            if (objExpense.ExpenseCityID == 0)
            {
                LogDesc.Append("City Name : " + objExpense.ExpenseCityName + ", ");
                LogDesc.Append("City Type : " + drpCityType.SelectedItem.Text + ", ");

                LogDesc.Append("Added ");
                SettingsLog.InsertUpdateDt(dt, LogDesc.ToString(), "City", "City Name", "C", "1");
            }
            else
            {
                // Update rows use the controls' ClientIDs as keys, the same keys as the "I" rows
                // that FillforEdit added.
                SettingsLog.InsertUpdateDt(dt, "City Type", drpCityType.ClientID, drpCityType.SelectedItem.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dt, "City Name", txtCityName.ClientID, txtCityName.Text.Trim(), "U", "2");

                if (dt != null)
                {
                    //For Displaying the currents newvalue to all oldvalues as per the changes in City Name Text

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The loop takes oldValue from the table's last row and replaces "For City
                        // : <that value>" with the current name in every description. For example,
                        // renaming Alpha to Beta turns "For City : Alpha, City Type" into "For
                        // City : Beta, City Type".
                        dt.Rows[i]["LogDesc"] = (dt.Rows[i]["LogDesc"]).ToString().Replace("For City : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For City : " + txtCityName.Text);
                    }
                }
            }

            // On failure the method returns before logging, and the entry view stays open.
            if (objExpense.Savefill_ExpenseCityMaster() == false)
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
                return;
            }

            saveSettingsLog(dt);
            FillGrid();
            MultiView1.SetActiveView(lstView);

        }
        catch (Exception Ex)
        {
            // Passing false to Redirect avoids aborting the thread; the exception is kept in
            // GlobalFunctions.gException.
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    // ----------------------------------------------------------------------------
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstView);
    }
    // ----------------------------------------------------------------------------
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // The ID columns are hidden in both header and data rows, so visible cells stay aligned.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mCityID].Visible = false;
            e.Row.Cells[mCityTypeID].Visible = false;

            e.Row.Cells[mCityName].Text = "City Name";
            e.Row.Cells[mCityType].Text = "City Type";

            e.Row.Cells[mChk].Width = Unit.Percentage(1);
            e.Row.Cells[mEdit].Width = Unit.Percentage(1);
            e.Row.Cells[mCityName].Width = Unit.Percentage(55);
            e.Row.Cells[mCityTypeID].Width = Unit.Percentage(45);

            // Filled once. Because both inserts go to index 0, "City Name" ends up first. The
            // values are the column names that FillGrid and cboFields_SelectedIndexChanged use for
            // filtering and sorting.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Insert(0, "City Type");
                cboFields.Items[0].Value = "CityType";

                cboFields.Items.Insert(0, "City Name");
                cboFields.Items[0].Value = "CityName";
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mCityID].Visible = false;
            e.Row.Cells[mCityTypeID].Visible = false;
        }
    }
    // ----------------------------------------------------------------------------
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The ID is read from the hidden cell. The entry view opens only for a positive ID.
            hdnCityID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mCityID].Text;
            if (Convert.ToInt32(Conversion.Val(hdnCityID.Value)) > 0)
            {
                FillforEdit();
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    // ----------------------------------------------------------------------------
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding on a page change reapplies the current filter expression.
        FillGrid();
    }
    // ----------------------------------------------------------------------------
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result shows an info message instead of an empty grid with no explanation.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    // ----------------------------------------------------------------------------

    #endregion

    #region Database Operation Methods =====

    // ----------------------------------------------------------------------------
    private void FillGrid()
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // SqlDataSource1 is passed by ref so the entity can set it up before the filter is
            // applied.
            objExpense.GetExpenseCityMasterList(ref SqlDataSource1);

            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                // Builds a prefix match on the chosen column, with single quotes doubled. For
                // example, field CityName and search O'Ne give "Convert( CityName,'System.String')
                // like 'O''Ne%'". Both the search text and the field must be non-empty.
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                // An empty expression shows all rows.
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    // ----------------------------------------------------------------------------
    private void FillforEdit()
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // Loads the record into objExpense's properties, which the next lines copy into the
            // form.
            objExpense.GetExpenseCityMasterDetails(Convert.ToInt32(Conversion.Val(hdnCityID.Value)));

            txtCityName.Text = objExpense.ExpenseCityName;
            drpCityType.SelectedValue = Convert.ToString(objExpense.ExpenseCityTypeID);
            // Keeps the name as loaded so btnSave_Click can tell whether it changed.
            hdnexistRecord.Value = objExpense.ExpenseCityName;

            DataTable dt = new DataTable();
            // Cleared, then rebuilt with "I" rows holding the loaded values. Storing it in
            // ViewState lets it survive until the save postback.
            this.ViewState["dtLog"] = null;
            if (hdnBackPageMnu.Value == "mnusr=menu__14253")    //claim menu
            {
                dt = SettingsLog.CreateSettingsLogTable("Claims", "Manage Expense -> Expense City");
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Expense City");
            }

            // The "For City : <name>" prefix is the text the save loop later rewrites when the
            // name changes.
            SettingsLog.InsertUpdateDt(dt, "For City : " + txtCityName.Text + ", City Type", drpCityType.ClientID, drpCityType.SelectedItem.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "City Name", txtCityName.ClientID, txtCityName.Text.Trim(), "I", "2");
            this.ViewState["dtLog"] = dt;

        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    // ----------------------------------------------------------------------------
    private void EntryEmpty()
    {
        txtCityName.Text = "";

        // -1 clears the selection, so a new entry starts with no type chosen.
        drpCityType.SelectedIndex = -1;

        hdnCityID.Value = "";

        hdnexistRecord.Value = "";

    }
    // ----------------------------------------------------------------------------
    private void FillCityType()
    {
        try
        {
            objExpense = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            dt = new DataTable();
            dt = objExpense.GetCityTypeName();
            // The list is bound only when rows exist. The blank first item makes the user choose a
            // type, which the save validation enforces. Any exception is swallowed and leaves the
            // list as it was.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpCityType.DataSource = dt;
                    drpCityType.DataValueField = "CityTypeID";
                    drpCityType.DataTextField = "CityType";
                    drpCityType.DataBind();
                    drpCityType.Items.Insert(0, new ListItem("", ""));
                }
            }
        }
        catch (Exception)
        {

        }

    }
    // ----------------------------------------------------------------------------
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        // After rebinding, the grid is sorted ascending by the newly chosen column.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    // ----------------------------------------------------------------------------
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    // ----------------------------------------------------------------------------
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    // ----------------------------------------------------------------------------
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                // Only rows with a non-null newValue are written.
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();

                DataRow[] dr = dt.Select();
                if (dr != null)
                {
                    UserWebLog objUserWebLog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        // Each log entry is stamped with the current employee, the time, the
                        // client IP and user type 2.
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = Convert.ToByte(2);
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        // Exceptions in this method are swallowed, so a logging failure never
                        // interrupts the delete or save that called it.
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    #endregion
}
