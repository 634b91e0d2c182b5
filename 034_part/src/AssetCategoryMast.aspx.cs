/*
 * Maintains asset categories on a Web Forms page that switches between a list view and an entry
 * view. Page_Load fills the head-category lists and the category list, then binds the grid through
 * SqlDataSource1, filtered by the two "All"-able drop-downs and an optional prefix search. Picking
 * a grid row loads that record into the entry view and snapshots its starting values into
 * ViewState["dtLog"]. Saving validates the input, checks for a duplicate name, adds change rows to
 * that snapshot, saves, and only after success rebinds the grid and writes the log rows. Every
 * handler builds its own BookingSystem from Session["Provider"], so no data-access state carries
 * over between requests.
 */
using System;
using System.Data;
using System.Web.UI;
using BrasaRo;
using SpineCommon;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

public partial class Booking_AssetCategoryMast : System.Web.UI.Page 
{
    /// <summary>
    /// Reassigned by nearly every method from Session["Provider"]; nothing relies on a previous
    /// call's instance.
    /// </summary>
    private BookingSystem objBookingSystem;

    /// <summary>
    /// Cell positions in each GridView1 row. RowDataBound hides cell 2, and the Delete and select
    /// handlers read cells 2 and 4 by literal index, so these must match the grid's column order.
    /// </summary>
    const int mChk = 0;
    const int mEdit = 1;
    const int mAssetsCategoryId = 2;
    const int mAssetsCategoryHeadName = 3;
    const int mAssetsCategoryName = 4;
    const int mAssetsCategoryDesc = 5;
    /// <summary>
    /// Scratch reference reused by the Delete loop for each row's "chkItem" box.
    /// </summary>
    private CheckBox chk;
    /// <summary>
    /// Scratch table for the three fill helpers; btnSave_Click, Menu1_MenuItemClick and FillforEdit
    /// declare their own local dt instead.
    /// </summary>
    private DataTable dt = null;

    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label Label3;
    protected DropDownList drpAssetCatName;
    protected Label Label1;
    protected TextBox txtAssetsCatName;
    protected Label Label2;
    protected TextBox txtAssetsCatDesc;
    protected Button btnSave;
    protected Button btnCancel;
    protected View lstEntry;
    protected Menu Menu1;
    protected LinkButton lnkbtn1;
    protected LinkButton lnkbtn2;
    protected Label Label4;
    protected DropDownList drpBKHeadCategory;
    protected DropDownList drpBKCategoryName;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label5;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Panel pnlFilter;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View lstView;
    protected MultiView MultiView1;
    /// <summary>
    /// Id of the record in the entry view; empty or "0" means a new record, since
    /// Conversion.Val("") gives 0.
    /// </summary>
    protected HiddenField hdnAssetsCategoryId;
    /// <summary>
    /// Name as loaded for editing, so Save can skip the duplicate check when the name is unchanged.
    /// </summary>
    protected HiddenField hdnAssetsCatName;
    /// <summary>
    /// Filter panel toggle: "1" while the panel is shown, "0" while hidden.
    /// </summary>
    protected HiddenField HiddenField1;

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from the previous postback does not
        // linger.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 ends the first load here, leaving the lists and grid unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");
            GridView1.PageSize = General.GridPageSize;

            // Order matters: fillBookingAssestCatName reads drpBKHeadCategory's selection, and
            // FillGrid reads both filter lists.
            fillAssestCatHeadName();
            fillBookingAssestCatHeadName();
            fillBookingAssestCatName();
            FillGrid();

            pnlFilter.Visible = false;
            MultiView1.SetActiveView(lstView);
        }
    }

    /// <summary>
    /// The theme has to be assigned in PreInit; setting it later in the page cycle is not allowed.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Save asset category details in DB

        try
        {
            objBookingSystem = new BookingSystem((String)(Session["Provider"]));

            // Checks run in order and the first failure shows its message and returns, so nothing
            // is saved or logged.
            if (drpAssetCatName.SelectedItem.Text == "")
            {
                Message.ShowError(this, "* Head Category can not be blank.", "Error");
                return;
            }
            if (txtAssetsCatName.Text.Trim() == "")
            {
                Message.ShowError(this, "* Category Name can not be blank.", "Error");
                return;
            }
            // Limits apply to the trimmed text: a 51-character name is rejected, as is a
            // description of 256.
            if (txtAssetsCatName.Text.Trim().Length > 50)
            {
                Message.ShowError(this, "* Can not save Category Name too long.", "Error");
                return;
            }

            if (txtAssetsCatDesc.Text.Trim() != "")
            {
                if (txtAssetsCatDesc.Text.Trim().Length > 255)
                {
                    Message.ShowError(this, "* Can not save Category Desc too long.", "Error");
                    return;
                }
            }

            // While editing, the name lookup runs only when the trimmed name differs from the
            // loaded one. The comparison is case-sensitive, so changing "Chairs" to "CHAIRS" still
            // runs the upper-cased lookup.
            if (hdnAssetsCatName.Value != "")
            {
                if (hdnAssetsCatName.Value != txtAssetsCatName.Text.Trim())
                {
                    if  (objBookingSystem.CheckBK_AssetsCategoryEntryExit(txtAssetsCatName.Text.ToUpper().Trim()))
                    {
                        Message.ShowInfo(this, "Category Name already Exist.", "Info");
                        return;
                    }
                }
            }
            else
            {
                // With no loaded name, only a new record (id 0) is checked; a nonzero id with an
                // empty loaded name skips the lookup.
                if (Convert.ToInt32(Conversion.Val(hdnAssetsCategoryId.Value)) == 0)
                {
                    if (objBookingSystem.CheckBK_AssetsCategoryEntryExit(txtAssetsCatName.Text.ToUpper().Trim()))
                    {
                        Message.ShowInfo(this, "Category Name already Exist.", "Info");
                        return;
                    }
                }
            }

            // The id decides the log shape below: 0 gives one "Added" row, anything else gives two
            // update rows.
            objBookingSystem.AssetsCategoryId = Convert.ToInt32(Conversion.Val(hdnAssetsCategoryId.Value));
            // The value is parsed with Convert.ToInt32, so a non-numeric value throws and is
            // routed to the error page by the catch.
            objBookingSystem.AssetsCategoryHeadId = Convert.ToInt32(drpAssetCatName.SelectedItem.Value);
            objBookingSystem.AssetsCategoryName = txtAssetsCatName.Text.Trim();
            objBookingSystem.AssetsCategoryDesc = txtAssetsCatDesc.Text.Trim();

            DataTable dt = new DataTable();
            // FillforEdit leaves the "I" snapshot here for an edit, and the Menu1 handler clears
            // it for "Add New", so a new record starts a fresh table.
            if (this.ViewState["dtLog"] != null)
            {
                dt = (DataTable)this.ViewState["dtLog"];
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Category");
            }

            System.Text.StringBuilder str = new System.Text.StringBuilder();
            if (objBookingSystem.AssetsCategoryId == 0)
            {
                str.Append("Head Category : ");
                str.Append(drpAssetCatName.SelectedItem.Text);
                str.Append(", Category Name : ");
                str.Append(objBookingSystem.AssetsCategoryName);
                str.Append(", Added ");
                SettingsLog.InsertUpdateDt(dt, str.ToString(), "Category", "Category", "C", "1");
            }
            else
            {
                // These "U" rows use the same ClientIDs as the "I" rows FillforEdit wrote, tying
                // each new value to its starting value.
                SettingsLog.InsertUpdateDt(dt, "Head Category", drpAssetCatName.ClientID, drpAssetCatName.SelectedItem.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dt, "Category Name", txtAssetsCatName.ClientID, txtAssetsCatName.Text.Trim(), "U", "2");
            }

            // On failure the entry view stays open and no log is written.
            if (!(objBookingSystem.SaveBK_AssetsCategory()))
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
            else
            {
                FillGrid();
                // Logging happens only after a successful save, using the table built above.
                saveSettingsLog(dt);
                MultiView1.SetActiveView(lstView);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the current request finish instead of aborting the thread
            // mid-handler.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
            bool blnSuccess = false;
            bool blnSelect = false;
            // Dropping any edit snapshot keeps an earlier record's values out of the next log.
            this.ViewState["dtLog"] = null;
            DataTable dt = new DataTable();

            // "Add New" and "Delete" are matched on the item's Text, while "Filter Data" is
            // matched on its Value.
            if (e.Item.Text.Trim() == "Add New")
            {
                // The head list is disabled while editing, so it is re-enabled for a new entry.
                drpAssetCatName.Enabled = true;
                EmptyFields();
                fillAssestCatHeadName();
                MultiView1.SetActiveView(lstEntry);
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
                // Only enabled, checked rows are processed. A row with references shows an error
                // and the loop moves on, while a failed delete shows an error and stops the loop.
                // Each deleted row gets its own log table, written at once.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Enabled)
                    {
                        if (chk.Checked)
                        {
                            blnSelect = true;
                            if (!objBookingSystem.CheckAssetsCategoryReference(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text)))
                            {
                                blnSuccess = true;

                                dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Category");
                                System.Text.StringBuilder str = new System.Text.StringBuilder();
                                str.Clear();
                                str.Append("Category Name  : ");
                                str.Append(Convert.ToString((GridView1.Rows[i].Cells[4]).Text));
                                str.Append(", Deleted ");
                                // The row index is added to the key so keys stay distinct across
                                // rows.
                                SettingsLog.InsertUpdateDt(dt, str.ToString(), "Category Name " + i, "Category Name ", "C", "3");

                                blnSuccess = objBookingSystem.DeleteBK_AssetsCategory(Convert.ToInt32((GridView1.Rows[i].Cells[2]).Text));
                                if (!blnSuccess)
                                {
                                    Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                                    break;
                                }
                                else
                                {
                                    saveSettingsLog(dt);
                                }
                            }
                            else
                            {
                                Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            }
                        }
                    }
                }
                // Once anything was selected, the grid is rebound even if some deletes were
                // refused.
                if (!blnSelect)
                    Message.ShowInfo(this, "Please select a record.", "Info");
                else
                    FillGrid();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // Showing the panel does not rebind; hiding it clears the search text and rebinds,
                // so an active filter is removed. Items[2] is expected to be the filter item.
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    pnlFilter.Visible = false;
                    HiddenField1.Value = "0";
                    Menu1.Items[2].Text = " Filter Data";
                    txtSearch.Text = string.Empty;
                    FillGrid();
                }
            }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Discards the entry form without saving and returns to a refreshed list.
        EmptyFields();
        FillGrid();
        MultiView1.SetActiveView(lstView);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Filled only while empty. The header cells still carry the data field names here,
            // because they are renamed further down in this handler. Insert(0) reverses the order:
            // Head, Name, Desc columns give the list Desc, Name, Head. Each Value is the field
            // name used by FilterExpression and Sort.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "assetscategoryheadname":
                            cboFields.Items.Insert(0, "Head Category");
                            cboFields.Items[0].Value = "AssetsCategoryHeadName";
                            break;

                        case "assetscategoryname":
                            cboFields.Items.Insert(0, "Category Name");
                            cboFields.Items[0].Value = "AssetsCategoryName";
                            break;

                        case "assetscategorydesc":
                            cboFields.Items.Insert(0, "Category Desc");
                            cboFields.Items[0].Value = "AssetsCategoryDesc";
                            break;
                    }
                }
            }

            // The id column is hidden in both header and data rows but stays in cell 2 for the
            // handlers that read it.
            e.Row.Cells[mAssetsCategoryId].Visible = false;
            e.Row.Cells[mAssetsCategoryHeadName].Text = "Head Category";
            e.Row.Cells[mAssetsCategoryName].Text = "Category Name";
            e.Row.Cells[mAssetsCategoryDesc].Text = "Category Desc";

            // The widths add up to 100% across the visible columns: 3 + 3 + 24 + 25 + 45.
            e.Row.Cells[mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mAssetsCategoryHeadName].Width = new Unit(24, UnitType.Percentage);
            e.Row.Cells[mAssetsCategoryName].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[mAssetsCategoryDesc].Width = new Unit(45, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mAssetsCategoryId].Visible = false;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        //For call the details of Assets Category Name
        try
        {
            // The id comes from cell 2 of the selected row; a value that parses to 0 or less
            // leaves the view unchanged.
            hdnAssetsCategoryId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            if (Convert.ToInt32(Conversion.Val(hdnAssetsCategoryId.Value)) > 0)
            {
                FillforEdit();
                // The head category is locked while editing; "Add New" unlocks it.
                drpAssetCatName.Enabled = false;
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The grid's source is set up in code, so the new page needs an explicit rebind.
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // Runs after every DataBind, so an empty filter result shows this message.
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    #endregion

    #region User Defined Function

    /// <summary>
    /// Fills the entry form's head list with no "All" item, so a head is always selected. An empty
    /// result or any exception leaves the list as it was.
    /// </summary>
    private void fillAssestCatHeadName()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem((String)(Session["Provider"]));

            dt = objBookingSystem.FillBK_AssetsCategoryHead();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpAssetCatName.DataSource = dt;
                    drpAssetCatName.DataValueField = "AssetsCategoryHeadId";
                    drpAssetCatName.DataTextField = "AssetsCategoryHeadName";
                    drpAssetCatName.DataBind();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void fillBookingAssestCatHeadName()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem((String)(Session["Provider"]));

            dt = objBookingSystem.FillBK_AssetsCategoryHead();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpBKHeadCategory.DataSource = dt;
                    drpBKHeadCategory.DataValueField = "AssetsCategoryHeadId";
                    drpBKHeadCategory.DataTextField = "AssetsCategoryHeadName";
                    drpBKHeadCategory.DataBind();
                    // "All" goes in after binding, so it sits at index 0 and is the default
                    // selection.
                    drpBKHeadCategory.Items.Insert(0, new ListItem("All", "All"));
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void fillBookingAssestCatName()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem((String)(Session["Provider"]));

            // "All" maps to 0; otherwise Conversion.Val parses the id. An empty head list makes
            // SelectedItem null, which throws and is caught.
            if (drpBKHeadCategory.SelectedItem.Value == "All")
            {
                dt = objBookingSystem.FillBK_AssetsCategory(0);
            }
            else
            {
                dt = objBookingSystem.FillBK_AssetsCategory(Convert.ToInt32(Conversion.Val(drpBKHeadCategory.SelectedItem.Value)));
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // An empty result skips binding, so the previous category items stay in place.
                    drpBKCategoryName.DataSource = dt;
                    drpBKCategoryName.DataValueField = "AssetsCategoryId";
                    drpBKCategoryName.DataTextField = "AssetsCategoryName";
                    drpBKCategoryName.DataBind();
                    drpBKCategoryName.Items.Insert(0, new ListItem("All", "All"));
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    private void FillGrid()
    {
        try
        {
            objBookingSystem = new BookingSystem((String)(Session["Provider"]));

            // The four branches cover every All/specific pairing; category id comes first, then
            // head id. For example, head "All" with category 7 calls (7, 0).
            if (Convert.ToString(drpBKHeadCategory.SelectedValue) == "All" && Convert.ToString(drpBKCategoryName.SelectedValue) == "All")
            {
                objBookingSystem.GetBK_AssetsCategory(ref SqlDataSource1, 0, 0);
            }
            else if (Convert.ToString(drpBKCategoryName.SelectedValue) != "All" && Convert.ToString(drpBKHeadCategory.SelectedValue) == "All")
            {
                objBookingSystem.GetBK_AssetsCategory(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(drpBKCategoryName.SelectedValue)), 0);
            }
            else if (Convert.ToString(drpBKCategoryName.SelectedValue) != "All" && Convert.ToString(drpBKHeadCategory.SelectedValue) != "All")
            {
                objBookingSystem.GetBK_AssetsCategory(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(drpBKCategoryName.SelectedValue)), Convert.ToInt32(Conversion.Val(drpBKHeadCategory.SelectedValue)));
            }
            else if (Convert.ToString(drpBKCategoryName.SelectedValue) == "All" && Convert.ToString(drpBKHeadCategory.SelectedValue) != "All")
            {
                objBookingSystem.GetBK_AssetsCategory(ref SqlDataSource1, 0, Convert.ToInt32(Conversion.Val(drpBKHeadCategory.SelectedValue)));
            }

            // Prefix match on the chosen column converted to string, with apostrophes doubled:
            // search O'Ne becomes like 'O''Ne%'.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            else
                SqlDataSource1.FilterExpression = "";


            // Binding fires RowDataBound for each row and then GridView1_DataBound.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillforEdit()
    {
        try
        {
            objBookingSystem = new BookingSystem((String)(Session["Provider"]));

            // GetBK_AssetsCategoryDetails reads the id set here and fills the object's other
            // properties, which are copied into the form below.
            objBookingSystem.AssetsCategoryId = Convert.ToInt32(Conversion.Val( hdnAssetsCategoryId.Value));
            objBookingSystem.GetBK_AssetsCategoryDetails();

            // A head id missing from drpAssetCatName makes this assignment throw, and the catch
            // routes to the error page.
            drpAssetCatName.SelectedValue = Convert.ToString(objBookingSystem.AssetsCategoryHeadId);
            txtAssetsCatName.Text = objBookingSystem.AssetsCategoryName;
            txtAssetsCatDesc.Text = objBookingSystem.AssetsCategoryDesc;
            hdnAssetsCatName.Value = objBookingSystem.AssetsCategoryName;

            DataTable dt = new DataTable();
            // The snapshot is taken after the controls are filled, because the "I" rows read their
            // current text.
            this.ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Category");
            SettingsLog.InsertUpdateDt(dt, "Head Category", drpAssetCatName.ClientID, drpAssetCatName.SelectedItem.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Category Name", txtAssetsCatName.ClientID, txtAssetsCatName.Text.Trim(), "I", "2");
            this.ViewState["dtLog"] = dt;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void EmptyFields()
    {
        // On a DropDownList, -1 clears the selection and the first item shows, so the filter lists
        // go back to "All". The cleared hidden fields make the next save a new record.
        drpAssetCatName.SelectedIndex = -1;
        drpBKHeadCategory.SelectedIndex = -1;
        drpBKCategoryName.SelectedIndex = -1;
        txtAssetsCatName.Text = "";
        txtAssetsCatDesc.Text = "";

        hdnAssetsCategoryId.Value = "";
        hdnAssetsCatName.Value = "";
    }
    #endregion

    protected void drpBKHeadCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The category list depends on the chosen head, so it is refilled before the grid.
        fillBookingAssestCatName();
        FillGrid();
    }
    protected void drpBKCategoryName_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears the old search so it is not applied to the newly chosen column, then sorts
        // ascending by that column.
        txtSearch.Text = "";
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
    protected void lnkbtn2_Click(object sender, EventArgs e)
    {
        // Differs from lnkbtn1 only in the encoded reqfrom value passed to the same page.
        Response.Redirect("~/Booking/AssetsCategoryTrans.aspx?reqfrom=" + General.EncodeData("groupname") + "&CallFrom=trans&mnusr=menu__18783");
    }
    protected void lnkbtn1_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Booking/AssetsCategoryTrans.aspx?reqfrom=" + General.EncodeData("category") + "&CallFrom=trans&mnusr=menu__18783");
    }
    private void saveSettingsLog(DataTable dt)
    {
        try
        {

            if (dt != null)
            {
                // Only rows with a new value are logged; rows that only hold an "I" starting value
                // are skipped.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");

                if (dr != null)
                {
                    // One log object is reused, with each row's fields written over it before
                    // saveUserWebLog is called.
                    WebConnection.UserWebLog objUserWebLogin = new WebConnection.UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {

                        objUserWebLogin.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLogin.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLogin.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        // The employee, date and client IP are looked up again for each row rather
                        // than taken from the table.
                        objUserWebLogin.Emp_code = General.GetCurrentEmp();
                        objUserWebLogin.UserType = 2;
                        objUserWebLogin.LogDate = General.getDateTimeNow();
                        objUserWebLogin.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLogin.UserIP = Request.UserHostAddress;
                        objUserWebLogin.saveUserWebLog(false);
                    }
                }
            }

        }
        catch (Exception ex)
        {
        }
    }
    
}
