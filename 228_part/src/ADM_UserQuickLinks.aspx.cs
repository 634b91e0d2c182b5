/*
 * Manages the current employee's dashboard quick links on one page. The grid in view 0 lists them,
 * and the form in view 1 adds or edits one, either as a menu entry or as a custom URL. Every read
 * and write goes through HRLeave.HRMenu, keyed by the employee code from General.GetCurrentEmp,
 * and FillGrid rebinds the list after each change. The hidden field hdnQuickLnk_Id carries which
 * link the form is editing between postbacks. It is "0" after ClearControls and holds a row's id
 * after a grid selection, and btnSave_Click sends it back with the save.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ADM_UserQuickLinks : System.Web.UI.Page
{
    /// <summary>
    /// Each handler creates a fresh instance, so nothing stored here survives from one postback to
    /// the next.
    /// </summary>
    HRLeave.HRMenu objHRMenu = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Column positions in GridView1, in order: checkbox, edit, link id, caption, custom URL and
    /// menu id. The binding code and the delete code read cells by these indexes, so they must
    /// follow any change to the grid's column order.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cQuickLnk_Id = 2;
    private const int cUserCaption = 3;
    private const int cUserLink = 4;
    private const int cMenu_SrId = 5;

    private void Page_PreInit(Object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request so text from an earlier postback is not shown
            // again.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (!IsPostBack)
            {
                // A result of 0 from the access check stops the first-load setup, leaving the grid
                // unbound and the dropdowns empty.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                objUserSetUp = new HRUserSetup.PayslipUserSetUp();
                objUserSetUp.GetDashboardQuicklinkSettings();
                // The dashboard setting decides whether the user may pick the link type; with any
                // value other than "Y" the dropdown stays on its first item, "Menu".
                hdnAllowCustomField.Value = objUserSetUp.DashQuicklink_customlink;
                if (hdnAllowCustomField.Value == "Y")
                {
                    drpLinkType.Enabled = true;
                }
                else
                {
                    drpLinkType.Enabled = false;
                }
                FillLinkType();
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            // Each handler stores the exception in the shared static and redirects with
            // endResponse false, so the response is not aborted by a ThreadAbortException.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Runs only on the first load; the two items then come back from view state on postbacks, so
    /// calling it again would add duplicates.
    /// </summary>
    private void FillLinkType()
    {
        drpLinkType.Items.Add(new ListItem("Menu", "M"));
        drpLinkType.Items.Add(new ListItem("Custom", "C"));
        if (hdnAllowCustomField.Value == "Y")
        {

            drpLinkType.Enabled = true;
        }
        else
        {
            drpLinkType.Enabled = false;
        }

    }

    /// <summary>
    /// Loads the employee's links into SqlDataSource1, applies the optional search filter, and
    /// rebinds. Searching, hiding the filter, saving and deleting all call it.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objHRMenu = new HRLeave.HRMenu();
            int EmpCode = General.GetCurrentEmp();
            objHRMenu.Emp_Code = EmpCode;

            objHRMenu.FillUserQuickLinks(ref SqlDataSource1);

            if (drpFields.Text != "" && txtSearch.Text.Trim() != "")
            {
                // Builds a prefix match on the chosen column, doubling single quotes. For example,
                // column UserCaption and search "O'Neil" give UserCaption like 'O''Neil%'.
                SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Adding is refused when the grid shows exactly 30 rows.
                if (GridView1.Rows.Count == 30)
                {
                    Message.ShowError_UP(this, "* Can not add more than 30 Links.", "Error");
                    return;
                }

                ClearControls();
                MultiView1.ActiveViewIndex = 1;

            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteUserQuickLinks();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                // The item's own text holds the filter state, so these two branches swap it back
                // and forth; hiding also clears the search and rebinds the unfiltered list.
                e.Item.Text = "Hide Filter";
                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                drpFields.Text = "";
                FillGrid();
                MultiView2.ActiveViewIndex = -1;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (InputValidation() == true)
            {
                objHRMenu = new HRLeave.HRMenu();

                // This is "0" for a link started with Add New, or the selected row's id when
                // editing.
                objHRMenu.QuickLnk_Id = Convert.ToInt32(hdnQuickLnk_Id.Value);
                int EmpCode = General.GetCurrentEmp();
                objHRMenu.Emp_Code = EmpCode;

                if (drpLinkType.SelectedValue == "M")
                {
                    // The text has the "Title-Id" form that FillUserQuickLinks writes, so the last
                    // piece after splitting on the shared separators is the menu id. A text with
                    // no hyphen must be a bare number, or Convert throws and the catch redirects
                    // to the error page.
                    if (txtMenu.Text.Trim() != string.Empty && txtMenu.Text.Contains('-'))
                    {
                        string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
                        string[] strMenu = txtMenu.Text.Split(splitchar, StringSplitOptions.None);
                        objHRMenu.Menu_SrId = Convert.ToInt32(strMenu[strMenu.Length - 1]);
                    }
                    else
                    {
                        objHRMenu.Menu_SrId = Convert.ToInt32(txtMenu.Text);
                    }
                    objHRMenu.UserLink = "";
                }
                else
                {
                    // A menu id of 0 marks a custom link; the grid and FillUserQuickLinks both use
                    // that value to tell the two types apart.
                    objHRMenu.Menu_SrId = 0;
                    objHRMenu.UserLink = txtCustomLink.Text.Trim();
                }

                objHRMenu.UserCaption = txtLinkCaption.Text.Trim();
                // The duplicate check uses the fields filled above, so it must run after them and
                // before the save.
                if (objHRMenu.CheckUserQuickLinkExist() == true)
                {
                    Message.ShowInfo_UP(this, "Link already exist ", "Info");
                    return;
                }

                if (objHRMenu.SaveUserQuickLinks() == true)
                {
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Shows the first failing rule as an error and returns false; only one message appears per
    /// attempt. Any exception makes it return false with no message, including a UriFormatException
    /// for text that is not an absolute URI.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            bool isValid = true;

            string hostName = Request.Url.Host;

            string strCustomLinkhostName = string.Empty;
            Uri uri = null;

            // The URI is parsed whenever the custom box has text, even when the type is "M".
            if (txtCustomLink.Text.Trim() != string.Empty)
            {
                uri = new Uri(txtCustomLink.Text);
                strCustomLinkhostName = uri.Host;
            }
            if (drpLinkType.SelectedValue == "M" && txtMenu.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Menu can not be blank.", "Error");
                isValid = false;
            }
            else if (drpLinkType.SelectedValue == "C" && txtCustomLink.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Custom link can not be blank.", "Error");
                isValid = false;
            }
            else if (drpLinkType.SelectedValue == "C" && uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                Message.ShowError_UP(this, "* Custom link must start with http:// or https://.", "Error");
                isValid = false;
            }
            else if (drpLinkType.SelectedValue == "C" && hostName == strCustomLinkhostName)
            {
                Message.ShowError_UP(this, "* Custom link can not contains current host name.", "Error");
                isValid = false;
            }
            else if (txtCustomLink.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Custom link can not be more than 255 characters.", "Error");
                isValid = false;
            }
            else if (txtLinkCaption.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Link Caption can not be blank.", "Error");
                isValid = false;

            }
            return isValid;
        }
        catch (Exception)
        {
            return false;
        }

    }
    private void ClearControls()
    {
        try
        {
            // Resetting the id to "0" tells btnSave_Click the form holds a new link.
            hdnQuickLnk_Id.Value = "0";
            txtMenu.Text = "";
            txtCustomLink.Text = "";
            txtLinkCaption.Text = "";
            hdnMenu.Value = "";
            if (drpLinkType.Items.Count > 0)
            {
                drpLinkType.SelectedIndex = 0;
            }
            ShowMenu_Custom();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex < 0)
                return;
            ClearControls();
            // Index 2 is the hidden cQuickLnk_Id column. Hidden cells still render their text on
            // the server, so the id can be read here.
            hdnQuickLnk_Id.Value = GridView1.SelectedRow.Cells[2].Text;
            FillUserQuickLinks();

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads one link by its id and puts it in the form. A menu link is shown as "Title-Id", which
    /// btnSave_Click splits again.
    /// </summary>
    private void FillUserQuickLinks()
    {
        try
        {
            objHRMenu = new HRLeave.HRMenu();
            objHRMenu.QuickLnk_Id = Convert.ToInt32(hdnQuickLnk_Id.Value);
            objHRMenu.FillUserQuickLinks();
            if (objHRMenu.Menu_SrId != 0)
            {
                txtMenu.Text = objHRMenu.Menu_Title + "-" + Convert.ToString(objHRMenu.Menu_SrId);
            }
            txtCustomLink.Text = objHRMenu.UserLink;
            txtLinkCaption.Text = objHRMenu.UserCaption;

            // Only a positive menu id selects "M"; zero selects "C", and so would a negative
            // value, even though the menu text above is filled for any nonzero id.
            if (objHRMenu.Menu_SrId > 0)
            {
                drpLinkType.SelectedValue = "M";
            }
            else
            {
                drpLinkType.SelectedValue = "C";
            }
            ShowMenu_Custom();
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The header pass also fills the search-column dropdown once, the first time the grid
            // binds with it empty.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cQuickLnk_Id].Visible = false;
                e.Row.Cells[cUserLink].Visible = false;


                e.Row.Cells[cUserCaption].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[cUserCaption].Text = "User Caption ";

                e.Row.Cells[cMenu_SrId].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[cMenu_SrId].Text = "Quick Link Type ";

                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem("User Caption", "UserCaption"));
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cQuickLnk_Id].Visible = false;
                e.Row.Cells[cUserLink].Visible = false;
                // The raw menu id is replaced by a type label: exactly "0" gives "Custom", any
                // other text gives "Menu".
                if (e.Row.Cells[cMenu_SrId].Text == "0")
                {
                    e.Row.Cells[cMenu_SrId].Text = "Custom";
                }
                else
                {
                    e.Row.Cells[cMenu_SrId].Text = "Menu";
                }


            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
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
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            FillGrid();
            // The sort is applied after the rebind, on the column just chosen.
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes every checked row with an enabled checkbox, in grid order. The first failure stops
    /// the loop with an error naming that row's caption, and links deleted before it stay deleted.
    /// The grid is rebound only if at least one delete succeeded.
    /// </summary>
    private void DeleteUserQuickLinks()
    {
        try
        {
            objHRMenu = new HRLeave.HRMenu();
            bool SelectedRecord = false;
            bool DeleteRecord = false;
            CheckBox chkselect = null;
            int i = 0;
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkselect = (CheckBox)((GridView1.Rows[i].FindControl("chkDetail")));

                if (chkselect.Enabled)
                {
                    if (chkselect.Checked)
                    {
                        SelectedRecord = true;
                        objHRMenu.QuickLnk_Id = Convert.ToInt32(GridView1.Rows[i].Cells[cQuickLnk_Id].Text);
                        if (objHRMenu.DeleteUserQuickLinks() == true)
                        {
                            DeleteRecord = true;
                        }
                        else
                        {
                            Message.ShowError_UP(this, "Can not delete Quick Link : " + GridView1.Rows[i].Cells[cUserCaption].Text, "Error");
                            break;
                        }
                    }
                }
            }
            if (SelectedRecord == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (DeleteRecord == true)
                {
                    FillGrid();
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void drpLinkType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowMenu_Custom();
    }
    /// <summary>
    /// Everything is hidden first, so only the inputs for the selected type stay visible; any other
    /// value leaves all of them hidden.
    /// </summary>
    private void ShowMenu_Custom()
    {
        lblMenu.Visible = false;
        txtMenu.Visible = false;
        imgbtnMenu.Visible = false;

        lblCustomLink.Visible = false;
        txtCustomLink.Visible = false;
        lblCustomNote.Visible = false;
        if (drpLinkType.SelectedValue == "M")
        {
            lblMenu.Visible = true;
            txtMenu.Visible = true;
            imgbtnMenu.Visible = true;
        }
        else if (drpLinkType.SelectedValue == "C")
        {
            lblCustomLink.Visible = true;
            txtCustomLink.Visible = true;
            lblCustomNote.Visible = true;
        }
    }
    protected void hdnMenu_ValueChanged(object sender, EventArgs e)
    {
        // Copies the hidden field's value into the menu box when it changes on postback.
        // btnSave_Click later reads the menu id from that box.
        txtMenu.Text = hdnMenu.Value;
    }

}
