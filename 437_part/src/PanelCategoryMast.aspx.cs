/*
 * Lists interview panel categories in a grid and lets the user add, edit or delete them through a
 * form panel and a menu. The data object is rebuilt from the session provider on every request,
 * and first-load setup binds its data source to the grid. Selecting a row copies its ID and name
 * into the form and stores a snapshot of the old name in ViewState. Saving writes through the data
 * object and then logs either a creation or an update against that snapshot. txtUnlock and txtLock
 * switch between edit mode and browse mode.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using SpineCommon;
using CyleZa;
using System.Text;
using Microsoft.VisualBasic;
using WebConnection;

public partial class PanelCategoryMast : System.Web.UI.Page
{
    const int mChk = 0;
    const int mEdit = 1;
    int colPos = 0;

    /// <summary>
    /// Recreated in Page_Load on every request, including postbacks, so every event handler can
    /// rely on it being set.
    /// </summary>
    InterviewPanelCategory objPanelCategory;
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Built before the IsPostBack check because save and delete postbacks need it too.
        objPanelCategory = new InterviewPanelCategory(Convert.ToString(Session["Provider"]));
        try
        {
            lblMsg.Text = "";
            lblErr.Text = "";
            // Messages are cleared on every request; the setup below runs only on the first load.
            if (IsPostBack) return;
            General.GetCurrentEmp();

            General.ValidateRoleEmp("3,15");

            EmptyFill();  //EMPTY THE CONTROLS.
            txtLock();
            Panel1.Visible = false;
            GridView1.PageSize = General.GridPageSize;

            // The data object reports failure through its ex field rather than by throwing, so it
            // is checked right after the call.
            objPanelCategory?.FillInterviewPanelCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            if (objPanelCategory?.ex != null)
            {
                GlobalFunctions.gException = objPanelCategory.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkItem_CheckedChanged(object sender, System.EventArgs e)
    {
    }

    protected void btnDelete_Click()
    {
        string retval = "";
        try
        {
            // The ID list comes from ReturnSelecteID, for example "4,9," when two rows are ticked,
            // or "" after a "select a record" message when none are. "!= true" also treats a null
            // result from a missing object as a failure.
            if (objPanelCategory?.DeleteInterviewPanelCategory(ReturnSelecteID(), ref retval) != true)
            {
                Message.ShowError(this, "Record not deleted","Error");
                return;
            }
            EmptyFill();

            // The grid is rebound so that deleted rows disappear straight away.
            objPanelCategory?.FillInterviewPanelCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            GridView1.DataBind();

            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
        }
        catch
        {
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Cell 3 holds the hidden ID column and cell 2 the name. HtmlDecode undoes the grid's HTML
        // encoding of cell text.
        hdnPanelCategoryId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text);
        txtPanelCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text);
        txtUnlock();
        Panel1.Visible = true;

        // Takes the snapshot before any editing, so AddLog can later record an update against the
        // original name.
        AddPreviousLog();
    }

    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        int x = 0;
        // The header checkbox is read first; the same variable is then reused for each row's box.
        CheckBox chkItem = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkItem.Checked == true)
        {
            for (x = 0; x <= GridView1.Rows.Count - 1; x++)
            {
                chkItem = (CheckBox)GridView1.Rows[x].FindControl("chkItem");
                // Only rows whose first cell is enabled get ticked, whereas unticking below clears
                // every row.
                if (GridView1.Rows[x].Cells[0].Enabled == true)
                {
                    chkItem.Checked = true;
                }
            }
        }
        else
        {
            if (chkItem.Checked == false)
            {
                for (x = 0; x <= GridView1.Rows.Count - 1; x++)
                {
                    chkItem = (CheckBox)GridView1.Rows[x].FindControl("chkItem");
                    chkItem.Checked = false;
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // Row index -1 marks a non-data row such as the header. Its cells are matched by column
        // name, hiding panelcatid and relabelling panelcatname.
        if (e.Row.RowIndex == -1)
        {
            for (var a = 0; a < e.Row.Cells.Count; a++)
            {
                switch (e.Row.Cells[a].Text.ToLower())
                {
                    case "panelcatid":
                        e.Row.Cells[a].Visible = false;
                        break;

                    case "panelcatname":
                        e.Row.Cells[a].Text = "Panel Category";
                        break;
                }
            }
            return;
        }
        if (e.Row.RowIndex <= -1) return;
        // In data rows, cell 3 is the ID column, which stays hidden to match the header.
        e.Row.Cells[3].Visible = false;

        e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
        e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
    }

    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available","Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void btnAddNew_Click()
    {
        EmptyFill();
        txtUnlock();
        Panel1.Visible = true;
    }

    /// <summary>
    /// Concatenates the cell 3 ID of every ticked row with a trailing comma; rows with IDs 4 and 9
    /// give "4,9,".
    /// </summary>
    private string ReturnSelecteID()
    {
        string tempID = "";
        CheckBox chkItem;
        bool selected = false;
        for (var a = 0; a < GridView1.Rows.Count; a++)
        {
            chkItem = (CheckBox)GridView1.Rows[a].FindControl("chkItem");
            if (chkItem.Checked == true)
            {
                selected = true;
                tempID += GridView1.Rows[a].Cells[3].Text + ",";
            }
        }

        if (selected == false)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        return tempID;
    }

    protected void btnClear_Click(object sender, System.EventArgs e)
    {
        Panel1.Visible = false;
        txtPanelCategoryName.Text = "";
        txtLock();
    }

    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        // A hidden ID of "0", set by EmptyFill, marks a new record; selecting a row puts the real
        // ID here.
        objPanelCategory.PanelCatID = Convert.ToInt32(hdnPanelCategoryId.Value);
        objPanelCategory.PanelCatName = txtPanelCategoryName.Text;
        objPanelCategory.SaveInterviewPanelCategory();

        if (objPanelCategory.ex == null)
        {

            AddLog();
            txtLock();

            // Refreshes the grid's data source so the saved name appears once the form is hidden.
            objPanelCategory.FillInterviewPanelCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            Panel1.Visible = false;

        }
        else
        {
            Message.ShowError(this, "Record not saved or modified","Error");
        }
    }

    protected void AddPreviousLog()
    {
        // Clears any earlier snapshot so a stale one cannot be reused for this row.
        ViewState["dtLog"] = null;

        System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Interview -> Panel Category");

        // Records the current name against the textbox's client ID as the row's starting value.
        SettingsLog.InsertUpdateDt(dt, "Panel Category", txtPanelCategoryName.ClientID, txtPanelCategoryName.Text.Trim(), "I", "2");

        ViewState["dtLog"] = dt;
    }

    protected void AddLog()
    {
        System.Data.DataTable dt = new System.Data.DataTable();

        // Uses the snapshot taken by AddPreviousLog when one exists; otherwise it starts a fresh
        // log table.
        if (ViewState["dtLog"] != null)
        {
            dt = (System.Data.DataTable)ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Interview -> Panel Category");
        }


        StringBuilder strSetLog = new StringBuilder();
        // Conversion.Val gives 0 for "0" or a non-numeric value, and that case is logged as a
        // creation. Any other ID is logged as an update of the snapshot row.
        if (Conversion.Val(hdnPanelCategoryId.Value) == 0)
        {
            strSetLog.Append("Panel Category : ");
            strSetLog.Append(txtPanelCategoryName.Text);
            strSetLog.Append(", Added");

            SettingsLog.InsertUpdateDt(dt, strSetLog.ToString(), "Recruitment", "Interview -> Panel Category", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dt, "Panel Category", txtPanelCategoryName.ClientID, txtPanelCategoryName.Text.Trim(), "U", "2");
        }

        saveSettingsLog(dt);
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows with a non-null newValue become log entries. Each entry is stamped
                // with the current employee, time and client IP.
                var dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // One log object is reused, and all its fields are overwritten on each pass.
                    var objUserWebLog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    private void EmptyFill()
    {
        // "0" is the marker for a new record that btnSave_Click and AddLog test.
        hdnPanelCategoryId.Value = "0";
        txtPanelCategoryName.Text = "";
    }

    /// <summary>
    /// Edit mode shows Save and Clear, disables the grid and the first two menu items, and enables
    /// the name box, so the selection cannot change mid-edit.
    /// </summary>
    private void txtUnlock()
    {
        btnSave.Visible = true;
        btnClear.Visible = true;
        GridView1.Enabled = false;
        Menu1.Items[0].Enabled = false;
        Menu1.Items[1].Enabled = false;
        txtPanelCategoryName.Enabled = true;
    }

    /// <summary>
    /// Reverses txtUnlock, returning the page to browse mode with the name box read-only.
    /// </summary>
    private void txtLock()
    {
        btnSave.Visible = false;
        btnClear.Visible = false;
        GridView1.Enabled = true;
        Menu1.Items[0].Enabled = true;
        Menu1.Items[1].Enabled = true;
        txtPanelCategoryName.Enabled = false;
    }

    protected void btnEdit_Click()
    {
        // An empty name means no row has been selected or added yet.
        if (txtPanelCategoryName.Text == "")
        {
            Message.ShowInfo(this, "* Select the interview panel category from the list first.", "Info");
            Panel1.Visible = false;
            return;
        }
        Panel1.Visible = true;
        txtUnlock();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Dispatch is by the item's displayed text after trimming, so the menu labels must match
        // these strings exactly.
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        { 
            btnDelete_Click();
        }
        else if (e.Item.Text.Trim() == "Edit")
        { 
        }
    }

    void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a page theme only in PreInit or earlier, so it is set here.
        Page.Theme = General.LoadTheme();
    }
}
