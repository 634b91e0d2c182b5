/*
 * Manages document categories in a grid fed by SqlDataSource1: admins select a row to edit it, add
 * or delete checked rows through Menu1, and save or clear the edit panel. txtLock and txtUnlock
 * switch between browse mode (grid and menu enabled, editor locked) and edit mode (grid and menu
 * disabled, Save and Clear shown). hdnDocCategoryId carries the record being edited across
 * postbacks and is reset to "0" by EmptyFill. The back link redirects to a URL kept in hidden
 * fields, but only after IsLocalUrl accepts it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SynoDor;

public partial class DocCategory : System.Web.UI.Page
{
    GoalMaster objGoalMast;
    BridaFen.HomePageComp objComp;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Created before the IsPostBack check so that every later handler (save, delete, paging)
        // on each request has an instance to call.
        objComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));

        try
        {
            // Messages are cleared on every request, so any text shown lasts one round trip.
            lblMsg.Text = "";
            lblErr.Text = "";
            if (IsPostBack == false)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString((Request["mnusr"] ?? "")), "- Other");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");               // Validating the Othrer admin Role 
          
                // First load starts in browse mode with an empty editor and the new-record id "0".
                GridView1.PageSize = General.GridPageSize;
                EmptyFill();
                txtLock();
                Panel1.Visible = false;

                objComp.FillDocCategory(ref SqlDataSource1);
                // The component reports failure through its ex field instead of throwing, so it
                // must be checked after each call; it is copied to a global before going to the
                // error page.
                if (objComp.ex != null)
                {
                    SpineCommon.GlobalFunctions.gException = objComp.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }

                SetURL();
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnDelete_Click()
    {
        string sMessage = "";

        try
        {
            // An empty string means no row's checkbox is ticked; otherwise the ids come back
            // comma-terminated, e.g. "4,7,".
            if (ReturnSelecteID() == "")
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }

            if (objComp.DeleteDocCategory(ReturnSelecteID(), ref sMessage)== false)
            {
                Message.ShowError(this, sMessage, "Error");
            }

            // Runs whether or not the delete succeeded, so the grid is always rebound and the
            // editor reset.
            EmptyFill();
            objComp.FillDocCategory(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cells 2 and 3 hold the id and name; their bound text is HTML-encoded, so for example
        // "&amp;" is decoded back to "&" before editing.
        hdnDocCategoryId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text);
        txtDocCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text);
       
        txtUnlock();
        Panel1.Visible = true;
        SetURL();
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox cb;

        cb = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        // Checking the header ticks only rows whose first cell is enabled, while unchecking it
        // clears every row.
        if (cb.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                cb = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    cb.Checked = true;
                }
            }
        }
        else
        {
            if (cb.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    cb = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    cb.Checked = false;
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;

        // A RowIndex of -1 marks a non-data row such as the header, whose cell text is the column
        // name, matched here case-insensitively.
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "doccategoryid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    
                    case "doccategoryname":
                        e.Row.Cells[i].Text = "Document Category";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Percentage);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows hide cell 2 by position, so the id column must stay third for this and
            // ReturnSelecteID to work.
            e.Row.Cells[2].Visible = false;       // tID hide
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (SpineCommon.GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "Details not available. !";
        }
    }

    protected void btnAddNew_Click()
    {
        EmptyFill();    //clear all
        txtUnlock();
        Panel1.Visible = true;
    }

    string ReturnSelecteID()
    {
        CheckBox cb;
        string sRt = "";
        int i;

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            cb = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (cb.Checked == true)
            {
                // Reads the same hidden id cell that GridView1_RowDataBound hides; hidden cells
                // still keep their text.
                sRt = sRt + GridView1.Rows[i].Cells[2].Text + ",";  //id
            }
        }

        return sRt;
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        Panel1.Visible = false;
        txtDocCategoryName.Text = "";

        txtLock();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {

        // Holds "0" after EmptyFill, or the id of the row picked in
        // GridView1_SelectedIndexChanged.
        objComp.DocCategoryId = Convert.ToInt32(hdnDocCategoryId.Value);
        objComp.DocCategoryName = txtDocCategoryName.Text.Trim();

        objComp.SaveDocCategory();
        // On success the page returns to browse mode and reloads the data source; on failure the
        // editor stays open with its input.
        if (objComp.ex == null)
        {
            txtLock();
            objComp.FillDocCategory(ref SqlDataSource1);
            Panel1.Visible = false;
            lblMsg.Visible = true;
        }
        else
        {
            Message.ShowError(this, "Record not saved or modified", "Error");
        }
    }

    void EmptyFill()
    {
        hdnDocCategoryId.Value = "0";
        txtDocCategoryName.Text = "";
       
    }

    void txtUnlock()
    {
        btnSave.Visible = true;
        btnClear.Visible = true;
        GridView1.Enabled = false;
        // Menu items are addressed by index here but matched by text in Menu1_MenuItemClick, so
        // the menu needs at least two items.
        Menu1.Items[0].Enabled = false;
        Menu1.Items[1].Enabled = false;
        txtDocCategoryName.Enabled = true;
    }

    void txtLock()
    {
        btnSave.Visible = false;
        btnClear.Visible = false;
        GridView1.Enabled = true;
        Menu1.Items[0].Enabled = true;
        Menu1.Items[1].Enabled = true;
        txtDocCategoryName.Enabled = false;
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Items are dispatched by their trimmed display text, so renaming a menu item breaks this
        // match.
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click();
        }
        SetURL();
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Theme assignment during PreInit; setting it later throws.
        Page.Theme = General.LoadTheme();
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The data source is reloaded before rebinding because objComp is rebuilt on each request.
        objComp.FillDocCategory(ref SqlDataSource1);
        GridView1.DataBind();
    }
    protected void lnkBtnBack_Click(object sender, EventArgs e)
    {
        string sTarget;

        if (hdnBackPageUrl.Value != string.Empty)
        {
            sTarget = hdnBackPageUrl.Value;
        }
        else
        {
            sTarget = hdnBackPage.Value;
        }

        // A target that IsLocalUrl rejects leaves the user on this page without a message;
        // endResponse false lets the request finish normally.
        if (IsLocalUrl(sTarget))
        {
            Response.Redirect(sTarget, false);
        }
    }

    private bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            return false;
        }

        Uri uri;
        // Absolute URLs pass only with an http or https scheme and the same host as this request,
        // compared ignoring case.
        if (Uri.TryCreate(url, UriKind.Absolute, out uri))
        {
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        // Relative URLs starting with "//", "/\" or "\" are refused because browsers can read them
        // as pointing at another host; "Home.aspx?x=1" passes, "//example.com" does not.
        return !url.StartsWith("//") && !url.StartsWith("/\\") && !url.StartsWith("\\")
            && Uri.IsWellFormedUriString(url.Replace("\\", "/"), UriKind.Relative);
    }
    //---- Page URL backup
    void SetURL()
    {
        // Copies hdnBackPage only while hdnBackPageUrl is still empty, so the first back target is
        // kept across later postbacks.
        if (Convert.ToString(hdnBackPage.Value ?? "") != string.Empty && Convert.ToString(hdnBackPageUrl.Value ?? "") == string.Empty)
        {
            hdnBackPageUrl.Value = hdnBackPage.Value;
        }
    }
   
 
}
