/*
 * An ASP.NET page that lists saved expense user settings in a grid and lets the user delete the
 * checked ones. On first load it stores the grid page size and a call mode in hidden fields,
 * checks roles, loads the current employee, and then binds the grid from ExpenseEntry, which is
 * built from the session's "Provider" value. Delete and paging post back and rebind the grid. Each
 * bind then runs DataBound, which shows or hides the buttons. Selecting a row copies its decoded
 * settings name into a hidden field.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RenlaFen;
using System.Data;
using SpineCommon;

public class Expense_SettingsFile : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Cell indexes into each grid row. cSettFileName is the column that delete and selection read
    /// the name from, so these values must match the grid's column order.
    /// </summary>
    private const int cSettChkTemp = 0;
    private const int cSettEdit = 1;
    private const int cSettFileName = 2;
    private const int cSettFileDesc = 3;

    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected GridView dgvSettings;
    protected Label lblMsgSettings;
    protected System.Web.UI.HtmlControls.HtmlInputButton btnApply;
    protected Button btnSettingDelete;
    protected HiddenField hdnSettingName;
    protected HiddenField hdnGridPageSize;
    protected HiddenField hdnIsGrouping;
    protected HiddenField hdnCall;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsgSettings.Text = "";
        if (!IsPostBack)
        {
            hdnGridPageSize.Value = Convert.ToString(General.GridPageSize);
            // The mode is set to "hr" on first load, so the "3,4" role check below runs. The value
            // then persists in the hidden field and later decides whether Delete is shown.
            hdnCall.Value = "hr";
            if (hdnCall.Value == "hr")
            {
                General.ValidateRoleEmp("3,4");
            }
            General.GetCurrentEmp();
            LoadSettingsGridview();
        }
    }
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET only allows Page.Theme to be set during PreInit or earlier.
        this.Page.Theme = General.LoadTheme();
    }
    private void LoadSettingsGridview()
    {
        try
        {
            ExpenseEntry objExpenseEntry = new ExpenseEntry(System.Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            DataTable dt = new DataTable();
            dt = objExpenseEntry.GetExpenseJVUserSetup();
            dgvSettings.DataSource = dt;
            dgvSettings.DataBind();
        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    private void ReturnToErrorPage(Exception exp)
    {
        // The exception is stored in a static member, so the error page can read it after the
        // redirect.
        SpineCommon.GlobalFunctions.gException = exp;
        Response.Redirect("~/ErrorPage.aspx");
    }
    protected void btnSettingDelete_Click(object sender, EventArgs e)
    {
        DeleteReportSettings();
    }
    private void DeleteReportSettings()
    {
        try
        {
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            string strFileName;
            // Rows holds only the displayed page, so only checked rows on that page are deleted. A
            // false return sets a message, but the loop still tries the remaining rows.
            for (int i = 0; i < dgvSettings.Rows.Count; i++)
            {
                CheckBox chk = (CheckBox)dgvSettings.Rows[i].FindControl("chkItem");
                if (chk.Checked == true)
                {
                    // Bound cell text may be HTML-encoded. For example, "A&amp;B" is decoded to
                    // "A&B" before it is used as the settings name.
                    strFileName = Server.HtmlDecode(dgvSettings.Rows[i].Cells[cSettFileName].Text);
                    if (objExpenseEntry.DeleteExpenseUserSetup(strFileName) == false)
                    {
                        lblMsgSettings.Text = "Somthing went wrong";
                    }
                }
            }
            LoadSettingsGridview();
        }
        catch (System.UnauthorizedAccessException)
        {
            lblMsgSettings.Text = "Settings File not Deleted. Access to file's path is denied.";
            lblMsgSettings.ForeColor = System.Drawing.Color.Red;
        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    protected void dgvSettings_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The header captions are overwritten at bind time, whatever the column definitions
            // say.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSettFileName].Text = "Settings Name";
                e.Row.Cells[cSettFileDesc].Text = "Settings Description";
            }
        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    protected void dgvSettings_DataBound(object sender, EventArgs e)
    {
        // With no rows, both buttons are hidden. Otherwise both are shown, but Delete is hidden
        // unless the call mode is "hr".
        if (dgvSettings.Rows.Count == 0)
        {
            lblMsgSettings.Text = "No Records found.";
            lblMsgSettings.ForeColor = System.Drawing.Color.Blue;
            btnApply.Visible = false;
            btnSettingDelete.Visible = false;
        }
        else
        {
            lblMsgSettings.Text = "";
            btnApply.Visible = true;
            btnSettingDelete.Visible = true;
            if (hdnCall.Value != "hr")
            {
                btnSettingDelete.Visible = false;
            }
        }
    }
    protected void dgvSettings_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnSettingName.Value = Server.HtmlDecode(dgvSettings.SelectedRow.Cells[cSettFileName].Text);
        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
        }
    }
    protected void dgvSettings_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // DataSource is not kept across postbacks, so the data is reloaded first. The new page
        // index is then set and the grid is bound again to show the requested page.
        LoadSettingsGridview();
        dgvSettings.PageIndex = e.NewPageIndex;
        dgvSettings.DataBind();
    }
}
