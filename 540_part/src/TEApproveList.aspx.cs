/*
 * Lists the expense claims waiting on, or already handled by, the signed-in approver, and lets
 * them approve or reject several claims at once or download a claim's attached documents as a zip
 * file. Page_Load and FillHeaderCount load the "History" result set into SqlDataSource1, count
 * claims per status from it, then narrow it to the chosen status tab with a FilterExpression and
 * bind GridView1. FillGrid reloads the grid for a tab and applies the user's search filter.
 * GridView1_RowDataBound renames, hides and formats columns by fixed index, so the index fields
 * must match the query's column order. Search settings are kept in Session so they can be restored
 * when the user comes back from the entry page with an ExpTab query value.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using BridaFen;
using System.Web.UI.WebControls.Expressions;
using Microsoft.VisualBasic;
using System.IO;
using Excel;
using System.Data.OleDb;
using SpineWorkFlow;
using System.IO.Compression;


public partial class TEApproveList : System.Web.UI.Page
{
    #region "DECLARATION"
     int cCheck = 0;
    /// <summary>
    /// Fixed cell positions in each grid row. RowDataBound, SelectedIndexChanged, UpdateViewFlag
    /// and btnSave_Click read and hide cells by these numbers, so they must follow the column order
    /// of the query behind SqlDataSource1.
    /// </summary>
    int cvoucherno = 2, cemp_t_code = 3, cemp_name = 4, cAppdt = 5, cFromdt = 6, cTodt = 7, cCurrencytype = 8;
    int cClaimedAmt = 9, ExpCategory = 10, cFeedbackApr = 11, cGroupName = 12, cVouchno = 13, cEmpCode = 14, cAction_ID = 15, cTravelReqId = 16;
    int cTravelLoc = 17, cViewFlag = 18, cNarration = 19, cTravelType = 20;
    global::HRLeave.EmpLeaveApp obj;
    RenlaFen.ExpenseEntry objExp;
    WorkFlowRules objWorkFlow = null;
    private AccessUD objAccessUD = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private String ExpenseVouch_DocPath = "/ExpenseVouch";
    #endregion "DECLARATION"
    #region "PAGE EVENTS"
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // objExp is rebuilt on every request from the connection details in
            // Session["Provider"], because page fields do not survive a postback.
            objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");
            lblMsg.Visible = false;
            lblMsg.Text = "";
            // Defaults to showing the "No details available" message; the ShwNoMsg query value
            // below can switch it off for this load.
            hdnNoDetailMsgShow.Value = "Y";
            if (!IsPostBack)
            {
                Label2.Text = General.GetMenuTitle(Request["mnusr"] + "", "");
                General.GetCurrentEmp();
                if ((Request["mnusr"] + "").Trim() != String.Empty)
                    hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] + "");

                if ((Request["ShwNoMsg"] + "") != String.Empty)
                    hdnNoDetailMsgShow.Value = General.DecodeData(Request["ShwNoMsg"] + "");

                // Hidden fields that btnDownloadAll_Click reads the voucher and employee code
                // from; they start at "0" on first load.
                hdnVouchNo.Value = "0";
                hdnEmp_code.Value = "0"; ;
                hdnEmp_T_code.Value = "0"; ;

                // When the module check fails, the grid and top menu are hidden and the method
                // returns before any data is loaded.
                if (General.isAccessUDEnabled)
                {
                    objAccessUD = new AccessUD(Session["Provider"] + "", "Expense");
                    objAccessUD.LicKey = Session["ModuleKey"] + "";
                    String strRestrictMsg = "";
                    if (!objAccessUD.ValidateModuleRequest(ref strRestrictMsg, 0))
                    {
                        lblErrMsg.Text = strRestrictMsg;
                        pnlGrid.Visible = false;
                        trtopMenu.Visible = false;
                        return;
                    }
                }
                GridView1.PageSize = General.GridPageSize;
                // These texts double as item values and are matched by the exact strings used in
                // FillGrid, FillHeaderCount, RowDataBound, DataBound and SelectedIndexChanged, so
                // renaming one means changing every comparison.
                cboReports.Items.Clear();
                cboReports.Items.Add("Recent Applications");
                
                cboReports.Items.Add("Approved Applications");
                cboReports.Items.Add("Rejected Applications");
                cboReports.Items.Add("Lapsed Applications");

                cboReports.Items.Add("History");
                cboReports.Text = "Recent Applications";

                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Session["Provider"] + "");
                objUserSetUp.getTESettings();
                hdnShowProject.Value = (objUserSetUp.ShowProjectTE + "").Trim();
                // The back-date limit is kept in a hidden field so btnSave_Click can compare it
                // with each claim's to-date on a later postback.
                hdnSetBackDateExpLimitforApr.Value = objUserSetUp.SetBackDateExpLimitforApr;
                // ExpTab comes from GridView1_SelectedIndexChanged when the user returns from the
                // entry page, so the same tab opens again and the saved Session filter is kept;
                // any other arrival clears the saved filter.
                if ((Request.QueryString["ExpTab"] + "").Trim() != String.Empty)
                {
                    cboReports.Text = General.DecodeData((Request.QueryString["ExpTab"] + "").Trim());
                }
                else
                {
                    Session["cboFields"] = "";
                    Session["Operator"] = "";
                    Session["FilterExpression"] = "";
                    Session["txtSearch"] = "";
                }
                // Must run after cboReports.Text is set, because it picks the status filter from
                // that text; its DataBind also fills cboFields through the header row, which the
                // restore at the end of this block depends on.
                FillHeaderCount();
                drpOperator.Items.Add(new ListItem("=", "="));
                drpOperator.Items.Add(new ListItem("Contains", "Like"));

                // Restores the search field and operator saved by FilterSession; cboFields already
                // has items at this point because FillHeaderCount bound the grid.
                if (Session["cboFields"] + "" != "")
                {
                    cboFields.SelectedValue = Session["cboFields"] + "";
                    drpOperator.SelectedValue = Session["Operator"] + "";
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion "PAGE EVENTS"
    #region "USER DEFINED FUNCTIONS"
    /// <summary>
    /// Reloads GridView1 for the given tab. It sets the tab, rebuilds the data source query through
    /// GetAdminSqlNew with the current employee code, adds a DataView-style filter from the search
    /// box, binds the grid and, on the "Recent Applications" tab, marks the newly shown claims as
    /// viewed.
    /// </summary>
    private void FillGrid(String strTab)
    {
        try
        {
            cboReports.Text = strTab;
            objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");
            objExp.GetAdminSqlNew(SqlDataSource1, cboReports.Text, General.GetCurrentEmp() + "", false); 
            if (txtSearch.Text != "" && cboFields.SelectedValue != "")
            {
                // Date columns are compared for equality with the #date# literal syntax of a
                // DataView filter; text that is not a date clears the filter, so the full list is
                // shown.
                if (cboFields.SelectedValue == "appdate" || cboFields.SelectedValue == "exptodate" || cboFields.SelectedValue == "expfromdate")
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
                else if(drpOperator.SelectedValue=="=")
                { 
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value +
                       ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'"; 
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value +
                       ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'"; 
                }
                // Square brackets are stripped from the whole expression, including any typed into
                // the search box.
                SqlDataSource1.FilterExpression = SqlDataSource1.FilterExpression.Replace("[", "").Replace("]", "");
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();

            if ((cboReports.Text == "Recent Applications"))
            {
                UpdateViewFlag(cboReports.Text);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion "USER DEFINED FUNCTIONS"
    #region "CONTROL EVENTS"
    /// <summary>
    /// Runs for each grid row. For the header it fills the search-field list on first use and gives
    /// raw column names readable captions and widths. For data rows it enables the checkbox only on
    /// the pending tab, formats dates and amount, adds a Download All link and hides internal key
    /// columns.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            int i = 0;

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Only fills cboFields when it is empty, so later bindings keep the user's
                // selection. Insert(0) puts each match at the top, so the list ends up in reverse
                // column order.
                if (cboFields.Items.Count == 0)
                {
                    for (i = 0; i < e.Row.Cells.Count; i++)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Employee Code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Employee Name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "appdate":
                                cboFields.Items.Insert(0, "App. Date");
                                cboFields.Items[0].Value = "appdate";
                                break;
                            case "expfromdate":
                                cboFields.Items.Insert(0, "From Date");
                                cboFields.Items[0].Value = "expfromdate";
                                break;
                            case "exptodate":
                                cboFields.Items.Insert(0, "To Date");
                                cboFields.Items[0].Value = "exptodate";
                                break;
                            case "totappamt":
                                cboFields.Items.Insert(0, "Claimed Amt");
                                cboFields.Items[0].Value = "totappamt";
                                break;
                            case "feedback_apr":
                                cboFields.Items.Insert(0, "Narration");
                                cboFields.Items[0].Value = "feedback_apr";
                                break;
                            case "groupname":
                                cboFields.Items.Insert(0, "Project");
                                cboFields.Items[0].Value = "groupname";
                                break;
                            case "vouchno":
                                cboFields.Items.Insert(0, "Voucher No.");
                                cboFields.Items[0].Value = "vouchno";
                                break;
                            case "expcategory":
                                cboFields.Items.Insert(0, "Exp. Category");
                                cboFields.Items[0].Value = "expcategory";
                                break;
                            default:
                                break;
                        }
                    }
                }
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    // Column headers are matched by lower-cased field names, so these cases depend
                    // on the exact names the query returns.
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "vouchno":
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "emp_code":
                        case "action_id":
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "emp_t_code":
                            e.Row.Cells[i].Text = "Employee Code";
                            e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                            break;
                        case "emp_name":
                            e.Row.Cells[i].Text = "Employee Name";
                            e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                            break;
                        case "appdate":
                            e.Row.Cells[i].Text = "App. Date";
                            e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                            break;
                        case "expfromdate":
                            e.Row.Cells[i].Text = "From Date";
                            e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                            break;
                        case "exptodate":
                            e.Row.Cells[i].Text = "To Date";
                            e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                            break;
                        case "currencytype":
                            e.Row.Cells[i].Text = "Currency Type";
                            e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                            break;
                        case "totappamt":
                            e.Row.Cells[i].Text = "Claimed Amt";
                            e.Row.Cells[i].Width = new Unit(90, UnitType.Pixel);
                            break;
                        case "feedback_apr":
                            e.Row.Cells[i].Text = "Manager Remark";
                            e.Row.Cells[i].Width = new Unit(170, UnitType.Pixel);
                            break;
                        case "groupname":
                            e.Row.Cells[i].Text = "Project <span data-newfeature='expenseApprListProject'><span>";
                            break;
                        case "expcategory":
                            e.Row.Cells[i].Text = "Exp. Category";
                            break;
                        case "narrration":
                            e.Row.Cells[i].Text = "Remark";
                            break;
                        case "traveltype":
                            e.Row.Cells[i].Text = "Travel Type";
                            break;
                    }
                }
                // The project column is only shown when the ShowProjectTE setting loaded in
                // Page_Load is "Y"; the same check is repeated for data rows so header and cells
                // stay aligned.
                if (hdnShowProject.Value != "Y")
                {
                    e.Row.Cells[cGroupName].Visible = false;
                }
                e.Row.Cells[2].Text ="Voucher No.";
                e.Row.Cells[2].Width = new Unit(10, UnitType.Pixel);
                e.Row.Cells[cTravelReqId].Visible = false;
                e.Row.Cells[cTravelLoc].Visible = false;
                // Cell 9 is the claimed amount; its header is right-aligned to line up with the
                // right-aligned values below.
                e.Row.Cells[9].CssClass = "thRight";
                e.Row.Cells[cViewFlag].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Only pending claims can be ticked for approval; on every other tab the first
                // cell, which holds the checkbox, is disabled.
                if ((cboReports.Text != "Recent Applications"))
                {
                    e.Row.Cells[0].Enabled = false;
                }
                else
                {
                    e.Row.Cells[0].Enabled = true;
                }

                if (hdnShowProject.Value != "Y")
                {
                    e.Row.Cells[cGroupName].Visible = false;
                }
                // Cells 5 to 7 are the application, from and to dates, shown in day-month-year
                // form.
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, (int)SpineCommon.GlobalFunctions.DateFormat.ddMMMyyyy);
                e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, (int)SpineCommon.GlobalFunctions.DateFormat.ddMMMyyyy);
                e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, (int)SpineCommon.GlobalFunctions.DateFormat.ddMMMyyyy);
                // Conversion.Val takes the leading numeric part of the cell text and gives 0 when
                // there is none, so "1234.5" shows as 1234.50 and an empty cell as 0.00.
                e.Row.Cells[9].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[9].Text + ""));
                e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Right;
                String strDownloadAll = "";
                // The voucher number comes from the grid's DataKeys rather than a cell, so it is
                // read before the key column is hidden below.
                String strVouch = Convert.ToString(GridView1.DataKeys[e.Row.RowIndex].Values["VouchNo"]);
                String strEmpT_Code = Convert.ToString(e.Row.Cells[cemp_t_code].Text);

                StringBuilder strHTML = new StringBuilder();
                strHTML.Append("");
                // The link calls a client-side function with the voucher and employee code and
                // returns false, so clicking it does not follow an address itself.
                strDownloadAll = "<br/>" + "<a class='canA' onclick=\"triggerServerClick('" + strVouch + "','" + strEmpT_Code + "'); return false;\">Download All</a>";

                e.Row.Cells[cvoucherno].Text = e.Row.Cells[cvoucherno].Text + strDownloadAll;

                e.Row.Cells[cVouchno].Visible = false;
                e.Row.Cells[cEmpCode].Visible = false;
                e.Row.Cells[cAction_ID].Visible = false;
                e.Row.Cells[cTravelReqId].Visible = false;
                e.Row.Cells[cTravelLoc].Visible = false;
                e.Row.Cells[cViewFlag].Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rebinds the grid for the newly chosen tab without the search filter and, on the pending tab
    /// with at least one row, marks the shown claims as viewed.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");
            objExp.GetAdminSqlNew(SqlDataSource1, cboReports.Text, General.GetCurrentEmp() + "", false);
            GridView1.DataBind();
            if (cboReports.SelectedValue == "Recent Applications")
            {
                if (GridView1.Rows.Count > 0)
                {
                    UpdateViewFlag(cboReports.Text);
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
    /// Opens the entry page for the selected claim. Cell text is HTML-decoded before encoding,
    /// because bound cells hold HTML-encoded text.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            StringBuilder strRedirectQueryString = new StringBuilder();
            strRedirectQueryString.Append("VouchNo=");
            strRedirectQueryString.Append(General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[cVouchno].Text).Trim()));
            strRedirectQueryString.Append("&AppliedEmpCode=");
            strRedirectQueryString.Append(General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[cEmpCode].Text).Trim()));
            strRedirectQueryString.Append("&ExpenseEntryCallFrom=");
            strRedirectQueryString.Append(General.EncodeData("Approver"));
            strRedirectQueryString.Append("&expReqEmpCode=");
            strRedirectQueryString.Append(General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[cemp_t_code].Text).Trim()));
            strRedirectQueryString.Append("&expReqEmp=");
            strRedirectQueryString.Append(General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[cemp_name].Text).Trim()));
            strRedirectQueryString.Append("&");
            strRedirectQueryString.Append(hdnBackPageMnu.Value);
            strRedirectQueryString.Append("&ExpEditMode=");
            // Claims opened from any tab other than "Recent Applications" get ExpEditMode 1 and
            // pending ones get 0; the entry page reads this value.
            if ((cboReports.SelectedValue != "Recent Applications") )
            {
                strRedirectQueryString.Append(General.EncodeData("1"));
            }
            else
            {
                strRedirectQueryString.Append(General.EncodeData("0"));
            }
            // ExpTab is read back by Page_Load, so the approver returns to the same tab with the
            // saved filter.
            strRedirectQueryString.Append("&ExpTab=" + General.EncodeData(Server.HtmlDecode(cboReports.SelectedValue)));
            
            Response.Redirect("TEEntry.aspx?" + strRedirectQueryString.ToString(), false);
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Marks claims on the current grid page as viewed in the workflow tables. Only rows whose
    /// hidden view-flag cell reads "N" are updated, and only rows on the displayed page are
    /// checked, so claims on other pages keep their flag until those pages are shown.
    /// </summary>
    private void UpdateViewFlag(String cboReport)
    {
        try
        {
            if ((cboReport == "Recent Applications"))
            {
                objWorkFlow = new WorkFlowRules(Session["Provider"] + "");
                for (int i = 0; (i <= (GridView1.Rows.Count - 1)); i++)
                {
                    String strViewFlag =Convert.ToString(GridView1.Rows[i].Cells[cViewFlag].Text + "");
                    if( strViewFlag == "N")
                    {
                        // The voucher cell must hold a plain integer; Convert.ToInt32 throws
                        // otherwise, which sends the user to the error page.
                        objWorkFlow.UpdateViewFlag((Int32)(WorkFlowRules.Modules.TE), Convert.ToInt32(GridView1.Rows[i].Cells[cVouchno].Text));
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
    /// Fires after every bind. The approve/reject remark panel is shown only on the pending tab and
    /// only when the grid has rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if ((cboReports.Text != "Recent Applications"))
            {
                pnlApproveRemark.Visible = false;
            }
            else
            {
                pnlApproveRemark.Visible = true;
            }

            if (GridView1.Rows.Count > 0)
            {
                lblMsg.Visible = false;

            }
            else
            {
                pnlApproveRemark.Visible = false;
                // When there are no rows the message appears only if the ShwNoMsg setting from
                // Page_Load left the flag at "Y".
                if (hdnNoDetailMsgShow.Value == "Y")
                {
                    lblMsg.Visible = true;
                    lblMsg.Text = "No details available";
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
    /// FilterSession runs after FillGrid so it saves the filter expression FillGrid just built.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid(cboReports.Text);
        FilterSession();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid(cboReports.Text);
        FilterSession();
    }
    /// <summary>
    /// HiddenField1 tracks whether the filter panel is open ("1") or closed ("0"); each click flips
    /// both the view and the menu text.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")
            {
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                Menu1.Items[0].Text = " Filter Data";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Changing the search field clears the search text and rebinds unfiltered, then sorts the grid
    /// ascending on the chosen field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            FillGrid(cboReports.Text);
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The theme has to be set during PreInit; ASP.NET does not allow setting Page.Theme after that
    /// stage.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The grid is rebound after a page change; GridView1_PageIndexChanging does the same, so a
    /// page change binds twice.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid(cboReports.Text);
    }
    /// <summary>
    /// Resets and fills the status counters, then binds the grid for the current tab. It loads the
    /// "History" set into SqlDataSource1, counts vouchers per Action_ID, and then narrows that same
    /// History set with a FilterExpression for the chosen tab plus any saved search filter.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            DataTable dtHeaderCount = null;
            SqlDataSource sqldsHeaderCount = new SqlDataSource();
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";
            objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");
            objExp.GetAdminSqlNew(SqlDataSource1, "History", General.GetCurrentEmp() + "", false);
            if (SqlDataSource1 != null)
            {
                dtHeaderCount = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            if (dtHeaderCount != null)
            {
                // Action_ID 0, 2, 3 and 4 are counted as in process, approved, rejected and
                // lapsed. Any other Action_ID is left out of every counter.
                tdInVal.InnerText = Convert.ToString(dtHeaderCount.Compute("COUNT(VouchNo)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dtHeaderCount.Compute("COUNT(VouchNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dtHeaderCount.Compute("COUNT(VouchNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dtHeaderCount.Compute("COUNT(VouchNo)", "Action_ID=4"));
                // The "All" figure is the sum of the four counts, not a count of all rows; with 3,
                // 5, 1 and 0 it shows 9.
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText) + Conversion.Val(tdAprVal.InnerText) + Conversion.Val(tdRejVal.InnerText) + Conversion.Val(tdLapVal.InnerText));
            }
            LinkButton objLinkBtn;
            if (SqlDataSource1 != null)
            {
                 objLinkBtn = new LinkButton();
                // The tooltip holds the tab name and the text holds the counter label;
                // GetActiveTable uses both to highlight the matching counter cell.
                objLinkBtn.ToolTip = cboReports.Text;
                objLinkBtn.Text = "All";
                // "History" matches none of these branches, so the label stays "All" and no status
                // filter is set from here.
                if (cboReports.Text == "Recent Applications")
                {
                    SqlDataSource1.FilterExpression = ("Action_ID = 0");
                    objLinkBtn.Text = "In Process";
                    dtHeaderCount = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                }
                else if (cboReports.Text == "Approved Applications")
                {
                    SqlDataSource1.FilterExpression = "Action_ID = 2";
                    objLinkBtn.Text = "Approved";
                    dtHeaderCount = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                }
                else if (cboReports.Text == "Rejected Applications")
                {
                    SqlDataSource1.FilterExpression = "Action_ID = 3";
                    objLinkBtn.Text = "Rejected";
                    dtHeaderCount = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                }
                else if (cboReports.Text == "Lapsed Applications")
                {
                    SqlDataSource1.FilterExpression = "Action_ID = 4";
                    objLinkBtn.Text = "Lapsed";
                    dtHeaderCount = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                }
                
                // A saved search filter is joined to the status filter with AND. On the "All" tab
                // there is no status filter, so the saved filter is used on its own to avoid a
                // leading " And ".
                if (Session["FilterExpression"] + "" != ""){

                    SqlDataSource1.FilterExpression = SqlDataSource1.FilterExpression + " And " +  Session["FilterExpression"] + "";
                    if (objLinkBtn.Text == "All" )
                    {
                        SqlDataSource1.FilterExpression = Session["FilterExpression"] + "";
                    }
                    // Reopens the filter panel with the saved search text so the user sees why the
                    // list is narrowed.
                    txtSearch.Text = Session["txtSearch"] + "";
                    MultiView1.ActiveViewIndex = 0;
                    HiddenField1.Value = "1";
                }

                GridView1.DataBind();
                GetActiveTable(objLinkBtn);
                if (cboReports.Text == "Recent Applications")
                {
                    
                    if (GridView1.Rows.Count > 0)
                    {
                        UpdateViewFlag(cboReports.Text);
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
    /// Switches the data source to the tab named in the clicked link's tooltip and highlights its
    /// counter cell, the same way GetActiveTable does, but without rebinding the grid.
    /// </summary>
    protected void lbtnIn_Click_old(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LinkButton objTemp = (LinkButton)sender;

            objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");
            objExp.GetAdminSqlNew(SqlDataSource1, objTemp.ToolTip, General.GetCurrentEmp() + "", false);
            lbtnApr.ForeColor = System.Drawing.Color.White;
            // cFeedbackApr holds 11, so each link's font is set to 11 points.
            lbtnApr.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnRej.ForeColor = System.Drawing.Color.White;
            lbtnRej.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnLap.ForeColor = System.Drawing.Color.White;
            lbtnLap.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnIn.ForeColor = System.Drawing.Color.White;
            lbtnIn.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnAll.ForeColor = System.Drawing.Color.White;
            lbtnAll.Font.Size = FontUnit.Point(cFeedbackApr);
            cboReports.Text = objTemp.ToolTip;

            tdIn.Attributes.Add("class", "tdInProcess");
            tdApr.Attributes.Add("class", "tdAppr");
            tdRej.Attributes.Add("class", "tdRejected");
            tdLap.Attributes.Add("class", "tdLapsed");
            tdAll.Attributes.Add("class", "tdAll");
            if (objTemp.Text == "In Process")
            {
                tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
            }
            else if (objTemp.Text == "Approved")
            {
                tdApr.Attributes.Add("class", "tdAppr tdApprActive");
            }
            else if (objTemp.Text == "Rejected")
            {
                tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
            }
            else if (objTemp.Text == "Lapsed")
            {
                tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
            }
            else if (objTemp.Text == "All")
            {
                tdAll.Attributes.Add("class", "tdAll tdAllActive");
            }
            lblStatusSelected.Text = objTemp.Text;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Handler for the status counter links: clears the search text, rebinds the grid for the tab
    /// in the link's tooltip and highlights that counter.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LinkButton objTemp = (LinkButton)sender;
            FillGrid(objTemp.ToolTip);
            GetActiveTable(objTemp);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Resets every counter link to white 11-point text (cFeedbackApr is 11) and the plain CSS
    /// class, then adds the "Active" class to the cell whose label matches the clicked link. It
    /// also sets the tab and the status caption.
    /// </summary>
    protected void GetActiveTable(LinkButton objTemp)
    {
        try
        {
            lbtnApr.ForeColor = System.Drawing.Color.White;
            lbtnApr.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnRej.ForeColor = System.Drawing.Color.White;
            lbtnRej.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnLap.ForeColor = System.Drawing.Color.White;
            lbtnLap.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnIn.ForeColor = System.Drawing.Color.White;
            lbtnIn.Font.Size = FontUnit.Point(cFeedbackApr);
            lbtnAll.ForeColor = System.Drawing.Color.White;
            lbtnAll.Font.Size = FontUnit.Point(cFeedbackApr);
            cboReports.Text = objTemp.ToolTip;

            tdIn.Attributes.Add("class", "tdInProcess");
            tdApr.Attributes.Add("class", "tdAppr");
            tdRej.Attributes.Add("class", "tdRejected");
            tdLap.Attributes.Add("class", "tdLapsed");
            tdAll.Attributes.Add("class", "tdAll");
            // Matching is by the link's visible text, so these strings must match the labels set
            // in FillHeaderCount and in the page markup.
            if (objTemp.Text == "In Process")
            {
                tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
            }
            else if (objTemp.Text == "Approved")
            {
                tdApr.Attributes.Add("class", "tdAppr tdApprActive");
            }
            else if (objTemp.Text == "Rejected")
            {
                tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
            }
            else if (objTemp.Text == "Lapsed")
            {
                tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
            }
            else if (objTemp.Text == "All")
            {
                tdAll.Attributes.Add("class", "tdAll tdAllActive");
            }
            lblStatusSelected.Text = objTemp.Text;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Opening the panel resets the field and operator to their first items; closing it clears the
    /// search and rebinds unfiltered. In both cases the saved Session filter is cleared, so a later
    /// return from the entry page does not restore it.
    /// </summary>
    protected void imgFilter_Click(object sender, EventArgs e)
    {
        try
        {
            if (HiddenField1.Value == "0")
            {
                if (cboFields.Items.Count >0)
                {
                     cboFields.SelectedIndex = 0 ;
                }
                if(drpOperator.Items.Count > 0)
                {
                    drpOperator.SelectedIndex = 0;
                }
                txtSearch.Text = "";
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
            }
            else if (HiddenField1.Value == "1")
            {
                txtSearch.Text = "";
                FillGrid(cboReports.Text);
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
            }
            Session["cboFields"] = "";
            Session["Operator"] = "";
            Session["FilterExpression"] = "";
            Session["txtSearch"] = "";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Applies the chosen status and remark to every ticked claim on the current page. Each claim
    /// is loaded, checked against the back-date limit and the workflow approver setup, then saved
    /// through SaveTravelExpense. The loop stops at the first failed save, and claims already saved
    /// in the loop stay saved.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            WorkFlowRules objWorkFlow;
            CheckBox chkItem = new CheckBox();
            Boolean boolIsData = false;
            Boolean boolexpSave = false;
            int intvouchno = 0;
            String strMessage = string.Empty;
            String strError = string.Empty;
            int intTemp = 0;
            int intemp_code = 0;
            String strDMmail = "Yes";
            int intFinalApproverEmpCode;


            // The signed-in employee is recorded as both the final and the actual approver of each
            // claim.
            intFinalApproverEmpCode = General.GetCurrentEmp();

            // A rejection (status "R") needs a non-blank remark; nothing is saved until one is
            // given.
            if (cboStatus.SelectedValue == "R" && txtFeedback.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Approver remark can not be blank in case of Reject.", "Error");
            }
            else
            {
                for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    chkItem = ((CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                    if (chkItem != null)
                    {
                        if ((chkItem.Checked == true))
                        {
                            boolIsData = true;
                            // Conversion.Val turns a non-numeric cell into 0 instead of throwing.
                            intvouchno = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cVouchno].Text));
                            intemp_code = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cEmpCode].Text));
                            intTemp = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cemp_t_code].Text));
                            hdnEmpName.Value = GridView1.Rows[i].Cells[cemp_name].Text;

                            objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");

                            objExp.ResetFields();
                            objExp.VouchNo = intvouchno;
                            // The claim's stored details are loaded before the approval fields are
                            // set, so the save works on the full record.
                            objExp.Callfill_TRavelExpenseEntry(objExp.VouchNo);

                            // When a back-date limit is configured, a claim whose to-date is
                            // earlier than the limit stops the whole action with an error; claims
                            // earlier in the loop have already been saved.
                            if ((Convert.ToString(hdnSetBackDateExpLimitforApr.Value)) != "")
                            {
                                if ((Convert.ToDateTime(hdnSetBackDateExpLimitforApr.Value)) > (Convert.ToDateTime(GridView1.Rows[i].Cells[cTodt].Text.Trim())))
                                {
                                    Message.ShowError_UP(this, "You can not approve expense before " + hdnSetBackDateExpLimitforApr.Value, "Error");
                                    return;
                                }


                            }

                            // Builds a yyyyMM number from the current date: a four-digit year
                            // followed by a two-digit month.
                            objExp.Mnth_year = Convert.ToInt32(String.Format("{0:0000}", DateTime.Now.Year) + String.Format("{0:00}", DateTime.Now.Month));

                            objWorkFlow = new WorkFlowRules(Session["Provider"] + "");

                            // A top stage of 0 means no workflow stages were found for the
                            // voucher; either that or a failed approver check blocks the action,
                            // naming the employee in the message.
                            int maxStage = objWorkFlow.GetMaxStage((Int32)WorkFlowRules.Modules.TE, objExp.VouchNo);
                            if (maxStage == 0 || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(intemp_code), (Int32)(WorkFlowRules.Modules.TE), maxStage))
                            {
                                Message.ShowError(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator."
                                    .Replace("#EmployeeName", hdnEmpName.Value).Replace("#EmployeeCode", intTemp.ToString()), "Error");
                                return;
                            }



                            // The remark is cut to its first 255 characters; shorter text is
                            // stored as typed.
                            if (txtFeedback.Text.Length > 255)
                            {
                                objExp.ApproverRemark = txtFeedback.Text.Substring(0, 255);
                            }
                            else
                            {
                                objExp.ApproverRemark = txtFeedback.Text;
                            }

                            objExp.AppStatus = cboStatus.SelectedValue;
                            objExp.FinalApproverEmpCode = intFinalApproverEmpCode;
                            objExp.ActualApproverCode = intFinalApproverEmpCode;
                            objExp.EmpCode = intemp_code;
                            objExp.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                            objExp.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                            objExp.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                            objExp.ApproverName = Convert.ToString(Session["EmpName"]);

                            objExp.IsEditable = "N";
                            objExp.Userkey = Session["ModuleKey"].ToString();
                            // The "Yes" value passed here comes from strDMmail.
                            boolexpSave = objExp.SaveTravelExpense(objExp.VouchNo,strDMmail,true,false);

                            if (!boolexpSave)
                            {
                                break;
                            }

                        }
                    }
                }


                // Messages are chosen in order: nothing ticked, then a failed save, then success.
                // A success message requires that every ticked row was saved.
                if (!(boolIsData))
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (!(boolexpSave))
                {
                    if (string.Compare(strError.Trim(), string.Empty) != 0)
                    {
                        Message.ShowError_UP(this, strError, "Error");
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    }
                }
                else
                {
                    txtFeedback.Text = "";

                    // Recomputes the counters and rebinds, so approved or rejected claims leave
                    // the pending list.
                    FillHeaderCount();
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

                }
            }
        }
        catch (Exception ex)
        {
            // Any exception during the loop is shown as the generic save error instead of going to
            // the error page.
            Message.ShowError_UP(this, "Record not saved or modified", "Error"); 
        }

    }
    
    #endregion "CONTROL EVENTS"

    /// <summary>
    /// The new page index must be set before FillGrid binds, or the old page would be shown again.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid(cboReports.Text);
    }
    /// <summary>
    /// Stores the current search so FillHeaderCount can reapply it when the page opens again with
    /// an ExpTab value. It reads SqlDataSource1.FilterExpression, so it must run after FillGrid has
    /// built it.
    /// </summary>
    protected void FilterSession()
    {
        Session["FilterExpression"] = SqlDataSource1.FilterExpression;
        Session["txtSearch"] = txtSearch.Text;
        Session["cboFields"] = cboFields.Items[cboFields.SelectedIndex].Value;
        Session["Operator"] = drpOperator.SelectedValue;
    }
    
    /// <summary>
    /// Builds a zip of the stored documents for one claim and sends it as a download. The voucher
    /// and employee code are read from hidden fields. For each detail row, the file named in
    /// VouchDoc and the one named in VouchPayBillDoc are added if they exist under the user data
    /// folder. If no file is found, an error is shown instead.
    /// </summary>
    protected void btnDownloadAll_Click(object sender, EventArgs e)
    {
        DataTable dtTravel = new DataTable();
        objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");
        dtTravel = objExp.ExpenseEntryDetails(Convert.ToInt32(hdnVouchNo.Value),2);

        String zipFileName = hdnEmp_T_code.Value + "_" + hdnVouchNo.Value; 
        // The download name is the employee code, voucher number and a yyyyMMddHHmmss timestamp,
        // joined by underscores.
        string downloadFileName = String.Format(zipFileName + "_{0}", DateTime.Now.ToString("yyyyMMddHHmmss"));
        int intFileCount = 0;
        string strFilePath = "";
        if (dtTravel != null && dtTravel.Rows.Count > 0)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                try
                {

                    // The leaveOpen argument (true) keeps the memory stream usable after the
                    // archive is disposed; the archive has to be disposed, ending this block,
                    // before the bytes are read, because the zip directory is written then.
                    using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    {
                        foreach (DataRow dr in dtTravel.Rows)
                        {
                            // Each document is added in its own try block, so a file that cannot
                            // be read is skipped and the rest are still added.
                            try
                            {
                                if ((dr["VouchDoc"] + "").Trim() != "")
                                {
                                    strFilePath = General.GetUserDataPath(ExpenseVouch_DocPath) + "\\" + (dr["VouchDoc"] + "").Trim();
                                    if (System.IO.File.Exists(strFilePath))
                                    {
                                        // The entry name is the bare stored file name, so the zip
                                        // has a flat layout.
                                        zip.CreateEntryFromFile(strFilePath, (dr["VouchDoc"] + "").Trim());
                                        intFileCount = intFileCount + 1;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                            try
                            {
                                if ((dr["VouchPayBillDoc"] + "").Trim() != "")
                                {
                                    strFilePath = General.GetUserDataPath(ExpenseVouch_DocPath) + "\\" + (dr["VouchPayBillDoc"] + "").Trim();
                                    if (System.IO.File.Exists(strFilePath))
                                    {
                                        zip.CreateEntryFromFile(strFilePath, (dr["VouchPayBillDoc"] + "").Trim());
                                        intFileCount = intFileCount + 1;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        // Returning here leaves both using blocks, so the archive and stream are
                        // disposed and no response body is written.
                        if (intFileCount == 0)
                        {
                            Message.ShowError_UP(this, "File Not Found", "Error");
                            return;
                        }

                    }
                    // The stream is rewound, and the whole archive is written into a buffered
                    // response with its length and an attachment name.
                    ms.Position = 0;
                    Response.Clear();
                    Response.Buffer = true;
                    Response.ContentType = "application/zip";
                    Response.AddHeader("content-disposition", "attachment; filename=" + downloadFileName + ".zip");
                    Response.AddHeader("Content-Length", ms.Length.ToString());
                    Response.BinaryWrite(ms.ToArray());
                    Response.Flush();
                    // Suppressing the rest of the output and completing the request stops the page
                    // markup from being added after the zip bytes, without ending the thread.
                    HttpContext.Current.Response.SuppressContent = true;
                    HttpContext.Current.ApplicationInstance.CompleteRequest();
                }
                finally
                {
                }
            }
        }
        else
        {
            // No detail rows for the voucher gives the same message as finding no files on disk.
            Message.ShowError_UP(this, "File Not Found", "Error");
        }
    }
}
