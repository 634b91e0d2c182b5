/*
 * Lists project departments in a grid and lets the user add, edit and delete them, switching
 * MultiView1 between the list (view 0) and the edit form (view 1). Selecting a row copies its
 * hidden ID, name and description into the form, while Add New clears the form and sets the ID to
 * "0". Save validates the form, passes the fields to a TimeSheet built from the session's
 * "Provider" value, and reloads the grid on success. Only saves with ID "0" and deletes write a
 * settings log entry. Most handlers store any exception in GlobalFunctions.gException and redirect
 * to the error page.
 */
using SpineCommon;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineAttendance;
using WebConnection;
using Microsoft.VisualBasic;
using System.Text;
public partial class Atten_TimeSheet_TSProjectDept : System.Web.UI.Page
{
    /// <summary>
    /// Column positions in GridView1. Header setup, row selection and delete read cells by these
    /// indexes, so they must follow the grid's column order.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cProjectDeptID = 2;
    const int cProjectDeptName = 3;
    const int cProjectDeptDesc = 4;
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only during PreInit, so it cannot move into
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    #region Declaration
    TimeSheet objTimeSheet = null;
    /// <summary>
    /// Receives the error text from TimeSheet.DeleteProjectDept, which writes it through a ref
    /// parameter.
    /// </summary>
    String ErrDelMsg = "";
    #endregion Declaration
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so that a message from an earlier postback does not stay on
        // screen.
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            FillGrid();
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
            // Kept in a hidden field because AddLog and the delete branch use it to choose between
            // the "Claims" and "Time" log modules.
            MenuID.Value = Convert.ToString(Request["mnusr"] ?? "");
            MultiView1.ActiveViewIndex = 0;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // An existing department's name cannot be edited here. ResetControls enables the box again
        // for Add New.
        txtProjectDeptName.Enabled = false;
        // Conversion.Val reads the leading number from the cell text and gives 0 for text that is
        // not numeric. The page treats an ID of 0 as a new record.
        hdnProjectDeptID.Value = Convert.ToString(Conversion.Val(GridView1.SelectedRow.Cells[cProjectDeptID].Text));
        // Bound cell text is HTML-encoded, so it is decoded before being put in the text boxes.
        // Without this, "&" would show as "&amp;" and be saved that way.
        txtProjectDeptName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cProjectDeptName].Text);
        txtProjectDeptDesc.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cProjectDeptDesc].Text);
        MultiView1.ActiveViewIndex = 1;
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            // DataBound runs once binding has finished, so a count of zero means the source
            // returned no rows.
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_RowDataBound(object sender,
                         GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cChk].Width = new Unit(1, UnitType.Percentage);
            e.Row.Cells[cEdit].Width = new Unit(1, UnitType.Percentage);
            e.Row.Cells[cProjectDeptID].Text = "Dept ID";
            e.Row.Cells[cProjectDeptName].Text = "Name";
            e.Row.Cells[cProjectDeptName].Width = new Unit(4, UnitType.Percentage);
            e.Row.Cells[cProjectDeptDesc].Text = "Description";
            e.Row.Cells[cProjectDeptDesc].Width = new Unit(20, UnitType.Percentage);
        }
        // The ID column is hidden in both header and data rows, but the cell stays at
        // cProjectDeptID and selection and delete still read its text.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cProjectDeptID].Visible = false;
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;

    }

    protected void btnsave_Click(object sender, EventArgs e)
    {
        string errMsg = string.Empty;
        try
        {
            if (ValidateData())
            {
                // If Session["Provider"] is missing, ToString throws and the catch below sends the
                // user to the error page.
                objTimeSheet = new TimeSheet(Session["Provider"].ToString());
                objTimeSheet.ProjectDepartmentName = txtProjectDeptName.Text.Trim();
                objTimeSheet.ProjectDepartmentDesc = txtProjectDeptDesc.Text.Trim();
                // "0" after Add New, otherwise the ID of the selected row.
                objTimeSheet.ProjectDeptId = Convert.ToInt32(hdnProjectDeptID.Value);
                if (objTimeSheet.SaveProjectDept(ref errMsg))
                {
                    // Only additions are logged. Saving an edited department writes no log entry.
                    if (hdnProjectDeptID.Value == "0")
                    {
                        AddLog();
                    }
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    // On failure the edit view stays open and shows the error text returned by
                    // SaveProjectDept.
                    lblErrMsg.Text = errMsg;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void AddLog()
    {
       DataTable dt = new DataTable();
        // Menu "menu__14603" logs under the "Claims" module. Any other menu logs under "Time".
        if (MenuID.Value == "menu__14603")
           dt = SettingsLog.CreateSettingsLogTable("Claims", lblHeader.Text);
        else
           dt = SettingsLog.CreateSettingsLogTable("Time", lblHeader.Text);          

        // For a name of "Sales" this builds "Department Name : Sales, added".
        StringBuilder sb = new StringBuilder();
        sb.Append("Department Name : ");
        sb.Append(txtProjectDeptName.Text.Trim());
        sb.Append(", added");

        if (MenuID.Value == "menu__14603")
            SettingsLog.InsertUpdateDt(dt, sb.ToString(), txtProjectDeptName.ClientID , txtProjectDeptName.Text , "C", "1");
        else
            SettingsLog.InsertUpdateDt(dt, sb.ToString(), txtProjectDeptName.ClientID, txtProjectDeptName.Text, "C", "1");

        saveSettingsLog(dt);
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows with a non-null newValue are written. One UserWebLog object is reused,
                // and every field is reassigned before each save.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog UserWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        UserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        UserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        UserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        UserWebLog.Emp_code = General.GetCurrentEmp();
                        UserWebLog.UserType = 2;
                        UserWebLog.LogDate = General.getDateTimeNow();
                        // Val turns the ActionId text into a number, and text that is not numeric
                        // gives 0.
                        UserWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        UserWebLog.UserIP = Request.UserHostAddress;
                        UserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
            // ignored
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Menu items are matched by their trimmed display text, so renaming an item in the
            // markup stops its branch from running.
            if (e.Item.Text.Trim() == "Add New")
            {
                ResetControls();
                hdnProjectDeptID.Value = "0";
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                Boolean Flag = false;
                Boolean _success = true;
                for (int intRowCtr = 0; intRowCtr < GridView1.Rows.Count; intRowCtr++)
                {
                    // Assumes every data row has a "chkItem" checkbox. A null result would throw
                    // and lead to the error page.
                    CheckBox ChkChild = (CheckBox)GridView1.Rows[intRowCtr].FindControl("chkItem");

                    if (ChkChild.Checked)
                    {
                        Flag = true;
                        // The loop stops at the first failed delete. Later checked rows are not
                        // tried, and earlier deletes are kept.
                        if (DeleteProjectDept(Convert.ToInt32(GridView1.Rows[intRowCtr].Cells[cProjectDeptID].Text)) == false)
                        {
                            _success = false;
                            break;
                        }

                        // The log entry is built only after the delete succeeds, one entry per
                        // deleted row.
                        DataTable dt = new DataTable();
                        if (MenuID.Value == "menu__14603")
                            dt = SettingsLog.CreateSettingsLogTable("Claims", lblHeader.Text);
                        else
                            dt = SettingsLog.CreateSettingsLogTable("Time", lblHeader.Text);
                        StringBuilder sb = new StringBuilder();
                        sb.Clear();
                        sb.Append("Department Name : ");
                        sb.Append(GridView1.Rows[intRowCtr].Cells[cProjectDeptName].Text);
                        sb.Append(", deleted ");
                        SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Claims", lblHeader.Text, "C", "3");
                        saveSettingsLog(dt);
                    }
                }
                // With no checked row, the method returns early and the grid is not rebound.
                if (Flag == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                }
                // The grid is reloaded in both branches, so departments deleted before a failure
                // disappear from the list.
                if (_success == false)
                {
                    Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry", "Error");
                    FillGrid();
                }
                else
                {
                    FillGrid();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region User Defined Function

    protected Boolean ValidateData()
    {
        Boolean _success = true;

        // Trimming means a name of only spaces counts as blank. Because of else-if, only the first
        // failing rule is reported.
        if (txtProjectDeptName.Text.Trim() == string.Empty)
        {
            Message.ShowError_UP(this, "* Name can not be blank.", "Error");
            _success = false;
        }
        else if (txtProjectDeptDesc.Text.Trim().Length > 1000)
        {
            Message.ShowError_UP(this, "* Description can not be more than 1000 characters.", "Error");
            _success = false;
        }
        return _success;
    }

    protected void FillGrid()
    {
        try
        {
            
            objTimeSheet = new TimeSheet(Session["Provider"].ToString());
            // GetProjectDeptList sets up SqlDataSource1 through the ref parameter, and DataBind
            // then runs that source to fill the grid.
            objTimeSheet.GetProjectDeptList(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected bool DeleteProjectDept(int ProjectDeptId)
    {
        objTimeSheet = new TimeSheet(Session["Provider"].ToString());
        objTimeSheet.ProjectDeptId = ProjectDeptId;

        // Returns false when TimeSheet reports that the delete failed. The message is left in
        // ErrDelMsg.
        if (!objTimeSheet.DeleteProjectDept(ref ErrDelMsg))
            return false;
        else
            return true;
    }
    /// <summary>
    /// Puts the form in its "new record" state. Menu1_MenuItemClick calls this before showing the
    /// edit view for Add New.
    /// </summary>
    protected void ResetControls()
    {
        txtProjectDeptName.Enabled = true;
        txtProjectDeptDesc.Text = string.Empty;
        txtProjectDeptName.Text = string.Empty;
        hdnProjectDeptID.Value = "0";
    }

    #endregion User Defined Function
} 
