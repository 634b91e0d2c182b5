/*
 * Lets a user of roles 2 or 3 with page access view, edit and delete the text of messages for one
 * chosen language. On first load it fills the language dropdown and the search-field list. OK
 * binds a grid of that language's messages and switches to the editing view. Editing a row's text
 * box ticks its checkbox, and Save or Delete then act only on ticked rows through LangMast.
 * SqlDataSource1 is reconfigured by LangMast before each bind, and FilterExpression narrows it
 * when a search is active. Handled exceptions are stored in GlobalFunctions.gException before
 * redirecting to the error page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BridaFen;
using System.Web.UI.WebControls.Expressions;
using System.Data.SqlClient;
using SpineCommon;
public partial class MsgLanguageMast : System.Web.UI.Page
{
    /// <summary>
    /// Grid column positions, matching the literal cell indices used below: 1 message id, 2 code, 3
    /// name, 4 language name.
    /// </summary>
    private const int CDel = 0;
    private const int CMsgId = 1;
    private const int CMsgName = 3;
    private const int CMsgCode = 2;
    private const int CLangName = 4;
    private const int CRepresentLangName = 5;
    private const int CMsgValue = 6;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Cleared on every request so text set during an earlier postback does not linger.
        lblErr.Text = "";
        lblMsg.Text = "";
        if (!this.IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            // A zero result stops here, so the dropdowns stay unbound and the first view is not
            // selected.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
     
            bindDDL();
            txtSearch.Text = "";
            MultiView1.ActiveViewIndex = 0;
        }
    }
    
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only during PreInit, so the theme is applied
        // here.
        Page.Theme = General.LoadTheme();
    }
    
    /// <summary>
    /// Binds the languages with LocalName as text and LocId as value, then prepends an empty entry.
    /// </summary>
    private void bindDDL()
    {
        try
        {
            LangMast objLangMast = new LangMast();
            objLangMast.GetLanguage_ForLabelList(ref SqlDataSource1);
            dpLanguageList.DataSource = SqlDataSource1;
            dpLanguageList.DataTextField = "LocalName";
            dpLanguageList.DataValueField = "LocId";
            dpLanguageList.DataBind();            
            // The blank entry has an empty value; choosing it makes Convert.ToInt32 in bindgrid
            // throw, which ends on the error page.
            dpLanguageList.Items.Insert(0, "");
            // Items persist in view state across postbacks, so this guard keeps a repeat call from
            // adding the three fields twice.
            if (cboFields.Items.Count == 0)
            {

                cboFields.Items.Add(new ListItem("Message Code", "MsgCode"));
                cboFields.Items.Add(new ListItem("Message Name", "MsgName"));
                cboFields.Items.Add(new ListItem("Language", "LocalName"));
            }
              
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false does not end the response at once, so the rest of the page lifecycle
            // still runs before the redirect takes effect.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// Loads messages for the selected language and binds the grid, then reads the same rows again
    /// to fill each row's template text box.
    /// </summary>
    private void bindgrid()
    {
        
        try
        {
            LangMast objLangMast = new LangMast();
            // Passes "MsgName" in the slot where cboFields_SelectedIndexChanged passes the chosen
            // field value.
            objLangMast.GetMessageInfoList(ref SqlDataSource1, Convert.ToInt32(dpLanguageList.SelectedValue), "MsgName");
           
            GridView1.DataBind();

            DataTable dt = null;
            // In DataSet mode Select returns a DataView, and ToTable copies its rows so they can
            // be walked by position.
            dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

            if (dt != null)
            {
                int index = 0;
                // Relies on table row n and grid row n being the same message; index advances for
                // every row, English or not.
                foreach (DataRow dtrow in dt.Rows)
                {
                    // English rows keep their text box empty; only other languages get their
                    // stored MsgValue copied in.
                    if (Convert.ToString(dtrow["LocalName"]) != "English")
                    {
                        TemptxtUserVal = (TextBox)GridView1.Rows[index].FindControl("txtUserLabel");
                        TemptxtUserVal.Text = Convert.ToString(dtrow["MsgValue"]);
                    }
                    index++;
                }
                btnSave.Visible = true;
            }
            // Save is first shown for any non-null table, then hidden again when the grid has no
            // rows.
            if (GridView1.Rows.Count == 0)
            {
                lblMsg.Text = "No records found!";
                btnSave.Visible = false;
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }     
    }

  

    protected void btnOk_Click(object sender, EventArgs e)
    {
        bindgrid();
        // The view switches only when bindgrid set neither the no-records message nor an error.
        if (lblMsg.Text == "" && lblErr.Text == "")
            MultiView1.ActiveViewIndex = 1;

        
    }
   
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding through FillGrid reapplies any active search filter on the new page.
        FillGrid();
    }    
    
    protected void CancelBtn_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
    }    
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {

        try
        {
            int icount = 0;
            CheckBox chk1;
            chk1 = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

            // Ticking the header checks only rows whose first cell is enabled; unticking clears
            // every row.
            if (chk1.Checked)
            {
                for (icount = 0; icount < GridView1.Rows.Count; icount++)
                {
                    chk1 = (CheckBox)GridView1.Rows[icount].FindControl("chkItem");
                    if (GridView1.Rows[icount].Cells[0].Enabled == true)
                        chk1.Checked = true;
                }
            }
            else
            {
                if (chk1.Checked == false)
                {
                    for (icount = 0; icount < GridView1.Rows.Count; icount++)
                    {
                        chk1 = (CheckBox)GridView1.Rows[icount].FindControl("chkItem");
                        chk1.Checked = false;
                    }
                }
            }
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
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "MsgId":
                            e.Row.Cells[1].Visible = false;
                            break;                        
                    }
                }

                e.Row.Cells[0].Width = 30;
                e.Row.Cells[1].Width = 35;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // In data rows the code column at index 2 is hidden.
                e.Row.Cells[2].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
       
        MultiView1.SetActiveView(View1);
         FilterPanel.Visible = false;
        txtSearch.Text = "";
        
    }
    
    /// <summary>
    /// Saves each ticked row with non-empty text for the selected language, updating when the
    /// message already exists.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        LangMast objLangMast = new LangMast();
        try
        {                         

            for (int index = 0; index < GridView1.Rows.Count; index++)
            {
                // Reset per row so an id found for an earlier row is not reused when this row has
                // no match.
                objLangMast.MsgId = 0;
                TemptxtUserVal = (TextBox)GridView1.Rows[index].FindControl("txtUserLabel");
                CheckBox chkSelect = (CheckBox)GridView1.Rows[index].FindControl("chkItem");
                if (chkSelect.Checked == true)
                {
                    if (TemptxtUserVal.Text != "")
                    {
                        objLangMast.MsgValue = TemptxtUserVal.Text;
                        objLangMast.LocId = Convert.ToInt32(dpLanguageList.SelectedValue);

                        // Bound cells render an empty value as "&nbsp;" and an apostrophe as
                        // "&#39;", so these are mapped back before saving.
                        if (GridView1.Rows[index].Cells[3].Text != "&nbsp;")
                        {
                            objLangMast.MsgName = Convert.ToString(GridView1.Rows[index].Cells[3].Text).Replace("&#39;", "'");
                        }
                        else
                        {
                            objLangMast.MsgName = "";
                        }
                        if (GridView1.Rows[index].Cells[2].Text != "&nbsp;")
                        {
                            objLangMast.MsgCode = Convert.ToString(GridView1.Rows[index].Cells[2].Text);

                        }
                        else { objLangMast.MsgCode = ""; }
                        // Takes the raw cell text, not the decoded name. A result above zero is
                        // treated as an existing record id.
                        int MsgId = objLangMast.CheckWhetherMsgLabelExists(GridView1.Rows[index].Cells[3].Text, Convert.ToInt32(dpLanguageList.SelectedValue), GridView1.Rows[index].Cells[2].Text);
                        if (MsgId > 0)
                        {
                            objLangMast.MsgId =  MsgId;
                        }
                        objLangMast.SaveMessageInfo();
                        // The redirect does not stop the loop, so later ticked rows are still
                        // processed.
                        if (GlobalFunctions.gException != null)
                        {
                            Response.Redirect("~/ErrorPage.aspx", false);
                        }
                    }
                }
            }


            // After saving, the page returns to the language selection view with no search text.
            txtSearch.Text = "";
            MultiView1.ActiveViewIndex = 0;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs for header and data rows alike, hiding columns 1, 4 and 6. Data rows show the selected
    /// language name in column 5.
    /// </summary>
    protected void GridView1_RowDataBound1(object sender, GridViewRowEventArgs e)
    {
        try
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[6].Visible = false;

            e.Row.Cells[2].Width = 150;
            e.Row.Cells[3].Width = new Unit("40%");
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[5].Text = dpLanguageList.SelectedItem.Text;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void drpModuleId_SelectedIndexChanged(object sender, EventArgs e)
    {
        // DataBind replaces the language items, so bindDDL adds only one blank entry each time it
        // runs.
        bindDDL();
    }
    /// <summary>
    /// Deletes ticked rows by the id in column 1, refusing any row whose language cell reads
    /// "English".
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        LangMast objLangMast = new LangMast();
        try
        {
            bool bBlank = true;
            for (int index = 0; index < GridView1.Rows.Count; index++)
            {
                CheckBox chkSelect = (CheckBox)GridView1.Rows[index].FindControl("chkItem");
                if (chkSelect.Checked == true)
                {
                    bBlank = false;
                    // Convert.ToInt16 throws for ids above 32767, so such a row goes to the catch
                    // and the error page.
                    objLangMast.MsgId = Convert.ToInt16(GridView1.Rows[index].Cells[1].Text);

                    if (GridView1.Rows[index].Cells[4].Text != "English")
                    {
                        bool bSaved = objLangMast.DeleteMessageInfo(objLangMast.MsgId);
                        // lblErr keeps only the last message set in the loop.
                        if (bSaved == false) { lblErr.Text = "* Some Records cannot be deleted"; }
                    }
                    else
                    {
                        lblErr.Text = "* This record cannot be deleted.";
                    }

                }
            }
            // With nothing ticked the grid is not rebound.
            if (bBlank)
            {
                lblErr.Text = "* Please select a record.";
                return;
            }
            bindgrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnFilter_Click(object sender, EventArgs e)
    {
        // The first click only shows the panel. A click while it is shown clears the search,
        // reloads the full list and hides the panel.
        if (!FilterPanel.Visible)
            FilterPanel.Visible = true;
        else
        {
            txtSearch.Text = string.Empty;
            FillGrid();
            FilterPanel.Visible = false;
        }

    }
    /// <summary>
    /// Rebinds using the chosen field's column name as the third argument and clears the search
    /// text. Text boxes are filled the same way as in bindgrid.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            LangMast objLangMast = new LangMast();
            txtSearch.Text = "";            
            objLangMast.GetMessageInfoList(ref SqlDataSource1, Convert.ToInt32(dpLanguageList.SelectedValue), Convert.ToString(cboFields.SelectedValue));
            GridView1.DataBind();

            DataTable dt = null;
            dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

            if (dt != null)
            {
                int index = 0;
                foreach (DataRow dtrow in dt.Rows)
                {
                    if (Convert.ToString(dtrow["LocalName"]) != "English")
                    {
                        TemptxtUserVal = (TextBox)GridView1.Rows[index].FindControl("txtUserLabel");
                        TemptxtUserVal.Text = Convert.ToString(dtrow["MsgValue"]);
                    }
                    index++;
                }
                btnSave.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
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
            TextBox txtUserVal = (TextBox)sender;
            // The template text box sits in a cell whose parent is the grid row, so two Parent
            // steps reach the row.
            GridViewRow gridrow = (GridViewRow)txtUserVal.Parent.Parent;
            CheckBox chkSelect = (CheckBox)GridView1.Rows[gridrow.RowIndex].FindControl("chkItem");
            // The row's checkbox follows its text: empty unticks it, anything else ticks it.
            if (txtUserVal.Text == "")
            {
                chkSelect.Checked = false;
            }
            else
            {
                chkSelect.Checked = true;
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// Binds unfiltered first, then with search text sets a prefix filter and binds again.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            bindgrid();
            if (txtSearch.Text != "")
            {
                // For field MsgCode and search Err the expression is Convert(
                // MsgCode,'System.String') like 'Err%'. Quotes are doubled to stay inside the
                // filter literal.
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                bindgrid();
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception)
        {
            // Failures here clear the filter instead of redirecting.
            SqlDataSource1.FilterExpression = "";
        }
    }
    /// <summary>
    /// Scratch reference reassigned per row by bindgrid, the field-change handler and Save, so it
    /// carries nothing between requests.
    /// </summary>
    private TextBox TemptxtUserVal;
}
