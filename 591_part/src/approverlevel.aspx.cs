/*
 * Lists approver levels in a grid and lets an admin add, inline-edit and delete them, and assign
 * the "SELF" level to employees who have none. Each request builds an ApproverWorkFlow from the
 * session's "Provider" value. FillGrid reloads the grid from SqlDataSource1 and loads
 * dtUsedModules, which GridView1_RowDataBound reads while binding to add module popovers. An
 * inline update stores an old-value log row in ViewState and copies the row into the form fields.
 * It then calls btnSave_Click, which validates, saves and writes the log through saveSettingsLog.
 * Level id 1 is treated as reserved: its row is disabled and saving it is refused.
 */
#region NameSpaces

using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;

#endregion

public class ApproverLevel : System.Web.UI.Page
{
    /// <summary>
    /// Passed by reference to FillApproverLevel on every grid fill; nothing else on this page reads
    /// it.
    /// </summary>
    private int colPos = 0;

    /// <summary>
    /// Cell indexes in each grid row: id in cell 2, level name in cell 3, remark in cell 4. The id
    /// cell is hidden in RowDataBound but still read on selection.
    /// </summary>
    private const int cId = 2;
    private const int cApprName = 3;
    private const int cApprRemark = 4;

    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErr;
    protected Label Label2;
    protected TextBox txtFeedback;
    protected Label lblRemark;
    protected TextBox txtRemark;
    protected Button btnSave;
    protected Button btnClear;
    protected View viewForm;
    protected Menu Menu1;
    protected LinkButton btnAddDefault;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected View viewGrid;
    protected MultiView MultiView1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnApproverLevelID;

    /// <summary>
    /// Rebuilt on every request in Page_Load and replaced again in FillGrid, so no property set on
    /// it survives a postback.
    /// </summary>
    private SpineWorkFlow.ApproverWorkFlow objApr;
    /// <summary>
    /// Filled in FillGrid just before DataBind so RowDataBound can read it; it stays null on
    /// postbacks that don't call FillGrid.
    /// </summary>
    private System.Data.DataTable dtUsedModules;

    #region "Protected Function and Events"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Created before the try, so a failure here goes unhandled instead of redirecting.
        objApr = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));

        try
        {
            lblErr.Text = "";
            lblMsg.Text = "";

            if (IsPostBack == false)
            {
                Label1.Text = General.GetMenuTitle(((Request["mnusr"] ?? "")).ToString(), "");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("2,3");
                GridView1.PageSize = General.GridPageSize;

                EmptyFill();

                // An exception recorded by the workflow object is copied to the global slot the
                // error page reads, and the grid is not filled.
                if (objApr.ex != null)
                {
                    SpineCommon.GlobalFunctions.gException = objApr.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
                FillGrid();
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnDelete_Click()
    {
        string retVal = "";

        try
        {
            // ReturnSelecteID gives a comma-list such as "4,7,", or "" when nothing is checked;
            // the delete call receives that value either way.
            if (objApr.DeleteApproverLevel(ReturnSelecteID(), ref retVal) == false)
            {
                Message.ShowError(this, retVal, "Error");
                return;
            }

            // Resets the form to insert mode (id "0") so a stale selection can't be saved after
            // its row is gone.
            EmptyFill();

            if ((SpineCommon.GlobalFunctions.gException != null))
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            FillGrid();
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnAddDefault_Click()
    {
        try
        {

            // Id 0 with name "SELF" marks the default level; the insert call also receives the
            // name directly.
            objApr.ApproverLevelId = 0;
            objApr.ApproverLevelName = "SELF";
            objApr.InsertDefultApproverLevel("SELF");

            System.Data.DataTable dtLog = new System.Data.DataTable();
            dtLog = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Approver Level");
            StringBuilder Sb = new StringBuilder();
            Sb.Append("(Assign Self level to all Employees) Approver Level : ");
            Sb.Append(objApr.ApproverLevelName);
            Sb.Append(", Added ");
            // The log row is written only after the global exception check passes, and before the
            // grid is refreshed.
            SettingsLog.InsertUpdateDt(dtLog, Sb.ToString(), "Approver", "ApproverLevelName", "C", "1");

            if ((SpineCommon.GlobalFunctions.gException != null))
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            saveSettingsLog(dtLog);
            FillGrid();
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Bound cell text is HTML-encoded, so it is decoded to restore characters such as "&"
        // before editing.
        hdnApproverLevelID.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cId].Text);
        txtFeedback.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cApprName].Text);
        txtRemark.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cApprRemark].Text);
    }

    /// <summary>
    /// The header checkbox ticks only rows whose first cell is enabled, so the reserved id-1 row,
    /// disabled in RowDataBound, stays unticked. Unticking clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(System.Object sender, System.EventArgs e)
    {
        int i = 0;
        CheckBox hchk;
        hchk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (hchk.Checked)
        {
            for (i = 0; (i <= (GridView1.Rows.Count - 1)); i++)
            {
                hchk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    hchk.Checked = true;
                }
            }
        }
        else if (hchk.Checked == false)
        {
            for (i = 0; (i <= (GridView1.Rows.Count - 1)); i++)
            {
                hchk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                hchk.Checked = false;
            }
        }
    }

    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch ((e.Row.Cells[i].Text.ToLower()))
                {
                    case "apr_level_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "apr_level_name":
                        e.Row.Cells[i].Text = "Approver Level";
                        e.Row.Cells[i].Width = Unit.Percentage(20.0);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[cId].Visible = false;

            // Convert.ToInt32 below throws if this label's text is not numeric.
            Label id = e.Row.FindControl("Apr_level_Id") as Label;
            // Level id 1 is reserved: its selection cell, edit button and cell 1 are disabled so
            // it can be neither deleted nor edited.
            if (id.Text == "1")
            {
                CheckBox chkItem = (CheckBox)e.Row.FindControl("chkItem");
                e.Row.Cells[0].Enabled = false;
                chkItem.Checked = false;

                ImageButton editButton = (ImageButton)e.Row.FindControl("btn_Edit");
                if (editButton != null)
                {
                    editButton.Enabled = false; // Disables the edit button
                }

                e.Row.Cells[1].Enabled = false;
            }

            if (dtUsedModules != null && dtUsedModules.Rows.Count > 0)
            {
                // Collects the names of modules that use this level. Val turns a non-numeric id
                // into 0, so such rows never match a real level. Example: level 5 used by modules
                // A and B gives "A</br>B".
                string lblDisplayModuleText =
                    string.Join("</br>",
                        dtUsedModules.AsEnumerable()
                            .Where(x => Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(x["Apr_level_Id"]))) == Convert.ToInt32((id.Text)))
                            .Select(x => Convert.ToString(x["WorkModule_Name"])).ToArray()
                            );
                if (lblDisplayModuleText != "")
                {
                    // The name cell gets popover data attributes; the joined text is read
                    // client-side from data-content.
                    e.Row.Cells[3].CssClass = "apprLvlName";
                    e.Row.Cells[3].Attributes.Add("data-container", "body");
                    e.Row.Cells[3].Attributes.Add("data-toggle", "popover");
                    e.Row.Cells[3].Attributes.Add("data-placement", "right");

                    e.Row.Cells[3].Attributes.Add("data-content", lblDisplayModuleText);
                }

            }
        }
    }

    /// <summary>
    /// Does nothing unless a global exception is pending, in which case it sends the user to the
    /// error page.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
        if ((SpineCommon.GlobalFunctions.gException != null))
        {
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if ((GridView1.Rows.Count == 0))
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void btnAddNew_Click()
    {
        EmptyFill();
        // Shows the first view of MultiView1 with an empty form, ready for an insert.
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Builds a comma-terminated list of the ids of checked rows. Example: rows with ids 3 and 8
    /// checked give "3,8,". It warns when the list is empty but still returns it.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox hchk;
        string retVal = "";

        for (int i = 0; (i <= (GridView1.Rows.Count - 1)); i++)
        {
            hchk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

            if (hchk.Checked == true)
            {
                Label id = (GridView1.Rows[i].FindControl("Apr_level_Id") as Label);
                retVal = retVal + id.Text + ",";
            }
        }
        if (retVal.Trim() == string.Empty)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        return retVal;
    }

    protected void btnClear_Click(System.Object sender, System.EventArgs e)
    {
        EmptyFill();
        // View index 1 is the grid view, the same one FillGrid shows.
        MultiView1.ActiveViewIndex = 1;
    }

    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        // Checks run in order and stop at the first failure. The "self" comparison is
        // case-insensitive, so "Self" is rejected too.
        if ((txtFeedback.Text.Trim() == ""))
        {
            Message.ShowError(this, "* Approver Level can not be empty.", "Error");
            return;
        }
        else if (txtFeedback.Text.ToLower() == "self")
        {
            Message.ShowError(this, "* Can not define, As it is reserved by system.", "Error");
            return;
        }
        else if (hdnApproverLevelID.Value == "1")
        {
            Message.ShowError(this, "* Can not edit, As it is reserved by system.", "Error");
            return;
        }
        else if (txtFeedback.Text.Contains("-"))
        {
            Message.ShowError(this, "* Special characters are not allowed.", "Error");
            return;
        }
        else if ((txtRemark.Text.Length > 2000))
        {
            Message.ShowError(this, "* Remark cannot be greater than 2000 characters.", "Error");
            return;
        }

        // Id 0, set by EmptyFill, means insert; any other id updates that level.
        objApr.ApproverLevelId = Convert.ToInt32(hdnApproverLevelID.Value);
        objApr.ApproverLevelName = txtFeedback.Text.Trim();
        objApr.ApproverRemark = txtRemark.Text;

        System.Data.DataTable dtLog = new System.Data.DataTable();

        // RowUpdating leaves a log table holding the old name under an "I" entry; the "U" entry
        // added below pairs it with the new name. A fresh insert starts a new table instead.
        if (this.ViewState["dtLog"] != null)
        {
            dtLog = (System.Data.DataTable)this.ViewState["dtLog"];
        }
        else
        {
            dtLog = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Approver Level");
        }

        StringBuilder Sb = new StringBuilder();

        if (objApr.ApproverLevelId == 0)
        {
            Sb.Append("Approver Level : ");
            Sb.Append(objApr.ApproverLevelName);
            Sb.Append(", Added ");
            SettingsLog.InsertUpdateDt(dtLog, Sb.ToString(), "Approver", "ApproverLevelName", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtLog, "Approver Level", txtFeedback.ClientID, txtFeedback.Text.Trim(), "U", "2");
        }

        // A false result is reported as a duplicate name, and the global exception is cleared so
        // later checks on this request don't redirect.
        if (objApr.SaveApproverLevel() == true)
        {
            EmptyFill();
            saveSettingsLog(dtLog);
            FillGrid();
            Message.ShowSuccess(this, "Record saved successfully", "Success");
        }
        else
        {
            Message.ShowError(this, "* Can not save data. Record already exist.", "Error");
            SpineCommon.GlobalFunctions.gException = null;
        }
    }

    private void FillGrid()
    {
        // The unassigned-employee count is read before objApr is replaced below.
        int cntSelfOption = objApr.GetSelfNotAssignedCount();
        MultiView1.ActiveViewIndex = 1;

        // Points SqlDataSource1 at the approver-level query, which SqlDSToDt runs further down.
        SpineWorkFlow.ApproverWorkFlow.FillApproverLevel(ref colPos, ref SqlDataSource1, Convert.ToString(Session["Provider"]), true);

        objApr = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));
        // Must run before DataBind, because RowDataBound reads dtUsedModules for each row.
        dtUsedModules = objApr.GetApproverLevelForModules();

        if (cntSelfOption > 0)
        {
            // Example: a count of 3 gives "<b>3</b> Employee(s) not assigned default.", with the
            // number rendered bold.
            btnAddDefault.Text = "<b>" + cntSelfOption + "</b>" + " Employee(s) not assigned default.";
        }
        else
        {
            btnAddDefault.Text = "Assign Self level to all Employees";
        }

        DataTable dtGrid = SqlDSToDt(SqlDataSource1);
        // With no rows the grid is not rebound, and an info message is shown instead.
        if ((dtGrid != null && dtGrid.Rows.Count > 0))
        {
            GridView1.DataSource = dtGrid;
            GridView1.DataBind();
        }
        else
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Resets the form to insert mode; the "0" id is what btnSave_Click treats as a new record.
    /// </summary>
    private void EmptyFill()
    {
        hdnApproverLevelID.Value = "0";
        txtFeedback.Text = "";
        txtRemark.Text = string.Empty;
    }

    /// <summary>
    /// Switches to editing the form: save and clear are shown, the fields are enabled, and the grid
    /// and first two menu items are disabled. txtLock below reverses each setting.
    /// </summary>
    private void txtUnlock()
    {
        btnSave.Visible = true;
        btnClear.Visible = true;

        txtRemark.Enabled = true;
        GridView1.Enabled = false;

        Menu1.Items[0].Enabled = false;
        Menu1.Items[1].Enabled = false;

        txtFeedback.Enabled = true;
    }

    private void txtLock()
    {
        btnSave.Visible = false;
        btnClear.Visible = false;

        txtRemark.Enabled = false;
        GridView1.Enabled = true;

        Menu1.Items[0].Enabled = true;
        Menu1.Items[1].Enabled = true;

        txtFeedback.Enabled = false;
    }

    /// <summary>
    /// Only prompts when no approver name is loaded; otherwise it does nothing.
    /// </summary>
    protected void btnEdit_Click()
    {
        if ((txtFeedback.Text == ""))
        {
            Message.ShowInfo(this, "Select the approver from the list first.", "Info");
        }
        else
        {
        }
    }

    /// <summary>
    /// Dispatches on the menu item's text, so it depends on the exact captions "Add New", "Delete"
    /// and "Edit".
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            // Drops any edit log left in ViewState so the next save logs a fresh "Added" entry.
            this.ViewState["dtLog"] = null;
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

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET requires a page theme to be set no later than PreInit.
        Page.Theme = General.LoadTheme();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid is bound by hand, so it must be refilled after paging; edit mode is cancelled
        // first.
        GridView1.PageIndex = e.NewPageIndex;
        GridView1.EditIndex = -1;
        FillGrid();
    }

    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {
        // Hides the menu and default-assign link while a row is in edit mode; they return on
        // cancel or update.
        Menu1.Visible = false;
        btnAddDefault.Visible = false;
        GridView1.EditIndex = e.NewEditIndex;
        FillGrid();
    }

    protected void GridView1_RowCancelingEdit(object sender, System.Web.UI.WebControls.GridViewCancelEditEventArgs e)
    {
        Menu1.Visible = true;
        btnAddDefault.Visible = true;
        GridView1.EditIndex = -1;
        FillGrid();
    }

    protected void GridView1_RowUpdating(Object sender, GridViewUpdateEventArgs e)
    {
        Menu1.Visible = true;
        btnAddDefault.Visible = true;

        this.ViewState["dtLog"] = null;
        // Holds the level name as it was before editing; it is logged as the old value.
        HiddenField hdnName = (GridView1.Rows[e.RowIndex].FindControl("hdnapprlevelname") as HiddenField);

        System.Data.DataTable dtLog = new System.Data.DataTable();
        dtLog = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Approver Level");
        SettingsLog.InsertUpdateDt(dtLog, "Approver Level", txtFeedback.ClientID, hdnName.Value, "I", "2");
        this.ViewState["dtLog"] = dtLog;

        Label Id;
        TextBox Name, Remark;
        Id = (GridView1.Rows[e.RowIndex].FindControl("Apr_level_Id") as Label);
        Name = (GridView1.Rows[e.RowIndex].FindControl("txt_Name") as TextBox);
        Remark = (GridView1.Rows[e.RowIndex].FindControl("txt_Remark") as TextBox);

        // Copies the edited row into the form fields so btnSave_Click applies the same validation
        // and save as the form.
        hdnApproverLevelID.Value = Id.Text;
        txtFeedback.Text = Name.Text;
        txtRemark.Text = Remark.Text;

        if (txtFeedback.Text.Trim() == "")
        {
            Menu1.Visible = false;
            btnAddDefault.Visible = false;
            Message.ShowError(this, "* Approver Level can not be empty.", "Error");
        }
        else
        {
            // Edit mode is left and the grid refilled whether the save succeeds or validation
            // rejects it.
            btnSave_Click(null, null);
            GridView1.EditIndex = -1;
            FillGrid();
        }

    }

    /// <summary>
    /// SqlDataSource.Select returns a DataView only in DataSet mode; in DataReader mode this cast
    /// throws.
    /// </summary>
    private System.Data.DataTable SqlDSToDt(SqlDataSource sqlds)
    {
        System.Web.UI.DataSourceSelectArguments args = new System.Web.UI.DataSourceSelectArguments();
        DataView dv = (System.Data.DataView)sqlds.Select(args);
        return dv.ToTable();
    }

    protected void btnAddDefault_Click1(object sender, EventArgs e)
    {
        btnAddDefault_Click();
    }

    /// <summary>
    /// Writes each log row that has a new value to the user web log, stamped with the current
    /// employee, user type 2, the current time and the client IP. Val turns a non-numeric ActionId
    /// into 0. Any exception is swallowed, so a logging failure never blocks the save that came
    /// before it.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                System.Data.DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // One log object is reused, and each row overwrites every field before it is
                    // saved.
                    WebConnection.UserWebLog objLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = (byte)2;
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;

                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        { }
    }
    #endregion
}
