/*
 * Lets a user pick a module, a page and a language, list that page's labels for the language in
 * GridView1, type user label text, and save or delete the checked rows. On the first request
 * Page_Load fills the module list through LangMast, and bindDDL then fills the page and language
 * lists. btnOk_Click calls bindgrid, which loads rows into SqlDataSource1, binds the grid, copies
 * stored user labels into the row text boxes and then switches MultiView1 to its second view. Save
 * and delete walk the grid rows and read each row's checkbox and cell text by fixed column
 * position. Caught exceptions are stored in GlobalFunctions.gException, followed by a redirect to
 * ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineCommon;
using BridaFen;
public partial class LabelLanguageMast : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
{
    const int CDel = 0;
    const int CLblInfoId = 1;
    const int ClblName = 2;
    const int ClblValue = 3;
    const int CLangName = 4;
    const int CRepresentLangName = 5;
    const int CMenuSrNo = 6;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both messages are cleared on every request, so when btnOk_Click tests them it sees only
        // messages set during the current postback.
        lblErr.Text = "";
        lblMsg.Text = "";
        if (Page.IsPostBack == false)
        {
            LangMast lanObj = new LangMast();
            lanObj.GetMenu_ForLabelList(ref SqlDataSource4);
            drpModuleId.DataBind();
            MultiView1.ActiveViewIndex = 0;
            bindDDL();
        }

    }
  private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme may only be assigned in PreInit or earlier, which is why the theme is loaded
        // here and not in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Rebinds the page list for the selected module and rebinds the language list. It is called
    /// from Page_Load and again whenever the module changes.
    /// </summary>
    private void bindDDL()
    {
        try
        {
        LangMast lanObj = new LangMast();
       
            DataSet ds = new DataSet();
            // The page list's text is menu_title and its value is SrId; bindgrid and btnSave later
            // parse that value as an int.
            ds = lanObj.GetMenuListForLabelList(Convert.ToString(drpModuleId.SelectedValue));
            dpPageList.DataSource = ds;
            dpPageList.DataTextField = "menu_title";
            dpPageList.DataValueField = "SrId";
            dpPageList.DataBind();
            lanObj.GetLanguage_ForLabelList(ref SqlDataSource1);
            dpLanguageList.DataSource = SqlDataSource1;
            dpLanguageList.DataTextField = "LocalName";
            dpLanguageList.DataValueField = "LocId";
            dpLanguageList.DataBind();
            // The inserted blank item has text and value "". If it stays selected,
            // Convert.ToInt32("") in bindgrid throws FormatException, and that ends in the
            // error-page redirect.
            dpLanguageList.Items.Insert(0, "");
            // The search field list is filled only when it is empty, so calling bindDDL again
            // after a module change does not add the three entries twice.
            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Label Name", "LabelName"));
                cboFields.Items.Add(new ListItem("Label Value", "LabelValue"));

                cboFields.Items.Add(new ListItem("Language", "LocalName"));
            }
         }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads the label rows for the selected page and language with "LabelName" in the argument
    /// slot that cboFields_SelectedIndexChanged fills from the chosen search field. It then binds
    /// GridView1 and puts each row's saved UserLabelName into its text box.
    /// </summary>
    private void bindgrid()
    {
        try
        {
            LangMast lanObj = new LangMast();
            lanObj.GetLabelInfoList(ref SqlDataSource1, Convert.ToInt32(dpPageList.SelectedValue), Convert.ToInt32(dpLanguageList.SelectedValue), "LabelName");
            GridView1.DataBind();

            DataTable ds = null;
            // The data source is selected a second time to get the rows as a DataTable. Data row i
            // is written into grid row i, so the loop relies on both being in the same order.
            ds = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (ds != null)
            {
                int i = 0;
                foreach (DataRow dr1 in ds.Rows)
                {
                    // Rows whose LocalName is "English" keep their text box as the grid bound it.
                    if (Convert.ToString(dr1["LocalName"]) != "English")
                    {
                        TemptxtUserVal = (TextBox)GridView1.Rows[i].FindControl("txtUserLabel");
                        TemptxtUserVal.Text = Convert.ToString(dr1["UserLabelName"]);

                    }
                    i = i + 1;
                    // Save is shown once at least one row exists. The empty-grid check below hides
                    // it again.
                    btnSave.Visible = true;

                }

            }
            if (GridView1.Rows.Count == 0)
            {

                // This message is what keeps btnOk_Click from switching away from the selection
                // view.
                lblMsg.Text = "No records found!";
                btnSave.Visible = false;
            }



        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
       
        bindgrid();
       
        if (lblMsg.Text == "" && lblErr.Text == "")
        {
            MultiView1.ActiveViewIndex = 1;

            // Only reached when bindgrid set no message, so the page title of the current
            // selection is shown above the label grid.
            Label2.Text = "SELECTED PAGE IS : " + dpPageList.SelectedItem.Text;

        }

    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // FillGrid rebinds and reapplies the current search filter for the new page.
        FillGrid();

    }
    protected void CancelBtn_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;

    }
    /// <summary>
    /// Same selection walk as the button handler below, except that rows whose cell 4 text is
    /// "English" are skipped with no message.
    /// </summary>
    void btnDelete_Click1()
    {

        LangMast lanObj = new LangMast();
        try
        {

            bool blnSel = true;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkBx = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBx.Checked == true)
                {
                    blnSel = false;
                    // Cell 1 holds the label id as text. Convert.ToInt16 throws for values above
                    // 32767, for example "40000", and the catch turns that into the error-page
                    // redirect.
                    lanObj.LabelInfoId = (Int16)(Convert.ToInt16(GridView1.Rows[i].Cells[1].Text));
                    if (GridView1.Rows[i].Cells[4].Text != "English")
                    {
                        bool bln = lanObj.DeleteLabelInfo(lanObj.LabelInfoId);
                        if (bln == false)
                        {
                            lblErr.Text = "* Reference records cannot be deleted";
                        }
                    }

                }
            }
            // blnSel stays true only if no checkbox was ticked, and then the grid is not rebound.
            if (blnSel == true)
            {
                lblErr.Text = "* Please select a record.";
                return;
            }
            bindgrid();

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }


    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            // The header checkbox is looked up again so that its current checked state drives the
            // loop.
            CheckBox chkBxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (chkBxHeader.Checked == true)
            {
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    chkBxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    // When checking all, only rows whose first cell is enabled are ticked.
                    // Unchecking below clears every row.
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        chkBxHeader.Checked = true;
                    }
                }

            }
            else
            {
                if (chkBxHeader.Checked == false)
                {

                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                        chkBxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        chkBxHeader.Checked = false;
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
    
    /// <summary>
    /// Header cells are renamed by matching their lowercased text against column names, and the
    /// labelinfoid header is hidden by name. In data rows, cells 2 and 4 are hidden by position.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {

                for (int i = 0; i < e.Row.Cells.Count; i++)
                {

                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "labelinfoid":
                            e.Row.Cells[i].Visible = false;
                            break;

                        case "menu_title":
                            e.Row.Cells[i].Text = "Page Title";
                            break;
                        case "labelname":
                            e.Row.Cells[i].Text = "Label";
                            break;
                        case "labelvalue":
                            e.Row.Cells[i].Text = "Label Text";
                            break;
                        case "userlabelname":
                            e.Row.Cells[i].Text = "User Label";
                            break;
                        case "lang_name":
                            e.Row.Cells[i].Text = "Language";
                            break;


                    }


                }
                e.Row.Cells[0].Width = 30;
                e.Row.Cells[1].Width = 35;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[4].Visible = false;
                // The hidden cell 4 receives the selected language's value, which is its LocId,
                // not its name.
                e.Row.Cells[4].Text = dpLanguageList.SelectedValue;



            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        // Returns to the selection view and drops the search text so a later listing starts
        // unfiltered.
        MultiView1.SetActiveView(View1);
    }
    /// <summary>
    /// Saves every checked row whose user label text box is not empty. A row's id is reused when
    /// CheckWhetherExists finds a label with the same name, language and page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        LangMast lanObj = new LangMast();

        try
        {

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // The id is reset for each row, so a row with no existing match is saved with 0
                // and does not inherit the previous row's id.
                lanObj.LabelInfoId = 0;
                TemptxtUserVal = (TextBox)GridView1.Rows[i].FindControl("txtUserLabel");
                CheckBox chkBx = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBx.Checked == true)
                {
                    if (TemptxtUserVal.Text != "")
                    {
                        lanObj.UserLabelName = TemptxtUserVal.Text;
                        lanObj.LocId = Convert.ToInt32(dpLanguageList.SelectedValue);
                        // An empty bound cell renders as "&nbsp;", so that text stands for an
                        // empty label name.
                        if (GridView1.Rows[i].Cells[2].Text != "&nbsp;")
                        {
                            lanObj.LabelName = Convert.ToString(GridView1.Rows[i].Cells[2].Text);
                        }
                        else
                        {
                            lanObj.LabelName = "";
                        }
                        if (GridView1.Rows[i].Cells[3].Text != "&nbsp;")
                        {
                            // Only the encoded apostrophe is turned back into a character, for
                            // example "Don&#39;t" becomes "Don't". Other HTML entities stay as
                            // they appear in the cell.
                            lanObj.LabelValue = Convert.ToString(GridView1.Rows[i].Cells[3].Text).Replace("&#39;", "'");
                        }
                        else
                        {
                            lanObj.LabelValue = "";
                        }

                        lanObj.MenuSrNo = Convert.ToInt32(dpPageList.SelectedValue);
                        // The raw cell text is passed here, so an empty label name reaches this
                        // lookup as "&nbsp;" rather than "".
                        int nId = lanObj.CheckWhetherExists(GridView1.Rows[i].Cells[2].Text, Convert.ToInt32(dpLanguageList.SelectedValue),
                         Convert.ToInt32(dpPageList.SelectedValue));
                        // A positive result marks an existing record. Otherwise LabelInfoId stays
                        // 0 from the reset above.
                        if (nId > 0)
                        {
                            lanObj.LabelInfoId = nId;
                        }
                        lanObj.SaveLabelInfo();
                        // A redirect with endResponse false does not stop the loop, so the rows
                        // after a failed save are still processed.
                        if (GlobalFunctions.gException != null)
                        {

                            Response.Redirect("~/ErrorPage.aspx", false);

                        }
                    }
                }
            }
            txtSearch.Text = "";
            // After saving, the page returns to the selection view with the search cleared.
            MultiView1.ActiveViewIndex = 0;

        }


        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Hides cells 1, 4 and 6 in every row type, the header included, and sets widths on cells 2
    /// and 3. Data rows show the selected language's name in cell 5.
    /// </summary>
    protected void GridView1_RowDataBound1(object sender, GridViewRowEventArgs e)
    {
        try
        {

            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[2].Width = 150;
            e.Row.Cells[3].Width = 230;

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[5].Text = dpLanguageList.SelectedItem.Text;
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Deletes each checked row unless its cell 4 text is "English". lblErr is overwritten on each
    /// failure, so only the last message set is shown.
    /// </summary>
    protected void btnDelete_Click1(object sender, EventArgs e)
    {

        LangMast lanObj = new LangMast();
        try
        {
            bool blnSel = true;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkBx = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBx.Checked == true)
                {
                    blnSel = false;
                    lanObj.LabelInfoId = (Int16)(Convert.ToInt16(GridView1.Rows[i].Cells[1].Text));
                    if (GridView1.Rows[i].Cells[4].Text != "English")
                    {
                        bool bln = lanObj.DeleteLabelInfo(lanObj.LabelInfoId);
                        if (bln == false)
                        {
                            lblErr.Text = "* Some Records cannot be deleted.";
                        }
                    }
                    else
                    {

                        lblErr.Text = "* Reference records cannot be deleted.";
                    }
                }
            }
            if (blnSel == true)
            {
                lblErr.Text = "* Please select a record.";
                return;
            }
            // The grid is rebound after deleting so that removed rows disappear.
            bindgrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void drpModuleId_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the module rebuilds the page and language lists, which puts the language list
        // back on its blank first item.
        bindDDL();
    }
    protected void btnFilter_Click(object sender, EventArgs e)
    {
        // The first click shows the filter panel. The next click hides it, clears the search text
        // and rebinds without a filter.
        if (FilterPanel.Visible == false)
            FilterPanel.Visible = true;
        else
        {
            FilterPanel.Visible = false;
            txtSearch.Text = string.Empty;
            FillGrid();
        }

    }
    
    /// <summary>
    /// Reloads the grid with the chosen search field's value as the fourth argument and clears the
    /// search text, then copies user labels into the text boxes in the same way bindgrid does.
    /// Unlike bindgrid, it does not hide Save when no rows come back.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
       
        try
        {
            LangMast lanObj = new LangMast();
            txtSearch.Text = "";

            lanObj.GetLabelInfoList(ref SqlDataSource1, Convert.ToInt32(dpPageList.SelectedValue), Convert.ToInt32(dpLanguageList.SelectedValue), Convert.ToString(cboFields.SelectedValue));

            GridView1.DataBind();

            DataTable ds = null;
            ds = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (ds != null)
            {
                int i = 0;
                foreach (DataRow dr1 in ds.Rows)
                {
                    if (Convert.ToString(dr1["LocalName"]) != "English")
                    {
                        TemptxtUserVal = (TextBox)GridView1.Rows[i].FindControl("txtUserLabel");
                        TemptxtUserVal.Text = Convert.ToString(dr1["UserLabelName"]);

                    }
                    i = i + 1;
                    btnSave.Visible = true;

                }

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {

        FillGrid();
    }
    protected void txtUserLabel_TextChanged(object sender, EventArgs e)
    {
        try
        {
            TextBox strVal = (TextBox)sender;
            // The text box's parent is its cell, and the cell's parent is the grid row, which
            // gives the row index.
            GridViewRow gRow = (GridViewRow)strVal.Parent.Parent;
            CheckBox chkBx = (CheckBox)GridView1.Rows[gRow.RowIndex].FindControl("chkItem");
            // Clearing a text box unticks its row and typing ticks it, so btnSave_Click picks up
            // exactly the rows that now hold text.
            if (strVal.Text == "")
            {
                chkBx.Checked = false;
            }
            else { chkBx.Checked = true; }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

    }
    /// <summary>
    /// Rebinds the grid, then sets a prefix filter on SqlDataSource1 for the chosen field. For
    /// example, field LabelName with search ab'c gives Convert( LabelName,'System.String') like
    /// 'ab''c%'. The doubled quote keeps the typed apostrophe inside the string literal.
    /// </summary>
    private void FillGrid()
    {

        try
        {

            bindgrid();
            if (txtSearch.Text != "")
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[this.cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            else
                this.SqlDataSource1.FilterExpression = "";


        }
        catch (Exception)
        {
            // Any failure here clears the filter and does not redirect to the error page.
            this.SqlDataSource1.FilterExpression = "";
        }
    }
	private System.Data.DataSet ds;
    /// <summary>
    /// Holds the user label text box last looked up. bindgrid, cboFields_SelectedIndexChanged and
    /// btnSave_Click each reassign it for every row before they use it.
    /// </summary>
    private System.Web.UI.WebControls.TextBox TemptxtUserVal;
}
