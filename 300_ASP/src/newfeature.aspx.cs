/*
 * Lists feature records in a filterable, pageable grid and edits a chosen record's description and
 * visibility through a chain of dropdowns: web version, top menu, menu, sub menu, field caption.
 * Each dropdown's change handler clears every lower level, then asks HomePageComp for the children
 * of the current choice, so the lists must be filled in that order. Selecting a grid row loads the
 * record and replays that chain to restore its place in the menus. Saving sends the editor text
 * and checkbox state for the FeatureId chosen in the field-caption list. Page_Load, as written,
 * clears the labels, hides UpdatePanel1 and redirects every request to the log-off page.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Web.Security;
using SpineCommon;
using BridaFen;

partial class ADM_NewFeature : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt from Session["Provider"] in each method that uses it; within
    /// GridView1_SelectedIndexChanged the same instance carries the loaded record from
    /// CallFillFeatureListInfo to the property reads that follow.
    /// </summary>
    HomePageComp objHomePageComp = null;
    /// <summary>
    /// Cell indexes of the grid's columns in bound order, used by RowDataBound to hide and relabel
    /// cells; if the data source changes its column order, these must change with it.
    /// </summary>
    const int cchk = 0;
    const int cEdit = 1;
    const int cFeatureId = 2;

    const int cSrId_menu = 3;
    const int cWebVersion = 4;
    const int cTopMenuId = 5;
    const int cTop_menu_title = 6;
    
    const int cmenu_id = 7;
    const int cmenu_title = 8;
    const int csub_menu_id = 9;
    const int cSub_menu_title = 10;

    const int cFeatureTag = 11;    

    const int cFieldCaption = 12;
    const int cFeatureDesc = 13;
    const int cIsVisible = 14;
    const int csubLinkUrl = 15;
    const int cmenu_order = 16;

    /// <summary>
    /// A page theme can only be assigned in or before PreInit, which is why this runs here and not
    /// in Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    
    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            lblErrMsg.Text = "Invalid Request";
            UpdatePanel1.Visible = false;

            // The single-argument Redirect ends the response, so nothing after it in this
            // request's pipeline is meant to run.
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception)
        {
        }
    } 
    #endregion

    #region EmployeesGrid
    /// <summary>
    /// Rebinds SqlDataSource1 and applies the search box as a prefix match on the column chosen in
    /// cboFields; with an empty box or no column chosen, the filter is cleared.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objHomePageComp = new HomePageComp(System.Convert.ToString(Session["Provider"]));
            objHomePageComp.getFeatureListInfoList(ref SqlDataSource1, "");

            string sfilter = string.Empty;

            // The check trims the text, but the non-Visible branch builds its filter from the
            // untrimmed text, so leading spaces stay part of the pattern.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                // The grid shows Yes/No for visibility while the data holds 0/1, so the words are
                // mapped back; for example " YES " becomes "1" and the filter reads like '1%'. Any
                // other text is used as typed.
                if (cboFields.SelectedItem.Text == "Visible")
                {
                    if (txtSearch.Text.Trim().ToLower() == "yes")
                    {
                        sfilter = "1";
                    }
                    else if (txtSearch.Text.Trim().ToLower() == "no")
                    {
                        sfilter = "0";
                    }
                    else
                    {
                        sfilter = txtSearch.Text;
                    }

                    // The column is converted to text so LIKE works on numeric columns too, and
                    // single quotes are doubled so a search such as O'Neil stays inside the filter
                    // literal.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like " + "'" + sfilter.Replace("'", "''") + "%'";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like " + "'" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            // The exception is kept in a shared global for the error page to read; Redirect is
            // called with false, so the current request keeps running instead of ending here.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region GridView1_RowDataBound
    /// <summary>
    /// Runs for every grid row: hides key and helper columns, fills the search-column list from the
    /// header once, relabels headers, and rewrites data cells for display.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header and data cells are hidden together so the columns stay aligned.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cchk].Visible = false;

                e.Row.Cells[cFeatureId].Visible = false;
                e.Row.Cells[cSrId_menu].Visible = false;
                e.Row.Cells[cTopMenuId].Visible = false;
                e.Row.Cells[cmenu_id].Visible = false;
                e.Row.Cells[cmenu_title].Visible = false;
                e.Row.Cells[csub_menu_id].Visible = false;
                e.Row.Cells[cSub_menu_title].Visible = false;
                e.Row.Cells[cFeatureTag].Visible = false;
                e.Row.Cells[cmenu_order].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The list is filled only while empty, so later bindings keep the user's current
                // choice.
                if (cboFields.Items.Count == 0)
                {
                    // Walking the cells from last to first while inserting at index 0 leaves the
                    // list in column order. Header text is matched before the relabeling below,
                    // while it still holds the raw column names.
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "webversion":
                                cboFields.Items.Insert(0, "Web Version");
                                cboFields.Items[0].Value = "webversion";
                                break;
                            case "top_menu_title":
                                cboFields.Items.Insert(0, "Top Menu");
                                cboFields.Items[0].Value = "top_menu_title";
                                break;
                            case "menu_title":
                                cboFields.Items.Insert(0, "Menu");
                                cboFields.Items[0].Value = "menu_title";
                                break;
                            case "sub_menu_title":
                                cboFields.Items.Insert(0, "Sub Menu");
                                cboFields.Items[0].Value = "sub_menu_title";
                                break;
                            case "fieldcaption":
                                cboFields.Items.Insert(0, "Field Caption");
                                cboFields.Items[0].Value = "fieldcaption";
                                break;
                            case "featuredesc":
                                cboFields.Items.Insert(0, "Description");
                                cboFields.Items[0].Value = "featuredesc";
                                break;
                            case "isvisible":
                                cboFields.Items.Insert(0, "Visible");
                                cboFields.Items[0].Value = "isvisible";
                                break;
                            case "sublinkurl":
                                cboFields.Items.Insert(0, "Sub Link");
                                cboFields.Items[0].Value = "sublinkurl";
                                break;
                        }
                    }
                }

                // Cells 4 and 6 are the web-version and top-menu-title columns; column 6 is
                // renamed because data rows append the menu and sub-menu titles to it.
                e.Row.Cells[4].Text = "Web Version";                
                e.Row.Cells[6].Text = "For Info";
                e.Row.Cells[cFieldCaption].Text = "Field Caption";
                e.Row.Cells[cFeatureDesc].Text = "Description";
                e.Row.Cells[cIsVisible].Text = "Visible";
                e.Row.Cells[csubLinkUrl].Text = "Sub Link";                
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Builds a path in the top-menu cell, for example "Payroll --> Salary --> Slip".
                // Cell text is HTML-encoded, so an empty bound value arrives as "&nbsp;". Decoding
                // before Trim lets that count as empty. The appended text stays encoded.
                e.Row.Cells[6].Text += Server.HtmlDecode(e.Row.Cells[cmenu_title].Text).Trim() != string.Empty ? " --> " + e.Row.Cells[cmenu_title].Text : "";
                e.Row.Cells[6].Text += Server.HtmlDecode(e.Row.Cells[cSub_menu_title].Text).Trim() != string.Empty ? " --> " + e.Row.Cells[cSub_menu_title].Text : "";

                // Only exact "0" and "1" are mapped; any other value is left as it came.
                if (e.Row.Cells[cIsVisible].Text == "0")
                {
                    e.Row.Cells[cIsVisible].Text = "No";
                }
                else if (e.Row.Cells[cIsVisible].Text == "1")
                {
                    e.Row.Cells[cIsVisible].Text = "Yes";
                }

                // The description is decoded, then the non-greedy pattern strips each tag
                // separately, so "<b>New</b> report" shows as "New report" instead of losing
                // everything between the first "<" and the last ">".
                if (Server.HtmlDecode(e.Row.Cells[cFeatureDesc].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cFeatureDesc].Text = System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(e.Row.Cells[cFeatureDesc].Text), "<.*?>", string.Empty);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Rebinding after a page change keeps the current filter applied to the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available.";
        }
    }

    /// <summary>
    /// The search box is cleared first so FillGrid drops the filter, then the grid is sorted
    /// ascending on the newly chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        FillGrid();
        this.GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Resets the edit view for a new entry: FeatureId "0", empty editor, first item in each list
    /// that has items, and cleared hidden fields. The dropdowns' Enabled state is left unchanged.
    /// </summary>
    private void EmptyFill()
    {
        hdnFeatureId.Value = "0";
        Editor1.Content = string.Empty;

        if (drpWebVersion.Items.Count > 0)
        {
            drpWebVersion.SelectedIndex = 0;
        }

        if (drpTopMenu.Items.Count > 0)
        {
            drpTopMenu.SelectedIndex = 0;
        }

        if (drpMenu.Items.Count > 0)
        {
            drpMenu.SelectedIndex = 0;
        }

        if (drpSubMenu.Items.Count > 0)
        {
            drpSubMenu.SelectedIndex = 0;
        }

        if (drpFieldCaption.Items.Count > 0)
        {
            drpFieldCaption.SelectedIndex = 0;
        }
        chkShow.Checked = false;
        hdnNewFeature.Value = string.Empty;
        hdnFilterCond.Value = string.Empty;
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // "Add New" is matched on the item's text, while the filter toggle below is matched on
            // its value.
            if (e.Item.Text.Trim() == "Add New")
            {
                if (drpWebVersion.Items.Count == 0)
                {
                    lblErrMsg.Text = "* This feature is not yet available.";
                }
                else
                {
                    EmptyFill();
                    // After EmptyFill has selected the first web version, calling the handler
                    // directly loads that version's top menus; sender and e are not used by the
                    // handler.
                    drpWebVersion_SelectedIndexChanged(null, null);
                    MultiView1.ActiveViewIndex = 1;
                }

            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The toggle keys off the first menu item's caption, leading space included, and
                // flips it between the two captions.
                if (Menu1.Items[0].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[0].Text = " Hide Filter";
                }
                else if (Menu1.Items[0].Text == " Hide Filter")
                {
                    // Hiding the filter also clears the search text and rebinds, so the grid shows
                    // all rows again.
                    txtSearch.Text = string.Empty;
                    FillGrid();
                    Menu1.Items[0].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    #region ValidateData()
    /// <summary>
    /// Only the top-menu choice is checked; the blank item inserted at the head of that list
    /// carries an empty value, so leaving it selected fails here.
    /// </summary>
    private Boolean ValidateData()
    {
        Boolean flag = true;

        if (drpTopMenu.SelectedValue == string.Empty)
        {
            flag = false;
            lblErrMsg.Text = "* Please select proper options."; return flag;
        }

        return flag;
    }
    #endregion

    #region btnSave_Click
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateData())
            {
                byte IsVisible = 0;

                // The checkbox is stored as a byte, 1 when checked and 0 otherwise.
                IsVisible = Convert.ToByte((chkShow.Checked == true) ? 1 : 0);

                objHomePageComp = new HomePageComp(System.Convert.ToString(Session["Provider"]));

                // The record to update is taken from the field-caption list's value, which
                // FillMenus binds to FeatureId, not from hdnFeatureId. Val reads the leading
                // number, so an empty value becomes 0 and "12abc" becomes 12.
                if (objHomePageComp.UpdateFeatureListInfo(Server.HtmlDecode(Editor1.Content).Trim(), IsVisible, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(drpFieldCaption.SelectedValue ?? ""))))
                {
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    lblErrMsg.Text = "Record not saved.";
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    protected void hdnNewFeature_ValueChanged(object sender, EventArgs e)
    {
    }

    #region FillMenus
    /// <summary>
    /// pReqFor, compared case-insensitively, picks which dropdown gets the rows; pMnuFilter carries
    /// the parent level's selected value. An unknown pReqFor still runs the query but binds
    /// nothing.
    /// </summary>
    private void FillMenus(string pReqFor, string pMnuFilter, string pWebVersion, string pFilter)
    {
        try
        {
            objHomePageComp = new HomePageComp(System.Convert.ToString(Session["Provider"]));

            DataTable dt = objHomePageComp.getNewFeatureMenus(pReqFor, pMnuFilter, pWebVersion, pFilter);

            if (pReqFor.ToLower() == "topmenu")
            {
                drpTopMenu.DataSource = dt;
                drpTopMenu.DataValueField = "TopMenuId";
                drpTopMenu.DataTextField = "menu_title";
                drpTopMenu.DataBind();
            }
            else if (pReqFor.ToLower() == "middlemenu")
            {
                drpMenu.DataSource = dt;
                drpMenu.DataValueField = "menu_id";
                drpMenu.DataTextField = "menu_title";
                drpMenu.DataBind();
            }
            else if (pReqFor.ToLower() == "submenu")
            {
                drpSubMenu.DataSource = dt;
                drpSubMenu.DataValueField = "SrId_menu";
                drpSubMenu.DataTextField = "menu_title";
                drpSubMenu.DataBind();
            }
            else if (pReqFor.ToLower() == "fieldcaption")
            {
                drpFieldCaption.DataSource = dt;
                drpFieldCaption.DataValueField = "FeatureId";
                drpFieldCaption.DataTextField = "FieldCaption";
                drpFieldCaption.DataBind();
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region setVisibility
    /// <summary>
    /// Hides the labels and dropdowns of every level below mFor and rebinds them to a null source;
    /// the level named by mFor itself is left as it is. An unknown mFor changes nothing.
    /// </summary>
    private void setVisibility(string mFor)
    {
        try
        {
            if (mFor == "webversion")
            {
                lblTopMenu.Visible = false;
                drpTopMenu.Visible = false;
                lblMenu.Visible = false;
                drpMenu.Visible = false;
                lblSubMenu.Visible = false;
                drpSubMenu.Visible = false;
                lblFieldCaption.Visible = false;
                drpFieldCaption.Visible = false;

                drpTopMenu.DataSource = null;
                drpTopMenu.DataBind();
                drpMenu.DataSource = null;
                drpMenu.DataBind();
                drpSubMenu.DataSource = null;
                drpSubMenu.DataBind();
                drpFieldCaption.DataSource = null;
                drpFieldCaption.DataBind();
            }
            else if (mFor == "topmenu")
            {
                lblMenu.Visible = false;
                drpMenu.Visible = false;
                lblSubMenu.Visible = false;
                drpSubMenu.Visible = false;
                lblFieldCaption.Visible = false;
                drpFieldCaption.Visible = false;

                drpMenu.DataSource = null;
                drpMenu.DataBind();
                drpSubMenu.DataSource = null;
                drpSubMenu.DataBind();
                drpFieldCaption.DataSource = null;
                drpFieldCaption.DataBind();
            }
            else if (mFor == "middlemenu")
            {
                lblSubMenu.Visible = false;
                drpSubMenu.Visible = false;
                lblFieldCaption.Visible = false;
                drpFieldCaption.Visible = false;

                drpSubMenu.DataSource = null;
                drpSubMenu.DataBind();
                drpFieldCaption.DataSource = null;
                drpFieldCaption.DataBind();
            }
            else if (mFor == "submenu")
            {
                lblFieldCaption.Visible = false;
                drpFieldCaption.Visible = false;

                drpFieldCaption.DataSource = null;
                drpFieldCaption.DataBind();
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    protected void drpWebVersion_SelectedIndexChanged(object sender, EventArgs e)
    {
        setVisibility("webversion");

        // An empty selection leaves every lower level hidden, as setVisibility just set it.
        if (drpWebVersion.SelectedValue != string.Empty)
        {
            FillMenus("topmenu", "", drpWebVersion.SelectedValue, "");
            lblTopMenu.Visible = true;
            drpTopMenu.Visible = true;

            if (drpTopMenu.Items.Count > 0)
            {
                // A blank first entry means no top menu is preselected, so the user's first real
                // pick raises the change event; ValidateData also treats this blank as no choice.
                drpTopMenu.Items.Insert(0, new ListItem("", ""));
            }
        }
    }

    protected void drpTopMenu_SelectedIndexChanged(object sender, EventArgs e)
    {
        setVisibility("topmenu");

        if (drpTopMenu.SelectedValue != string.Empty)
        {
            // Children are queried by the selected parent and the current web version together;
            // the menu and sub-menu handlers below follow the same pattern.
            FillMenus("middlemenu", drpTopMenu.SelectedValue, drpWebVersion.SelectedValue, "");
            lblMenu.Visible = true;
            drpMenu.Visible = true;

            if (drpMenu.Items.Count > 0)
            {
                drpMenu.Items.Insert(0, new ListItem("", ""));
            }
        }
    }

    protected void drpMenu_SelectedIndexChanged(object sender, EventArgs e)
    {
        setVisibility("middlemenu");

        if (drpMenu.SelectedValue != string.Empty)
        {
            FillMenus("submenu", drpMenu.SelectedValue, drpWebVersion.SelectedValue, "");
            lblSubMenu.Visible = true;
            drpSubMenu.Visible = true;

            if (drpSubMenu.Items.Count > 0)
            {
                drpSubMenu.Items.Insert(0, new ListItem("", ""));
            }
        }
    }

    protected void drpSubMenu_SelectedIndexChanged(object sender, EventArgs e)
    {
        setVisibility("submenu");

        if (drpSubMenu.SelectedValue != string.Empty)
        {
            // The field-caption list gets no blank entry, so its first caption is selected as soon
            // as it is filled.
            FillMenus("fieldcaption", drpSubMenu.SelectedValue, drpWebVersion.SelectedValue, "");
            lblFieldCaption.Visible = true;
            drpFieldCaption.Visible = true;
        }
    }

    /// <summary>
    /// Loads the selected row's record and restores the edit view to match it, then locks the menu
    /// choices.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            EmptyFill();

            string sWebVer = string.Empty;
            string sTopId = string.Empty;
            string sMenuId = string.Empty;
            string sSubMenuId = string.Empty;
            string sfieldcaptionId = string.Empty;

            objHomePageComp = new HomePageComp(System.Convert.ToString(Session["Provider"]));

            // Val turns a blank or "&nbsp;" id cell into 0 instead of throwing.
            objHomePageComp.CallFillFeatureListInfo(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.SelectedRow.Cells[cFeatureId].Text ?? "")));

            // string.Concat over the boxed value turns null into an empty string, which Val turns
            // into 0, so a missing id yields "0" instead of an exception.
            hdnFeatureId.Value = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(string.Concat((object)objHomePageComp.FeatureId)));
            Editor1.Content = Convert.ToString(objHomePageComp.FeatureDesc ?? "");

            if (Microsoft.VisualBasic.Conversion.Val(string.Concat((object)objHomePageComp.IsVisible)) == 1)
            {
                chkShow.Checked = true;
            }
            else
            {
                chkShow.Checked = false;
            }

            sWebVer = Convert.ToString(objHomePageComp.WebVersion ?? "");
            sTopId = Convert.ToString(objHomePageComp.TopMenuId ?? "");
            sMenuId = Convert.ToString(objHomePageComp.menu_id ?? "");
            sSubMenuId = Convert.ToString(string.Concat((object)objHomePageComp.SrId_menu));
            sfieldcaptionId = Convert.ToString(string.Concat((object)objHomePageComp.FeatureId));

            // Each SelectedValue is set before its handler is called, because the handler fills
            // the next list from that value. When a list has items and the value is not among
            // them, the setter throws and control lands in the catch below.
            drpWebVersion.SelectedValue = sWebVer;
            drpWebVersion_SelectedIndexChanged(null, null);

            drpTopMenu.SelectedValue = sTopId;
            drpTopMenu_SelectedIndexChanged(null, null);

            // The menu and sub-menu values are checked with FindByValue first, so an unmatched
            // value skips that level instead of throwing.
            if (drpMenu.Items.FindByValue(sMenuId) != null)
            {
                drpMenu.SelectedValue = sMenuId;
                drpMenu_SelectedIndexChanged(null, null);
            }

            if (drpSubMenu.Items.FindByValue(sSubMenuId) != null)
            {
                drpSubMenu.SelectedValue = sSubMenuId;
                drpSubMenu_SelectedIndexChanged(null, null);
            }
            else
            {
                // When the sub menu cannot be selected, the field captions are still loaded
                // straight from the stored sub-menu id, provided it is not blank.
                setVisibility("submenu");

                if (sSubMenuId.Trim() != string.Empty)
                {
                    FillMenus("fieldcaption", sSubMenuId.Trim(), drpWebVersion.SelectedValue, "");
                    lblFieldCaption.Visible = true;
                    drpFieldCaption.Visible = true;
                }
            }

            if (drpFieldCaption.Items.FindByValue(sfieldcaptionId) != null)
            {
                drpFieldCaption.SelectedValue = sfieldcaptionId;
            }

            // All five dropdowns are disabled so an edited record's menu placement cannot be
            // changed from this view.
            drpWebVersion.Enabled = false;
            drpTopMenu.Enabled = false;
            drpMenu.Enabled = false;
            drpSubMenu.Enabled = false;
            drpFieldCaption.Enabled = false;


            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
