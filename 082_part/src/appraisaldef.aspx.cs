/*
 * Lets a user pick an appraisal period and a PMS category, list the goal definitions for that pair
 * in a grid, and save or delete the checked rows as assignments. Period and category arrive
 * through hidden fields, whose change handlers copy the value into a textbox and call FillGrid;
 * the other handlers also rebuild the grid through FillGrid. FillGrid splits each textbox value
 * with the shared split characters, takes the second part as the id and binds the grid through
 * SqlDataSource1 with a filter built from the status dropdown and the search box.
 * GridView1_RowDataBound relabels columns and disables rows that must not be chosen. Save and
 * delete need at least one checked row when rows exist, and redirect to the error page when the
 * business object reports an exception.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SynoDor;
using SpineCommon;

/// <summary>
/// Each request builds its own AppraisalMaster and AppraisalPeriod, so no business object outlives
/// a postback; the selections live in the textboxes and hidden fields.
/// </summary>
public class AppraisalDef : System.Web.UI.Page
{
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblAutoSlfApprMsg;
    protected Label Label9;
    protected TextBox lPeriod;
    protected Label Label2;
    protected DropDownList dpActiveStatus;
    protected Label Label4;
    protected TextBox lCategory;
    protected Label Label10;
    protected DropDownList dpGoalType;
    protected Menu Menu1;
    protected Label Label6;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton3;
    protected View View4;
    protected MultiView MultiView2;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected Button btnSave;
    protected Button btnDelete;
    protected HiddenField txtHFld;
    protected HiddenField HdnPeriod;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnCategory;
    /// <summary>
    /// Holds the period's IsAutoAppraisal value as text; RowDataBound disables a row's checkbox
    /// only when this is "1".
    /// </summary>
    protected HiddenField hdnIsAutoAppraisal;
    /// <summary>
    /// Cleared when the period changes, then set again by FillGrid from the loaded period.
    /// </summary>
    protected HiddenField hdnAprPeriodPMSCategoryIds;
    protected HiddenField hdnPMSCategoryID;

    private AppraisalMaster objAppraisal;
    AppraisalPeriod objPeriod = null;

    /// <summary>
    /// Message labels are cleared on every request so a message shows only on the postback that set
    /// it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,9");
            dpActiveStatus.Items.Clear();
            dpActiveStatus.Items.Add("Close");
            dpActiveStatus.Items[0].Value = "0";
            dpActiveStatus.Items.Add("Open");
            dpActiveStatus.Items[1].Value = "1";
            dpActiveStatus.Items.Add("Completed");
            dpActiveStatus.Items[2].Value = "2";
            // This item gets no explicit value, so its value is its text "All"; FillGrid compares
            // the dropdown's Text to "All" to skip the status filter.
            dpActiveStatus.Items.Add("All");
            dpActiveStatus.Text = "All";
            GridView1.PageSize = General.GridPageSize;
            fiilGoalType(dpGoalType);
            // The buttons and menu stay hidden until GridView1_DataBound finds at least one row.
            btnSave.Visible = false;
            btnDelete.Visible = false;
            Menu1.Visible = false;
            hdnFilterCond.Value = "0";
        }
    }
    /// <summary>
    /// Clearing the category ids first means a period whose load fails to set them leaves nothing
    /// stale behind.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        hdnAprPeriodPMSCategoryIds.Value = "";
        lPeriod.Text = HdnPeriod.Value;
        FillGrid(lPeriod.Text, lCategory.Text); 
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string[] arrSplit = GlobalFunctions.getSplitChar();
            // The period text is expected as a name and id joined by one of the split characters;
            // spl[1] is the id used below.
            string[] spl = lPeriod.Text.Split(arrSplit, StringSplitOptions.None);
            //Select any one checkboxes   

            CheckBox chk;

            bool isSelect = false;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Checked)
                {
                    isSelect = true;
                    break;
                }
            }

            // With an empty grid the check is skipped, so save still runs: zero rows gives
            // isSelect false, but Rows.Count > 0 is false too.
            if (!isSelect && GridView1.Rows.Count > 0)
            {
                Message.ShowInfo((System.Web.UI.Page)this, "Please select a record.", "Info");
                return;
            }

            objAppraisal = new AppraisalMaster(Convert.ToString(Session["Provider"]));
            objAppraisal.PeriodId = Convert.ToInt32(spl[1]);

            objAppraisal.SaveAppraisalMaster(GridView1);

            // The business object reports failure through ex rather than by throwing; it is stored
            // in the shared gException before redirecting.
            if (objAppraisal.ex != null)
            {
                GlobalFunctions.gException = objAppraisal.ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
            else
            {
                // Rebinding shows the saved state before the success message.
                FillGrid(lPeriod.Text, lCategory.Text);
                Message.ShowSuccess((System.Web.UI.Page)this, "Details saved  ( Once you save the assignment, Calendar Alias will start appearing against KPI )", "Success");
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Header "select all" handler: checking only marks rows whose checkbox cell is enabled, while
    /// unchecking clears every row, disabled ones included.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Cell 0 is disabled by RowDataBound for completed rows and for rows blocked under
                // auto self appraisal, so these stay unchecked.
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (!chk.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }

        }
    }
    protected void dpActiveStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid(lPeriod.Text, lCategory.Text);
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The search field list is built only while empty, so later binds do not add
            // duplicates.
            if (cboFields.Items.Count == 0)
            {
                // Walking right to left and inserting at index 0 keeps column order: with goaldef,
                // periodalias and goalcategoryname left to right, the list ends as Goal
                // Definition, For the Period, Goal Category.
                for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                {
                    switch (
                            (
                                e.Row.Cells[i].Text.ToLower()
                            )
                         )
                    {
                        case "goaldef":
                            cboFields.Items.Insert(0, "Goal Definition");
                            cboFields.Items[0].Value = "goaldef";
                            break;
                        case "periodalias":
                            cboFields.Items.Insert(0, "For the Period");
                            cboFields.Items[0].Value = "periodalias";
                            break;
                        case "goalcategoryname":
                            cboFields.Items.Insert(0, "Goal Category");
                            cboFields.Items[0].Value = "goalcategoryname";
                            break;
                    }
                }
            }

            // Cell 0 holds the row checkbox, so it is kept narrow.
            e.Row.Cells[0].Width = new Unit(2, UnitType.Percentage);

            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Header texts are the data field names, so matching them lowercased lets this
                // switch rename, size or hide columns by name.
                switch ((e.Row.Cells[i].Text.ToLower()))
                {
                    case "active status":
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "edit":
                        e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "goaldef":
                        e.Row.Cells[i].Text = "Goal Definition";
                        e.Row.Cells[i].Width = new Unit(50, UnitType.Percentage);
                        break;
                    case "goaltype":
                        e.Row.Cells[i].Text = "Type";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "periodalias":
                        e.Row.Cells[i].Text = "For the Period";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "isactive":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "appid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "periodid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "goalid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "compvalue":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "forhodonly":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "goalcategoryname":
                        e.Row.Cells[i].Text = "Goal Category";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        break;
                    default:
                        break;
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //ddl Goal Type
            if (e.Row.Cells[4].Text == "0")
            {
                // Cell 4 holds the goal type code: 0, 1 and 2 become KRA, KSA and Goal; any other
                // value is shown as it is.
                e.Row.Cells[4].Text = "KRA";
            }
            else if (e.Row.Cells[4].Text == "1")
            {
                e.Row.Cells[4].Text = "KSA";
            }
            else if (e.Row.Cells[4].Text == "2")
            {
                e.Row.Cells[4].Text = "Goal";
            }
            //ddl Active Status
            e.Row.Cells[7].Visible = false;
            // Cell 7 holds the active status code, copied into the row's dpActive dropdown; "2" is
            // the Completed value from Page_Load's list and locks both the checkbox and the
            // dropdown.
            DropDownList dpactive = (DropDownList)e.Row.FindControl("dpActive");
            if (dpactive != null)
            {
                dpactive.Text = e.Row.Cells[7].Text;

                if (e.Row.Cells[7].Text == "2")
                {
                    e.Row.Cells[0].Enabled = false;
                    dpactive.Enabled = false;
                }
            }
            // The auto appraisal label set in FillGrid explains these disabled rows as goals
            // available only to the HOD.
            if (e.Row.Cells[11].Text == "1" && hdnIsAutoAppraisal.Value == "1")
            {
                e.Row.Cells[0].Enabled = false;
            }
            // Data cells are hidden by position while header cells are hidden by name, so these
            // indexes must follow the column order of the query; a reordered column would hide the
            // wrong data.
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
        }
    }
    /// <summary>
    /// Both arguments are the textbox values, empty or a name and id joined by a split character;
    /// the grid is filled only when both are present.
    /// </summary>
    private void FillGrid(string lblPeriod, string lblpmsCategory)
    {
        string pid = "";
        string cid = "";

        objAppraisal = new AppraisalMaster(Convert.ToString(Session["Provider"]));
        string[] arrSplit = GlobalFunctions.getSplitChar();

        string[] spl;

        if (lblPeriod != "")
        {
            spl = lblPeriod.Split(arrSplit, StringSplitOptions.None);
            pid = spl[1];

            //fill appraisal Period
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPeriod.fillAppraisalPeriod(Convert.ToInt32(pid));
            // Set before binding because RowDataBound reads this hidden field for every data row.
            hdnIsAutoAppraisal.Value = Convert.ToString(objPeriod.IsAutoAppraisal);
            hdnAprPeriodPMSCategoryIds.Value = Convert.ToString(objPeriod.PMSCategoryIds ?? "");
            if (hdnIsAutoAppraisal.Value == "1")
            {
                lblAutoSlfApprMsg.Text = "<br/>* Selected period is set for Auto Self Appraisal. Goal's for which selection is disabled are available only for HOD and not for self.";
            }
            else
            {
                lblAutoSlfApprMsg.Text = "";
            }
        }

        if (lblpmsCategory != "")
        {
            // The category id is kept in hdnPMSCategoryID; it stays empty after
            // HdnCategory_ValueChanged clears it if no category is chosen.
            spl = lblpmsCategory.Split(arrSplit, StringSplitOptions.None);
            cid = spl[1];
            hdnPMSCategoryID.Value = cid;
        }

        // AppraisalMasterList receives the period id, the category id and the goal type value,
        // where an empty goal type comes from the All item.
        if (lblPeriod != "" && lblpmsCategory != "")
        {
            // fill grid with attribute discriping Active Status
            objAppraisal.AppraisalMasterList(SqlDataSource1, pid, cid, dpGoalType.SelectedValue);

            string filterExp = string.Empty;
            // Example: status Open gives "IsActive=1"; with All the string stays empty and no
            // status filter applies.
            if (dpActiveStatus.Text != "All")
                filterExp = "IsActive=" + dpActiveStatus.SelectedValue;

            if ((cboFields.SelectedValue != "") && (txtSearch.Text.Trim() != ""))
            {
                // Apostrophes are doubled because the text goes inside a quoted literal, so O'Neil
                // becomes O''Neil.
                string searchText = txtSearch.Text.Replace("'", "''");
                // Convert to System.String lets numeric columns be prefix-matched; field goaldef,
                // text Sales and status Open give "IsActive=1 AND Convert(goaldef,'System.String')
                // like 'Sales%'".
                if (filterExp.Trim() != string.Empty)
                    filterExp = filterExp + " AND Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
                else
                    filterExp = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
            }

            // SqlDataSource applies FilterExpression to the selected rows in DataSet mode, so
            // filtering happens after the query and not in SQL.
            SqlDataSource1.FilterExpression = filterExp;
            GridView1.DataBind();
        }
        else
        {
            // Without both selections the data source field is cleared and the grid is bound
            // again.
            SqlDataSource1 = null;
            GridView1.DataBind();
        }

    }
    /// <summary>
    /// On first load an empty grid changes nothing, since Page_Load already hid the buttons; on a
    /// postback it hides them and tells the user. Menu1 is not hidden again here.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            btnSave.Visible = true;
            btnDelete.Visible = true;
            Menu1.Visible = true;
        }
        else
        {
            if (IsPostBack)
            {
                btnSave.Visible = false;
                btnDelete.Visible = false;
                Message.ShowInfo((System.Web.UI.Page)this, "No details available", "Info");
            }
        }
    }
    protected void hdnFilterCond_ValueChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// The grid has already moved to the new page index, so rebinding with the current filters
    /// shows that page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid(lPeriod.Text, lCategory.Text);
    }
    /// <summary>
    /// Page.Theme may be set only during PreInit, so the theme must be loaded here and not in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Clearing the id first lets FillGrid set it again from the new category text, or leave it
    /// empty when none is chosen.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        hdnPMSCategoryID.Value = "";
        lCategory.Text = HdnCategory.Value;
        FillGrid(lPeriod.Text, lCategory.Text);
    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Same flow as btnSave_Click, calling DeleteAppraisalMaster instead and giving the same
    /// empty-grid result.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            string[] arrSplit = GlobalFunctions.getSplitChar();
            string[] spl = lPeriod.Text.Split(arrSplit, StringSplitOptions.None);
            //Select any one checkboxes   

            CheckBox chk;

            bool isSelect = false;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Checked)
                {
                    isSelect = true;
                    break;
                }
            }

            if (!isSelect && GridView1.Rows.Count > 0)
            {
                Message.ShowInfo((System.Web.UI.Page)this, "Please select a record.", "Info");
                return;
            }

            objAppraisal = new AppraisalMaster(Convert.ToString(Session["Provider"]));
            objAppraisal.PeriodId = Convert.ToInt32(spl[1]);

            objAppraisal.DeleteAppraisalMaster(GridView1);

            if (objAppraisal.ex != null)
            {
                GlobalFunctions.gException = objAppraisal.ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
            else
            {
                FillGrid(lPeriod.Text, lCategory.Text);
                Message.ShowSuccess((System.Web.UI.Page)this, "Details Deleted. ( Once you delete the assignment Calendar Alias will not appear against KPI ) ", "Success");
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// The All item has an empty value, which FillGrid passes on as the goal type; codes 0 and 1
    /// match the labels RowDataBound writes.
    /// </summary>
    private void fiilGoalType(DropDownList dp)
    {
        dp.Items.Clear();
        dp.Items.Add("All");
        dp.Items[0].Value = "";
        dp.Items.Add("KRA");
        dp.Items[1].Value = "0";
        dp.Items.Add("KSA");
        dp.Items[2].Value = "1";
        // Setting Text to "" selects the item whose value is empty, that is All.
        dp.Text = "";
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Item Value is compared trimmed but Text is compared with its leading space, so the menu
        // item text must keep that space for the toggle to work.
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                // Clearing the search text before rebinding drops the search clause, while the
                // status filter stays.
                txtSearch.Text = string.Empty;
                FillGrid(lPeriod.Text, lCategory.Text);
                Menu1.Items[0].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }

    /// <summary>
    /// Rebinds so the prefix search takes effect as soon as the text changes.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid(lPeriod.Text, lCategory.Text);
    }

    /// <summary>
    /// Changing the field clears the old search text, rebinds, then sorts ascending on the chosen
    /// field's data name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        FillGrid(lPeriod.Text, lCategory.Text);
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        // Search button: rebinds with the current status, field and text.
        FillGrid(lPeriod.Text, lCategory.Text);
    }
}
