#pragma warning disable 1591

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Data.SqlClient;

/// <summary>
/// Code-behind for the page that links asset categories to asset groups. The "category" mode works
/// on gvGroupList/SqlDataSource1 and the "groupname" mode works on GridView1/SqlDataSource2.
/// </summary>
public class Booking_AssetsCategoryTrans : System.Web.UI.Page
{

    #region "Declaration"

    /// <summary>
    /// These are the column positions in gvGroupList. They must match the column order of the bound
    /// data source, because the row handlers hide cells and read ids by position.
    /// </summary>
    private const int cChk                  =  0;
    private const int cAssetsCategoryId     =  1;
    private const int cGroupId              =  2;
    private const int cGroupName            =  3;

    /// <summary>
    /// These are the column positions in GridView1. The add and remove handlers read cell 2 as the
    /// asset category id.
    /// </summary>
    private const int cpChk                 =  0;
    private const int cpGroupID             =  1;
    private const int cpAssetsCatID         =  2;
    private const int cpAssestsCatName      =  3;

    #endregion

    #region "Controls"

    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblEmpName;
    protected Label lCategory;
    protected ImageButton ImageButton1;
    protected Button btnBack;
    protected Panel pnlCategory;
    protected Button btnAssigned;
    protected HtmlTableCell tab1;
    protected Button btnUnAssigned;
    protected HtmlTableCell tab2;
    protected Button btnRemove;
    protected Button btnAdd;
    protected Label lblTotalCount;
    protected Menu Menu1;
    protected HtmlTableCell tdFilter;
    protected Label Label6;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton3;
    protected View View1;
    protected MultiView MultiView2;
    protected GridView gvGroupList;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected Panel pnlEmpWise;
    protected View empView;
    protected Label Label1;
    protected Label lGroupName;
    protected ImageButton ImageButton2;
    protected Button btnBack1;
    protected Button btnGroupNameAssigned;
    protected HtmlTableCell tabProject1;
    protected Button btnGroupNameUnAssigned;
    protected HtmlTableCell tabProject2;
    protected Button btnProjectRemove;
    protected Button btnProjectAdd;
    protected Label lblGrpNameRecdCount;
    protected Menu Menu2;
    protected Label Label4;
    protected DropDownList cboGroupFields;
    protected Label Label5;
    protected TextBox txtGroupSearch;
    protected ImageButton ImageButton5;
    protected Label Label7;
    protected View View2;
    protected MultiView MultiView3;
    protected GridView GridView1;
    protected Panel Panel1;
    protected SqlDataSource SqlDataSource2;
    protected Panel pnlProjectWise;
    protected View projectView;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnAssetsCatID;
    protected HiddenField hdnGroupID;
    protected HiddenField hdncallFrom;
    protected HiddenField hdncallfor;
    protected HiddenField hdnCategory;
    protected HiddenField hdnGroupname;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnBtnCall;

    #endregion

    #region "Properties"

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
#if false // ASP.global_asax (App_global) is not in the build
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
#endif

    #endregion

    private DataTable dt = null;
    private BrasaRo.BookingSystem objBookingSystem;
    private CheckBox chk;

    #region "Page Event"

    /// <summary>
    /// Messages are cleared on every request, so a message only lasts for the response that set it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // If the menu key is missing, an empty string is passed instead of null.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? string.Empty), "");
            if (Request["CallFrom"] == "grp") { hdncallFrom.Value = "grp"; }
            if (Request["CallFrom"] == "trans") { hdncallFrom.Value = "trans"; }
            // The decoded "reqfrom" value picks the mode and the active view. If it is neither
            // value, hdncallfor stays empty and the Fill calls in btnAssigned_Click and
            // btnUnAssigned_Click are skipped.
            if (General.DecodeData(Convert.ToString(Request["reqfrom"] ?? string.Empty).Trim()) == "category")
            {
                lblHeader.Text = lblHeader.Text + " - Assign Category to Assets Group";
                hdncallfor.Value = "category";
                MultiView1.SetActiveView(empView);
            }
            else if (General.DecodeData(Convert.ToString(Request["reqfrom"] ?? string.Empty).Trim()) == "groupname")
            {
                lblHeader.Text = lblHeader.Text + "- Assign Group to Asset Category";
                hdncallfor.Value = "groupname";
                pnlCategory.Visible = false; pnlProjectWise.Visible = false;
                MultiView1.SetActiveView(projectView);
            }
            gvGroupList.PageSize = General.GridPageSize;

            EptyFields();
            pnlEmpWise.Visible = false;
            // The back query string is kept only when a menu key came in. Otherwise btnBack_Click
            // redirects with an empty query.
            if (Convert.ToString(Request["mnusr"] ?? string.Empty).Trim() != string.Empty)
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? string.Empty);
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// The value is expected in the form "name-id". For example, "Laptops-12" splits into
    /// ["Laptops","12"], so the id is "12". "Laptops" or "Laptops-" leaves one entry, so the id is
    /// "0". "A-12-3" still takes "12".
    /// </summary>
    protected void hdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = hdnCategory.Value;
        string[] stringSeparators = new string[] { "-" };
        string[] strAssetCat = lCategory.Text.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
        hdnAssetsCatID.Value = strAssetCat.Length > 1 ? strAssetCat[1] : "0";

        // A non-empty selection opens the assigned tab at once. The null sender keeps the
        // hdnBtnCall value that was just set.
        if (lCategory.Text.Trim() != string.Empty)
        {
            pnlEmpWise.Visible = true;
            hdnBtnCall.Value = "btnAssigned";
            btnAssigned_Click(null, null);
        }
        else
        {
            pnlEmpWise.Visible = false;
        }
    }

    #endregion

    #region "Methods"

    /// <summary>
    /// Get Assigned Group Name
    /// </summary>
    protected void btnAssigned_Click(object sender, EventArgs e)
    {
        try
        {
            // Internal callers pass a null sender. Casting null to Button succeeds, so the null
            // check is the real guard.
            Button btn = (Button)sender;
            if (btn != null)
            {
                hdnBtnCall.Value = btn.ID;
            }
            btnRemove.Visible = true;
            btnAdd.Visible = false;

            tab1.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
            tab2.Attributes.Add("class", "tabHeader tabHeaderShow");

            dt = new DataTable();
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            if (hdncallfor.Value == "category")
            {
                // Val reads the leading number and ignores the rest. For example, "12abc" becomes
                // 12, and an empty string becomes 0, so a missing id never throws here.
                objBookingSystem.FillAssignedAssetsCategory(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnAssetsCatID.Value ?? string.Empty)));
            }
            else if(hdncallfor.Value == "groupname")
            {
                objBookingSystem.FillAssignedAssetsCategory(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGroupID.Value ?? string.Empty)));
            }
            // Rows.Count holds only the rows on the current page, because PageSize is set in
            // Page_Load.
            gvGroupList.DataBind();
            lblTotalCount.Text = "Total Records= " + gvGroupList.Rows.Count;
            txtSearch.Text = "";
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            // The redirect is inside the catch, so the ThreadAbortException it raises is not
            // caught by this handler.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Get UnAssigned Group Name
    /// </summary>
    protected void btnUnAssigned_Click(object sender, EventArgs e)
    {
        try
        {
            Button btn = (Button)sender;
            if (btn != null)
            {
                // This handler stores the button ID in hdncallFrom, unlike the assigned tab, which
                // uses hdnBtnCall. FillGrid reads hdncallFrom. btnBack_Click also reads
                // hdncallFrom, but it first resets it from the query string when CallFrom is
                // present.
                hdncallFrom.Value = btn.ID;
            }
            btnAdd.Visible = true;
            btnRemove.Visible = false;

            tab1.Attributes.Add("class", "tabHeader tabHeaderShow");
            tab2.Attributes.Add("class", "tabHeader tabHeaderShowSelected");

            dt = new DataTable();
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            if (hdncallfor.Value == "category")
            {
                objBookingSystem.FillUnAssignedAssetsCategory(ref SqlDataSource1, Convert.ToInt32((Microsoft.VisualBasic.Conversion.Val(hdnAssetsCatID.Value ?? string.Empty))));
            }
            else if (hdncallfor.Value == "groupname")
            {
                objBookingSystem.FillUnAssignedAssetsCategory(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGroupID.Value ?? string.Empty)));
            }
            gvGroupList.DataBind();
            lblTotalCount.Text = "Total Records= " + gvGroupList.Rows.Count;
            txtSearch.Text = "";
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Get Group Name
    /// </summary>
    protected void gvGroupList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The field list is built only once, from the first header bound. Later binds leave
            // the user's choice in place.
            if (cboFields.Items.Count == 0)
            {
                // The loop runs backwards and inserts at index 0, so the dropdown keeps the same
                // left-to-right order as the columns.
                for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "bk_groupname":
                            cboFields.Items.Insert(0, "GroupName");
                            cboFields.Items[0].Value = "BK_GroupName";
                            break;
                        default:
                            break;
                    }
                }
            }
            // The id cells are hidden, not removed, so their Text is still on the server for the
            // add and remove loops.
            e.Row.Cells[cAssetsCategoryId].Visible = false;
            e.Row.Cells[cGroupId].Visible = false;
            e.Row.Cells[cGroupName].Text = "Group Name";

            e.Row.Cells[cChk].Width = new Unit("3%");
            e.Row.Cells[cGroupName].Width = new Unit("97%");
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cAssetsCategoryId].Visible = false;
            e.Row.Cells[cGroupId].Visible = false;
        }
    }
    /// <summary>
    /// Div Message Visible on Messagebox
    /// </summary>
    protected void gvGroupList_DataBound(object sender, EventArgs e)
    {
        // An empty page shows an info box, and the row count label still reads 0.
        if (gvGroupList.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = string.Empty;
        }
    }
    /// <summary>
    /// Assign Group Name and Asset Category
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            Boolean Flag = false;

            // Each ticked row is saved one at a time. If an insert fails part way, the redirect
            // happens and the earlier inserts stay saved.
            for (int i = 0; i < gvGroupList.Rows.Count; i++)
            {
                if (((CheckBox)gvGroupList.Rows[i].Cells[0].FindControl("chkItem")).Checked == true)
                {
                    Flag = true;
                    // Convert.ToInt32 throws on an empty id, unlike Val. This sends the user to
                    // the error page when no category has been chosen.
                    objBookingSystem.AssetsCategoryId = Convert.ToInt32(hdnAssetsCatID.Value);
                    // Cell 2 is cGroupId in this grid.
                    objBookingSystem.BK_GroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(gvGroupList.Rows[i].Cells[2].Text ?? string.Empty)); 
                    objBookingSystem.SaveBK_AssetsCategoryTrans();
                }
            }
            if (Flag == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                // After saving, the unassigned tab is reloaded, so the rows just added drop out of
                // the list.
                btnUnAssigned_Click(null, null);
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    /// <summary>
    /// Remove Assigned Group Name
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            Boolean Flag = false;
            for (int i = 0; i < gvGroupList.Rows.Count; i++)
            {
                if (((CheckBox)gvGroupList.Rows[i].Cells[0].FindControl("chkItem")).Checked == true)
                {
                    Flag = true;
                    objBookingSystem.BK_GroupId = Convert.ToInt32((Microsoft.VisualBasic.Conversion.Val(gvGroupList.Rows[i].Cells[2].Text ?? string.Empty))); 
                    // Deletes use the category id from the hidden field and the group id from the
                    // row.
                    objBookingSystem.DeleteBK_AssetsCategoryTrans(Convert.ToInt32(hdnAssetsCatID.Value), objBookingSystem.BK_GroupId);
                }
            }
            if (Flag == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                // After removing, the assigned tab is reloaded, so the removed rows drop out of
                // the list.
                btnAssigned_Click(null, null);
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            // The menu text includes a leading space, so the comparison must match it exactly. The
            // same text is used to track whether the filter is shown or hidden.
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                // Hiding the filter clears the search text first, so FillGrid rebinds without a
                // filter.
                txtSearch.Text = string.Empty;
                FillGrid();
                Menu1.Items[0].Text = " Filter Data";
                // Setting the index to -1 hides every view in MultiView2.
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// For Search 
    /// </summary>
    private void FillGrid()
    {
        dt = new DataTable();
        objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));

        // The data source is reloaded only when hdncallFrom holds one of the two tab button IDs.
        // Otherwise the filter is applied to whatever SqlDataSource1 was last set up to return.
        if (hdncallFrom.Value == "btnAssigned")
        {
            objBookingSystem.FillAssignedAssetsCategory(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnAssetsCatID.Value ?? string.Empty)));
        }
        else if (hdncallFrom.Value == "btnUnAssigned")
        {
            objBookingSystem.FillUnAssignedAssetsCategory(ref SqlDataSource1, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnAssetsCatID.Value ?? string.Empty)));
        }
        // A filter is applied only when both a field and a search text are given. Otherwise any
        // earlier filter is cleared.
        if (cboFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
        {
            // This is a prefix match on the field turned into text, with single quotes doubled.
            // For example, field BK_GroupName and text "O'Br" give:
            // Convert(BK_GroupName,'System.String') like 'O''Br%'.
            SqlDataSource1.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";

        }
        else
        {
            SqlDataSource1.FilterExpression = "";

        }
        gvGroupList.DataBind();
        lblTotalCount.Text = "Total Records= " + gvGroupList.Rows.Count;
    }
    /// <summary>
    /// For clear textboxes
    /// </summary>
    private void EptyFields()
    {
        // hdnGroupID and hdnGroupname are not reset here.
        hdnAssetsCatID.Value = "";
        hdnCategory.Value = "";
    }

    #endregion

    #region "Assign Category"

    /// <summary>
    /// This works the same way as hdnCategory_ValueChanged, but for the group selection. For
    /// example, "Team-7" gives the id "7", and a value with no id part gives "0".
    /// </summary>
    protected void hdnGroupname_ValueChanged(object sender, EventArgs e)
    {
        lGroupName.Text = hdnGroupname.Value;
        string[] stringSeparators = new string[] { "-" };
        string[] strGroup = lGroupName.Text.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
        hdnGroupID.Value = strGroup.Length > 1 ? strGroup[1] : "0";

        if (lGroupName.Text.Trim() != string.Empty)
        {
            pnlProjectWise.Visible = true;
            hdnBtnCall.Value = "btnGroupNameAssigned";
            btnGroupNameAssigned_Click(null, null);
        }
        else
        {
            pnlProjectWise.Visible = false;
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The dropdown is filled once, the same way as in gvGroupList_RowDataBound.
            if (cboGroupFields.Items.Count == 0)
            {
                for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "assetscategoryname":
                            cboGroupFields.Items.Insert(0, "CategoryName");
                            cboGroupFields.Items[0].Value = "AssetsCategoryName";
                            break;
                        default:
                            break;
                    }
                }
            }
            e.Row.Cells[cpGroupID].Visible = false;
            e.Row.Cells[cpAssetsCatID].Visible = false;
            e.Row.Cells[cpAssestsCatName].Text = "Category Name";

            e.Row.Cells[cpChk].Width = new Unit("3%");
            e.Row.Cells[cpAssestsCatName].Width = new Unit("97%");
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cpAssetsCatID].Visible = false;
            e.Row.Cells[cpGroupID].Visible = false;
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = string.Empty;
        }
    }
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu2.Items[0].Text == " Filter Data")
            {
                MultiView3.ActiveViewIndex = 0;
                Menu2.Items[0].Text = " Hide Filter";
            }
            else if (Menu2.Items[0].Text == " Hide Filter")
            {
                txtGroupSearch.Text = string.Empty;
                FillGroupName();
                Menu2.Items[0].Text = " Filter Data";
                MultiView3.ActiveViewIndex = -1;
            }
        }
    }
    protected void txtGroupSearch_TextChanged(object sender, EventArgs e)
    {
        FillGroupName();
    }
    protected void ImageButton5_Click(object sender, ImageClickEventArgs e)
    {
        FillGroupName();
    }
    protected void btnGroupNameAssigned_Click(object sender, EventArgs e)
    {
        // The tab styles are set before the try, so they change even if loading fails.
        tabProject1.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
        tabProject2.Attributes.Add("class", "tabHeader tabHeaderShow");

        try
        {
            Button btn = (Button)sender;
            if (btn != null)
            {
                hdnBtnCall.Value = btn.ID;
            }
            btnProjectRemove.Visible = true;
            btnProjectAdd.Visible = false;

            dt = new DataTable();
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            objBookingSystem.FillAssignedGroupName(ref SqlDataSource2, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGroupID.Value ?? string.Empty)));
            GridView1.DataBind();
            lblGrpNameRecdCount.Text = "Total Records= " + GridView1.Rows.Count;

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnGroupNameUnAssigned_Click(object sender, EventArgs e)
    {
        tabProject1.Attributes.Add("class", "tabHeader tabHeaderShow");
        tabProject2.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
        
        try
        {
            Button btn = (Button)sender;
            if (btn != null)
            {
                hdnBtnCall.Value = btn.ID;
            }
            btnProjectRemove.Visible = false;
            btnProjectAdd.Visible = true;

            dt = new DataTable();
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            objBookingSystem.FillUnAssignedGroupName(ref SqlDataSource2, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGroupID.Value ?? string.Empty)));
            GridView1.DataBind();
            lblGrpNameRecdCount.Text = "Total Records= " + GridView1.Rows.Count;

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnProjectRemove_Click(object sender, EventArgs e)
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            Boolean Flag = false;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                if (((CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem")).Checked == true)
                {
                    Flag = true;
                    // Cell 2 is cpAssetsCatID in this grid. Plain Convert.ToInt32 throws on
                    // non-numeric text, and that leads to the error page.
                    objBookingSystem.AssetsCategoryId = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text); 
                    objBookingSystem.DeleteBK_AssetsCategoryTrans(objBookingSystem.AssetsCategoryId, Convert.ToInt32(hdnGroupID.Value)); 
                }
            }
            if (Flag == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                // After removing, the assigned list is reloaded.
                btnGroupNameAssigned_Click(null, null);
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnProjectAdd_Click(object sender, EventArgs e)
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            Boolean Flag = false;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                if (((CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem")).Checked == true)
                {
                    Flag = true;
                    objBookingSystem.AssetsCategoryId = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                    // An empty hdnGroupID throws here, so nothing is saved until a group has been
                    // chosen.
                    objBookingSystem.BK_GroupId = Convert.ToInt32(hdnGroupID.Value);
                    objBookingSystem.SaveBK_AssetsCategoryTrans();
                }
            }
            if (Flag == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                // After adding, the unassigned list is reloaded.
                btnGroupNameUnAssigned_Click(null, null);
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = Ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    private void FillGroupName()
    {
        dt = new DataTable();
        objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));

        // The list reloads only when hdnBtnCall holds a group tab button ID. An empty hdnBtnCall
        // leaves the previous query in place.
        if (hdnBtnCall.Value == "btnGroupNameAssigned")
        {
            objBookingSystem.FillAssignedGroupName(ref SqlDataSource2, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGroupID.Value ?? string.Empty)));
        }
        else if (hdnBtnCall.Value == "btnGroupNameUnAssigned")
        {
            objBookingSystem.FillUnAssignedGroupName(ref SqlDataSource2, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnGroupID.Value ?? string.Empty)));
        }
        if (cboGroupFields.SelectedValue != "" && txtGroupSearch.Text.Trim() != "")
        {
            // This builds the same prefix filter as FillGrid. For example, "Prin" on
            // AssetsCategoryName gives: Convert(AssetsCategoryName,'System.String') like 'Prin%'.
            SqlDataSource2.FilterExpression = "Convert(" + cboGroupFields.Items[cboGroupFields.SelectedIndex].Value + ",'System.String') like '" + txtGroupSearch.Text.Replace("'", "''") + "%'";
        }
        else
        {
            SqlDataSource2.FilterExpression = "";
        }
        GridView1.DataBind();
        lblGrpNameRecdCount.Text = "Total Records= " + GridView1.Rows.Count;
    }

    #endregion

    #region "Back button"

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // The query string takes priority over the stored value when it is present.
        if (Request["CallFrom"] == "grp") { hdncallFrom.Value = "grp"; }
        if (Request["CallFrom"] == "trans") { hdncallFrom.Value = "trans"; }
        // Passing false to Redirect ends the response without aborting the thread, so the second
        // check still runs. If hdncallFrom holds neither value, the page simply posts back and
        // stays.
        if (hdncallFrom.Value == "grp") { Response.Redirect("~/Booking/GroupMast.aspx?" + hdnBackPageMnu.Value, false); }
        if (hdncallFrom.Value == "trans") { Response.Redirect("~/Booking/AssetCategoryMast.aspx?" + hdnBackPageMnu.Value, false); }
    }

    #endregion
}

#pragma warning restore 1591
