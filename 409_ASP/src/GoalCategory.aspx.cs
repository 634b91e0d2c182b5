/*
 * Lists, edits, deletes and reorders goal categories on an ASP.NET page, with every database call
 * going through a GoalMaster object built from the session's "Provider" value. The grid is bound
 * through SqlDataSource1 and filtered by the head-category dropdown. Choosing a row copies its
 * values into the edit panel and records them as "I" rows in a settings-log DataTable kept in
 * ViewState. btnSave_Click reads that table back, adds "U" rows (or a single "C" row for a new
 * record), saves, and passes the table to saveSettingsLog, which writes only rows that have a
 * newValue. Menu1 dispatches Add New and Delete, and the lock/unlock helpers switch the page
 * between browsing and editing.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using Microsoft.VisualBasic;
using SynoDor;
using SpineCommon;
using System.Text;
using WebConnection;

public partial class GoalCategory : System.Web.UI.Page
{
    /// <summary>
    /// Page-instance field, so it does not survive between requests; Page_Load recreates it on each
    /// one, and several helpers replace it with a fresh instance.
    /// </summary>
    GoalMaster objGoalMast;

    /// <summary>
    /// Runs on every request so event handlers always have a GoalMaster; binding and role checks
    /// happen only on first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        objGoalMast = new GoalMaster(Convert.ToString(Session["Provider"]));
        try
        {
            // Cleared on every request so a message from an earlier postback is not shown again.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (this.IsPostBack == false)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,9");

                GridView1.PageSize = General.GridPageSize;
                EmptyFill();
                txtLock();
                Panel1.Visible = false;
                // Must run before FillGrid, because FillGrid reads drpGoalHeadCatFilter, which
                // only gets its "All" item here; Conversion.Val("All") is 0, so the first load
                // requests head category 0.
                GoalHeadCategory();
                FillGrid();
            }
        }
        catch (Exception Ex)
        {
            // Any failure during load sends the user to the error page; the caught exception is
            // not stored in GlobalFunctions.gException here.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Invoked from Menu1_MenuItemClick rather than wired as a control event, hence no parameters.
    /// </summary>
    protected void btnDelete_Click() 
    {
        string outmsg = "";
        try
        {
            // An empty string means no row checkbox is ticked; otherwise the value is a
            // comma-terminated id list such as "4,7,".
            if (ReturnSelecteID() == "")
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            // On failure, DeleteGoalCategory fills outmsg with the text shown to the user.
            if (objGoalMast.DeleteGoalCategory(ReturnSelecteID(), ref outmsg) == false)
            {
                Message.ShowError_UP(this, outmsg, "Error");
                return;
            }
            EmptyFill();
            // Rebinds with head category 0, the same value the "All" filter yields, whatever
            // drpGoalHeadCatFilter currently shows.
            objGoalMast.FillGoalCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]), 0);
            GridView1.DataBind();
        }
        catch
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Cell positions follow the bound column order: 2 is the id, 3 the name, 6 the head category
    /// id, and 7 the retire flag already turned into Yes/No by GridView1_RowDataBound.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnGoalCategoryId.Value = GridView1.SelectedRow.Cells[2].Text;
        txtGoalCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text);
        txtPrintOrder.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[4].Text);
        txtPrintOrder.Text = Convert.ToString(((TextBox)GridView1.SelectedRow.FindControl("txtGridPrintOrder")).Text);
        drpGoalHeadCategory.SelectedValue = Convert.ToString(Server.HtmlDecode(GridView1.SelectedRow.Cells[6].Text));
        // Compares against "Yes" because RowDataBound has already converted the stored 1/0 flag.
        chkisretire.Checked = Convert.ToString(GridView1.SelectedRow.Cells[7].Text) == "Yes" ? true : false;
      
        txtUnlock();
        Panel1.Visible = true;

        DataTable dt = new DataTable();
        // Cleared first so a log left over from an earlier selection cannot be reused if building
        // the new one fails.
        ViewState["dtLog"] = null;
        dt = SettingsLog.CreateSettingsLogTable("PMS", "Configuration -> Goal Category");
        // Captures the values before editing as "I" rows; each description embeds the current
        // name, which btnSave_Click rewrites if the name is changed.
        SettingsLog.InsertUpdateDt(dt, "For Goal Category : " + txtGoalCategoryName.Text + ", Is Retire", chkisretire.ClientID, chkisretire.Checked ? "Yes" : "No", "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Goal Category : " + txtGoalCategoryName.Text + ", Print Order", txtPrintOrder.ClientID, txtPrintOrder.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Goal Category : " + txtGoalCategoryName.Text + ", Head Goal Category", drpGoalHeadCategory.ClientID, drpGoalHeadCategory.SelectedItem.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Goal Category", txtGoalCategoryName.ClientID, txtGoalCategoryName.Text.Trim(), "I", "2");

        // Stored in ViewState because the save arrives on a later postback, when the page instance
        // holds nothing from this request.
        ViewState["dtLog"] = dt;
    }
    /// <summary>
    /// Ticking the header box ticks only rows whose first cell is enabled; unticking it clears
    /// every row. The variable ChkBoxHeader is reused for each row's box.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i;
        CheckBox ChkBoxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (ChkBoxHeader.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                ChkBoxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    ChkBoxHeader.Checked = true;
                }
            }
        }
        else
        {
            if (ChkBoxHeader.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    ChkBoxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    {
                        ChkBoxHeader.Checked = false;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Columns are named after data fields, so header cells are matched by field name and renamed
    /// or hidden. Data rows are handled by position instead.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for every row without a data index, the header included; the switch
        // leaves cells with other text unchanged.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "goalcategoryid":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "goalcategoryname":
                        {
                            e.Row.Cells[i].Text = "Goal Category";
                            e.Row.Cells[i].Width = new Unit(60, UnitType.Percentage);
                            break;
                        }
                    case "catprintorder":
                        {
                            e.Row.Cells[i].Text = "Print Order";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    case "goalheadcategoryname":
                        {
                            e.Row.Cells[i].Text = "Head Goal Category";
                            e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                            break;
                        }
                    case "goalheadcategoryid":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "isretire":
                        {
                            e.Row.Cells[i].Text = "Is Retire";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // Positions 2 and 6 are the id columns hidden in the header above, so the column
                // order returned by FillGoalCategory must stay fixed.
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Center;
                // Only the text "1" shows as "Yes"; every other value, including empty, shows as
                // "No".
                e.Row.Cells[7].Text = e.Row.Cells[7].Text == "1" ? "Yes" : "No";
            }
        }
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Redirects only when an earlier step has stored an exception in the shared gException.
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result hides the notes row and the print-order button, since there is nothing
        // to reorder.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            trGridNotes.Visible = false;
            btnSavePrintOrder.Visible = false;
        }
        else
        {
            trGridNotes.Visible = true;
            btnSavePrintOrder.Visible = true;
        }
    }
  
    protected void btnAddNew_Click()
    {
        // EmptyFill sets the hidden id to "0", which makes btnSave_Click insert, and pre-fills the
        // next print order from GetMaxCatPrintOrder.
        EmptyFill();
        txtUnlock();
        Panel1.Visible = true;

    }

    /// <summary>
    /// Appends each checked row's id from cell 2 followed by a comma; for example, checked ids 4
    /// and 7 give "4,7,".
    /// </summary>
    string ReturnSelecteID()
    {
        string SelectedIDs = "";
        CheckBox ChkBoxRows;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ChkBoxRows = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (ChkBoxRows.Checked == true)
            {
                SelectedIDs += GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        return SelectedIDs;
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Hides the panel and clears only the name; the other fields keep their values until
        // EmptyFill or a new selection.
        Panel1.Visible = false;
        txtGoalCategoryName.Text = "";
        txtLock();

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Id 0 means a new record. A blank or non-numeric print order makes Convert.ToInt32 throw,
        // and this handler has no catch.
        objGoalMast.GoalCategoryId = Convert.ToInt32(hdnGoalCategoryId.Value);
        objGoalMast.GoalCategoryName = txtGoalCategoryName.Text;
        objGoalMast.CatPrintOrder = Convert.ToInt32(txtPrintOrder.Text);
        // Conversion.Val turns an empty or non-numeric selection into 0 instead of throwing.
        objGoalMast.GoalHeadCategoryId = Convert.ToInt32(Conversion.Val(drpGoalHeadCategory.SelectedValue));
        objGoalMast.IsRetire = chkisretire.Checked ? 1 : 0;
        DataTable dt = new DataTable();
        // The ViewState log exists only when editing began from a grid selection; Add New clears
        // it, so a fresh table is created.
        if (ViewState["dtLog"] != null)
            dt = (DataTable)ViewState["dtLog"];
        else
            dt = SettingsLog.CreateSettingsLogTable("PMS", "Configuration -> Goal Category");

        StringBuilder sb;

        // An insert logs one "C" row summarising every value, for example "Goal Category : Sales,
        // Print Order : 3, Head Goal Category : X, Is Retire : No, Added ".
        if (objGoalMast.GoalCategoryId == 0)
        {
            sb = new StringBuilder();
            sb.Append("Goal Category : ");
            sb.Append(objGoalMast.GoalCategoryName);
            sb.Append(", Print Order : ");
            sb.Append(objGoalMast.CatPrintOrder);
            sb.Append(", Head Goal Category : ");
            sb.Append(drpGoalHeadCategory.SelectedItem.Text);
            sb.Append(", Is Retire : ");
            sb.Append(objGoalMast.IsRetire == 1 ? "Yes" : "No");
            sb.Append(", Added ");
            SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Goal", "Goal Category", "C", "1");
        }
        else
        {
            // Passes the same client ids used when the row was selected, so the new values are
            // recorded against the same fields.
            SettingsLog.InsertUpdateDt(dt, "Is Retire", chkisretire.ClientID, chkisretire.Checked ? "Yes" : "No", "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Print Order", txtPrintOrder.ClientID, txtPrintOrder.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Head Goal Category", drpGoalHeadCategory.ClientID, drpGoalHeadCategory.SelectedItem.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Goal Category", txtGoalCategoryName.ClientID, txtGoalCategoryName.Text.Trim(), "U", "2");
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Reads the old name from oldValue in the table's last row, where the "Goal
                    // Category" entry was added; renaming "Sales" to "Revenue" turns "For Goal
                    // Category : Sales, Print Order" into "For Goal Category : Revenue, Print
                    // Order".
                    dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Goal Category : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For Goal Category : " + txtGoalCategoryName.Text);
                }
            }

        }

        // Failure is reported through objGoalMast.ex, as the following check shows, rather than by
        // a thrown exception.
        objGoalMast.SaveGoalCategory();
        if (objGoalMast.ex == null)
        {
            // The log is written only after the save succeeds, so a failed save leaves no audit
            // rows.
            saveSettingsLog(dt);
            txtLock();
            FillGrid();
            Panel1.Visible = false;
            // Shows lblMsg, whose text Page_Load cleared on this request.
            lblMsg.Visible = true;

        }
        else
        {
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
        }
    }

    void EmptyFill()
    {
        // Replaces the shared instance, discarding any property values set on the previous one.
        objGoalMast = new GoalMaster(Convert.ToString(Session["Provider"]));
        hdnGoalCategoryId.Value = "0";
        txtGoalCategoryName.Text = "";
        txtPrintOrder.Text = Convert.ToString(objGoalMast.GetMaxCatPrintOrder());
        chkisretire.Checked = false;
    }

    /// <summary>
    /// Editing mode: the grid and both menu items are disabled and the menu hidden, so the row
    /// being edited cannot be reselected or deleted mid-edit.
    /// </summary>
    void txtUnlock()
    {
        btnSave.Visible = true;
        btnClear.Visible = true;
        GridView1.Enabled = false;
        Menu1.Items[0].Enabled = false;
        Menu1.Items[1].Enabled = false;
        txtGoalCategoryName.Enabled = true;
        Menu1.Visible = false;
    }
    /// <summary>
    /// Browsing mode, the reverse of txtUnlock; the name box is read-only until Add New or a row
    /// selection.
    /// </summary>
    void txtLock()
    {
        btnSave.Visible = false;
        btnClear.Visible = false;
        GridView1.Enabled = true;
        Menu1.Items[0].Enabled = true;
        Menu1.Items[1].Enabled = true;
        txtGoalCategoryName.Enabled = false;
        Menu1.Visible = true;
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Clears any selection log so Add New or Delete never inherits values recorded for an
        // earlier row.
        ViewState["dtLog"] = null;
        // Dispatches on the visible item text, so renaming a menu item in markup breaks the match.
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click();
        }
    }
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // PreInit is the stage in which Page.Theme may be assigned.
        Page.Theme = General.LoadTheme();
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void drpGoalHeadCatFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Binds SqlDataSource1 by reference; the "All" filter item passes 0 through Conversion.Val.
    /// Errors reported through ex go to the error page, and thrown exceptions are ignored.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objGoalMast = new GoalMaster(Convert.ToString(Session["Provider"]));
            objGoalMast.FillGoalCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToInt32(Conversion.Val(drpGoalHeadCatFilter.SelectedValue)));
            if (objGoalMast.ex != null)
            {
                GlobalFunctions.gException = objGoalMast.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
        }
        catch (Exception Ex)
        {
            
        }
    }

    void GoalHeadCategory()
    {
        // One table feeds both dropdowns; if it is null or empty, neither is bound and the filter
        // gets no "All" item.
        objGoalMast = new GoalMaster(Convert.ToString(Session["Provider"]));
        DataTable dt = objGoalMast.GetGoalHeadCategoryName();
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                drpGoalHeadCategory.DataSource = dt;
                drpGoalHeadCategory.DataTextField = "GoalHeadCategoryName";
                drpGoalHeadCategory.DataValueField = "GoalHeadCategoryId";
                drpGoalHeadCategory.DataBind();

                drpGoalHeadCatFilter.DataSource = dt;
                drpGoalHeadCatFilter.DataTextField = "GoalHeadCategoryName";
                drpGoalHeadCatFilter.DataValueField = "GoalHeadCategoryId";
                drpGoalHeadCatFilter.DataBind();
                // Inserted after binding so "All" stays at index 0, ahead of the real head
                // categories.
                drpGoalHeadCatFilter.Items.Insert(0, new ListItem("All", "All"));
            }
        }
    }
    /// <summary>
    /// Saves the grid print order of each checked row in turn. Validation stops at the first blank
    /// or non-digit value, and rows processed before it stay saved.
    /// </summary>
    protected void btnSavePrintOrder_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chk = null;
            bool IsCheck = false;
            objGoalMast = new GoalMaster();
            string sort = string.Empty;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                TextBox txt = (TextBox)GridView1.Rows[i].FindControl("txtGridPrintOrder");
                if (chk.Checked)
                {
                    IsCheck = true;
                    sort = Convert.ToString(((TextBox)GridView1.Rows[i].FindControl("txtGridPrintOrder")).Text);

                    if (sort.Trim() != string.Empty)
                    {
                        // "[^0-9]" matches any non-digit, so "12" passes while "1a" or "-3" stop
                        // the loop and mark that row's box red.
                        if (System.Text.RegularExpressions.Regex.IsMatch(sort.Trim(), "[^0-9]"))
                        {
                            Message.ShowError_UP(this, "* Please enter numbers only.", "Error");
                            txt.BorderColor = System.Drawing.Color.Red;
                            return;
                        }
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Print order cannot be blank.", "Error");
                        txt.BorderColor = System.Drawing.Color.Red;
                        return;
                    }
                    // Values come from the hidden cells 2 and 6 that RowDataBound keeps in place
                    // by position.
                    objGoalMast.GoalCategoryId = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text));
                    objGoalMast.GoalCategoryName = Convert.ToString(GridView1.Rows[i].Cells[3].Text);
                    objGoalMast.CatPrintOrder = Convert.ToInt32(((TextBox)GridView1.Rows[i].FindControl("txtGridPrintOrder")).Text);
                    objGoalMast.GoalHeadCategoryId = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[6].Text));
                    objGoalMast.SaveGoalCategory();
                    if (objGoalMast.ex == null)
                    {
                        // Runs after each row that saves successfully, not once after the loop.
                        FillGrid();
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        return;
                    }
                }
            }
            // Reached with IsCheck false only when no row was ticked.
            if (IsCheck == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // The exception is stored for the error page; passing false keeps the response from
            // ending inside the handler.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Writes the log table to UserWebLog, one entry per remaining row, tagged with the current
    /// employee, time and client IP. Failures are ignored so logging cannot undo a completed save.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                // Rows from the selection step that never received a newValue are dropped, so only
                // fields touched by a save are logged.
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();
                DataRow[] dr = dt.Select();
                if (dr != null)
                {
                    // A single UserWebLog instance is reused; every property is reassigned before
                    // each saveUserWebLog call.
                    UserWebLog objUserlog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserlog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserlog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserlog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserlog.Emp_code = General.GetCurrentEmp();
                        objUserlog.UserType = 2;
                        objUserlog.LogDate = General.getDateTimeNow();
                        objUserlog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserlog.UserIP = Request.UserHostAddress;
                        objUserlog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception Ex)
        {
        }
    }
}
