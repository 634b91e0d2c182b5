/*
 * Maintains a list of question categories on a web page, letting the user view them in a grid and
 * add, edit or delete them, and records those changes in a settings log. On the first request
 * Page_Load checks the employee and role, locks the edit controls and binds the grid through
 * SqlDataSource1. Selecting a row or choosing Add New opens Panel1 and locks the grid and menu,
 * while Save or Clear locks them again. The log table travels between postbacks in
 * ViewState["dtLog"], from row selection to btnSave_Click. saveSettingsLog writes that table only
 * after a successful save.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using SpineWorkFlow;
using WebConnection;
using Microsoft.VisualBasic;

public partial class QueCategoryMast : System.Web.UI.Page
{
    #region Variables

    /// <summary>
    /// Rebuilt on every request from the session "Provider" value, so handlers never see values set
    /// on an earlier postback.
    /// </summary>
    private QuestionCategory objQueCategory;

    #endregion

    #region Page Load

    protected void Page_Load(object sender, EventArgs e)
    {
        // Created before the IsPostBack check because the event handlers that run after Page_Load
        // on a postback all depend on it.
        objQueCategory = new QuestionCategory(Convert.ToString(Session["Provider"]));

        try
        {
            lblMsg.Text = "";
            lblErr.Text = "";

            if (IsPostBack == false)
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");

                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                EmptyFill();
                txtLock();
                Panel1.Visible = false;
                GridView1.PageSize = General.GridPageSize;
                objQueCategory.FillQuestionCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));

                // FillQuestionCategory reports failure through ex rather than by throwing, so the
                // error is copied into the shared GlobalFunctions.gException before redirecting.
                if (objQueCategory.ex != null)
                {
                    GlobalFunctions.gException = objQueCategory.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region Button Events

    /// <summary>
    /// Called from Menu1_MenuItemClick rather than wired to a control. When no row is checked,
    /// ReturnSelecteID shows a prompt and an empty list is still passed on. A false result leaves
    /// the grid untouched and shows the returned message.
    /// </summary>
    protected void btnDelete_Click()
    {
        String strErrMsg = "";

        try
        {
            if (objQueCategory.DeleteQuestionCategory(ReturnSelecteID(), ref strErrMsg) == false)
            {
                Message.ShowError_UP(this, strErrMsg, "Error");
                return;
            }

            Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
            EmptyFill();

            // The data source is refilled and then the grid is rebound so deleted rows disappear.
            objQueCategory.FillQuestionCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cell 3 holds the ID and cell 2 the name, matching the hiding done in
        // GridView1_RowDataBound. HtmlDecode turns rendered text such as "&amp;" back into "&".
        hdnQueCategoryId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text);
        txtQueCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text);
        txtUnlock();
        Panel1.Visible = true;

        //For Settingslog
        DataTable dtLog = null;
        ViewState["dtLog"] = null;
        // A fresh log table starts on each selection and records the name as first shown. It is
        // kept in ViewState so btnSave_Click on a later postback can add the update entry to the
        // same table.
        dtLog = SettingsLog.CreateSettingsLogTable("Admin", "QAS -> Question Category");
        SettingsLog.InsertUpdateDt(dtLog, "Question Category", txtQueCategoryName.ClientID, txtQueCategoryName.Text.Trim(), "I", "2");
        ViewState["dtLog"] = dtLog;
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox ChkBoxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (ChkBoxHeader.Checked == true)
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                ChkBoxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Checking the header only ticks rows whose first cell is enabled. Unchecking it
                // clears every row.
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
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    ChkBoxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    ChkBoxHeader.Checked = false;
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for non-data rows such as the header. Header text is lowercased and
        // prefixed with a space before matching, so "QueCategoryId" is hidden and
        // "QueCategoryName" is relabelled and given 96% width.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (" " + e.Row.Cells[i].Text.ToLower())
                {
                    case " quecategoryid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case " quecategoryname":
                        e.Row.Cells[i].Text = "Question Category";
                        e.Row.Cells[i].Width = new Unit(96, UnitType.Percentage);
                        break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // Data rows hide by position, so the ID column must stay at index 3 for this to
                // line up with the header.
                e.Row.Cells[3].Visible = false;
            }
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Redirects only when an earlier error is still stored in the shared exception.
        if (GlobalFunctions.gException != null) { Response.Redirect("~/ErrorPage.aspx"); }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Resets the hidden ID to "0", which btnSave_Click treats as a new record.
    /// </summary>
    protected void btnAddNew_Click()
    {
        EmptyFill();
        txtUnlock();
        Panel1.Visible = true;
    }

    #endregion

    #region User Defined Functions

    private string ReturnSelecteID()
    {
        CheckBox chkItem;
        string selecrecord = "";
        bool blnChecked = false;

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked == true)
            {
                blnChecked = true;
                // Builds a trailing-comma list from the raw, undecoded cell text, for example IDs
                // 5 and 9 give "5,9,".
                selecrecord = selecrecord + GridView1.Rows[i].Cells[3].Text + ",";
            }
        }

        if (blnChecked == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }

        return selecrecord;
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        Panel1.Visible = false;
        txtQueCategoryName.Text = "";
        txtLock();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {

        // The hidden field is "0" after Add New, or the selected row's ID after a grid selection.
        objQueCategory.QueCategoryId = Convert.ToInt32(hdnQueCategoryId.Value);
        objQueCategory.QueCategoryName = txtQueCategoryName.Text;

        DataTable dtLog = new DataTable();
        // The table exists after a row selection. Add New clears it, so a new table is created
        // here.
        if (ViewState["dtLog"] != null)
            dtLog = ((DataTable)ViewState["dtLog"]);
        else
            dtLog = SettingsLog.CreateSettingsLogTable("Admin", "QAS -> Question Category");

        System.Text.StringBuilder sb;
        sb = new System.Text.StringBuilder();
        // An ID of 0 logs a creation entry; for example, the name Math gives "Question Category :
        // Math, Added ".
        if (objQueCategory.QueCategoryId == 0)
        {
            sb.Append("Question Category : ");
            sb.Append(objQueCategory.QueCategoryName);
            sb.Append(", Added ");
            SettingsLog.InsertUpdateDt(dtLog, sb.ToString(), "question", "Question Category", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtLog, "Question Category", txtQueCategoryName.ClientID, txtQueCategoryName.Text.Trim(), "U", "2");
        }

        // Save and Show Message
        objQueCategory.SaveQuestionCategory();
        // The settings log is written only when the save reported no exception.
        if (objQueCategory.ex == null)
        {
            saveSettingsLog(dtLog);
            txtLock();
            objQueCategory.FillQuestionCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            Panel1.Visible = false;
            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
        }
        else
        {
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
        }
    }

    private void EmptyFill()
    {
        hdnQueCategoryId.Value = "0";
        txtQueCategoryName.Text = "";
    }

    private void txtUnlock()
    {
        // Edit mode shows Save and Clear and blocks the grid and the first two menu items, so
        // another selection or delete can't happen mid-edit. txtLock restores the opposite state.
        btnSave.Visible = true;
        btnClear.Visible = true;
        GridView1.Enabled = false;
        Menu1.Items[0].Enabled = false;
        Menu1.Items[1].Enabled = false;

        txtQueCategoryName.Enabled = true;
    }

    private void txtLock()
    {
        btnSave.Visible = false;
        btnClear.Visible = false;
        GridView1.Enabled = true;
        Menu1.Items[0].Enabled = true;
        Menu1.Items[1].Enabled = true;

        txtQueCategoryName.Enabled = false;
    }
    #endregion

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Menu items are dispatched by their trimmed display text, so renaming an item breaks its
        // action.
        if (e.Item.Text.Trim() == "Add New")
        {
            // Cleared so a save after Add New does not reuse a log table left from an earlier row
            // selection.
            ViewState["dtLog"] = null;
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click();
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme is assigned here because ASP.NET only allows Page.Theme to be set during
        // PreInit.
        this.Page.Theme = General.LoadTheme();
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows with a non-null newValue are written, each as its own UserWebLog
                // stamped with the current employee, time and client IP.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    UserWebLog ulog = null;
                    for (int i = 0; i < dr.Length; i++)
                    {
                        ulog = new UserWebLog();
                        ulog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        ulog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        ulog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        ulog.Emp_code = General.GetCurrentEmp();
                        ulog.UserType = 2;
                        ulog.LogDate = General.getDateTimeNow();
                        // Conversion.Val reads the leading number of the text, so a non-numeric
                        // ActionId becomes 0 instead of throwing.
                        ulog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        ulog.UserIP = Request.UserHostAddress;
                        ulog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch(Exception)
        {
            
        }

    }
}
