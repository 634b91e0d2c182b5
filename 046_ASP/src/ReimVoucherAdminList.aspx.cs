/*
 * Lists reimbursement vouchers for the current employee in a GridView fed by SqlDataSource1, which
 * ReimVoucher.GetAdminSqlNew sets up from a report or status name. That name comes from cboReports
 * or from a status link's ToolTip. On first load the page checks module access, binds the "Recent
 * Applications" list, fills the status counters from a separate "History" query, and marks the
 * shown rows as viewed through WorkFlowRules. Row binding renames and hides columns, formats
 * values, and builds the field list that sorting and text filtering use. Selecting a row redirects
 * to ReimVoucherEntry.aspx with encoded key values.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineWorkFlow;
using RenlaFen;
using SpineCommon;
using System.Web.Profile;

public partial class ReimVoucherAdminList : System.Web.UI.Page
{
    #region " Constants"

    /// <summary>
    /// Cell indexes into a data row of GridView1, counted from the select column at index 0. They
    /// only hold while the query returns its columns in this order. Cell 3 carries the voucher
    /// number (SrNo) and cell 4 is sent on as the requesting employee.
    /// </summary>
    const int cEmpcode = 1;
    const int cAprempcode = 2;
    const int cVouchdt = 6;
    const int cClaimedamt = 7;
    const int cApprovedamt = 8;
    const int cRejectedamt = 9;
    const int cNarration = 10;
    const int cApprovedt = 11;
    const int cStatus = 12;
    const int cAttachDoc = 13;
    const int cemp_t_code = 14;
    const int cAction_ID = 15;


    #endregion

    #region "Objects"

    /// <summary>
    /// Rebuilt on every Page_Load from Session["Provider"], because page fields do not survive
    /// postbacks. FillHeaderCount and lbtnIn_Click replace it again.
    /// </summary>
    private ReimVoucher objReim;
    private WorkFlowRules objWorkFlow;
    /// <summary>
    /// Only created on the first request, and only when General.isAccessUDEnabled is set.
    /// </summary>
    private BridaFen.AccessUD objAccessUD = null;

    #endregion
    /// <summary>
    /// Create instance of a typed Profile object.
    /// </summary>

    protected new DefaultProfile Profile
    {
        get { return ((DefaultProfile)Context.Profile); }
    }

    /// <summary>
    /// Create instance of a typed ApplicationInstance object.
    /// </summary>

    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)Context.ApplicationInstance); }
    }

    #region "Procedures"

    //-- method for initializing variables
    protected void Page_Load(object sender, System.EventArgs e)
    {

        // lblMsg and hdnNoDetailMsgShow are reset on every request. A ShwNoMsg value from the
        // query string therefore only affects the empty-grid message on the first render.
        objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
        lblMsg.Visible = false;
        lblMsg.Text = "";
        hdnNoDetailMsgShow.Value = "Y";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
            General.GetCurrentEmp();//to update Employee Session on demand if Employee Session is null, from db

            if ((Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept in raw "mnusr=..." form because GridView1_SelectedIndexChanged appends it
                // unchanged to the entry page URL.
                hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] ?? "");
            }
            if ((Request["ShwNoMsg"] ?? "") != string.Empty)
            {
                // Any decoded value other than "Y" stops GridView1_DataBound from showing "No
                // details available".
                hdnNoDetailMsgShow.Value = General.DecodeData(Request["ShwNoMsg"] ?? "");
            }
            if (General.isAccessUDEnabled)
            {
                objAccessUD = new BridaFen.AccessUD(Convert.ToString(Session["Provider"]), "Reimbursement");
                objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);
                string lsrc = "";
                // If the module request fails, the grid and top menu are hidden and the method
                // returns before any binding, counters or operator list are set up.
                if (objAccessUD.ValidateModuleRequest(ref lsrc, 0) == false)
                {
                    Message.ShowError_UP(this, lsrc, "Error");
                    pnlGrid.Visible = false;
                    trtopMenu.Visible = false;
                    return;
                } // check Module Access
            }//AccessUD

            GridView1.PageSize = General.GridPageSize;
            // The item texts double as their values. Both SelectedValue and Text are compared
            // against these exact strings elsewhere.
            cboReports.Items.Clear();

            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("History");
            cboReports.Text = "Recent Applications";
            // Bind order matters. The grid is first bound to the recent list, then counters are
            // filled. lbtnIn_Click then points SqlDataSource1 at lbtnIn's ToolTip query and copies
            // that ToolTip into cboReports.Text.
            BindGirdData(objReim);

            FillHeaderCount();

            lbtnIn_Click(lbtnIn, e);


            // "=" gives a prefix match and "Like" gives a contains match in FilterDataSource.
            // Items are added only on the first request and are kept by view state afterwards.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));
        }

        if (!IsPostBack)
        {
            // Rows here come from the earlier bind. UpdateViewFlag reads cboReports.Text after
            // lbtnIn_Click changed it, so flags are written only when that ToolTip is "Recent
            // Applications".
            if (GridView1.Rows.Count > 0)
            {
                UpdateViewFlag(cboReports.Text);
            }
        }


    }


    /// <summary>
    /// Cells 7 to 9 of the header hold the amount columns, so their headings are right-aligned to
    /// match the amounts. This styling runs before the blank-first-cell return below.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {

            e.Row.Cells[7].CssClass = "thRight";
            e.Row.Cells[8].CssClass = "thRight";
            e.Row.Cells[9].CssClass = "thRight";

        }

        int CellCntr = 0;
        // RowIndex is -1 for header and footer rows. A row whose first cell is empty or "&nbsp;"
        // returns here, before the header text is mapped and renamed.
        if (e.Row.RowIndex == -1)
        {
            if (e.Row.Cells.Count > 0)
            {
                if (e.Row.Cells[0].Text == "&nbsp;" || e.Row.Cells[0].Text == "")
                {
                    return;
                }
            }
            if (cboFields.Items.Count == 0)
            {
                CellCntr = 0;
                while (CellCntr < e.Row.Cells.Count)
                {
                    switch (e.Row.Cells[CellCntr].Text.ToLower())
                    {
                        case "emptcode":
                            cboFields.Items.Insert(0, "Emp Code");
                            cboFields.Items[0].Value = "EmpTCode";
                            break;
                        case ("empname"):
                            cboFields.Items.Insert(0, "Emp Name");
                            cboFields.Items[0].Value = "EmpName";
                            break;
                        case ("vouchdate"):
                            cboFields.Items.Insert(0, "Voucher Date");
                            cboFields.Items[0].Value = "vouchdate";
                            break;
                        case ("totappamt"):
                            cboFields.Items.Insert(0, "Claimed Amt");
                            cboFields.Items[0].Value = "totappamt";
                            break;
                        case "totapproveamt":
                            cboFields.Items.Insert(0, "Approved Amt");
                            cboFields.Items[0].Value = "totapproveamt";
                            break;
                        case "totdisapproveamt":
                            cboFields.Items.Insert(0, "Rejected Amt");
                            cboFields.Items[0].Value = "totdisapproveAmt";
                            break;
                        case ("narration"):
                            cboFields.Items.Insert(0, "Narration");
                            cboFields.Items[0].Value = "narration";
                            break;
                        case ("aprdate"):
                            cboFields.Items.Insert(0, "Approved  Date");
                            cboFields.Items[0].Value = "aprdate";
                            break;
                        case ("status"):
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "status";
                            break;
                    }

                    CellCntr = CellCntr + 1;
                }
            }


            // Matching is on the lowered column name. Each heading is replaced by a display
            // caption with a percentage width, and key or helper columns are hidden so headings
            // stay aligned with the data cells hidden below.
            CellCntr = 0;
            while (CellCntr < e.Row.Cells.Count)
            {

                switch (e.Row.Cells[CellCntr].Text.ToLower())
                {
                    case "emp_code":
                        e.Row.Cells[CellCntr].Visible = false;
                        break;
                    case "apr_emp_code":
                        e.Row.Cells[CellCntr].Visible = false;
                        break;
                    case "action_id":
                        e.Row.Cells[CellCntr].Visible = false;
                        break;
                    case "srno":
                        e.Row.Cells[CellCntr].Text = "Voucher No.";
                        e.Row.Cells[CellCntr].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case ("emptcode"):
                        e.Row.Cells[CellCntr].Text = "Employee Code";
                        e.Row.Cells[CellCntr].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case ("empname"):
                        e.Row.Cells[CellCntr].Text = "Employee Name";
                        e.Row.Cells[CellCntr].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case ("vouchdate"):
                        e.Row.Cells[CellCntr].Text = "Voucher Date";
                        e.Row.Cells[CellCntr].Width = new Unit(11, UnitType.Percentage);
                        break;
                    case ("totappamt"):
                        e.Row.Cells[CellCntr].Text = "Claimed Amt";
                        e.Row.Cells[CellCntr].Width = new Unit(11, UnitType.Percentage);
                        break;
                    case "totapproveamt":
                        e.Row.Cells[CellCntr].Text = "Approved Amt";
                        e.Row.Cells[CellCntr].Width = new Unit(11, UnitType.Percentage);
                        break;
                    case "totdisapproveamt":
                        e.Row.Cells[CellCntr].Text = "Rejected Amt";
                        e.Row.Cells[CellCntr].Width = new Unit(11, UnitType.Percentage);
                        break;
                    case ("narration"):
                        e.Row.Cells[CellCntr].Text = "Narration";
                        e.Row.Cells[CellCntr].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case ("aprdate"):
                        e.Row.Cells[CellCntr].Text = "Approved  Date";
                        e.Row.Cells[CellCntr].Width = new Unit(11, UnitType.Percentage);
                        break;
                    case ("status"):
                        e.Row.Cells[CellCntr].Text = "Status";
                        e.Row.Cells[CellCntr].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case ("attachdoc"):
                        e.Row.Cells[CellCntr].Visible = false;
                        break;

                    case ("emp_t_code"):
                        e.Row.Cells[CellCntr].Visible = false;
                        break;

                }

                CellCntr = CellCntr + 1;
            }

        }


        // Data rows hide cells by fixed index rather than by name. The header hides the same
        // columns by name, so the two only line up while the query's column order matches the
        // constants. Amounts are shown with two decimals, so 1234.5 becomes "1234.50".
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[cAction_ID].Visible = false;
            e.Row.Cells[cVouchdt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cVouchdt].Text, 6);
            e.Row.Cells[cApprovedt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cApprovedt].Text, 6);

            // Conversion.Val reads a leading number and gives 0 for text such as "&nbsp;", so an
            // empty amount shows as 0.00.
            e.Row.Cells[cClaimedamt].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cClaimedamt].Text));
            e.Row.Cells[cApprovedamt].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cApprovedamt].Text));
            e.Row.Cells[cRejectedamt].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cRejectedamt].Text));
            e.Row.Cells[cClaimedamt].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cApprovedamt].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cRejectedamt].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cAttachDoc].Visible = false;
            e.Row.Cells[cemp_t_code].Visible = false;
        }


    }
    /// <summary>
    /// Writes the REIMBURSEMENT view flag for each row on the current grid page only, keyed by the
    /// voucher number in cell 3. The report check sits inside the loop, so other reports loop
    /// without writing. Convert.ToInt32 throws a FormatException if cell 3 is not numeric.
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));

        for (int loopcounter = 0; loopcounter < GridView1.Rows.Count; loopcounter++)
        {
            if (cboReport == "Recent Applications")
            {
                objWorkFlow.UpdateViewFlag((int)WorkFlowRules.Modules.REIMBURSEMENT, Convert.ToInt32(GridView1.Rows[loopcounter].Cells[3].Text));
            }

        }

    }

    /// <summary>
    /// Rebinds the grid with the newly chosen report. View flags are written only for the recent
    /// list and only when it has rows.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindGirdData(objReim);

        if (cboReports.SelectedValue == "Recent Applications")
        {
            if (GridView1.Rows.Count > 0)
            {
                UpdateViewFlag(cboReports.Text);
            }
        }



    }


    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cell text arrives HTML-encoded, so it is decoded and trimmed before General.EncodeData.
        // This passes the original values to the entry page.
        string sStatus = Server.HtmlDecode(GridView1.SelectedRow.Cells[cStatus].Text).Trim();
        System.Text.StringBuilder strBuiltUrl = new System.Text.StringBuilder();

        strBuiltUrl.Append("ReimSrNo=");
        strBuiltUrl.Append(General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text).Trim()));
        strBuiltUrl.Append("&AppliedEmpCode=");
        strBuiltUrl.Append(General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[1].Text).Trim()));
        strBuiltUrl.Append("&ReimVouchEntryCallFrom=");
        strBuiltUrl.Append(General.EncodeData("Approver"));

        

        strBuiltUrl.Append("&expReqEmp=");
        strBuiltUrl.Append(General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[4].Text).Trim()));

        strBuiltUrl.Append("&Status=");
        strBuiltUrl.Append(General.EncodeData(sStatus));
        strBuiltUrl.Append("&");
        strBuiltUrl.Append(hdnBackPageMnu.Value);


        // The recent list opens the entry page with ExpEditMode "0". Every other report passes
        // "1".
        strBuiltUrl.Append("&ExpEditMode=");
        if (cboReports.SelectedValue != "Recent Applications")
        { strBuiltUrl.Append(General.EncodeData("1")); }
        else
        { strBuiltUrl.Append(General.EncodeData("0")); }

        // Passing false does not end the response, so the rest of the page lifecycle still runs
        // after the redirect is set.
        Response.Redirect("ReimVoucherEntry.aspx?" + strBuiltUrl.ToString(), false);
    }

    /// <summary>
    /// When rows exist, the message is hidden and rows are styled by CheckEditableEntry. Otherwise
    /// the total label is cleared. The message text is set only when hdnNoDetailMsgShow is "Y", and
    /// is left blank from Page_Load in other cases.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Visible = false;
            CheckEditableEntry();
        }
        else
        {

            lblMsg.Visible = true;
            lblcount.Text = "";

            if (hdnNoDetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }


        }
    }

    /// <summary>
    /// A row with an empty narration ("&amp;nbsp;" or "") gets cell 0 enabled. Any other row is
    /// shaded WhiteSmoke and its cell 0 is left as it was.
    /// </summary>
    private void CheckEditableEntry()
    {
        for (int loopCounter = 0; loopCounter < GridView1.Rows.Count; loopCounter++)
        {
            if (GridView1.Rows[loopCounter].Cells[cNarration].Text =="&nbsp;"| GridView1.Rows[loopCounter].Cells[cNarration].Text =="")
            {
                GridView1.Rows[loopCounter].Cells[0].Enabled = true;
            }
            else
            {
                GridView1.Rows[loopCounter].BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterDataSource();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterDataSource();
    }

    /// <summary>
    /// HiddenField1 holds the filter panel state: "0" is hidden, "1" is shown. Each click flips it
    /// along with the view and menu caption. Any other value leaves everything unchanged.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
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
    //sort the data in grid on the selected field
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared and the data rebound before sorting, so the new sort starts
        // from the unfiltered list in ascending order on the chosen column.
        txtSearch.Text = "";
        BindGirdData(objReim);
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);

    }
    /// <summary>
    /// Paging rebinds and then reapplies the text filter so the filter survives a page change.
    /// FilterDataSource binds once more itself.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        BindGirdData(objReim);
        FilterDataSource();

    }

    /// <summary>
    /// GetAdminSqlNew receives SqlDataSource1 by reference and sets it up for the current employee
    /// and the given report name, then the grid is bound. The parameter shadows the field of the
    /// same name.
    /// </summary>
    private void BindGirdData(ReimVoucher objReim)
    {
        objReim.GetAdminSqlNew(ref SqlDataSource1, General.GetCurrentEmp(), cboReports.Text);
        GridView1.DataBind();


    }

    /// <summary>
    /// Rebinds and then sets a DataView-style filter on the chosen column converted to text, so
    /// dates and amounts match as strings. Apostrophes are doubled to stay literal. For example,
    /// EmpName with "O'Ne" and "=" gives like 'O''Ne%', while "Contains" gives like '%O''Ne%'. Any
    /// exception, such as no field being selected, clears the filter.
    /// </summary>
    private void FilterDataSource()
    {
        try
        {
            BindGirdData(objReim);
            if (txtSearch.Text != "")
            {
                string searchText = txtSearch.Text.Replace("'", "''");
                if (drpOperator.SelectedValue == "=")
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
                else
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + searchText + "%'";

            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception)
        {
            SqlDataSource1.FilterExpression = "";
        }

    }
    private void Page_PreInit(object sender, EventArgs e)
    {

        // Page.Theme may only be assigned during or before PreInit, which is why the theme is
        // loaded in this handler.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        // AffectedRows is the row count reported for the data source's select, shown as the total.
        lblcount.Text = "Total : " + e.AffectedRows.ToString();
    }


    /// <summary>
    /// Counts come from a separate SqlDataSource loaded with the "History" query, so they do not
    /// depend on the report shown in the grid. SrNo values are counted for Action_ID 0, 2, 3 and 4
    /// into the In Process, Approved, Rejected and Lapsed cells. The "All" cell is the sum of those
    /// four, so 5+3+1+0 gives 9, and rows with any other Action_ID are left out. Counters start at
    /// "0", and any exception is swallowed, leaving whatever was already set.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {

            DataTable AllStatus = null;
            SqlDataSource sds = new SqlDataSource();

            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";




            objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));

            objReim.GetAdminSqlNew(ref sds, General.GetCurrentEmp(), "History");
            if (sds != null)
            {
                // The cast assumes the data source returns a DataView, which is the result of a
                // select in DataSet mode.
                AllStatus = ((DataView)sds.Select(DataSourceSelectArguments.Empty)).ToTable();
            }

            if (AllStatus != null)
            {


                tdInVal.InnerText = (AllStatus.Compute("COUNT(SrNo)", "Action_ID=0")).ToString();
                tdAprVal.InnerText = (AllStatus.Compute("COUNT(SrNo)", "Action_ID=2")).ToString();
                tdRejVal.InnerText = (AllStatus.Compute("COUNT(SrNo)", "Action_ID=3")).ToString();
                tdLapVal.InnerText = (AllStatus.Compute("COUNT(SrNo)", "Action_ID=4")).ToString();


                tdallVal.InnerText = (Conversion.Val(tdInVal.InnerText) + Conversion.Val(tdAprVal.InnerText) + Conversion.Val(tdRejVal.InnerText) + Conversion.Val(tdLapVal.InnerText)).ToString();

            }

        }
        catch (Exception)
        {
        }
    }


    /// <summary>
    /// Reads the "In Process", "Approved", "Rejected", "Lapsed" and "All" columns from the first
    /// row of the first table returned by GetApproverCountList. Counter stays 0, so only that row
    /// is used.
    /// </summary>
    private void FillHeaderCountOld()
    {
        int Counter = 0;
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        DataSet counts = objWorkFlow.GetApproverCountList((int)SpineWorkFlow.WorkFlowRules.Modules.REIMBURSEMENT, General.GetCurrentEmp());

        tdInVal.InnerText = "0";
        tdAprVal.InnerText = "0";
        tdRejVal.InnerText = "0";
        tdLapVal.InnerText = "0";
        tdallVal.InnerText = "0";


        if (counts != null)
        {
            tdInVal.InnerText = Conversion.Val(counts.Tables[0].Rows[Counter]["In Process"].ToString()).ToString();
            tdAprVal.InnerText = Conversion.Val(counts.Tables[0].Rows[Counter]["Approved"].ToString()).ToString();
            tdRejVal.InnerText = Conversion.Val(counts.Tables[0].Rows[Counter]["Rejected"].ToString()).ToString();
            tdLapVal.InnerText = Conversion.Val(counts.Tables[0].Rows[Counter]["Lapsed"].ToString()).ToString();
            tdallVal.InnerText = Conversion.Val(counts.Tables[0].Rows[Counter]["All"].ToString()).ToString();
        }



    }

    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {

        // Same toggle as Menu1_MenuItemClick. Hiding the panel here also clears the search text,
        // but the data is not re-filtered.
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            txtSearch.Text = "";
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
        }
    }

    /// <summary>
    /// Serves any of the status links. The sender's ToolTip is the report name passed to
    /// GetAdminSqlNew and copied into cboReports.Text, so it must equal one of that list's values.
    /// The sender's Text selects which cell gets its Active class.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton lnk = (LinkButton)sender;


        objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));

        objReim.GetAdminSqlNew(ref SqlDataSource1, General.GetCurrentEmp(), lnk.ToolTip);

        // Every link is reset to white 11pt before the cell classes are set.
        lbtnApr.ForeColor = System.Drawing.Color.White;
        lbtnApr.Font.Size = FontUnit.Point(11);
        lbtnRej.ForeColor = System.Drawing.Color.White;
        lbtnRej.Font.Size = FontUnit.Point(11);
        lbtnLap.ForeColor = System.Drawing.Color.White;
        lbtnLap.Font.Size = FontUnit.Point(11);
        lbtnIn.ForeColor = System.Drawing.Color.White;
        lbtnIn.Font.Size = FontUnit.Point(11);
        lbtnAll.ForeColor = System.Drawing.Color.White;
        lbtnAll.Font.Size = FontUnit.Point(11);








        cboReports.Text = lnk.ToolTip;

        // Attributes.Add replaces an existing class value. Resetting all five cells first ensures
        // only the clicked status keeps its Active class.
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");


        if (lnk.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (lnk.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (lnk.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (lnk.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (lnk.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }

        lblStatusSelected.Text = lnk.Text;
    }

}
