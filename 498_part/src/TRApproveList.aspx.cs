/*
 * Approvers use this page to list travel requests, filter and sort them, and set an approval
 * status on several at once. A status code ("I", "A", "R", "L" or "H") is held in cbo_Reports and
 * picked either from that list or from the five status links. FillGrid and lbtnIn_Click pass that
 * code and the current employee to TravelRequest.GetAdminSqlNew to build the query. GridView1 then
 * binds, and its row and bound events hide internal columns, reformat cells and disable rows the
 * workflow marks as not editable. Selecting a row opens TREntry.aspx with an encoded key string,
 * and btnSave_Click saves each checked row in turn before rebinding.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Text;
using Microsoft.VisualBasic;
using RenlaFen;
using SpineWorkFlow;

public partial class TRApproveList : System.Web.UI.Page
{

    /// <summary>
    /// Created again in Page_Load on every request, so btnSave_Click can use it on postback;
    /// FillGrid and lbtnIn_Click replace it with a new instance.
    /// </summary>
    TravelRequest obj = null;
    /// <summary>
    /// Built on demand from the provider name in Session before each workflow call, and not kept
    /// between calls.
    /// </summary>
    WorkFlowRules objWorkFlow = null;

    /// <summary>
    /// Cell positions in each GridView1 row, both for bound columns and for the leading checkbox
    /// and select columns. GridView1_RowDataBound and UpdateViewFlag use matching literal numbers
    /// (4, 12 to 20), so a change to the column order has to change both.
    /// </summary>
    const byte mChk = 0;
    const byte mSelect = 1;
    const byte memp_t_code = 2;
    const byte memp_name = 3;
    const byte mTravelReqId = 4;
    const byte mReqDate = 5;
    const byte mFromDate = 6;
    const byte mToDate = 7;
    public const byte mFromCity = 8;
    public const byte mToCity = 9;
    const byte mTravelLocation = 10;
    const byte mTravelPurpose = 11;
    const byte mRemark = 12;
    const byte mPreferedMode = 13;
    const byte memp_code = 14;
    const byte mAction_ID = 15;
    const byte mTravelModeName = 16;
    const byte mIsCancel = 17;
    const byte mFromTime = 18;
    const byte mTotime = 19;
    const byte mRemark2 = 20;


    #region [Page Level Methods]

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so that a message from an earlier postback does not stay on
        // screen.
        lblMsg.Text = "";
        obj = new TravelRequest();

        if (!IsPostBack)
        {
            // The menu parameter is kept in a hidden field so that GridView1_SelectedIndexChanged
            // can append it to the TREntry.aspx link.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (Convert.ToString(Request["ShwNoMsg"] ?? "") != string.Empty)
            {
                hdnNodetailMsgShow.Value = General.DecodeData(Convert.ToString(Request["ShwNoMsg"] ?? ""));
            }
            else
            {
                hdnNodetailMsgShow.Value = "Y";
            }

            // The row count per page comes from a shared setting, so the Rows collections used by
            // the loops below hold only the current page.
            GridView1.PageSize = General.GridPageSize;

            cbo_Reports.Items.Clear();
            // The values, not the captions, are the report codes that cbo_Reports.Text returns and
            // that GetAdminSqlNew, UpdateViewFlag and the DataBound handler compare against.
            cbo_Reports.Items.Add(new ListItem("Recent Applications", "I"));
            cbo_Reports.Items.Add(new ListItem("Approved Applications", "A"));
            cbo_Reports.Items.Add(new ListItem("Rejected Applications", "R"));
            cbo_Reports.Items.Add(new ListItem("Lapsed Applications", "L"));
            cbo_Reports.Items.Add(new ListItem("History", "H"));
            cbo_Reports.Text = "Recent Applications";

            // "0" means the filter view is hidden and "1" means it is shown; Menu1_MenuItemClick
            // and imgFilter_Click toggle between the two.
            HiddenField1.Value = "0";
            FillGrid();

            // Runs the status-link handler as if the in-process link had been clicked, so the
            // report code, link styles and status label start out in step. This binds the grid a
            // second time.
            lbtnIn_Click(lbtnIn, e);

            // Added only on first load; on postback the items come back from view state.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));

            // Set after the initial binds, so a "N" passed in through ShwNoMsg only hides the
            // empty-grid message on this first render.
            hdnNodetailMsgShow.Value = "Y";
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects a theme change made later in
        // the page life cycle.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    /// <summary>
    /// Binds GridView1 for the current report code with any active search filter, updates view
    /// flags for recent items and refreshes the status counts. Any exception is caught and dropped,
    /// so the page still renders without an error message.
    /// </summary>
    void FillGrid()
    {
        try
        {
            obj = new TravelRequest();
            // Sets the select command of SqlDataSource1 for the chosen report code ("I", "A", "R",
            // "L" or "H") and the signed-in employee.
            obj.GetAdminSqlNew(SqlDataSource1, cbo_Reports.Text, General.GetCurrentEmp().ToString());

            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue != string.Empty)
            {
                // Date columns are compared for equality and need a parseable date. If the date
                // does not parse, this call sets no filter.
                if (cboFields.SelectedValue.Trim() == "reqdate" || cboFields.SelectedValue.Trim() == "fromdate" || cboFields.SelectedValue.Trim() == "todate")
                {
                    if (General.ValidateDate(txtSearch.Text) == true)
                    {
                        SqlDataSource1.FilterExpression = cboFields.SelectedValue + " ='" + Convert.ToDateTime(txtSearch.Text) + "'";
                    }
                }
                else
                {
                    // Single quotes are doubled so the text stays inside the filter's string
                    // literal. For example, O'Neil becomes O''Neil.
                    string searchText = txtSearch.Text.Replace("'", "''");
                    // Each column is converted to a string so LIKE also works on numeric ones. "="
                    // matches as a prefix, as in emp_name like 'Sm%', while "Contains" matches
                    // anywhere, as in like '%Sm%'.
                    if (drpOperator.SelectedValue == "=")
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
                    else
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + searchText + "%'";
                }
            }
            else
            {
                // An empty search box or no chosen field clears the filter, so the grid shows
                // every row the query returned.
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();

            if (GridView1.Rows.Count > 0)
            {
                // Only called when the bound page has rows, because UpdateViewFlag walks the
                // visible rows.
                UpdateViewFlag(cbo_Reports.Text);
            }
            // The counts run their own history query, so they ignore both the search filter and
            // the selected report.
            FillHeaderCount();
        }
        catch (Exception)
        {
        }


    }

    /// <summary>
    /// Records that the approver has seen each request on the current grid page. Flags are only
    /// written for the "I" report; for any other code the loop does nothing.
    /// </summary>
    void UpdateViewFlag(string cboReport)
    {

        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {

            if (cboReport == "I")
            {
                // The request id comes from cell 4 (mTravelReqId). If that text is not a whole
                // number the conversion throws, and the try block in FillGrid catches it.
                objWorkFlow.UpdateViewFlag(Convert.ToInt32(WorkFlowRules.Modules.TRApproval), Convert.ToInt32(GridView1.Rows[i].Cells[4].Text));
            }
        }
    }


    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int rCnt = 0;


        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Column 0 is the checkbox column.
            e.Row.Cells[0].Width = Unit.Percentage(2);
            e.Row.Cells[0].Attributes.Add("style", "line-height: 0px;");
            //Populate Combo
            if (cboFields.Items.Count == 0)
            {
                // The search-field list is filled from the header only once, while it is empty.
                // Each match is inserted at position 0, so the list comes out in reverse column
                // order: emp_t_code followed by emp_name gives "Name" first, then "Emp Code".
                for (rCnt = 0; rCnt < e.Row.Cells.Count; rCnt++)
                {
                    // A column with no header renders as "&nbsp;", so such cells are skipped.
                    if (e.Row.Cells[rCnt].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[rCnt].Text.ToLower())
                        {

                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Emp Code");
                                cboFields.Items[0].Value = "emp_t_code";

                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Name");
                                cboFields.Items[0].Value = "emp_name";

                                break;
                            case "reqdate":
                                cboFields.Items.Insert(0, "Request Date");
                                cboFields.Items[0].Value = "reqdate";

                                break;
                            case "fromdate":
                                cboFields.Items.Insert(0, "From Date");
                                cboFields.Items[0].Value = "fromdate";

                                break;
                            case "todate":
                                cboFields.Items.Insert(0, "To Date");
                                cboFields.Items[0].Value = "todate";

                                break;
                            case "travellocation":
                                cboFields.Items.Insert(0, "Location");
                                cboFields.Items[0].Value = "travellocation";

                                break;
                            case "travelpurpose":
                                cboFields.Items.Insert(0, "Purpose");
                                cboFields.Items[0].Value = "travelpurpose";

                                break;
                            case "travelmodename":
                                cboFields.Items.Insert(0, "Travel Mode");
                                cboFields.Items[0].Value = "travelmodename";

                                break;
                            case "fromcity":
                                cboFields.Items.Insert(0, "From City");
                                cboFields.Items[0].Value = "fromcity";

                                break;
                            case "tocity":
                                cboFields.Items.Insert(0, "To City");
                                cboFields.Items[0].Value = "tocity";

                                break;


                        }
                    }

                }
            }

            // Renames the visible headers and hides the internal ones, so the header lines up with
            // the data cells hidden by index further down.
            for (rCnt = 0; rCnt < e.Row.Cells.Count; rCnt++)
            {

                switch (e.Row.Cells[rCnt].Text.ToLower())
                {
                    case "emp_t_code":
                        e.Row.Cells[rCnt].Text = "Employee Code";
                        e.Row.Cells[rCnt].Width = new Unit(10, UnitType.Pixel);
                        break;
                    case "emp_name":
                        e.Row.Cells[rCnt].Text = "Employee Name";
                        e.Row.Cells[rCnt].Width = new Unit(20, UnitType.Pixel);
                        break;
                    case "reqdate":
                        e.Row.Cells[rCnt].Text = "Request Date";
                        e.Row.Cells[rCnt].Width = new Unit(15, UnitType.Pixel);
                        break;
                    case "fromdate":
                        e.Row.Cells[rCnt].Text = "From Date";
                        e.Row.Cells[rCnt].Width = new Unit(15, UnitType.Pixel);
                        break;
                    case "todate":
                        e.Row.Cells[rCnt].Text = "To Date";
                        e.Row.Cells[rCnt].Width = new Unit(20, UnitType.Pixel);
                        break;
                    case "travellocation":
                        e.Row.Cells[rCnt].Text = "Location";
                        e.Row.Cells[rCnt].Width = new Unit(20, UnitType.Pixel);
                        break;
                    case "travelpurpose":
                        e.Row.Cells[rCnt].Text = "Purpose";
                        e.Row.Cells[rCnt].Width = new Unit(20, UnitType.Pixel);
                        break;
                    case "remark":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                    case "preferedmode":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                    case "travelmodename":
                        e.Row.Cells[rCnt].Text = "Travel Mode";
                        e.Row.Cells[rCnt].Width = new Unit(10, UnitType.Pixel);
                        break;
                    case "fromcity":
                        e.Row.Cells[rCnt].Text = "From City";
                        e.Row.Cells[rCnt].Width = new Unit(10, UnitType.Pixel);
                        break;
                    case "tocity":
                        e.Row.Cells[rCnt].Text = "To City";
                        e.Row.Cells[rCnt].Width = new Unit(10, UnitType.Pixel);
                        break;
                    case "emp_code":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                    case "travelreqid":
                        e.Row.Cells[rCnt].Text = "Request ID";
                        e.Row.Cells[rCnt].Width = new Unit(10, UnitType.Pixel);
                        break;
                    case "action_id":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                    case "iscancel":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                    case "fromtime":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                    case "totime":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                    case "remark1":
                        e.Row.Cells[rCnt].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // A null value renders as "&nbsp;", so the from and to times fall back to "00:01" when
            // empty.
            string fromtime = e.Row.Cells[18].Text;
            string totime = e.Row.Cells[19].Text;

            if (fromtime == "" || fromtime == "&nbsp;")
            {
                fromtime = "00:01";
            }
            if (totime == "" || totime == "&nbsp;")
            {
                totime = "00:01";
            }
            // Hides remark, preferred mode, employee code, action id, cancel flag, both times and
            // the second remark by position. These are the same fields the header branch hides by
            // name.
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
            e.Row.Cells[19].Visible = false;
            e.Row.Cells[20].Visible = false;

            e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            // The travel dates and times are stacked in one cell, for example a formatted date, a
            // line break, then 09:30.
            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6) + " </br>" + fromtime;
            e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 6) + " </br>" + totime;
            // The purpose cell gets the second remark from hidden cell 20 appended after a line
            // break.
            e.Row.Cells[11].Text = e.Row.Cells[11].Text + "</br>" + e.Row.Cells[20].Text;
            // A cancel flag of "1" in hidden cell 17 adds a styled "Cancelled" marker under the
            // location in cell 10.
            if (e.Row.Cells[17].Text == "1")
            {
                e.Row.Cells[10].Text = e.Row.Cells[10].Text + "<br/> <span class='TRCancel'>Cancelled </span>";
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // The bulk-action panel pnl2 shows only for the "I" report, and is hidden again below when
        // there are no rows.
        if (cbo_Reports.Text != "I")
        {
            pnl2.Visible = false;
        }
        else
        {
            pnl2.Visible = true;
        }
        if (GridView1.Rows.Count > 0)
        {
            lblMessage.Visible = false;
            CheckEditableEntry();

        }
        else
        {
            lblMessage.Visible = true;
            pnl2.Visible = false;

            // hdnNodetailMsgShow is "N" after a successful save, so a grid that the save has
            // emptied shows no "No details available" text.
            if (hdnNodetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }

        }
    }

    /// <summary>
    /// Asks the workflow which request ids the current approver may no longer act on. Each grid row
    /// whose cell 4 text equals a returned id gets its checkbox cell disabled and a shaded
    /// background. The comparison is a string match of the first column of the first table against
    /// every visible row.
    /// </summary>
    void CheckEditableEntry()
    {
        DataSet ds;
        int rcnt = 0;
        int rCnt = 0;

        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        ds = objWorkFlow.IsEditableEntry(Convert.ToInt32(WorkFlowRules.Modules.TRApproval), General.GetCurrentEmp());
        if (ds != null)
        {
            for (rcnt = 0; rcnt < ds.Tables[0].Rows.Count; rcnt++)
            {
                for (rCnt = 0; rCnt < GridView1.Rows.Count; rCnt++)
                {
                    if (Convert.ToString(ds.Tables[0].Rows[rcnt][0]) == GridView1.Rows[rCnt].Cells[4].Text)
                    {
                        GridView1.Rows[rCnt].Cells[0].Enabled = false;
                        GridView1.Rows[rCnt].BackColor = Color.WhiteSmoke;
                    }

                }
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Builds a dollar-delimited key/value string. For example, request 57 of employee 102
        // under report "A" gives "mId$57$mEmpCode$102$mEditMode$1"; only "I" gives edit mode 0.
        StringBuilder mReturnValue = new StringBuilder();

        mReturnValue.Append("mId$" + GridView1.SelectedRow.Cells[mTravelReqId].Text);
        mReturnValue.Append("$mEmpCode$" + GridView1.SelectedRow.Cells[memp_code].Text);
        if (cbo_Reports.SelectedValue != "I")
        {
            mReturnValue.Append("$mEditMode$1");
        }
        else
        {
            mReturnValue.Append("$mEditMode$0");
        }
        // The string is encoded through General.EncodeData and tagged with CallFrom "Approver",
        // and the saved menu parameter is passed on. The redirect ends this response.
        Response.Redirect("TREntry.aspx?ParaApr=" + General.EncodeData(mReturnValue.ToString()) + "&CallFrom=" + General.EncodeData("Approver") + "&" + hdnBackPageMnu.Value);
    }

    protected void cbo_Reports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Rebuilds the query and filter; the grid applies the new page index itself through its
        // data source.
        FillGrid();
    }
    /// <summary>
    /// Clears the search text and rebinds, then sorts ascending on the newly chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        this.GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);

    }
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Checking the header box ticks only row checkboxes that report Enabled, while unchecking it
    /// clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int rCnt = 0;
        CheckBox chk = null;

        chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked)
        {

            for (rCnt = 0; rCnt < GridView1.Rows.Count; rCnt++)
            {
                chk = (CheckBox)GridView1.Rows[rCnt].FindControl("chkItem");
                if (chk.Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (rCnt = 0; rCnt < GridView1.Rows.Count; rCnt++)
            {
                chk = (CheckBox)GridView1.Rows[rCnt].FindControl("chkItem");
                chk.Checked = false;
            }

        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {

        // The item value is matched rather than its text, because the text alternates between
        // "Hide Filter" and "Filter Data".
        if (e.Item.Value.TrimStart() == "Filter Data")
        {
            if (HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu1.Items[0].Text = " Hide Filter";


            }
            else if (HiddenField1.Value == "1")
            {
                // An index of -1 shows no view, which hides the filter controls.
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                Menu1.Items[0].Text = " Filter Data";
            }



        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Fills the status-link counters from the full history of the current employee, using a data
    /// source that is not on the page. Each counter is reset to "0" first, so an exception that
    /// gets swallowed leaves zeros rather than stale numbers.
    /// </summary>
    void FillHeaderCount()
    {
        try
        {
            SqlDataSource sqlDS = new SqlDataSource();
            DataTable dt = null;

            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";

            obj = new TravelRequest();
            obj.GetAdminSqlNew(sqlDS, "H", General.GetCurrentEmp().ToString());

            if (sqlDS != null)
            {

                // Select returns a DataView, which is turned into a table so that Compute can
                // aggregate it.
                dt = ((DataView)sqlDS.Select(DataSourceSelectArguments.Empty)).ToTable();


            }

            if (dt != null)
            {

                // Counts rows by Action_ID: 0 goes to the in-process cell, 2 to approved, 3 to
                // rejected and 4 to lapsed.
                tdInVal.InnerText = Convert.ToString(dt.Compute("COUNT(TravelReqId)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dt.Compute("COUNT(TravelReqId)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dt.Compute("COUNT(TravelReqId)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dt.Compute("COUNT(TravelReqId)", "Action_ID=4"));

                // The total adds the four counters, so rows with any other Action_ID are left out.
                // For example, 3, 2, 0 and 0 give 5.
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText) + Conversion.Val(tdAprVal.InnerText) + Conversion.Val(tdRejVal.InnerText) + Conversion.Val(tdLapVal.InnerText));

            }
        }
        catch (Exception)
        {

        }


    }

    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";


        }
        else if (HiddenField1.Value == "1")
        {
            // Closing the filter also clears the search and rebinds, so a hidden filter stops
            // limiting the rows.
            txtSearch.Text = "";
            FillGrid();
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
        }
    }

    /// <summary>
    /// Shared handler for the five status links. The ToolTip chooses the report code and the Text
    /// chooses which cell is highlighted. A ToolTip that matches none of them keeps the current
    /// report. Unlike FillGrid, it neither refreshes the counters nor writes view flags.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton lbtn = (LinkButton)sender;
        if (lbtn.ToolTip == "Recent Applications")
        {
            cbo_Reports.Text = "I";

        }
        else if (lbtn.ToolTip == "Approved Applications")
        {
            cbo_Reports.Text = "A";
        }
        else if (lbtn.ToolTip == "Rejected Applications")
        {
            cbo_Reports.Text = "R";
        }
        else if (lbtn.ToolTip == "Lapsed Applications")
        {
            cbo_Reports.Text = "L";
        }
        else if (lbtn.ToolTip == "History")
        {
            cbo_Reports.Text = "H";
        }

        obj = new TravelRequest();
        obj.GetAdminSqlNew(SqlDataSource1, cbo_Reports.Text, General.GetCurrentEmp().ToString());
        GridView1.DataBind();
        // Every link and cell is reset to its plain style first, so only the clicked one ends up
        // with the active class.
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



        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");

        if (lbtn.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (lbtn.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (lbtn.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (lbtn.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (lbtn.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }

        // Shows the caption of the clicked link as the current status.
        lblStatusSelected.Text = lbtn.Text;
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Sorts before rebinding, which is the reverse of the order in cboFields_SelectedIndexChanged.
    /// </summary>
    protected void cboFields_SelectedIndexChanged1(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        this.GridView1.Sort(cboFields.SelectedValue, SortDirection.Ascending);
        FillGrid();
    }
    /// <summary>
    /// Applies the status in cboSts and the remark in txtRmk to every checked row, one at a time
    /// and in grid order. The first approver-setup failure or save failure shows an error and
    /// returns at once, so rows saved before it stay saved and the grid is not rebound.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        CheckBox chkBox = null;
        bool anySelected = false;

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkBox.Checked == true)
            {
                anySelected = true;
                obj.TravelReqId = Convert.ToInt32(GridView1.Rows[i].Cells[mTravelReqId].Text);
                //----Check Approver are properly define or not defined  ----
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                // A maximum stage of 0, or an approver check that fails at that stage, stops the
                // whole batch with a message naming the employee from the name and code cells.
                int Flowstage = objWorkFlow.GetMaxStage(Convert.ToInt32(WorkFlowRules.Modules.TRApproval), obj.TravelReqId);
                if (Flowstage == 0 || objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(GridView1.Rows[i].Cells[memp_code].Text), Convert.ToInt32(WorkFlowRules.Modules.TRApproval), Flowstage) == false)
                {
                    Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", GridView1.Rows[i].Cells[memp_name].Text).Replace("#EmployeeCode", GridView1.Rows[i].Cells[memp_t_code].Text), "Error");
                    return;
                }
                //----END Approver defining Properly----------------

                obj.FillTravelRequest(Convert.ToInt32(GridView1.Rows[i].Cells[mTravelReqId].Text));
                // The status value and remark are HTML-encoded before they are saved.
                obj.AppStatus = Server.HtmlEncode(cboSts.SelectedValue);
                obj.AdminFeedback = Server.HtmlEncode(txtRmk.Text);
                obj.ActualApproverCode = General.GetCurrentEmp();
                if (obj.SaveTravelRequest(false,false) == true)
                {
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

                    txtRmk.Text = "";
                    // Suppresses the empty-grid message on the next bind, since a saved row may
                    // drop out of the "I" list.
                    hdnNodetailMsgShow.Value = "N";
                }
                else
                {
                    if (Convert.ToString(obj.ErrMsg ?? "") != "")
                    {
                        Message.ShowError_UP(this, obj.ErrMsg, "Error");
                        // The error text is cleared after it is shown so it does not appear again
                        // on a later failure.
                        obj.ErrMsg = "";
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    }
                    return;
                }
            }
        }

        // Reached only when no row failed: either nothing was checked, or every checked row was
        // saved.
        if (anySelected == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        else
        {
            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

            txtRmk.Text = "";
        }

        // Rebinds so saved rows move to their new status list and the counters update.
        FillGrid();


    }
}
