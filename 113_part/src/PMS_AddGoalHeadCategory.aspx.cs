/*
 * Code-behind for a page that lists, adds, edits and deletes head goal categories, each with a
 * name and a weightage percentage. A MultiView switches between a grid list and an entry form.
 * Every data call builds a fresh SynoDor.GoalMaster from Session["Provider"]. Selecting a grid row
 * loads that record into the form and stores a change-log table in ViewState with the pre-edit
 * values. Save and delete then write their log rows through saveSettingsLog, and only after the
 * database call succeeds.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Text;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Configuration;
using SpineCommon;
using WebConnection;

public partial class PMS_AddGoalHeadCategory : System.Web.UI.Page
{
    /// <summary>
    /// Cell indexes of the grid columns: 0 checkbox, 1 edit link, 2 hidden id, 3 name, 4 weightage.
    /// The Delete handler uses the literals 2 and 3 for the same columns, so reordering columns
    /// means changing both places.
    /// </summary>
    const int mChk = 0, mEdit = 1, mGoalHeadCategoryId = 2, mGoalHeadCategoryName = 3, mWtgPer=4;

    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label Label1;
    protected TextBox txtGoalHeadCategoryName;
    protected Label Label2;
    protected TextBox txtWtgPer;
    protected Button btnSave;
    protected Button btnReset;
    protected Button btnCancel;
    protected View lstEntry;
    protected Menu Menu1;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View lstList;
    protected MultiView MultiView1;
    protected HiddenField hdnGoalHeadCategoryId;
    /// <summary>
    /// Not kept across postbacks; each handler that needs it builds a new instance before use.
    /// </summary>
    private SynoDor.GoalMaster objGoal;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET rejects a theme change later in
        // the page lifecycle.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from an earlier postback does not linger.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // Header, employee and role setup run only on the first request; postbacks skip this
            // block.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,9");
            GridView1.PageSize = General.GridPageSize;
            fillGrid();
            MultiView1.SetActiveView(lstList);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            if (InputValidation() == true)
            {
                objGoal.GoalHeadCategoryName = txtGoalHeadCategoryName.Text.Trim();
                // Val reads only the leading numeric part, so "12.5abc" gives 12.5 and an empty
                // box gives 0.
                objGoal.GoalHeadWtgPer = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtWtgPer.Text.Trim() ?? ""));
                // An empty hidden id parses to 0, which the branch below treats as a new record.
                objGoal.GoalHeadCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGoalHeadCategoryId.Value ?? ""));
                // The duplicate-name check runs only for inserts; renaming an existing category
                // skips it.
                if (hdnGoalHeadCategoryId.Value == "")
                {
                    if (objGoal.CheckGoalHeadCategoryExist() == true)
                    {
                        Message.ShowInfo(this, "Head Goal Category already exist.", "Info");
                        return;
                    }
                }
                DataTable dt = new DataTable();
                // ViewState["dtLog"] is set only by GridView1_SelectedIndexChanged and is cleared
                // by every menu click. For edits it carries the pre-edit values; otherwise a new
                // log table is created.
                if (ViewState["dtLog"] != null)
                {
                    dt = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("PMS", "Configuration -> Head Goal Category");
                }
                StringBuilder sbLogDes = new StringBuilder();
                if (objGoal.GoalHeadCategoryId == 0)
                {
                    sbLogDes.Append("Head Goal Category Name : ");
                    sbLogDes.Append(objGoal.GoalHeadCategoryName);
                    sbLogDes.Append(", Weightage Percentage : ");
                    sbLogDes.Append(objGoal.GoalHeadWtgPer);
                    sbLogDes.Append(", Added ");
                    // An insert is logged as one "C" row that holds the full description.
                    SettingsLog.InsertUpdateDt(dt, sbLogDes.ToString(), " HeadGoal", "Head Goal Category", "C", "1");
                }
                else
                {
                    // The weightage entry is logged only when the box has text, since an empty box
                    // is saved as 0.
                    if (txtWtgPer.Text != "")
                    {
                        SettingsLog.InsertUpdateDt(dt, "Weightage Percentage", txtWtgPer.ClientID, txtWtgPer.Text.Trim(), "U", "2");

                    }
                    SettingsLog.InsertUpdateDt(dt, "Head Goal Category Name", txtGoalHeadCategoryName.ClientID, txtGoalHeadCategoryName.Text.Trim(), "U", "2");
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each description that names the category by its old name, taken from
                            // the oldValue of the table's last row, is rewritten to use the new
                            // name. For example, "For Head Goal Category : Sales" becomes "For
                            // Head Goal Category : Revenue".
                            dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Head Goal Category : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString() + "", "For Head Goal Category : " + txtGoalHeadCategoryName.Text + "");
                        }
                    }
                }

                objGoal.SaveGoalHeadCategory();
                // A null ex means the save went through. Only then are log rows written and the
                // grid rebound, which also switches back to the list view.
                if (objGoal.ex == null)
                {
                    saveSettingsLog(dt);
                    fillGrid();
                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure is stored globally for the error page; the redirect ends this response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void emptyfield()
    {
        // Clearing the hidden id as well makes the next save an insert, not an update.
        txtGoalHeadCategoryName.Text = "";
        txtWtgPer.Text = "";
        hdnGoalHeadCategoryId.Value = "";
    }

    private void fillGrid()
    {
        try
        {
            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            // The data source is configured by reference. DataBind then runs the query and raises
            // RowDataBound and DataBound.
            objGoal.GetGoalHeadCategoryList(ref SqlDataSource1);
            GridView1.DataBind();
            MultiView1.SetActiveView(lstList);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private bool InputValidation()
    {
        bool success = true;
        // Allows up to eight digits, an optional dot, then one or two digits. "12.5", "100" and
        // ".5" match; "5.", "-5" and "12.345" do not.
        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\d{0,8}\.?\d{1,2}$");
        if (txtGoalHeadCategoryName.Text == "")
        {
            // The blank check compares the untrimmed text, while the save trims it.
            Message.ShowError(this, "* Head Goal Category can not blank.", "Error");
            success = false;
        }
        else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtGoalHeadCategoryName.Text.Length + "")) > 100)
        {
            // Reached when the name is longer than 100 characters; Val on the length string just
            // returns that length.
            Message.ShowError(this, "* Can not save WtgPer too long.", "Error");
            success = false;
        }
        else if (txtWtgPer.Text != "" && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtWtgPer.Text.Length + "")) > 15)
        {
            // Reached when a non-empty weightage exceeds 15 characters. This is checked before the
            // pattern, so the pattern test runs only on shorter input.
            Message.ShowError(this, "* Can not save WtgPer too long.", "Error");
            success = false;
        }
        else if (txtWtgPer.Text.Length > 0)
        {
            if (!regex.IsMatch(txtWtgPer.Text))
            {
                Message.ShowError(this, "* Weight percentage should be Numeric.", "Error");
                success = false;
            }
        }
        return success;
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Fields and any ViewState log are left as they are; Add New or a row selection resets
        // them.
        this.MultiView1.SetActiveView(this.lstList);
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        emptyfield();
    }

    /// <summary>
    /// Shared only by the Delete loop; chkAll_CheckedChanged declares its own local.
    /// </summary>
    CheckBox chk = null;
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool isDelete = false;
        bool isChecked = false;
        // Dropping the edit log here means a later save after Add New starts with a fresh log
        // table.
        ViewState["dtLog"] = null;
        DataTable dt = new DataTable();
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyfield();
            btnReset.Visible = true;
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Disabled checkboxes are skipped even if checked.
                if (chk.Enabled == true)
                {
                    if (chk.Checked == true)
                    {
                        isChecked = true;
                        isDelete = true;
                        // Each deleted row gets its own log table, keyed "HeadGoal" plus the row
                        // index, and is logged only after its own delete succeeds.
                        dt = SettingsLog.CreateSettingsLogTable("PMS", "Configuration -> Head Goal Category");
                        StringBuilder sbLogDes = new StringBuilder();
                        sbLogDes.Clear();
                        sbLogDes.Append("Head Goal Category : ");
                        sbLogDes.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text ?? ""));
                        sbLogDes.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dt, sbLogDes.ToString(), "HeadGoal" + i, "Head Goal", "C", "3");
                        // Cell 2 is the hidden id column; its text is the category id passed to
                        // the delete.
                        isDelete = objGoal.DeleteGoalHeadCategory(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text));
                        if (isDelete == false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            // The first refused delete stops the loop. Rows deleted before it stay
                            // deleted and logged. Because isDelete is now false, the grid is not
                            // rebound on this request.
                            break;
                        }
                        else
                        {
                            saveSettingsLog(dt);
                        }
                    }
                }
            }
            if (isChecked == false)
                Message.ShowInfo(this, "Please select a record.", "Info");
            else if (isDelete == true)
            {
                // The grid is rebound only when the last attempted delete succeeded.
                fillGrid();
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // Fires after every bind, including page changes, so an empty result always shows this
            // notice.
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mGoalHeadCategoryName].Text = "Head Goal Category";
            e.Row.Cells[mWtgPer].Text = "Weightage Percentage";

            // The id column is hidden in both header and data rows, but its cell text is still
            // read by selection and delete.
            e.Row.Cells[mGoalHeadCategoryId].Visible = false;
            e.Row.Cells[mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mGoalHeadCategoryName].Width = new Unit(80, UnitType.Percentage);
            e.Row.Cells[mGoalHeadCategoryId].Width = new Unit(12, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mGoalHeadCategoryId].Visible = false;
            // Values are shown with two decimals; "12.5" becomes "12.50", and non-numeric text
            // becomes "0.00" through Val.
            e.Row.Cells[mWtgPer].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[mWtgPer].Text ?? ""));
            e.Row.Cells[mWtgPer].HorizontalAlign = HorizontalAlign.Right;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The selected row's hidden id cell becomes the record key that FillforEdit loads and
            // btnSave_Click updates.
            hdnGoalHeadCategoryId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mGoalHeadCategoryId].Text;
            FillforEdit();
            btnReset.Visible = false;
            MultiView1.SetActiveView(lstEntry);
            DataTable dt = new DataTable();
            ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("PMS", "Configuration -> Head Goal Category");
            // Records the current weightage and name as "I" entries keyed by control ClientID. On
            // Save, "U" entries with the same keys are added against this stored table.
            SettingsLog.InsertUpdateDt(dt, "For Head Goal Category : " + txtGoalHeadCategoryName.Text + ", Weightage Percentage", txtWtgPer.ClientID, txtWtgPer.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Head Goal Category", txtGoalHeadCategoryName.ClientID, txtGoalHeadCategoryName.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dt;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void FillforEdit()
    {
        try
        {
            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            // Val turns a missing or non-numeric id into 0 before the lookup.
            objGoal.GetGoalHeadCategoryDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGoalHeadCategoryId.Value ?? "")));
            txtGoalHeadCategoryName.Text = objGoal.GoalHeadCategoryName;
            txtWtgPer.Text = Convert.ToString(objGoal.GoalHeadWtgPer);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false keeps the request running, so the caller still switches to the entry
            // view and builds the log after a failed load.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding is needed because the data source is set up in code and is not kept across
        // postbacks.
        fillGrid();
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // Checking the header box ticks every row whose first cell is enabled; unchecking it
        // clears every row.
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }

    private void saveSettingsLog(DataTable dt)
    {
        // Any exception while writing log rows is caught and ignored. A completed save or delete
        // is therefore neither undone nor reported when logging fails.
        try
        {
            if (dt != null)
            {
                System.Data.DataView dv = new DataView(dt);
                // Only rows that have a newValue are written; ToTable copies them into a new
                // table.
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();
                DataRow[] dr = dt.Select();
                if (dr != null)
                {
                    WebConnection.UserWebLog obj = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        obj.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        obj.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        obj.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        // Every row is stamped with the current employee, the current time and the
                        // client IP; UserType is fixed at 2.
                        obj.Emp_code = General.GetCurrentEmp();
                        obj.UserType = 2;
                        obj.LogDate = General.getDateTimeNow();
                        obj.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr[i]["ActionId"]));
                        obj.UserIP = Request.UserHostAddress;
                        obj.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
