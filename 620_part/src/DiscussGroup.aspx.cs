/*
 * Manages discussion groups on one Web Forms page: a grid lists them, a filter narrows the list, a
 * second view adds or edits one, and checked rows can be deleted. LoadDataInGridView is the single
 * refresh path: it asks BrasaRo.DiscussGroup to fill SqlDataSource1, applies any search filter and
 * rebinds GridView1, and the save, delete, paging, search and filter handlers all go through it.
 * The hidden field hdnDGId carries the id of the group in the form between postbacks. It is set to
 * "0" by Add New and to a row's id by grid selection, and Save reads it back. Most handlers catch
 * any exception, store it in GlobalFunctions.gException and redirect to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;


public partial class GDB_DiscussGroup : System.Web.UI.Page
{

    /// <summary>
    /// Cell positions in GridView1 rows; they must match the column order in the markup, because
    /// cells are addressed by index when hiding, sizing and reading the id and name.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cDGId = 2;
    const int cDGName = 3;
    const int cDGDesc = 4;

    /// <summary>
    /// Recreated in each method that needs it, so no state is carried through this field from one
    /// method to the next.
    /// </summary>
    BrasaRo.DiscussGroup objDiscussGroup = null;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET rejects a change to Page.Theme
        // in later stages.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Labels keep their text through view state, so they are emptied on every request to
            // stop old messages from showing again.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg0.Text = "";
            lblErrMsg0.Text = "";

            if (!(IsPostBack))
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // When access validation returns 0, the rest of first-load setup is skipped: the
                // grid is not bound and the list view is not selected.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");

                GridView1.PageSize = General.GridPageSize;

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
                {
                    // Keeps the menu query string for the outgoing links, so for example mnusr=12
                    // gives "~/GDB/AssignDiscussGroup.aspx?mnusr=12".
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                LoadDataInGridView();

                // The client script receives the rendered ClientID, not the server ID, so that it
                // can find the description box in the page.
                txtDGDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtDGDesc.ClientID + "')");
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void LoadDataInGridView()
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();

            objDiscussGroup.FillDiscussGroupMastList(ref SqlDataSource1, false);
            // A filter is applied only when a field and search text are both given; the blank
            // first item in drpFields gives "" and so clears the filter.
            if (drpFields.Text != "" && txtSearch.Text.Trim() != "")
            {
                // Builds a prefix match with embedded quotes doubled; for example field DGName and
                // text O'Ne give "DGName like 'O''Ne%'".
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
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Actions are chosen by the menu item's visible text, so renaming an item in the
            // markup silently disables its branch.
            if (e.Item.Text.Trim() == "Add New")
            {
                ClearControls();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteDiscussGroupGroup();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                // The same item toggles between showing and hiding the filter by swapping its own
                // text.
                e.Item.Text = "Hide Filter";
                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                // Selects the blank item so that LoadDataInGridView drops the filter before
                // rebinding.
                drpFields.Text = "";
                LoadDataInGridView();
                MultiView2.ActiveViewIndex = -1;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (InputValidation())
            {
                SaveDiscussGroupGroup();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// The checks stop at the first failure, so only one message is shown at a time; any exception
    /// counts as invalid and shows no message.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            bool blnReturn = true;
            if (txtDGName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Discussion group can not be blank.", "Error");
                blnReturn = false;
            }
            else if (General.SpecialChars(txtDGName.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Discussion group can not contain special characters.", "Error");
                blnReturn = false;
            }
            else if ((txtDGDesc.Text.Trim() != "" && General.SpecialChars(txtDGDesc.Text.Trim()) == false))
            {
                Message.ShowError_UP(this, "* Description can not contain special characters.", "Error");
                blnReturn = false;
            }
            else if ((txtDGDesc.Text.Length > 255))
            {
                Message.ShowError_UP(this, "* Description can not be more than 255 characters", "Error");
                blnReturn = false;
            }

            return blnReturn;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private void SaveDiscussGroupGroup()
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();

            // Takes "0" after Add New, or the id copied from the selected grid row.
            objDiscussGroup.DGId = Convert.ToInt32(hdnDGId.Value);
            objDiscussGroup.DGName = txtDGName.Text.Trim();
            objDiscussGroup.DGDesc = txtDGDesc.Text.Trim();

            // A duplicate name is reported before any save, and the form view stays open so the
            // user can correct it.
            if (objDiscussGroup.CheckDGNameExist())
            {
                Message.ShowInfo_UP(this, "Discussion group name already exist ", "Info");
                return;
            }

            if (objDiscussGroup.SaveDiscussGroupMast())
            {
                // The list is refreshed and shown again only after a successful save; on failure
                // the form stays visible with its values.
                LoadDataInGridView();
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ClearControls()
    {
        try
        {
            hdnDGId.Value = "0";
            txtDGName.Text = "";
            txtDGDesc.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                // The id cell is hidden in RowDataBound but keeps its text on the server, which is
                // read here as the key of the record to edit.
                hdnDGId.Value = GridView1.SelectedRow.Cells[cDGId].Text;
                ShowDiscussGroupGroupData();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ShowDiscussGroupGroupData()
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();

            objDiscussGroup.DGId = Convert.ToInt32(hdnDGId.Value);
            objDiscussGroup.FillDiscussGroupMastDetails();

            txtDGName.Text = objDiscussGroup.DGName;
            txtDGDesc.Text = objDiscussGroup.DGDesc;

            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cDGId].Visible = false;
                e.Row.Cells[cDGName].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cDGName].Text = "Discussion Group ";
                e.Row.Cells[cDGDesc].Width = new Unit(70, UnitType.Percentage);
                e.Row.Cells[cDGDesc].Text = "Description ";

                // Items added here persist through view state, so they are added only while the
                // list is empty, which avoids duplicates on later binds. The values DGName and
                // DGDesc become the column names in the filter expression and in the sort.
                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem("Discussion Group", "DGName"));
                    drpFields.Items.Add(new ListItem("Description", "DGDesc"));
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The id column is hidden in data rows as well as in the header, so the columns
                // stay aligned.
                e.Row.Cells[cDGId].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        LoadDataInGridView();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // A zero row count covers both an empty table and a filter that matches nothing.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            return;
        }
        else
        {
            lblMsg.Text = "";
            lblMsg0.Text = "";
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }

    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            // Sorting is applied after the rebind, by the chosen field in ascending order.
            GridView1.Sort(drpFields.SelectedValue, System.Web.UI.WebControls.SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void DeleteDiscussGroupGroup()
    {
        try
        {
            objDiscussGroup = new BrasaRo.DiscussGroup();
            bool blnRecSel = false;
            bool blnRecDel = false;

            // Each enabled, checked row is deleted in turn with the same object and a new DGId.
            // The loop stops at the first linked group or failed delete, and rows already deleted
            // stay deleted. For example, with A, B and C checked and B linked, A is removed, an
            // error names B, and C is left.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkSel = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chkSel.Enabled)
                {
                    if (chkSel.Checked)
                    {
                        blnRecSel = true;
                        objDiscussGroup.DGId = Convert.ToInt32(GridView1.Rows[i].Cells[cDGId].Text);

                        if (objDiscussGroup.CheckDiscussGroupLinked())
                        {
                            Message.ShowError_UP(this, "Can not delete discussion group : " + GridView1.Rows[i].Cells[cDGName].Text + ". Its linked with other records.", "Error");
                            break;
                        }

                        if (objDiscussGroup.DeleteDiscussGroupMast())
                        {
                            blnRecDel = true;
                        }
                        else
                        {
                            Message.ShowError_UP(this, "Can not delete discussion group : " + GridView1.Rows[i].Cells[cDGName].Text, "Error");
                            break;
                        }
                    }
                }

            }
            // The prompt appears only when no enabled row was checked; the grid is rebound only if
            // at least one delete succeeded.
            if (!blnRecSel)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (blnRecDel)
                {
                    LoadDataInGridView();
                }

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Switches back to the list without clearing the form; the fields are reset on the next
        // Add New or filled again by a selection.
        MultiView1.ActiveViewIndex = 0;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // Rebinding applies the current search filter to the new page.
        LoadDataInGridView();
    }

    protected void lnkbtnAssignDiscussGroup_Click(object sender, EventArgs e)
    {
        // Passing false does not end the response at once; the stored menu query string is
        // appended so that the target page knows its menu.
        Response.Redirect("~/GDB/AssignDiscussGroup.aspx?" + hdnBackPageMnu.Value, false);
    }

    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/GDB/DissGrpEmpReport.aspx?" + hdnBackPageMnu.Value, false);
    }
}
