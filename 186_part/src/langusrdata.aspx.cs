/*
 * Lets users list, filter, add, edit and delete per-language key/value text pairs through a
 * LangMast object, shown in GridView1 over SqlDataSource1. MultiView1 switches between the grid
 * (view 0) and an entry form (view 1), while hdnAddEditFlag carries add ("1") or edit ("2") mode
 * across postbacks to btnSave_Click. FillGrid rebinds the grid and rebuilds its filter from
 * txtSearch and cboFields, and most handlers end by calling it. Grid rows are read back by fixed
 * cell positions held in the byte constants, so those must follow the grid's column order.
 */
using SpineCommon;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BridaFen;
using System.Data;

public partial class LangUsrData : System.Web.UI.Page
{
    /// <summary>
    /// Each handler creates a new LangMast, because the page instance and its fields do not survive
    /// between postbacks.
    /// </summary>
    BridaFen.LangMast objLang = null;
    DataSet ds = null;
    /// <summary>
    /// Cell positions in a grid row: checkbox, select link, Lang_Id, language name, key, value.
    /// Only the Lang_Id and key positions are read back.
    /// </summary>
    private const byte mChk = 0;
    private const byte mSelect = 1;
    private const byte mLangId = 2;
    private const byte mLang_name = 3;
    private const byte mUserKey = 4;
    private const byte mUserValue = 5;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels are cleared on every request so a message from an earlier postback does not
        // reappear.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            // A result of 0 stops the first load before the dropdown and grid are filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");

            objLang = new LangMast();
            ds = objLang.LangList();
            if (ds != null)
            {
                cbo_Lang.Items.Clear();
                cbo_Lang.DataSource = ds.Tables[0];
                cbo_Lang.DataTextField = "Lang_Name";
                cbo_Lang.DataValueField = "Lang_Id";
                cbo_Lang.DataBind();
            }
            FillGrid();
        }
    }
    /// <summary>
    /// Add and Delete are matched on the item text, while the filter toggle and report are matched
    /// on the item value.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();
            hdnAddEditFlag.Value = "1";
            txtKey.Enabled = true;
            MultiView1.ActiveViewIndex = 1;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            string strMsg = "";
            bool chk = false;
            objLang = new LangMast();
            // Deletes each checked row separately, keyed by language id plus key. strMsg is shared
            // by all the calls, so any message stops the grid from being refreshed afterwards.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                if (((CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem")).Checked == true)
                {
                    chk = true;
                    // Cell text is HTML-encoded when rendered, so it is decoded first; for example
                    // "&amp;" becomes "&" before it is used as the key.
                    objLang.Lang_Id = Convert.ToInt32(Server.HtmlDecode(GridView1.Rows[i].Cells[mLangId].Text).Trim());
                    objLang.UserKey = Convert.ToString(Server.HtmlDecode(GridView1.Rows[i].Cells[mUserKey].Text).Trim());
                    objLang.DeleteLangUserData(objLang.Lang_Id, objLang.UserKey, ref strMsg);
                }
            }
            if (!chk) lblMsg.Text = "Please select atleast one record to delete.";
            if (strMsg == "")
                FillGrid();
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The leading space in the item text is part of the compared value; the text flips
            // between the two labels to track whether the filter panel is shown.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[2].Text = " Filter Data";
                // Hiding the filter also clears the search text, so FillGrid rebinds without a
                // filter.
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "LanguageReport")
        {
            Response.Redirect("LangListReport.aspx", false);
        }
    }
    private void emptyFill()
    {
        txtKey.Text = "";
        txtVal.Text = "";
    }
    /// <summary>
    /// The key is locked in edit mode because, together with the language, it identifies the row to
    /// update. The view set here is overridden by the caller, which switches to the form
    /// afterwards.
    /// </summary>
    private void callFill()
    {
        cbo_Lang.SelectedValue = objLang.Lang_Id.ToString();
        txtKey.Text = objLang.UserKey.ToString();
        txtVal.Text = objLang.UserValue.ToString();
        txtKey.Enabled = false;
        FillGrid();
        MultiView1.ActiveViewIndex = 0;
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        objLang = new LangMast();
        string strMsg = "";
        try
        {
            // code 0 asks SaveLangUserData to insert and 1 to update, based on the mode stored
            // when the form was opened.
            if (hdnAddEditFlag.Value == "1")
                objLang.code = 0;
            else
                objLang.code = 1;

            objLang.Lang_Id = Convert.ToInt32(cbo_Lang.SelectedValue);
            objLang.UserKey = Convert.ToString(txtKey.Text);
            objLang.UserValue = Convert.ToString(txtVal.Text);
            objLang.SaveLangUserData(ref strMsg);

            // A message from the save is shown on the form, which stays open. An exception object
            // with no message goes to the error page instead.
            if (objLang.ex != null || strMsg != "")
            {
                if (strMsg != "")
                {
                    lblErrMsg.Text = strMsg;
                    lblErrMsg.Visible = true;
                    strMsg = "";
                }
                else
                {
                    GlobalFunctions.gException = objLang.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                return;
            }
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        // Changing the search field clears the old search text and sorts the grid ascending by
        // that field.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            lblMsg.Text = "No records found.";
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The search field list is built only once, from the raw column names, and before the
            // loop below renames the header cells. Because every entry is inserted at position 0,
            // the list ends up in reverse column order: lang_name, userkey, uservalue becomes
            // uservalue, userkey, lang_name.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    // Empty header cells render as "&nbsp;" and are skipped so they never become
                    // search fields.
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "lang_name":
                                cboFields.Items.Insert(0, "Language");
                                cboFields.Items[0].Value = "lang_name";
                                break;
                            case "userkey":
                                cboFields.Items.Insert(0, "Base Language Value");
                                cboFields.Items[0].Value = "userkey";
                                break;
                            case "uservalue":
                                cboFields.Items.Insert(0, "In Translated Language");
                                cboFields.Items[0].Value = "uservalue";
                                break;
                        }
                    }
                }
            }

            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "lang_id":
                        // The Lang_Id header is hidden by name here and its data cells by position
                        // 2 below, so that column must stay at position 2.
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "lang_name":
                        e.Row.Cells[i].Text = "Language";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "userkey":
                        e.Row.Cells[i].Text = "Base Language Value";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;
                    case "uservalue":
                        e.Row.Cells[i].Text = "In Translated Language";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;
                }
            }
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].Visible = false;
        }
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i;
        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        CheckBox chkSelect;
        // Select-all only ticks rows whose first cell is enabled, while clearing it unticks every
        // row.
        if (chkAll.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkSelect.Checked = true;
                }
            }
        }
        else
        {
            if (chkAll.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkSelect.Checked = false;
                }
            }
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objLang = new LangMast();
            emptyFill();
            // The id and key of the clicked row load the full record, which callFill then copies
            // into the form before the form view is shown in edit mode.
            objLang.Lang_Id = Convert.ToInt32(Server.HtmlDecode(GridView1.SelectedRow.Cells[mLangId].Text));
            objLang.UserKey = Convert.ToString(Server.HtmlDecode(GridView1.SelectedRow.Cells[mUserKey].Text));
            objLang.CallFillLangUserData(objLang.Lang_Id, objLang.UserKey);
            callFill();
            hdnAddEditFlag.Value = "2";
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception)
        {

        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET does not accept a theme change later
        // in the page life cycle.
        this.Page.Theme = General.LoadTheme();
    }
    void FillGrid()
    {
        try
        {
            objLang = new LangMast();
            // FillLangUserData sets up SqlDataSource1 through the ref parameter before the filter
            // is applied to it.
            objLang.FillLangUserData(ref SqlDataSource1);
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                // Single quotes are doubled so the text stays inside the quoted literal. Field
                // userkey with text it's gives: Convert( userkey,'System.String') like 'it''s%', a
                // starts-with match on the field read as a string.
                string searchText = txtSearch.Text.Replace("'", "''");
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + @",'System.String') like '" + searchText + @"%'";
            }
            else
            { SqlDataSource1.FilterExpression = ""; }
            GridView1.DataBind();
        }
        catch (Exception)
        {
            // On failure the filter is cleared but the grid is not rebound.
            SqlDataSource1.FilterExpression = "";
        }
    }
}
