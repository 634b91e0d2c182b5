/*
 * Code-behind for a page that lists question modules in a grid and lets the user add, edit or
 * delete them. Page_Load builds a QuestionModule from the session's "Provider" value on every
 * request. On first load it also checks the employee and role, clears and locks the form, and
 * fills SqlDataSource1. The menu routes "Add New" and "Delete" to their handlers, and selecting a
 * row copies its id and name into the form. txtLock and txtUnlock switch between browsing and
 * editing states, and failures from QuestionModule are read from its ex field.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineWorkFlow;
using SpineCommon;

public partial class QueModuleMast : System.Web.UI.Page
{
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region "Declarations"
    QuestionModule objQueModule;
    #endregion

    #region "Page Events"
    protected void Page_Load(object sender, EventArgs e)
    {
        // Built on every request, postbacks included, because the save and delete handlers use
        // objQueModule after Page_Load has run.
        objQueModule = new QuestionModule(Convert.ToString(Session["Provider"]));

        try
        {
            // Cleared each request so a message from an earlier postback does not linger.
            lblMsg.Text = "";
            lblErr.Text = "";

            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                EmptyFill();
                txtLock();
                Panel1.Visible = false;
                objQueModule.FillQuestionModule(ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                // FillQuestionModule reports failure through ex rather than by throwing, so the
                // page copies it into GlobalFunctions.gException before redirecting to the error
                // page.
                if (objQueModule.ex != null)
                {
                    GlobalFunctions.gException = objQueModule.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnDelete_Click()
    {
        string msg = "";

        try
        {
            // ReturnSelecteID gives a comma-terminated id list such as "4,9,". On false, msg holds
            // the text shown to the user.
            if (objQueModule.DeleteQuestionModule(ReturnSelecteID(), ref msg) == false)
            {
                lblErr.Text = msg;
                return;
            }
            // Resets the form, refills the source and rebinds so deleted rows disappear.
            EmptyFill();
            objQueModule.FillQuestionModule(ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
            GridView1.DataBind();
        }
        catch
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cell 3 is the id column that RowDataBound hides, and cell 2 is the name. The id goes to
        // the hidden field so a later save carries it.
        hdnQueModuleId.Value = GridView1.SelectedRow.Cells[3].Text;
        txtQueModule.Text = GridView1.SelectedRow.Cells[2].Text;
        txtUnlock();
        Panel1.Visible = true;
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // When checked, rows whose first cell is disabled are skipped. When unchecked, every row
        // is cleared.
        CheckBox optAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (optAll.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                optAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    optAll.Checked = true;
                }
            }
        }
        else
        {
            if (optAll.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    optAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    optAll.Checked = false;
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;

        // Rows with RowIndex -1 are matched by column header text: the id column is hidden and the
        // name column is relabelled and widened to 90%.
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "quemoduleid":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "quemodulename":
                        e.Row.Cells[i].Text = "Question Module";
                        e.Row.Cells[i].Width = new Unit(90, UnitType.Percentage);
                        break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                // Data rows hide cell 3 by fixed index, which must stay in line with the reads in
                // GridView1_SelectedIndexChanged and ReturnSelecteID.
                e.Row.Cells[3].Visible = false;
            }
        }
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Redirects when an error is still stored in gException.
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
            lblMsg.Text = "Details not available. !";
        else
            lblMsg.Text = "";
    }
    #endregion

    protected void btnAddNew_Click()
    {
        // EmptyFill sets the hidden id to "0", which btnSave_Click passes as QueModuleId.
        EmptyFill();
        txtUnlock();
        Panel1.Visible = true;
    }

    #region "User Define Function"
    private string ReturnSelecteID()
    {
        CheckBox chkItem;
        string strSelID = "";
        // Returns an empty string when no row is checked.
        for (int i = 0; i < GridView1.Rows.Count; ++i)
        {
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked == true)
            {
                strSelID = strSelID + GridView1.Rows[i].Cells[3].Text + ",";
            }

        }
        return strSelID;
    }
    #endregion

    protected void btnClear_Click(object sender, EventArgs e)
    {
        Panel1.Visible = false;
        txtQueModule.Text = "";
        txtLock();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The hidden value is either "0" from EmptyFill or the id text of the selected row.
        objQueModule.QueModuleId = Convert.ToInt32(hdnQueModuleId.Value);
        objQueModule.QueModuleName = txtQueModule.Text;
        objQueModule.SaveQuestionModule();

        // On failure the panel stays open with its text, so the user can try again.
        if (objQueModule.ex == null)
        {
            txtLock();
            objQueModule.FillQuestionModule(ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
            Panel1.Visible = false;
        }
        else
        {
            lblErr.Text = "Can not save data.";
        }
    }

    private void EmptyFill()
    {
        hdnQueModuleId.Value = "0";
        txtQueModule.Text = "";
    }

    /// <summary>
    /// Edit state: save and clear are shown, and the grid and the first two menu items are disabled
    /// until txtLock runs.
    /// </summary>
    private void txtUnlock()
    {
        btnSave.Visible = true;
        btnClear.Visible = true;
        GridView1.Enabled = false;
        this.Menu1.Items[0].Enabled = false;
        this.Menu1.Items[1].Enabled = false;
        txtQueModule.Enabled = true;
    }

    /// <summary>
    /// Browse state, the reverse of txtUnlock. It also shows the empty-grid message when there are
    /// no rows.
    /// </summary>
    private void txtLock()
    {
        btnSave.Visible = false;
        btnClear.Visible = false;
        GridView1.Enabled = true;

        this.Menu1.Items[0].Enabled = true;
        this.Menu1.Items[1].Enabled = true;
        txtQueModule.Enabled = false;

        if (GridView1.Rows.Count == 0)
            lblMsg.Text = "Details not available. !";
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Routing matches the trimmed display text, so renaming a menu item silently stops its
        // action.
        if (e.Item.Text.Trim()== "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim()== "Delete")
        {
            btnDelete_Click();
        }
    }
}
