/*
 * Lists, adds, edits and deletes language records through a grid page with two views: view 0 holds
 * the grid and view 1 the edit form. Each data call builds a fresh BridaFen.LocalizationMast from
 * the session "Provider" value. FillGrid loads the list into SqlDataSource1, applies the optional
 * search filter and rebinds, and most actions end by calling it again. The hidden field hdnLocId
 * carries the record id from the grid or "Add New" through to save, where 0 marks a new record.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class SpineLoc_LocMast : System.Web.UI.Page
{
    /// <summary>
    /// Holds the data object from the latest call only; every handler replaces it with a new
    /// instance before use, so no state carries between calls.
    /// </summary>
    BridaFen.LocalizationMast objLocalizationMast = null;
    
    /// <summary>
    /// Column positions in GridView1, used for the cell lookups below; they must follow the grid's
    /// column order.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    /// <summary>
    /// The id column is hidden in RowDataBound but still bound, so its cell text is where delete
    /// and edit read the record id.
    /// </summary>
    private const int cLocId = 2;
    private const int cLocalName = 3;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET does not accept a theme change after
        // this stage.
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so a message shows only for the postback that set
        // it.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        if (IsPostBack == false)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");

            // A result of 0 stops the first load before the grid is filled, which leaves the page
            // empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
    }
    private void FillGrid()
    {
        try
        {
            // The whole list is fetched again on each call, and FilterExpression then narrows it
            // in memory on the data source.
            objLocalizationMast = new BridaFen.LocalizationMast(Convert.ToString(Session["Provider"]));
            objLocalizationMast.getLocalizationMastList(ref SqlDataSource1, string.Empty);

            if (txtSearch.Text.Trim() != string.Empty)
            {
                // Builds a prefix match on the chosen column. For example, field LocalName with
                // search text Fr gives Convert( LocalName,'System.String') like 'Fr%', and any
                // quote in the text is doubled so it stays inside the literal.
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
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
            // Passing false to Redirect lets the current request finish rather than aborting the
            // thread, and the error page reads the stored exception.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #region FOR CONTROLS
    private void emptyFill()
    {
        txtLocalName.Text = string.Empty;
    }
    #endregion
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                emptyFill();
                // An id of 0 tells save to create a new record and not update an existing one.
                hdnLocId.Value = "0";
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                int i = 0;
                bool itemPresent = false;
                bool deletedSuccessfully = true;
                string errMsg = string.Empty;
                CheckBox chkDelete = null;
                
                objLocalizationMast = new BridaFen.LocalizationMast(Convert.ToString(Session["Provider"]));
                // Goes through the rows of the current grid page only, deleting every checked and
                // enabled row one at a time. It stops at the first failed delete, so rows deleted
                // before that point stay deleted and errMsg keeps the error for that row.
                while (i < GridView1.Rows.Count)
                {
                    errMsg = string.Empty;
                    chkDelete = (CheckBox)GridView1.Rows[i].Cells[cChk].FindControl("chkItem");
                    if (chkDelete != null)
                    {
                        if (chkDelete.Enabled == true && chkDelete.Checked == true)
                        {
                            itemPresent = true;
                            // Val turns the hidden id text into a number and gives 0 when the text
                            // is not numeric.
                            if (!objLocalizationMast.deleteLocalizationMast(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[cLocId].Text)), ref errMsg))
                            {
                                deletedSuccessfully = false;
                                break;
                            }
                        }
                    }
                    i++;
                }

                // The messages are told apart: nothing selected, a delete that failed with the
                // error returned, or success, which refills the grid.
                if (itemPresent == false)
                {
                    lblErrMsg.Text = "* Please select a record.";
                }
                else
                {
                    if (deletedSuccessfully == false)
                    {
                        lblErrMsg.Text = "Record not deleted." + "<br/>" + errMsg;
                    }
                    else
                    {
                        if (deletedSuccessfully == true)
                        {
                            FillGrid();
                        }
                    }
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu text works as the toggle state. The leading space has to match the item
                // text exactly, or neither branch runs.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else
                {
                    if (Menu1.Items[2].Text == " Hide Filter")
                    {
                        // Hiding the filter also clears the search and refills, so the grid does
                        // not stay filtered while the filter box is hidden.
                        txtSearch.Text = string.Empty;
                        FillGrid();
                        Menu1.Items[2].Text = " Filter Data";
                        MultiView2.ActiveViewIndex = -1;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the search field drops the old search text, then sorts the full list by the new
        // field.
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so "No record found" covers both an empty table and a filter that
        // matches nothing.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No record found";
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cLocId].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Header settings: column widths, the "Language" caption, and the one-time fill of
                // the search-field list, which is done here only while it is still empty.
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(10, UnitType.Pixel);
                e.Row.Cells[cLocalName].Width = new Unit(720, UnitType.Pixel);
                e.Row.Cells[cLocalName].Text = "Language";

                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Language", "LocalName"));
                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The row whose id is 1 is disabled, so it cannot be used from the grid.
                if (Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cLocId].Text) == 1)
                {
                    e.Row.Enabled = false;                    
                }
            }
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
            emptyFill();
            objLocalizationMast = new BridaFen.LocalizationMast(Convert.ToString(Session["Provider"]));
            // Loads the full record by the hidden id, and the form is then filled from the loaded
            // object rather than from the grid cells.
            objLocalizationMast.callFillLocalizationMast(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.SelectedRow.Cells[cLocId].Text)));
            hdnLocId.Value = Convert.ToString(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objLocalizationMast.LocId)));
            txtLocalName.Text = Convert.ToString(objLocalizationMast.LocalName);            
            // Clears the selection so no row stays highlighted when the user goes back to the
            // grid.
            GridView1.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #region FOR VALIDATION AND SAVE
    private bool validateData()
    {
        try
        {
            bool validatedSuccessfully = true;
            string errMsg = string.Empty;
            
            // Both checks always run. If both fail, the integrity message overwrites the
            // blank-name message.
            if (txtLocalName.Text.Trim() == string.Empty)
            {
                validatedSuccessfully = false;
                lblErrMsg.Text = "* Language can not be blank.";
            }
            objLocalizationMast = new BridaFen.LocalizationMast(Convert.ToString(Session["Provider"]));
                        
            //CHECK FOR INTEGRITY
            if (objLocalizationMast.checkEntryLocalizationMast(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnLocId.Value)), txtLocalName.Text.Trim(), ref errMsg) == false)
            {
                validatedSuccessfully = false;
                lblErrMsg.Text = errMsg;
            }
            
            return validatedSuccessfully;
        }
        catch (Exception)
        {
            // Any exception here just blocks the save, and no error message is set.
            return false;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (validateData() == true)
            {
                objLocalizationMast = new BridaFen.LocalizationMast(Convert.ToString(Session["Provider"]));
                // Val of the hidden field is 0 for a new record and the loaded id for an edit.
                objLocalizationMast.LocId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnLocId.Value));
                objLocalizationMast.LocalName = txtLocalName.Text.Trim();
                // On success the grid is refilled and the page returns to the list; on failure the
                // form stays open with a message.
                if (objLocalizationMast.saveLocalizationMast() == true)
                {
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    lblMsg.Text = "Record not saved";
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
        // Returns to the grid without saving or refilling, so the form's edits are dropped.
        MultiView1.ActiveViewIndex = 0;
    }
    #endregion
}
