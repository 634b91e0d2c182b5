/*
 * Serves a web page for listing, adding, editing, deleting and filtering asset head categories,
 * and records each change in a user web log. On first load it checks page access, then binds the
 * grid through FillGrid, which lets BookingSystem configure SqlDataSource1 and applies any search
 * filter. Selecting a row calls FillforEdit, which fills the entry view, keeps the loaded name in
 * hdnAssetsCatName and seeds a log table in ViewState["dtLog"]. btnSave_Click then validates,
 * checks for duplicates, saves and writes that log through saveSettingsLog. Across postbacks, edit
 * state lives only in the hidden fields and ViewState, and an empty or zero hdnAssetsCatHeadId
 * means an insert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Microsoft.VisualBasic;
using BrasaRo;
using WebConnection;
using SpineCommon;

public partial class Booking_AssetsCategoryHead : System.Web.UI.Page
{
    // Check BoxId, EditId, Values Indexes
    const int mChk = 0;
    const int mEdit = 1;
    /// <summary>
    /// Column 2 carries the record key: RowDataBound hides it, yet Delete and SelectedIndexChanged
    /// still read its text through Cells[2].
    /// </summary>
    const int mAssetsCategoryHeadId = 2;
    const int mAssetsCategoryHeadName = 3;
    const int mAssetsCategoryHeadDesc = 4;
    
    /// <summary>
    /// Each handler builds a new instance from Session["Provider"], because the page object is
    /// recreated on every request.
    /// </summary>
    BookingSystem objBookingSystem;
    CheckBox chk;

        
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // Check User Type
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A zero result ends the first load before the grid is bound or the view is chosen.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;

            }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");
            // The page size must be set before FillGrid binds, or the first page uses the markup
            // default.
            GridView1.PageSize = General.GridPageSize;
            FillGrid();
            pnlFilter.Visible = false;
            MultiView1.SetActiveView(lstView);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme can only be assigned during PreInit; ASP.NET rejects a change later in the
        // life cycle.
        Page.Theme = General.LoadTheme();
    }
        
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));

            // The checks run in order and stop at the first failure: name blank, name over 50
            // characters, description over 255 characters.
            if (txtAsetCatHeadName.Text.Trim() == "")
            {
                Message.ShowError(this, "* Head Category can not be blank.", "Error");
                return;
            }
            if (txtAsetCatHeadName.Text.Trim().Length > 50)
            {
                Message.ShowError(this, "* Can not save Head Category too long.", "Error");
                return;
            }
            if (AsetCatHeadDesc.Text.Trim() != "")
            {
                if (AsetCatHeadDesc.Text.Trim().Length > 255)
                {
                    Message.ShowError(this, "* Can not save Head Category Desc too long.", "Error");
                    return;
                }
            }

            // A non-empty hdnAssetsCatName means a record loaded by FillforEdit. The duplicate
            // check runs only if the name differs from the loaded value, and the comparison is
            // case-sensitive. Example: editing "Chairs" to "chairs" counts as a change, so the
            // check runs with "CHAIRS".
            if (Convert.ToString(hdnAssetsCatName.Value ?? "") != "")
            {
                if (hdnAssetsCatName.Value != txtAsetCatHeadName.Text.Trim())
                {
                    if (objBookingSystem.CheckBK_AssetsCategoryHeadEntryExit(txtAsetCatHeadName.Text.ToUpper().Trim()))
                    {
                        Message.ShowInfo(this, "Record is already exist.", "Info");
                        return;
                    }
                }
            }
            else
            {
                // With no loaded name, only a new record (id 0) gets the duplicate check;
                // Conversion.Val turns an empty hidden value into 0.
                if (Convert.ToInt32(Conversion.Val(hdnAssetsCatHeadId.Value ?? "")) == 0)
                {
                    if (objBookingSystem.CheckBK_AssetsCategoryHeadEntryExit(txtAsetCatHeadName.Text.ToUpper().Trim()))
                    {
                        Message.ShowInfo(this, "Record is already exist.", "Info");
                        return;
                    }
                }
            }

            // An id of 0 makes the save an insert; any positive id updates that record.
            objBookingSystem.AssetsCategoryHeadId = Convert.ToInt32(Conversion.Val(hdnAssetsCatHeadId.Value ?? ""));
            objBookingSystem.AssetsCategoryHeadName = txtAsetCatHeadName.Text.Trim();
            objBookingSystem.AssetsCategoryHeadDesc = AsetCatHeadDesc.Text.Trim();

            #region User Log
            DataTable dt = new DataTable();
            // On edit this reuses the table seeded in FillforEdit, which holds the name as loaded.
            // After Add New, Menu1_MenuItemClick has cleared the key, so a fresh table is built.
            if (ViewState["dtLog"] != null)
            {
                dt = (DataTable)ViewState["dtLog"];
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Head Category");
            }

            StringBuilder sb = new StringBuilder();

            // An insert logs a descriptive "C" entry. An update logs a "U" entry keyed by the same
            // control ClientID that FillforEdit used for its "I" entry.
            if (objBookingSystem.AssetsCategoryHeadId == 0)  // Insert
            {
                sb.Append("Head Category : ");
                sb.Append(objBookingSystem.AssetsCategoryHeadName);
                sb.Append(", Added ");
                SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Head Category", "Head Category", "C", "1");
            }
            else
            {
                SettingsLog.InsertUpdateDt(dt, "Head Category", txtAsetCatHeadName.ClientID, txtAsetCatHeadName.Text.Trim(), "U", "2");
            }
            #endregion

            // On failure the log is not written and the entry view stays open.
            if (!objBookingSystem.SaveBK_AssetsCategoryHead())
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
                return;
            }

            FillGrid();
            // The log is written only after the save succeeds and the grid has been rebound.
            saveSettingsLog(dt);
            MultiView1.SetActiveView(lstView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false); 
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool blnDataSaved = false;
        bool blnItemSelected = false;
        // Dropping the stored log table keeps an earlier edit's entries out of the next save.
        ViewState["dtLog"] = null;
        DataTable dt = new DataTable();

        if (e.Item.Text.Trim() == "Add New")
        {
            EmptyFields();
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            int intCount;
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            for (intCount = 0; intCount < GridView1.Rows.Count; intCount++)
            {
                // Rows whose checkbox is disabled are skipped even if they are checked.
                chk = (CheckBox)GridView1.Rows[intCount].FindControl("chkItem");

                if (chk.Enabled)
                {
                    if (chk.Checked)
                    {
                        blnItemSelected = true;

                        blnDataSaved = true;

                        #region User Log

                        // Each deleted row gets its own log table, written right after that row's
                        // delete succeeds. The key suffix intCount keeps the entries apart.
                        dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Head Category");
                        StringBuilder sb = new StringBuilder();
                        sb.Clear();

                        sb.Append("Head Category : ");
                        // Cell 3 is the name column and cell 2 the hidden id, matching the index
                        // constants above.
                        sb.Append(Convert.ToString(GridView1.Rows[intCount].Cells[3].Text ?? ""));
                        sb.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Head Category" + intCount, "Head Category", "C", "3");
                        #endregion

                        blnDataSaved = objBookingSystem.DeleteBK_AssetsCategoryHead(Convert.ToInt32(GridView1.Rows[intCount].Cells[2].Text));
                        // The loop stops at the first failed delete. Earlier rows stay deleted and
                        // logged, and the failed row is not logged.
                        if (!blnDataSaved)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }
                        saveSettingsLog(dt);
                    }
                }
            }

            // Any checked row triggers a rebind, even if its delete failed.
            if (!blnItemSelected)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // HiddenField1 stores the toggle as "0" or "1". Hiding the filter also clears the
            // search text and rebinds the grid unfiltered.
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
        EmptyFields();
        FillGrid();
        MultiView1.SetActiveView(lstView);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The dropdown is filled only while it is empty. Header cells still hold the data
            // field names at this point, before the renaming below. Insert at index 0 reverses
            // column order, so the description field ends up listed first.
            if (cboFields.Items.Count == 0)
            {
                for (int intCol = 0; intCol < e.Row.Cells.Count; intCol++)
                {
                    switch (e.Row.Cells[intCol].Text.ToLower())
                    {
                        case "assetscategoryheadname":      // Head Category
                            cboFields.Items.Insert(0, "Head Category");
                            cboFields.Items[0].Value = "AssetsCategoryHeadName";
                            break;

                        case "assetscategoryheaddesc":      // Head Category Desc
                            cboFields.Items.Insert(0, "Head Category Desc");
                            cboFields.Items[0].Value = "AssetsCategoryHeadDesc";
                            break;
                    }
                }
            }
            // The id column is hidden in the header here and in every data row below, so columns
            // stay aligned.
            e.Row.Cells[mAssetsCategoryHeadId].Visible = false;

            e.Row.Cells[mAssetsCategoryHeadName].Text = "Head Category";
            e.Row.Cells[mAssetsCategoryHeadDesc].Text = "Head Category Desc";

            e.Row.Cells[mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mAssetsCategoryHeadName].Width = new Unit(44, UnitType.Percentage);
            e.Row.Cells[mAssetsCategoryHeadDesc].Width = new Unit(60, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mAssetsCategoryHeadId].Visible = false;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnAssetsCatHeadId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            // Only a positive id opens the entry view; a missing or non-numeric cell leaves the
            // list showing.
            if (Convert.ToInt32(Conversion.Val(hdnAssetsCatHeadId.Value ?? "")) > 0)
            {
                FillforEdit();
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
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty grid, including one emptied by a filter, shows an info message instead of rows.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");

        }
        else
        {
            lblMsg.Text = "";
        }
    }
        
    private void FillGrid()
    {
        try
        {
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            // The data source is passed by ref, so BookingSystem can set its query before the
            // filter is applied.
            objBookingSystem.GetBK_AssetsCategoryHead(ref SqlDataSource1);
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                // The filter is a prefix match on the chosen column, converted to string, with
                // single quotes doubled. Example: field AssetsCategoryHeadName and search O'Ne
                // give "Convert( AssetsCategoryHeadName,'System.String') like 'O''Ne%'".
                SqlDataSource1.FilterExpression = "Convert( " + this.cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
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

    private void FillforEdit()
    {
        try
        {
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            objBookingSystem.AssetsCategoryHeadId = Convert.ToInt32(Conversion.Val(hdnAssetsCatHeadId.Value ?? ""));
            objBookingSystem.GetBK_AssetsCategoryHeadDetails();

            txtAsetCatHeadName.Text = objBookingSystem.AssetsCategoryHeadName;
            AsetCatHeadDesc.Text = objBookingSystem.AssetsCategoryHeadDesc;
            // The loaded name lets btnSave_Click skip the duplicate check when the name is left
            // unchanged.
            hdnAssetsCatName.Value = objBookingSystem.AssetsCategoryHeadName;

            #region User Log
            DataTable dt = new DataTable();
            this.ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Assets Head Category");
            // The "I" entry records the name as loaded. The table is kept in ViewState so
            // btnSave_Click can add the new value to it on the next postback.
            SettingsLog.InsertUpdateDt(dt, "Head Category", txtAsetCatHeadName.ClientID, txtAsetCatHeadName.Text.Trim(), "I", "2");
            this.ViewState["dtLog"] = dt;
            #endregion


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false); 
        }

    }

    private void EmptyFields()
    {
        txtAsetCatHeadName.Text = "";
        AsetCatHeadDesc.Text = "";
        // Clearing both hidden fields makes the next save an insert, with a duplicate check.
        hdnAssetsCatHeadId.Value = "";
        hdnAssetsCatName.Value = "";
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        // The grid is rebound unfiltered first, then sorted ascending by the newly chosen field.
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

    #region User Log
    private void saveSettingsLog(DataTable dt)
    {
        // Any exception inside is caught and discarded, so a failed log write never reaches the
        // caller.
        try
        {
            if (dt != null)
            {
                // Only rows with a non-null newValue are written, so an "I" entry alone, never
                // paired by an update, produces no log record.
                DataRow[] dtr = dt.Select("newValue IS NOT NULL");

                if (dtr != null)
                {
                    // One log object is reused for every row; each field is reassigned before each
                    // saveUserWebLog call.
                    UserWebLog objlog = new UserWebLog();

                    for (int i = 0; i < dtr.Length; i++)
                    {
                        objlog.LogDesc = Convert.ToString(dtr[i]["LogDesc"]);
                        objlog.TopMenuName = Convert.ToString(dtr[i]["TopMenuName"]);
                        objlog.ModuleName = Convert.ToString(dtr[i]["ModuleName"]);
                        // Employee, date and client IP are taken at write time, not from the
                        // stored row.
                        objlog.Emp_code = General.GetCurrentEmp();
                        objlog.UserType = 2;
                        objlog.LogDate = General.getDateTimeNow();

                        objlog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtr[i]["ActionId"])));
                        objlog.UserIP = Request.UserHostAddress;

                        objlog.saveUserWebLog(false);
                    }
                }
            }

        }
        catch (Exception)
        {
            
        }
    }
    #endregion
}
