/*
 * Manages asset records. A grid lists assets bought within a purchase date range, with an optional
 * search on one column, and a form adds or edits one asset; checked rows can be deleted. fillGrid
 * sets up SqlDataSource1 through EmpPersonalDetail.getArticles and a filter expression.
 * GridView1_RowDataBound builds the search-field list and formats cells, and GridView1_DataBound
 * then locks rows whose ArticleId appears among issued assets. Selecting a row copies its values
 * into the form and keeps a log table of those values in ViewState. btnSave_Click adds the new
 * values to that table, saves the asset, and writes the log through saveSettingsLog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using SpineCommon;
using System.Text;
using WebConnection;

public partial class AssetEntry : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions in a GridView1 row: check box, edit link, hidden id, then the asset fields.
    /// Every cell read and write in this class uses these, so they must follow the grid's column
    /// order.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cArticleId = 2;
    private const int cAssetSrNo = 3;
    private const int cArticleName = 4;
    private const int cAssetCode = 5;
    private const int cAssetCost = 6;
    private const int cAssetMktVal = 7;
    private const int cAssetPurchaseDt = 8;
    private const int cAssetDesc = 9;
    /// <summary>
    /// Created anew with the session's "Provider" value in each handler that reads or writes data.
    /// </summary>
    BridaFen.EmpPersonalDetail obj;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so a message from an earlier postback is not shown again.
        lblMsg.Text = "";
        lblErrMsg0.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
           // Passes the box's rendered client id to the keyup script so it can find the element.
           txtAssetDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtAssetDesc.ClientID + "')");

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.ValidateRoleEmp("2,3");
            GridView1.PageSize = General.GridPageSize;
            // Stored as "mnusr=<value>" so the navigation handlers below can append it to their
            // redirect URLs. It stays empty when the query has no mnusr.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // Defaults the range to the last 30 days; for example, a request on the 31st sets the
            // from date to the 1st.
            SetFilterCriteria();
            MultiView1.ActiveViewIndex = 0;
        }
    }
    /// <summary>
    /// Sets up SqlDataSource1 but never calls DataBind itself. A caller that needs fresh rows at
    /// once binds the grid afterwards, as btnRefresh2_Click does.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            // Rows are limited to the purchase dates typed in the two filter boxes.
            obj.getArticles(ref SqlDataSource1, txtfltrFromDate.Text, txtfltrToDate.Text);
            if (txtSearch.Text != "")
            {
                // The purchase date column is matched exactly, with # around the value as DataView
                // date literals require. Text that is not a date clears the filter, so every row
                // in the date range shows.
                if (cboFields.SelectedValue == "assetpurchasedt")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Any other column is converted to text and matched by prefix, with quotes
                    // doubled. For example, searching "Lap" on articlename gives Convert(
                    // articlename,'System.String') like 'Lap%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            // The exception is stored where the error page can read it. Passing false to Redirect
            // lets the current request finish instead of ending it at once.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set in PreInit; ASP.NET rejects a theme change at any later stage.
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Loads issued assets with no date limit. Each grid row whose ArticleId appears among them
    /// gets its check box and edit cells disabled, and the edit cell greyed, so that row cannot be
    /// selected for delete or edit.
    /// </summary>
    private void chkRefrence()
    {
        try
        {
            DataTable dt = new DataTable();

            obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            SqlDataSource ds = new SqlDataSource();
            obj.getAssetsIssued(ref ds, "","");
            if (ds != null)
            {
                dt = ((DataView)ds.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            if (dt != null)
            {
                for (int Cntr = 0; Cntr < GridView1.Rows.Count; Cntr++)
                {
                    // The id cell's text is put into the filter unquoted, so it is compared as a
                    // number.
                    dt.DefaultView.RowFilter = "ArticleId=" + GridView1.Rows[Cntr].Cells[cArticleId].Text;
                    if (dt.DefaultView.Count > 0)
                    {
                        GridView1.Rows[Cntr].Cells[cChk].Enabled = false;
                        GridView1.Rows[Cntr].Cells[cEdit].Enabled = false;
                        GridView1.Rows[Cntr].Cells[cEdit].BackColor = Color.LightGray;
                    }
                    // Reset after each row so the next row's filter starts from the full table.
                    dt.DefaultView.RowFilter = "";
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Add and Delete are matched on item Text, while the filter toggle is matched on item Value.
    /// The log table is only used by the Delete branch.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        DataTable dtLog = new DataTable();
        dtLog = SettingsLog.CreateSettingsLogTable("Admin", "HR Activities -> Assets Entry");
        if (e.Item.Text.Trim() == "Add Asset")
        {
            ClearText();
            // Dropping the saved log table makes btnSave_Click start a fresh table for the new
            // record.
            ViewState["dtLog"] = null;
            MultiView1.ActiveViewIndex = 1;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            try
            {
                CheckBox chk;
                bool checkSelect = false;
                string ArticleId = "";
                // Builds a comma-separated id list such as "4,9,12" and one log row per checked
                // asset, keyed "Asset" plus the row index.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Checked)
                    {
                        checkSelect = true;
                        if (ArticleId == "")
                        {
                            ArticleId = GridView1.Rows[i].Cells[cArticleId].Text;
                        }
                        else
                        {
                            ArticleId = ArticleId + "," + GridView1.Rows[i].Cells[cArticleId].Text;
                        }
                        StringBuilder strDesc = new StringBuilder();
                        strDesc.Clear();
                        strDesc.Append("Asset Name : ");
                        strDesc.Append(Convert.ToString(GridView1.Rows[i].Cells[cArticleName].Text));
                        strDesc.Append(", Deleted ");

                        SettingsLog.InsertUpdateDt(dtLog, strDesc.ToString(), "Asset" + Convert.ToString(i), "Assets Entry", "C", "3");

                    }
                }
                // Nothing was checked, so nothing is deleted and no log is written.
                if (!checkSelect)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                }
                if (ArticleId != "")
                {
                    obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
                    if (obj.deleteArticles(ArticleId))
                    {
                        // The log is written only after the delete succeeded, and the grid source
                        // is then refilled.
                        saveSettingsLog(dtLog);
                        fillGrid();
                        Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not deleted", "Error");
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            SetFilterCriteria();
            MultiView2.ActiveViewIndex = 0;
            // Item 2 is the filter toggle. Its text and value carry a leading space, and the
            // comparisons above trim it, so both labels still match.
            Menu1.Items[2].Text = " Hide Filter";
            Menu1.Items[2].Value = " Hide Filter";
        }
        else if (e.Item.Value.Trim() == "Hide Filter")
        {
            // Hiding the filter also empties the date range and search text, so later calls to
            // fillGrid pass empty dates to getArticles.
            txtfltrFromDate.Text = string.Empty;
            txtfltrToDate.Text = string.Empty;
            MultiView2.ActiveViewIndex = -1;
            txtSearch.Text = "";
            Menu1.Items[2].Text = " Filter Data";
            Menu1.Items[2].Value = " Filter Data";
        }
    }
    private void ClearText()
    {
        // "0" marks a new record; btnSave_Click takes its add branch when the id is 0.
        hdnArticleId.Value = "0";
        txtAssetName.Text = "";
        txtAssetCode.Text = "";
        txtAssetSrNo.Text = "";
        // Uses date format 6, the same format used for every date on this page.
        txtAssetPurchaseDt.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
        txtAssetCost.Text = "";
        txtAssetMktValue.Text = "";
        txtAssetDesc.Text = "";
    }

    private void SetFilterCriteria()
    {
        txtfltrToDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        txtfltrFromDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date.AddDays(-30), 6);
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        fillGrid();
        // A new search column clears the old search text, refills the source and sorts ascending
        // on that column.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Convert throws on a bad date or number, which sends the user to the error page through the
    /// catch block. A new asset gets one summary log row; an edit adds current values to the log
    /// table built at selection.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            string strmsg = "";
            DataTable dtLog = new DataTable();
            // The id is 0 after ClearText, or the selected row's id after
            // GridView1_SelectedIndexChanged.
            obj.ArticleId = Convert.ToInt32(hdnArticleId.Value);
            obj.ArticleName = txtAssetName.Text.Trim();
            obj.AssetCode = txtAssetCode.Text.Trim();
            obj.AssetSrNo = txtAssetSrNo.Text.Trim();
            obj.AssetPurchaseDt = Convert.ToDateTime(txtAssetPurchaseDt.Text);
            obj.AssetCost = Convert.ToDouble(txtAssetCost.Text);
            obj.AssetMktVal = Convert.ToDouble(txtAssetMktValue.Text);
            obj.AssetDesc = txtAssetDesc.Text.Trim();

            // The table set up at row selection holds the old values. When it is absent, as after
            // Add Asset, a new table is started.
            if (ViewState["dtLog"] != null)
            {
                dtLog = (DataTable)ViewState["dtLog"];
            }
            else
            {
                dtLog = SettingsLog.CreateSettingsLogTable("Admin", "HR Activities -> Assets Entry");
            }
            StringBuilder strDesc = new StringBuilder();
            if (obj.ArticleId == 0)
            {
                strDesc.Append("Asset Name : ");
                strDesc.Append(obj.ArticleName);
                strDesc.Append(", Asset Code : ");
                strDesc.Append(obj.AssetCode);
                strDesc.Append(", Serial Number : ");
                strDesc.Append(obj.AssetSrNo);
                strDesc.Append(", Purchase date : ");
                strDesc.Append(GlobalFunctions.FormatDate(obj.AssetPurchaseDt, 6));
                strDesc.Append(", Cost : ");
                strDesc.Append(obj.AssetCost);
                strDesc.Append(", Market Value : ");
                strDesc.Append(obj.AssetMktVal);
                strDesc.Append(", Added ");

                SettingsLog.InsertUpdateDt(dtLog, strDesc.ToString(), "asset", "Assets Entry", "C", "1");
            }
            else
            {
                // Each current value is keyed by the same control ClientID used when the row was
                // selected.
                SettingsLog.InsertUpdateDt(dtLog, "Asset Code", txtAssetCode.ClientID, txtAssetCode.Text, "U", "2");
                SettingsLog.InsertUpdateDt(dtLog, "Serial Number", txtAssetSrNo.ClientID, txtAssetSrNo.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtLog, "Purchase date", txtAssetPurchaseDt.ClientID, txtAssetPurchaseDt.Text, "U", "2");
                SettingsLog.InsertUpdateDt(dtLog, "Cost", txtAssetCost.ClientID, txtAssetCost.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtLog, "Market Value", txtAssetMktValue.ClientID, txtAssetMktValue.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtLog, "Asset Name", txtAssetName.ClientID, txtAssetName.Text, "U", "2");
                if (dtLog != null)
                {
                    for (int Cntr = 0; Cntr < dtLog.Rows.Count; Cntr++)
                    {
                        // The row selection step writes the Asset Name entry last, and its
                        // oldValue is read here from the table's last row. Each description's "For
                        // Assets : <old name>" is then replaced with the typed name. For example,
                        // renaming Printer to Printer A turns "For Assets : Printer, Cost" into
                        // "For Assets : Printer A, Cost".
                        dtLog.Rows[Cntr]["LogDesc"] = Convert.ToString(dtLog.Rows[Cntr]["LogDesc"]).Replace("For Assets : " + dtLog.Rows[dtLog.Rows.Count - 1]["oldValue"].ToString(), "For Assets : " + txtAssetName.Text);
                    }
                }
            }

            // strmsg is filled by the save call and added to the failure message.
            if (obj.saveArticles(obj.ArticleId, ref strmsg))
            {
                saveSettingsLog(dtLog);
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                // The form is cleared and its id reset to 0 while the entry view stays open, so a
                // further save adds a new asset.
                ClearText();
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved." + strmsg, "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Resets the date range and switches back to the list view.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        SetFilterCriteria();
        SqlDataSource1 = null;
        GridView1.DataBind();
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// The header row fills the search list once, on the first bind when it is empty. It then
    /// renames the headers, and the id cell is hidden in both header and data rows.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cArticleId].Visible = false;
            if (cboFields.Items.Count == 0)
            {
                for (int icntr = 0; icntr < e.Row.Cells.Count; icntr++)
                {
                    // This reads the raw field names, so it must run before the header texts below
                    // are replaced.
                    switch (e.Row.Cells[icntr].Text.ToLower())
                    {
                        case "assetdesc":
                            // Each match is inserted at index 0, so the list ends up in reverse
                            // column order: Description first, Serial Number last.
                            cboFields.Items.Insert(0, "Description");
                            cboFields.Items[0].Value = "assetdesc";
                            break;
                        case "assetpurchasedt":
                            cboFields.Items.Insert(0, "Purchase Date");
                            cboFields.Items[0].Value = "assetpurchasedt";
                            break;
                        case "assetmktval":
                            cboFields.Items.Insert(0, "Mkt Value");
                            cboFields.Items[0].Value = "assetmktval";
                            break;
                        case "assetcost":
                            cboFields.Items.Insert(0, "Cost");
                            cboFields.Items[0].Value = "assetcost";
                            break;
                        case "assetcode":
                            cboFields.Items.Insert(0, "Code");
                            cboFields.Items[0].Value = "assetcode";
                            break;
                        case "articlename":
                            cboFields.Items.Insert(0, "Name");
                            cboFields.Items[0].Value = "articlename";
                            break;
                        case "assetsrno":
                            cboFields.Items.Insert(0, "Serial Number");
                            cboFields.Items[0].Value = "assetsrno";
                            break;
                    }
                }
            }
            // for Width
            e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cAssetSrNo].Text = "Serial Number";
            e.Row.Cells[cAssetSrNo].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[cArticleName].Text = "Name";
            e.Row.Cells[cArticleName].Width = new Unit(150, UnitType.Pixel);
            e.Row.Cells[cAssetCode].Text = "Code";
            e.Row.Cells[cAssetCode].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cAssetCost].Text = "Cost";
            e.Row.Cells[cAssetCost].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cAssetMktVal].Text = "Mkt Value";
            e.Row.Cells[cAssetMktVal].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cAssetPurchaseDt].Text = "Purchase Date";
            e.Row.Cells[cAssetPurchaseDt].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cAssetDesc].Text = "Description";
            e.Row.Cells[cAssetDesc].Width = new Unit(170, UnitType.Pixel);
        }

        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cArticleId].Visible = false;

            e.Row.Cells[cAssetCost].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cAssetMktVal].HorizontalAlign = HorizontalAlign.Right;

            // GridView renders an empty cell as "&nbsp;". Such cells are left untouched, and the
            // others are formatted with two decimals.
            if (e.Row.Cells[cAssetCost].Text != "&nbsp;")
            {
                // Conversion.Val reads the leading number, so "1250.5" is shown as "1250.50".
                e.Row.Cells[cAssetCost].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAssetCost].Text));
            }
            if (e.Row.Cells[cAssetMktVal].Text != "&nbsp;")
            {
                e.Row.Cells[cAssetMktVal].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAssetMktVal].Text));
            }
            if (e.Row.Cells[cAssetPurchaseDt].Text != "&nbsp;")
            {
                // Dates are shown in format 6, and the edit form later takes them exactly as
                // displayed.
                e.Row.Cells[cAssetPurchaseDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cAssetPurchaseDt].Text, 6);
            }

        }
    }
    /// <summary>
    /// Copies the selected row into the form. Text cells are HTML-decoded because the grid holds
    /// them encoded, while cost, value and date are taken as formatted.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnArticleId.Value = GridView1.SelectedRow.Cells[cArticleId].Text;
            txtAssetSrNo.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cAssetSrNo].Text).Trim();
            txtAssetName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cArticleName].Text).Trim();
            txtAssetCode.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cAssetCode].Text).Trim();
            txtAssetCost.Text = GridView1.SelectedRow.Cells[cAssetCost].Text;
            txtAssetMktValue.Text = GridView1.SelectedRow.Cells[cAssetMktVal].Text;
            txtAssetPurchaseDt.Text = GridView1.SelectedRow.Cells[cAssetPurchaseDt].Text;
            txtAssetDesc.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cAssetDesc].Text).Trim();
            GridView1.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 1;

            // Writes the current values as "I" rows, with descriptions prefixed by the asset name.
            // These rows are kept in ViewState, and btnSave_Click adds the new values to them.
            ViewState["dtLog"] = null;
            DataTable dtLog = new DataTable();
            dtLog = SettingsLog.CreateSettingsLogTable("Admin", "HR Activities -> Assets Entry");
            SettingsLog.InsertUpdateDt(dtLog, "For Assets : " + txtAssetName.Text + ", Asset Code", txtAssetCode.ClientID, txtAssetCode.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Assets : " + txtAssetName.Text + ", Serial Number", txtAssetSrNo.ClientID, txtAssetSrNo.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Assets : " + txtAssetName.Text + ", Purchase date", txtAssetPurchaseDt.ClientID, GlobalFunctions.FormatDate(txtAssetPurchaseDt.Text, 6), "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Assets : " + txtAssetName.Text + ", Cost", txtAssetCost.ClientID, txtAssetCost.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "For Assets : " + txtAssetName.Text + ", Market Value", txtAssetMktValue.ClientID, txtAssetMktValue.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Asset Name", txtAssetName.ClientID, txtAssetName.Text, "I", "2");
            ViewState["dtLog"] = dtLog;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Runs after binding, so chkRefrence sees the bound rows; it is skipped when the grid is
    /// empty.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
        }
        else
        {
            lblMsg.Text = "";
            chkRefrence();
        }
    }
    /// <summary>
    /// Refills the data source so the new page is drawn from the same filtered rows.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
    protected void lnkBtnAllocateAsset_Click(object sender, EventArgs e)
    {
        // Carries the menu query part so the target page gets the same mnusr value.
        Response.Redirect("AssetAllocation.aspx?" + hdnBackPageMnu.Value, false);
    }
    protected void lnkBtnAssetsReports_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/AssetListReport.aspx?" + hdnBackPageMnu.Value, false);
    }
    protected void btnAssetEntryImport_Click(object sender, EventArgs e)
    {
        // The request name is passed through General.EncodeData. This redirect has no false
        // argument, so it ends the current request.
        Response.Redirect("impdata.aspx?req=" + General.EncodeData("AssetEntry"));
    }
    protected void btnRefresh2_Click(object sender, EventArgs e)
    {
        try
        {
            // Refreshes only when both dates are filled. The empty-grid message shows either way.
            if (txtfltrFromDate.Text != string.Empty && txtfltrToDate.Text != string.Empty)
            {
                fillGrid();
                GridView1.DataBind();
            }
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");

            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Only rows whose newValue is not null are written, so on an edit, rows that received no new
    /// value are skipped. One UserWebLog object is reused and saved once per row, stamped with the
    /// current employee, time and client IP.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();
                DataRow[] rowGeneral = dt.Select();
                if (rowGeneral != null)
                {
                    UserWebLog objLog = new UserWebLog();
                    for (int i = 0; i < rowGeneral.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(rowGeneral[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(rowGeneral[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(rowGeneral[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = (int)UserWebLog.UserTypes.CurrentUser;
                        objLog.LogDate = General.getDateTimeNow();
                        // Val turns a missing or non-numeric ActionId into 0.
                        objLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(rowGeneral[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {

        }
    }
}
