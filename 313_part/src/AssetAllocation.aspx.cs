/*
 * Manages asset allocations to employees on one page that has two views: a filterable, pageable
 * grid of issued assets (view 0) and an entry form (view 1) for adding or editing one allocation.
 * The grid is bound through SqlDataSource1, which fillGrid loads from
 * BridaFen.EmpPersonalDetail.getAssetsIssued and then narrows with a filter expression built from
 * cboFields and txtSearch. Choosing "Add Asset" or selecting a grid row fills the form. The form
 * holds the employee and asset as "name-id" labels, and hidden fields carry the purchase date and
 * the last received date so that validate_Data can check the issue date against them. Saving or
 * deleting goes through the same provider object and ends with fillGrid, so the grid shows the
 * change.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using SpineCommon;

public partial class AssetAllocation : System.Web.UI.Page
{
    #region Variable Declaration
    /// <summary>
    /// Provider-backed data object. Each handler creates it again from Session["Provider"], because
    /// field values do not survive between postbacks.
    /// </summary>
    BridaFen.EmpPersonalDetail obj;
    /// <summary>
    /// GridView cell indexes in column order. Several handlers also use the literals 2, 3, 5, 6 and
    /// 7, which equal cTransno, cemp_code, cemp_name, cArticleId and cArticleName, so reordering
    /// the columns means updating both.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cTransno = 2;
    const int cemp_code = 3;
    const int cemp_t_code = 4;
    const int cemp_name = 5;
    const int cArticleId = 6;
    const int cArticleName = 7;
    const int cAssetCode = 8;
    const int cIssueDt = 9;
    const int cDueDt = 10;
    const int cRecdDT = 11;
    const int cRemarks = 12;
    const int cAssetPurchaseDt = 13;
    DataTable dt;
    /// <summary>
    /// Split separators and the resulting tokens for the "name-id" labels. Only the last token is
    /// read back as the numeric id.
    /// </summary>
    string[] mSseperator, mStr;
    /// <summary>
    /// Filled by reference from getAssetValidation. A value of zero blocks the "Add Asset" flow.
    /// </summary>
    int mAvailableAssets = 0;
    #endregion

    #region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {

        // Message labels are cleared on every request, so a message shows for one round trip only.
        lblMsg.Text = "";
        lblErrMsg1.Text = "";
        lblErrMsg2.Text = "";
        if (!IsPostBack)
        {
            try
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Allocate Assets");
                General.ValidateRoleEmp("2,3");
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Saved so that lnkBtnBack_Click can return to AssetEntry.aspx with the same
                    // menu parameter.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                // The grid is bound before the list view is shown. On the first header bind this
                // also fills cboFields with the searchable columns.
                fillGrid();
                MultiView3.ActiveViewIndex = 0;
            }
            catch (Exception ex)
            {

                // The exception is stored globally for the error page to read. Redirect with false
                // lets the page lifecycle finish instead of aborting the thread.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Runs when the employee picker posts a new hidden value. fillGrid then clears hdnEmp.Value,
    /// so picking the same employee again still counts as a change on the next postback.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmployee.Text = hdnEmp.Value;
        fillGrid();
    }

    /// <summary>
    /// Rebinds the grid source and reapplies the current search. Every handler that changes data,
    /// paging or the filter calls it.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            hdnEmp.Value = "";
            obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            mSseperator = SpineCommon.GlobalFunctions.getSplitChar();
            mStr = lEmployee.Text.Split(mSseperator, StringSplitOptions.RemoveEmptyEntries);
            obj.getAssetsIssued(ref SqlDataSource1, "", "AllocationPage");
            if (txtSearch.Text != "")
            {
                // The three date columns use the #date# literal syntax of a DataView filter. Text
                // that is not a date clears the filter rather than building an invalid expression.
                if (cboFields.SelectedValue == "RecdDT" || cboFields.SelectedValue == "DueDt" || cboFields.SelectedValue == "IssueDt")
                {
                    if (Microsoft.VisualBasic.Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    // Non-date columns are cast to string and prefix-matched. For example, "Lap"
                    // on ArticleName gives "Convert( ArticleName,'System.String') like 'Lap%'".
                    // Single quotes are doubled so that they stay inside the literal.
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

            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Menu & Button Events

    /// <summary>
    /// Dispatches on the menu item's text or value: add, delete, show filter or hide filter. The
    /// filter items compare trimmed values because the code sets them with a leading space.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add Asset")
            {
                dt = new DataTable();
                obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));

                // Returns the assets that can be allocated, plus their purchase and last received
                // dates. HdnAsset_ValueChanged later looks up the chosen asset in this table.
                dt = obj.getAssetValidation("", ref mAvailableAssets);

                if (mAvailableAssets == 0)
                {
                    Message.ShowError_UP(this, "* Assets are not available for allocation.", "Error");
                    return;
                }

                // An empty string marks "no table" in ViewState. HdnAsset_ValueChanged checks for
                // that marker before casting.
                if (dt != null) { ViewState["dtAssetValidation"] = dt; } else { ViewState["dtAssetValidation"] = ""; }

                // Transno 0 marks a new allocation for saveArticlesTrans. Editing puts the row's
                // real transno here instead.
                hdnTransno.Value = "0";
                txtIssueDt.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now);
                txtDueDt.Text = string.Empty;
                txtRecievedDt.Text = "";
                txtNarration.Text = "";
                HdnAsset.Value = "";
                lAsset.Text = "";
                hdnPurchaseDate.Value = "";
                hdnMaxRecvdDT.Value = "";
                lblDates.Text = "";
                lEmployee.Text = "";
                imgBtnSelectAsset.Enabled = true;
                imgEmpSelect.Enabled = true;
                // The menu stays disabled while the form is open. Save and Cancel enable it again.
                Menu1.Enabled = false;
                MultiView3.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                bool recSelected = false;
                bool mFlag = true;
                string mTransno = "";
                CheckBox chkSel;
                // Collects the transnos of checked rows that have no received date into a
                // comma-separated list. For example, rows 12 and 15 give "12,15". Checked rows
                // that have a received date only clear mFlag.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkSel = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chkSel.Checked)
                    {
                        recSelected = true;
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cRecdDT].Text).Trim() == "")
                        {
                            if (mTransno == "")
                                mTransno = GridView1.Rows[i].Cells[2].Text;
                            else
                                mTransno = mTransno + "," + GridView1.Rows[i].Cells[2].Text;

                        }
                        else
                            mFlag = false;
                    }
                }


                if (!recSelected)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                }

                // The error is shown, but the method does not return. Any non-received rows in the
                // same selection are still deleted below.
                if (!mFlag)
                {
                    Message.ShowError_UP(this, "* Only non-received asset can be deleted.", "Error");
                }

                if (mTransno != "")
                {

                    obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
                    if (obj.deleteArticlesTrans(mTransno))
                    {
                        fillGrid();
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    }

                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // Shows the filter panel and turns the third menu item into the hide toggle. The
                // code depends on that item staying at index 2.
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
                Menu1.Items[2].Value = " Hide Filter";
            }
            else if (e.Item.Value.Trim() == "Hide Filter")
            {
                // Hiding the filter also clears the search text and rebinds, so the grid goes back
                // to showing every row.
                MultiView2.ActiveViewIndex = -1;
                txtSearch.Text = "";
                fillGrid();
                Menu1.Items[2].Text = " Filter Data";
                Menu1.Items[2].Value = " Filter Data";
            }
        }
        catch (Exception ex)
        {


            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Leaves the form without saving and returns to the refreshed list.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        imgEmpSelect.Enabled = true;
        Menu1.Enabled = true;
        fillGrid();
        MultiView3.ActiveViewIndex = 0;
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }


    }


    /// <summary>
    /// Saves the form after validate_Data passes. The employee and asset ids are taken from the
    /// last token of their "name-id" labels.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (validate_Data())
            {

                obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));


                mSseperator = SpineCommon.GlobalFunctions.getSplitChar();
                mStr = lEmployee.Text.Split(mSseperator, StringSplitOptions.RemoveEmptyEntries);
                if (mStr.Length > 0)
                {
                    obj.ArticleTransEmp_code = Convert.ToInt32(mStr[mStr.Length - 1]);
                }
                // 0 for a new record, or the selected row's transno when editing. The same value
                // is passed to saveArticlesTrans.
                obj.ArticleTransno = Convert.ToInt32(hdnTransno.Value);



                mStr = lAsset.Text.Split(mSseperator, StringSplitOptions.RemoveEmptyEntries);
                if (mStr.Length > 0)
                {
                    obj.ArticleTransId = Convert.ToInt32(mStr[mStr.Length - 1]);
                }

                obj.ArticleTransIssueDt = Convert.ToDateTime(txtIssueDt.Text);

                if (txtDueDt.Text.Trim() != "")
                {
                    obj.ArticleTransDueDt = Convert.ToDateTime(txtDueDt.Text);
                }
                else
                {
                    // A blank due date is sent as default(DateTime), which is 1 January 0001, not
                    // as null.
                    obj.ArticleTransDueDt = new DateTime();
                }

                if (txtRecievedDt.Text == "")
                {
                    // A blank received date is sent as null, so the allocation stays open and can
                    // still be edited or deleted.
                    obj.ArticleTransRecdDT = null;
                }
                else
                { obj.ArticleTransRecdDT = Convert.ToDateTime(txtRecievedDt.Text); }
                obj.ArticleTransRemarks = txtNarration.Text;


                if (obj.saveArticlesTrans(obj.ArticleTransno))
                {
                    fillGrid();
                    imgEmpSelect.Enabled = true;
                    Menu1.Enabled = true;
                    MultiView3.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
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
    #region DropDownList/Grid View  Events

    /// <summary>
    /// Opens the selected allocation in the form. Employee and asset are locked, so only dates and
    /// narration can change.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Builds "ArticleName-ArticleId" so that the id is the last token, which btnSave_Click
            // converts to int.
            HdnAsset.Value = GridView1.SelectedRow.Cells[7].Text + "-" + GridView1.SelectedRow.Cells[6].Text;
            lAsset.Text = HdnAsset.Value;

            obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));

            dt = obj.getAssetValidation(GridView1.SelectedRow.Cells[6].Text, ref mAvailableAssets);
            if (dt != null)
            {
                // Finds this asset's validation row, which supplies the purchase date and the last
                // received date used by validate_Data.
                var row = dt.Select().ToList().FirstOrDefault(x => Convert.ToInt32(x["ArticleId"]) == Convert.ToInt32(GridView1.SelectedRow.Cells[6].Text));

                hdnPurchaseDate.Value = Convert.ToString(row["AssetPurchaseDt"]);
                hdnMaxRecvdDT.Value = Convert.ToString(row["MaxRecdDt"]);

                if (hdnPurchaseDate.Value != "")
                {
                    hdnPurchaseDate.Value = SpineCommon.GlobalFunctions.FormatDate(hdnPurchaseDate.Value);
                    // The label reads, for example, "( Purchase date : <b>date</b>     Last
                    // Received date : <b>date</b> )". The second part appears only when a received
                    // date exists.
                    lblDates.Text = "( Purchase date : <b>" + SpineCommon.GlobalFunctions.FormatDate(hdnPurchaseDate.Value) + "</b>";
                }
                if (hdnMaxRecvdDT.Value != "")
                {
                    hdnMaxRecvdDT.Value = SpineCommon.GlobalFunctions.FormatDate(hdnMaxRecvdDT.Value);
                    lblDates.Text = lblDates.Text + "     Last Received date : <b>" + SpineCommon.GlobalFunctions.FormatDate(hdnMaxRecvdDT.Value) + "</b>";
                }
                lblDates.Text = lblDates.Text + " )";
            }

            hdnTransno.Value = GridView1.SelectedRow.Cells[2].Text;

            txtIssueDt.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cIssueDt].Text).Trim();
            txtDueDt.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDueDt].Text).Trim();
            txtRecievedDt.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cRecdDT].Text).Trim();
            txtNarration.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cRemarks].Text).Trim();

            // Builds "emp_name-emp_code" in the same name-id form that btnSave_Click parses.
            hdnEmp.Value = GridView1.SelectedRow.Cells[5].Text + "-" + GridView1.SelectedRow.Cells[3].Text;
            lEmployee.Text = hdnEmp.Value;

            imgBtnSelectAsset.Enabled = false;
            imgEmpSelect.Enabled = false;
            Menu1.Enabled = false;
            // Clears the selection, so the row is not highlighted when the list view returns.
            GridView1.SelectedIndex = -1;
            MultiView3.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Hides the key columns and formats headers and date cells. Header text is compared with data
    /// field names before it is relabelled further down, so this order must stay.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.Header)
        {

            e.Row.Cells[cTransno].Visible = false;
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cArticleId].Visible = false;
            e.Row.Cells[cAssetPurchaseDt].Visible = false;

            // The search list is built only once, from the header's raw field names. Insert(0)
            // reverses the column order, so "Narration" ends up first and "Emp code" last.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_t_code":
                            cboFields.Items.Insert(0, "Emp code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                        case "emp_name":
                            cboFields.Items.Insert(0, "Emp name");
                            cboFields.Items[0].Value = "emp_name";
                            break;

                        case "articlename":
                            cboFields.Items.Insert(0, "Asset");
                            cboFields.Items[0].Value = "ArticleName";
                            break;

                        case "issuedt":
                            cboFields.Items.Insert(0, "Issue date");
                            cboFields.Items[0].Value = "IssueDt";
                            break;
                        case "duedt":
                            cboFields.Items.Insert(0, "Due date");
                            cboFields.Items[0].Value = "DueDt";
                            break;
                        case "recddt":
                            cboFields.Items.Insert(0, "Received date");
                            cboFields.Items[0].Value = "RecdDT";
                            break;

                        case "remarks":
                            cboFields.Items.Insert(0, "Narration");
                            cboFields.Items[0].Value = "Remarks";
                            break;
                        case "assetcode":
                            cboFields.Items.Insert(0, "Asset Code");
                            cboFields.Items[0].Value = "AssetCode";
                            break;
                    }
                }
            }



            // Relabelling happens after the cboFields loop. Doing it earlier would stop the
            // lowercase field-name cases from matching.
            e.Row.Cells[cChk].Width = Unit.Pixel(5);
            e.Row.Cells[cEdit].Width = Unit.Pixel(5);
            e.Row.Cells[cemp_t_code].Text = "Employee code";
            e.Row.Cells[cemp_t_code].Width = Unit.Pixel(50);

            e.Row.Cells[cemp_name].Text = "Employee name";
            e.Row.Cells[cemp_name].Width = Unit.Pixel(150);

            e.Row.Cells[cArticleName].Text = "Asset";
            e.Row.Cells[cArticleName].Width = Unit.Pixel(120);

            e.Row.Cells[cIssueDt].Text = "Issue date";
            e.Row.Cells[cIssueDt].Width = Unit.Pixel(80);

            e.Row.Cells[cDueDt].Text = "Due date";
            e.Row.Cells[cDueDt].Width = Unit.Pixel(80);

            e.Row.Cells[cRecdDT].Text = "Received date";
            e.Row.Cells[cRecdDT].Width = Unit.Pixel(80);

            e.Row.Cells[cRemarks].Text = "Narration";
            e.Row.Cells[cRemarks].Width = Unit.Pixel(130);

            e.Row.Cells[cAssetCode].Text = "Asset Code";


        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cTransno].Visible = false;
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cArticleId].Visible = false;
            e.Row.Cells[cAssetPurchaseDt].Visible = false;

            // GridView renders an empty or null cell as "&nbsp;", so those cells are left
            // unformatted.
            if (e.Row.Cells[cIssueDt].Text != "&nbsp;")
            {
                e.Row.Cells[cIssueDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cIssueDt].Text);
                e.Row.Cells[cIssueDt].Wrap = false;
            }
            if (e.Row.Cells[cDueDt].Text != "&nbsp;")
            {
                e.Row.Cells[cDueDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cDueDt].Text);
                e.Row.Cells[cDueDt].Wrap = false;
            }
            // Rows that have a received date get their checkbox and edit cells disabled and
            // greyed, which blocks deleting or editing them from the grid.
            if (e.Row.Cells[cRecdDT].Text != "&nbsp;")
            {
                e.Row.Cells[cChk].Enabled = false;
                e.Row.Cells[cEdit].Enabled = false;
                e.Row.Cells[cEdit].BackColor = System.Drawing.Color.LightGray;
                e.Row.Cells[cRecdDT].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cRecdDT].Text);
                e.Row.Cells[cRecdDT].Wrap = false;
            }

        }
    }


    /// <summary>
    /// Goes back to AssetEntry.aspx, carrying the menu parameter saved on first load.
    /// </summary>
    protected void lnkBtnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("AssetEntry.aspx?" + hdnBackPageMnu.Value, false);

    }

    /// <summary>
    /// Changing the search column clears the old search, rebinds, then sorts ascending by the
    /// chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {

        txtSearch.Text = "";
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, System.Web.UI.WebControls.SortDirection.Ascending);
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
    /// Runs when the asset picker posts a value. It looks the asset up in the validation table from
    /// the "Add Asset" step to fill the purchase and last received dates.
    /// </summary>
    protected void HdnAsset_ValueChanged(object sender, EventArgs e)
    {
        lAsset.Text = HdnAsset.Value;

        if (lAsset.Text != "")
        {
            dt = new DataTable();
            hdnPurchaseDate.Value = "";
            hdnMaxRecvdDT.Value = "";
            // ViewState holds either the DataTable or the empty-string marker set in
            // Menu1_MenuItemClick.
            if (ViewState["dtAssetValidation"] != null)
            {
                if (ViewState["dtAssetValidation"] != (object)"")
                {
                    dt = (DataTable)ViewState["dtAssetValidation"];

                    mSseperator = SpineCommon.GlobalFunctions.getSplitChar();
                    mStr = lAsset.Text.Split(mSseperator, StringSplitOptions.RemoveEmptyEntries);
                    // Filters on the numeric id, the last token of the "name-id" label, for
                    // example "ArticleId=17".
                    dt.DefaultView.RowFilter = "ArticleId=" + mStr[mStr.Length - 1];
                    if (dt.DefaultView.Count > 0)
                    {
                        hdnPurchaseDate.Value = Convert.ToString(dt.DefaultView[0]["AssetPurchaseDt"]);
                        hdnMaxRecvdDT.Value = Convert.ToString(dt.DefaultView[0]["MaxRecdDt"]);

                        if (hdnPurchaseDate.Value != "")
                        {
                            hdnPurchaseDate.Value = SpineCommon.GlobalFunctions.FormatDate(hdnPurchaseDate.Value);
                            lblDates.Text = "( Purchase date : <b>" + SpineCommon.GlobalFunctions.FormatDate(hdnPurchaseDate.Value) + "</b>";
                        }
                        if (hdnMaxRecvdDT.Value != "")
                        {
                            hdnMaxRecvdDT.Value = SpineCommon.GlobalFunctions.FormatDate(hdnMaxRecvdDT.Value);
                            lblDates.Text = lblDates.Text + "     Last Received date : <b>" + SpineCommon.GlobalFunctions.FormatDate(hdnMaxRecvdDT.Value) + "</b>";
                        }
                        lblDates.Text = lblDates.Text + " )";

                    }
                }
            }

        }

    }
    /// <summary>
    /// Sets the new page and then rebinds through fillGrid, so the current filter still applies.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        fillGrid();
    }
    #endregion
    #region User Defined Functions
    /// <summary>
    /// Checks the form in a fixed order and stops at the first failure, which is reported through
    /// Message.ShowError_UP. It returns true only when no check fails.
    /// </summary>
    private bool validate_Data()
    {
        bool bReturn = true;
        if (lEmployee.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Employee Name can not be blank.", "Error");
            bReturn = false;
        }
        else if (lAsset.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Asset can not be blank.", "Error");
            bReturn = false;
        }
        else if (txtIssueDt.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Issue Date can not be blank.", "Error");
            bReturn = false;
        }
        else if (!SpineCommon.GlobalFunctions.ValidateDate(txtIssueDt.Text.Trim()))
        {
            Message.ShowError_UP(this, "* Issue Date should be in dd-MMM-yy format.", "Error");
            bReturn = false;
        }
        else if (Convert.ToDateTime(txtIssueDt.Text) < Convert.ToDateTime(hdnPurchaseDate.Value))
        {
            Message.ShowError_UP(this, "* Issue Date can not be less than Purchase Date.", "Error");
            bReturn = false;
        }
        else if (hdnMaxRecvdDT.Value.Trim() != "" && Convert.ToDateTime(txtIssueDt.Text) < Convert.ToDateTime(hdnMaxRecvdDT.Value))
        {
            Message.ShowError_UP(this, "* Issue Date can not be less than last Received Date.", "Error");
            bReturn = false;
        }
        else if (txtDueDt.Text.Trim() != "" && !SpineCommon.GlobalFunctions.ValidateDate(txtDueDt.Text.Trim()))
        {
            Message.ShowError_UP(this, "* Due Date should be in dd-MMM-yy format.", "Error");
            bReturn = false;
        }
        else if (txtRecievedDt.Text.Trim() != "" && !SpineCommon.GlobalFunctions.ValidateDate(txtRecievedDt.Text.Trim()))
        {
            Message.ShowError_UP(this, "* Received Date should be in dd-MMM-yy format.", "Error");
            bReturn = false;
        }

        else if (txtNarration.Text.Length > 255)
        {
            Message.ShowError_UP(this, "* Narration can not be more than 255 characters.", "Error");
            bReturn = false;
        }
        return bReturn;
    }
    #endregion



    /// <summary>
    /// Opens the import page with the encoded request type "asset" and a fixed menu id. This
    /// one-argument Redirect ends the response at that point.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        Response.Redirect("impdata.aspx?req=" + General.EncodeData("asset") + "&mnusr=menu__1506");
    }
}
