/*
 * Lists leave applications for the current employee by status and lets them approve or reject the
 * ticked rows in bulk, with a count shown for each status. Each list comes from
 * EmpLeaveApp.GetAdminSqlNew, which sets up SqlDataSource1 for the report named in cboReports.
 * FillGrid then adds an optional DataView filter and binds the grid, and the RowDataBound and
 * DataBound handlers reformat cells and lock rows that the workflow marks as not editable. The
 * grid is read by fixed cell position throughout, with cell 2 taken as the application number, so
 * every handler depends on one column order. btnSave_Click reloads each ticked application,
 * validates it, saves it and refreshes the counts and the grid; selecting a row redirects to
 * ApproveLeave.aspx instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Profile;

using Microsoft.VisualBasic;
using SpineCommon;
using BridaFen;
using HRLeave;
using System.Drawing;
using HRUserSetup;
using SpineAttendance;
using SpineWorkFlow;


public partial class ApproveList : System.Web.UI.Page
{
    /// <summary>
    /// Exposes the request's profile as the typed DefaultProfile; the direct cast throws
    /// InvalidCastException if the configured profile is of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }
    /// <summary>
    /// Typed access to the running application object, by the same kind of direct cast as Profile.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Leave application object, created anew by each method that uses it; a page instance lives
    /// for one request, so nothing carries over between postbacks except through controls.
    /// </summary>
    EmpLeaveApp obj;
    /// <summary>
    /// Workflow rules object, created where it is needed from the session's Provider string.
    /// </summary>
    WorkFlowRules objWorkflow;
    /// <summary>
    /// Tested after a save: the remark box is cleared only while this is false and lblMsg is empty.
    /// </summary>
    bool wflag = false;
    /// <summary>
    /// User setup, read once on first load; its settings are copied into hidden fields so that
    /// later postbacks can test them without reading the setup again.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetup;



    /// <summary>
    /// Runs when binding finishes and decides what is visible. The remark panel shows only for
    /// Recent Applications and only when the grid has rows; an empty grid hides the panel and may
    /// show a message instead.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (cboReports.Text != "Recent Applications")
            pnlApproveRemark.Visible = false;
        else
        {
            pnlApproveRemark.Visible = true;
        }

        if (GridView1.Rows.Count > 0)
        {

            lblMsg.Text = "";
            // Runs after binding because it finds rows by the application number in cell 2 and
            // greys out those the workflow reports as not editable.
            CheckEditable();
            if (cboReports.Text != "Recent Applications")
                pnlApproveRemark.Visible = false;
            else
            {
                pnlApproveRemark.Visible = true;
            }
        }
        else
        {
            pnlApproveRemark.Visible = false;
            // btnSave_Click sets this to N after a save, so a list emptied by approving its last
            // rows shows no message; Page_Load sets it back to Y on the next request.
            if (hdnNoDetailMsgShow.Value == "Y")
                lblMsg.Text = "No details available";
        }

    }

    /// <summary>
    /// Reshapes the grid row by row. For the header it fills the search-field list and renames or
    /// hides columns; for data rows it formats dates and days, merges extra details into visible
    /// cells and hides helper columns. Every access is by cell position, so the column order from
    /// the data source must stay fixed.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Created for every row, the header included, although only data rows use it for the
        // day-lock check.
        DailyAttendance objDaily = new DailyAttendance(Convert.ToString(Session["Provider"]));


        if (e.Row.RowType == DataControlRowType.Header)
        {   //iterate header
            // The search-field list is built once; on later binds its items are already there and
            // this block is skipped.
            if (cboFields.Items.Count == 0)
            {
                // Runs before the rename loop below, so it still sees the raw lower-cased field
                // names. Each match is inserted at index 0, which leaves the list in reverse
                // column order: with emp_code before emp_name, Employee Name ends up above
                // Employee Code.
                for (int i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    // GridView renders an empty cell as "&nbsp;", so this tests for no value
                    // rather than an empty string.
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        string headerName = e.Row.Cells[i].Text.ToLower();
                        if (headerName == "emp_code")
                        {
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "emp_code";
                        }
                        else if (headerName == "emp_name")
                        {
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";

                        }

                        else if (headerName == "apply_date")
                        {
                            cboFields.Items.Insert(0, "Apply Date");
                            cboFields.Items[0].Value = "apply_date";
                        }
                        else if (headerName == "from_date")
                        {
                            cboFields.Items.Insert(0, "From Date");
                            cboFields.Items[0].Value = "from_date";
                        }
                        else if (headerName == "to_date")
                        {
                            cboFields.Items.Insert(0, "To Date");
                            cboFields.Items[0].Value = "to_date";
                        }
                        else if (headerName == "remarks")
                        {
                            cboFields.Items.Insert(0, "Remarks");
                            cboFields.Items[0].Value = "remarks";
                        }
                        else if (headerName == "appstatus")
                        {
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "appstatus";
                        }
                        else if (headerName == "days")
                        {
                            cboFields.Items.Insert(0, "Apply Days");
                            cboFields.Items[0].Value = "days";
                        }
                        else if (headerName == "leavetype")
                        {
                            cboFields.Items.Insert(0, "Leave Type");
                            cboFields.Items[0].Value = "leavetype";
                        }
                    }
                }
            }
            // The first two cells get a fixed narrow width whatever their content.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);

            // Renames the known columns and sets their width shares. Helper columns such as the
            // half-day types, the editable flag, the employee id and the action id stay in the
            // data but are hidden; a hidden cell is still in Cells, so positional reads elsewhere
            // still find it.
            for (int i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                string headerName = e.Row.Cells[i].Text.ToLower();
                if (headerName == "emp_code")
                {
                    e.Row.Cells[i].Text = "Employee Code";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (headerName == "emp_name")
                {
                    e.Row.Cells[i].Text = "Employee Name";
                    e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                }
                else if (headerName == "apply_date")
                {
                    e.Row.Cells[i].Text = "Apply Date";
                    e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                }
                else if (headerName == "from_date")
                {
                    // After data-row formatting, this column carries both dates, which is why it
                    // is labelled as a range while to_date is hidden.
                    e.Row.Cells[i].Text = "From-To Dates";
                    e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                }

                else if (headerName == "to_date")
                {
                    e.Row.Cells[i].Text = "To Date";
                    e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "remarks")
                {
                    e.Row.Cells[i].Text = "Remarks";
                    e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                }
                else if (headerName == "appstatus")
                {
                    e.Row.Cells[i].Text = "Status";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (headerName == "days")
                {
                    e.Row.Cells[i].Text = "App Days";
                    e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                }
                else if (headerName == "transno")
                {
                    e.Row.Cells[i].Text = "App. Id";
                    e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                }
                else if (headerName == "halftype1" || headerName == "halftype2" || headerName == "iseditable")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "reftransno")
                {
                    e.Row.Cells[i].Text = "Ref.Id";
                    e.Row.Width = new Unit(6, UnitType.Percentage);
                    e.Row.Cells[i].Visible = false;
                }

                else if (headerName == "leavetype")
                {
                    e.Row.Cells[i].Text = "Leave Type";
                    e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                }
                else if (headerName == "empid")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "type1")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "type2")
                {
                    e.Row.Cells[i].Visible = false;
                }

                else if (headerName == "action_id")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "feedback_apr")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "saemptcode")
                {
                    e.Row.Cells[i].Visible = false;
                }

                else if (headerName == "saname")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "hodcode")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (headerName == "hodname")
                {
                    e.Row.Cells[i].Visible = false;
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // The day-lock test reads cells 6 and 7 while they still hold raw dates, before they
            // are reformatted below. Cell 15 is taken as the employee number, and Val turns a
            // blank &nbsp; cell into 0.
            if (objDaily.chkIsDayLock(Convert.ToInt32(Conversion.Val(e.Row.Cells[15].Text)), Convert.ToDateTime(e.Row.Cells[6].Text), Convert.ToDateTime(e.Row.Cells[7].Text)))
                e.Row.Attributes.Add("style", "background-color:#e3dddd;");
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);

            // Builds the combined from/to display. The right side is evaluated before the
            // assignment, so Convert.ToDateTime still parses the raw cell 6 text, and cell 7 is
            // read before the next line reformats it. Each date gets the first three letters of
            // its weekday, e.g. Monday becomes Mon.
            e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6) + " <b>" + Convert.ToDateTime(e.Row.Cells[6].Text).DayOfWeek.ToString().Substring(0, 3) + "</b></br> " + GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 6) + " <b>" + Convert.ToDateTime(e.Row.Cells[7].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            e.Row.Cells[7].Text = GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 6);
            // Shows the days with two decimals: Val of 1.5 gives 1.50, and a non-numeric cell
            // gives 0.00.
            e.Row.Cells[9].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[9].Text + ""));
            // Cell 10 holds a half-day marker for the days cell: F appends / 1st Half and S
            // appends / 2nd Half, so 0.5 with F shows as 0.50 / 1st Half. Any other value leaves
            // the text unchanged.
            if (e.Row.Cells[10].Text != "&nbsp;")
            {
                if (e.Row.Cells[10].Text == "F")
                    e.Row.Cells[9].Text = e.Row.Cells[9].Text + " / 1st Half";
                else if (e.Row.Cells[10].Text == "S")
                    e.Row.Cells[9].Text = e.Row.Cells[9].Text + " / 2nd Half";
            }
            // Cell 11 holds the same kind of marker, applied to cell 8.
            if (e.Row.Cells[11].Text != "&nbsp;")
            {
                if (e.Row.Cells[11].Text == "F")
                    e.Row.Cells[8].Text = e.Row.Cells[8].Text + " / 1st Half";
                else if (e.Row.Cells[11].Text == "S")
                    e.Row.Cells[8].Text = e.Row.Cells[8].Text + " / 2nd Half";
            }

            // Hiding keeps these cells in the row, so the reads of cells 13 and 20 to 23 below,
            // and the positional reads in other handlers, still work.
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[18].Visible = false;
            e.Row.Cells[19].Visible = false;
            e.Row.Cells[22].Visible = false;
            e.Row.Cells[23].Visible = false;

            // A value in cell 13 marks the row as a cancellation: cell 8 is replaced with cell 7's
            // text followed by a green Cancellation label.
            if (e.Row.Cells[13].Text != "&nbsp;")
                e.Row.Cells[8].Text = e.Row.Cells[7].Text + "<br><font color='#008000'><b>Cancellation</b></font>";

            // HtmlDecode turns the grid's &nbsp; placeholder into a non-breaking space, which Trim
            // removes, so an empty cell compares equal to "". Both cells must be filled before the
            // applied-by note is added.
            if ((Convert.ToString(Server.HtmlDecode(e.Row.Cells[22].Text)).Trim() != "") && (Convert.ToString(Server.HtmlDecode(e.Row.Cells[23].Text)).Trim() != ""))
                e.Row.Cells[7].Text = e.Row.Cells[7].Text + "<br/><b>Applied By : </b> " + e.Row.Cells[23].Text + " - " + e.Row.Cells[22].Text;

            e.Row.Cells[20].Visible = false;
            e.Row.Cells[21].Visible = false;
            // Only cell 21 is tested; when it is set, cells 20 and 21 are joined into a substitute
            // note.
            if (Server.HtmlDecode(e.Row.Cells[21].Text).Trim() != "")
                e.Row.Cells[7].Text = e.Row.Cells[7].Text + "<br/> Substitute Attendee : <b>" + e.Row.Cells[20].Text + " - " + e.Row.Cells[21].Text + "</b>";
        }
    }


    /// <summary>
    /// Opens the selected application on ApproveLeave.aspx. Cell 12 text 0 gives ed=0 and anything
    /// else gives 1; CheckEditable writes 0 there for rows the workflow marks as not editable. Each
    /// value passes through General.EncodeData, and hdnBackPageMnu (mnusr=...) is appended so the
    /// target page receives the menu id.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        int editableflag = 0;
        int restrictedtransno = 0;

        if (GridView1.SelectedRow.Cells[12].Text == "0")
            editableflag = 0;
        else
            editableflag = 1;

        // An empty cell 13 is sent as 0; any other text must be numeric, or Convert.ToInt32 throws
        // FormatException.
        if (GridView1.SelectedRow.Cells[13].Text == "&nbsp;")
            restrictedtransno = 0;
        else
            restrictedtransno = Convert.ToInt32(GridView1.SelectedRow.Cells[13].Text);
        // Response.Redirect ends the current response, so no code after it runs.
        Response.Redirect("ApproveLeave.aspx?LeaveApproveType=" + General.EncodeData("L") + "&trno=" + General.EncodeData(GridView1.SelectedValue.ToString()) + "&ed=" + General.EncodeData(editableflag.ToString()) + "&rtrno=" + General.EncodeData(restrictedtransno.ToString()) + "&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// On first load, sets up the page in order: the menu title, the five report names, the page
    /// size, the first grid fill, the view flags, the status counts and the active status link,
    /// then the filter operators and the user-setup flags. Any exception is stored in
    /// GlobalFunctions.gException before the redirect to ErrorPage.aspx.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Reset to Y on every request, postbacks included. This runs before the button
            // handlers, so btnSave_Click can still switch it to N for the rebind that follows a
            // save.
            hdnNoDetailMsgShow.Value = "Y";
            if (!IsPostBack)
            {
                // The menu id is stored URL-encoded, already in the name=value form it takes when
                // appended to the redirect query string.
                if (Convert.ToString(Request["mnusr"] + "").Trim() != string.Empty)
                    hdnBackPageMnu.Value = "mnusr=" + HttpUtility.UrlEncode(Convert.ToString(Request["mnusr"] + ""));

                // ShwNoMsg arrives encoded and lets the calling page turn off the empty-grid
                // message.
                if (Convert.ToString(Request["ShwNoMsg"] + "").Trim() != string.Empty)
                    hdnNoDetailMsgShow.Value = General.DecodeData(Convert.ToString(Request["ShwNoMsg"] + ""));


                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
                obj = new EmpLeaveApp();
                obj.EmpCode = General.GetCurrentEmp();
                GridView1.PageSize = General.GridPageSize;

                objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // Items added by text get that same string as their value, which lets
                // cboReports.Text select them by name and lets lbtnIn_Click set it from a link's
                // ToolTip.
                cboReports.Items.Clear();
                cboReports.Items.Add("Recent Applications");
                cboReports.Items.Add("Approved Applications");
                cboReports.Items.Add("Rejected Applications");
                cboReports.Items.Add("Lapsed Applications");
                cboReports.Items.Add("History");
                cboReports.Text = "Recent Applications";

                // The order matters: UpdateFlag reads the rows FillGrid has just bound, and
                // lbtnIn_Click then sets up the data source again from lbtnIn's ToolTip and marks
                // that link as active.
                FillGrid();

                UpdateFlag(cboReports.Text);
                FillHeaderCount();
                lbtnIn_Click(lbtnIn, e);

                // Only the value reaches FillGrid: = gives a prefix match and Like gives a
                // contains match.
                drpOperator.Items.Add(new ListItem("=", "="));
                drpOperator.Items.Add(new ListItem("Contains", "Like"));


                // hdnRemark Y makes a remark mandatory in btnSave_Click and adds an asterisk to
                // the label; the other two hidden fields keep their flags for later requests.
                objUserSetup.WebUserSetup();
                hdnRemark.Value = objUserSetup.ApprReasonForApproveOrReject;
                hdnShowVirtualBalforPL.Value = Convert.ToString(objUserSetup.ShowVirtualBalforPL + "");
                hdnRestrictleavemusterasmarkDP.Value = Convert.ToString(objUserSetup.RestrictleavemusterasmarkDP + "");
                if (hdnRemark.Value == "Y")
                    Label1.Text = "Remark *";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Switching reports fetches the list again and, for Recent Applications, marks the newly bound
    /// rows as viewed.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
            UpdateFlag(cboReports.Text);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Marks each row of the grid as viewed (flag 1) through the workflow, using cell 2 as the
    /// application number. GridView.Rows holds only the current page, so rows on other pages are
    /// not marked. Reports other than Recent Applications change nothing.
    /// </summary>
    void UpdateFlag(string cboReport)
    {
        int i = 0;
        int viewflag = 1;

        SpineWorkFlow.WorkFlowRules rs = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"] + ""));
        if (cboReport == "Recent Applications")
        {
            // Convert.ToInt32 throws if cell 2 is not numeric, and the caller's catch then
            // redirects to the error page.
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                rs.UpdateViewFlag(viewflag, Convert.ToInt32(GridView1.Rows[i].Cells[2].Text));
        }

    }

    /// <summary>
    /// Disables selection on rows that the workflow lists as not editable for the current employee.
    /// Each returned id (first column) is matched against cell 2; on a match the checkbox is
    /// disabled, the row greyed and 0 written into cell 12, which GridView1_SelectedIndexChanged
    /// passes on as ed=0. The loop runs over every returned id times every grid row.
    /// </summary>
    private void CheckEditable()
    {
        CheckBox chkItem;
        int i;
        DataSet DS;
        string error = "";

        try
        {
            objWorkflow = new WorkFlowRules(Convert.ToString(Session["Provider"] + ""));
            DS = objWorkflow.IsEditableEntry(1, General.GetCurrentEmp());
            foreach (DataRow dr in DS.Tables[0].Rows)
            {
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    if (dr[0].ToString() == GridView1.Rows[i].Cells[2].Text)
                    {
                        chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        chkItem.Enabled = false;
                        chkItem.Enabled = false;
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].Cells[12].Text = "0";
                        GridView1.Rows[i].BackColor = System.Drawing.Color.LightGray;
                    }
                    else
                    {
                        GridView1.Rows[i].Cells[0].Enabled = true;
                    }
                }
            }

            if (error != "")
                Response.Redirect("~/ErrorPage.aspx");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// A change of search text filters the current report again through FillGrid.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// The first menu item toggles the filter panel, with HiddenField1 as its state: 0 shows view 0
    /// and stores 1, and 1 hides the view (index -1) and stores 0. Any other item approves the
    /// ticked rows through SaveAll.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Filter Data" | e.Item.Text.Trim() == "Hide Filter")
        {
            if (Convert.ToDouble(HiddenField1.Value) == 0)
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = Convert.ToString(1);
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Convert.ToDouble(HiddenField1.Value) == 1)
            {
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = Convert.ToString(0);
                Menu1.Items[0].Text = " Filter Data";
            }
        }

        else
        {
            SaveAll();
        }
    }

    /// <summary>
    /// The search button applies the current filter again.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

        FillGrid();
    }

    /// <summary>
    /// Choosing a search field clears the old search text, binds the list unfiltered, then sorts
    /// ascending on the chosen field's raw column name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();

        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }



    /// <summary>
    /// Each page change sets up the data source again so that the current report and filter apply
    /// to the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// The theme has to be set in PreInit, because ASP.NET rejects a theme change later in the page
    /// lifecycle.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Shows the row count that the select reported as the total.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lblcount.Text = "Total : " + e.AffectedRows.ToString();
    }

    /// <summary>
    /// Approves every ticked row with status A and the text in txtFeedback, then loads the list
    /// again with the O option and binds the page. A row is skipped when cell 9 reads as zero or
    /// blank; otherwise that cell, rounded, becomes the transaction number and cell 15 the employee
    /// code.
    /// </summary>
    protected void SaveAll()
    {
        CheckBox chkItem;
        int i;
        string NewTransNo1 = "";

        obj = new EmpLeaveApp();
        for (i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked)
            {
                if (Conversion.Val(GridView1.Rows[i].Cells[9].Text) != 0)
                {
                    obj.TransNo = (int)(Math.Round(Conversion.Val(GridView1.Rows[i].Cells[9].Text)));
                    obj.EmpCode = (int)(Math.Round(Conversion.Val(GridView1.Rows[i].Cells[15].Text)));

                    obj.IsEditable = "Y";
                    obj.LeaveType = "---";
                    obj.AppStatus = "A";
                    obj.AdminFeedback = txtFeedback.Text;
                    obj.ApprovedDate = DateTime.Now.Date;

                    obj.FinalApproverEmpCode = Convert.ToInt32(Session["empCode"]);
                    // Val gives 0 for a blank cell, so RefTransNo is set only when cell 13 holds a
                    // non-zero number; the following optional fields are set only when their cell
                    // is not the &nbsp; placeholder.
                    if (Conversion.Val(GridView1.Rows[i].Cells[13].Text) != 0)
                    {
                        obj.RefTransNo = Convert.ToInt32(GridView1.Rows[i].Cells[13].Text);
                    }
                    if (GridView1.Rows[i].Cells[16].Text != "&nbsp;")
                    {
                        obj.Type1 = GridView1.Rows[i].Cells[16].Text;
                    }
                    if (GridView1.Rows[i].Cells[17].Text != "&nbsp;")
                    {
                        obj.Type2 = GridView1.Rows[i].Cells[17].Text;
                    }

                    if (GridView1.Rows[i].Cells[10].Text != "&nbsp;")
                    {
                        obj.HalfType1  = GridView1.Rows[i].Cells[10].Text;
                    }
                    if (GridView1.Rows[i].Cells[11].Text != "&nbsp;")
                    {
                        obj.HalfType2 = GridView1.Rows[i].Cells[11].Text;
                    }
                    obj.AppDate = Convert.ToDateTime(GlobalFunctions.FormatDate(GridView1.Rows[i].Cells[4].Text, 6));
                    obj.LeaveFromDate = Convert.ToDateTime(GlobalFunctions.FormatDate(GridView1.Rows[i].Cells[5].Text, 6));
                    obj.LeaveToDate = Convert.ToDateTime(GlobalFunctions.FormatDate(GridView1.Rows[i].Cells[4].Text, 6));
                    obj.AppDay = (float)(Conversion.Val(GridView1.Rows[i].Cells[8].Text));
                    // The day counts for each leave type are zeroed, except COPlus, which takes
                    // the applied days when cell 13 reads CO+.
                    obj.PL = 0;
                    obj.SL = 0;
                    obj.CL = 0;
                    obj.OTH = 0;
                    obj.LWP = 0;
                    obj.CO = 0;
                    obj.COPlus = 0;
                    if (GridView1.Rows[i].Cells[13].Text == "CO+")
                    {
                        obj.COPlus = obj.AppDay;
                    }
                    if (!obj.SaveFill(false, ref NewTransNo1, false, false))
                    {
                    }
                }
            }
        }

        // After the loop the data source is set up for the current report, and Page.DataBind binds
        // every bound control on the page, not just the grid.
        obj.EmpCode = General.GetCurrentEmp();
        obj.GetAdminSqlNew(ref SqlDataSource1, cboReports.Text, 0, "O", "", "", "");
        GridView1.Page.DataBind();
    }

    /// <summary>
    /// Fills the five status counters from a single History query: a SqlDataSource made only for
    /// this call is set up by GetAdminSqlNew and its Select is run directly. Rows with Action_ID 0,
    /// 2, 3 and 4 are counted into tdInVal, tdAprVal, tdRejVal and tdLapVal, and tdallVal is their
    /// sum, e.g. 3 + 5 + 1 + 0 gives 9.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            System.Data.DataView dv = new DataView();
            EmpLeaveApp objLeave;
            SqlDataSource ds1 = new SqlDataSource();

            objLeave = new EmpLeaveApp();

            objLeave.EmpCode = General.GetCurrentEmp();

            // The counters start at 0, so a failed query, whose exception is swallowed below,
            // still leaves readable values.
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";

            objLeave.GetAdminSqlNew(ref ds1, "History", 0, "---", "", "", "");

            // The cast holds when the source runs in DataSet mode, the SqlDataSource default,
            // where Select returns a DataView.
            if (ds1 != null)
                dv = ((DataView)ds1.Select(DataSourceSelectArguments.Empty));

            if (dv != null)
            {
                // Compute returns 0 when no row matches the filter. ToTable builds a new table on
                // each of these four calls.
                tdInVal.InnerText = Convert.ToString(dv.ToTable().Compute("count(TransNo)", "Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dv.ToTable().Compute("count(TransNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dv.ToTable().Compute("count(TransNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dv.ToTable().Compute("count(TransNo)", "Action_ID=4"));
                // Only the four counter texts are added, so rows with any other Action_ID are not
                // part of All.
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText + "") + Conversion.Val(tdAprVal.InnerText + "") + Conversion.Val(tdRejVal.InnerText + "") + Conversion.Val(tdLapVal.InnerText + ""));
            }

        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Another way to fill the counters: it reads ready-made totals from the first row of the
    /// workflow count list for the Leave/LEAVE arguments. It takes the In Process, Approved,
    /// Rejected, Lapsed and All columns by name and leaves 0 wherever a value is DBNull.
    /// </summary>
    private void FillHeaderCountOld()
    {
        DataSet DS;
        int i = 0;
        SpineWorkFlow.WorkFlowRules rs = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
        SpineWorkFlow.WorkFlowRules objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"] + ""));
        DS = objWorkflow.GetApproverCountListNew(1, General.GetCurrentEmp(), "Leave", "LEAVE");
        tdInVal.InnerText = "0";
        tdAprVal.InnerText = "0";
        tdRejVal.InnerText = "0";
        tdLapVal.InnerText = "0";
        tdallVal.InnerText = "0";
        if (DS != null)
        {
            if ((DS.Tables[0].Rows[i]["In Process"] != DBNull.Value))
                tdInVal.InnerText = Convert.ToString(DS.Tables[0].Rows[i]["In Process"]);

            if ((DS.Tables[0].Rows[i]["Approved"] != DBNull.Value))
                tdAprVal.InnerText = Convert.ToString(DS.Tables[0].Rows[i]["Approved"]);

            if ((DS.Tables[0].Rows[i]["Rejected"] != DBNull.Value))
                tdRejVal.InnerText = Convert.ToString(DS.Tables[0].Rows[i]["Rejected"]);

            if ((DS.Tables[0].Rows[i]["Lapsed"] != DBNull.Value))
                tdLapVal.InnerText = Convert.ToString(DS.Tables[0].Rows[i]["Lapsed"]);

            if ((DS.Tables[0].Rows[i]["All"] != DBNull.Value))
                tdallVal.InnerText = Convert.ToString(DS.Tables[0].Rows[i]["All"]);
        }

    }



    /// <summary>
    /// Selects a status list from the link passed as sender. Its ToolTip names the report both for
    /// GetAdminSqlNew and for cboReports.Text, so it must equal one of the five report names or the
    /// DropDownList setter throws. Every link is reset to white 11pt with its base CSS class, and
    /// only the link whose Text matches gets its Active class.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton lbtn;
        // The as-cast gives null when the sender is not a LinkButton, and reading ToolTip would
        // then throw.
        lbtn = sender as LinkButton;
        obj = new EmpLeaveApp();
        obj.EmpCode = General.GetCurrentEmp();
        obj.GetAdminSqlNew(ref SqlDataSource1, lbtn.ToolTip, 0, "---", "", "", "");
        cboReports.Text = lbtn.ToolTip;
        lbtnApr.ForeColor = Color.White;
        lbtnApr.Font.Size = FontUnit.Point(11);

        lbtnRej.ForeColor = Color.White;
        lbtnRej.Font.Size = FontUnit.Point(11);

        lbtnLap.ForeColor = Color.White;
        lbtnLap.Font.Size = FontUnit.Point(11);

        lbtnIn.ForeColor = Color.White;
        lbtnIn.Font.Size = FontUnit.Point(11);

        lbtnAll.ForeColor = Color.White;
        lbtnAll.Font.Size = FontUnit.Point(11);


        // Attributes.Add replaces any earlier class value, so these lines clear the previous
        // active marker before one is set again.
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");

        if ((lbtn.Text == "In Process"))
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if ((lbtn.Text == "Approved"))
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if ((lbtn.Text == "Rejected"))
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if ((lbtn.Text == "Lapsed"))
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if ((lbtn.Text == "All"))
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }
        lblStatusSelected.Text = lbtn.Text;
    }

    /// <summary>
    /// The same toggle as the Filter Data menu item, which also updates the icon tooltip. Hiding
    /// the panel clears the search text and fills the grid again, so the old filter no longer
    /// applies.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        if (Convert.ToDouble(HiddenField1.Value) == 0)
        {
            HiddenField1.Value = Convert.ToString(1);
            Menu1.Items[0].Text = " Hide Filter";
            imgFilter.ToolTip = "Hide Filter";
            MultiView1.ActiveViewIndex = 0;
        }
        else if (Convert.ToDouble(HiddenField1.Value) == 1)
        {
            HiddenField1.Value = Convert.ToString(0);
            Menu1.Items[0].Text = " Filter Data";
            imgFilter.ToolTip = "Filter Data";
            MultiView1.ActiveViewIndex = -1;
            txtSearch.Text = string.Empty;
            FillGrid();
        }
    }

    /// <summary>
    /// Sets up SqlDataSource1 for the report in cboReports, adds a DataView filter taken from the
    /// search box and binds. Any exception clears the filter and returns without binding.
    /// </summary>
    protected void FillGrid()
    {

        try
        {
            obj = new EmpLeaveApp();
            obj.EmpCode = General.GetCurrentEmp();
            obj.GetAdminSqlNew(ref SqlDataSource1, cboReports.Text, 0, "---", "", "", "");

            // Both sides are evaluated (the & does not short-circuit), and the final else belongs
            // to this outer if: a blank search or no chosen field means no filter.
            if ((txtSearch.Text.Trim() != string.Empty) & (cboFields.SelectedValue != string.Empty))
                if ((cboFields.SelectedValue == "from_date" | cboFields.SelectedValue == "to_date" | cboFields.SelectedValue == "apply_date"))
                {
                    // Date columns are filtered only when the text parses as a date, using
                    // DataView's #...# date literal; any other text removes the filter.
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }

                }
                else
                {

                    // Text columns are converted to strings so numeric columns can be matched too.
                    // = gives a prefix match and Like a contains match, and single quotes are
                    // doubled: ab'c on emp_name with = becomes Convert( emp_name,'System.String')
                    // like 'ab''c%'.
                    if (drpOperator.SelectedValue == "=")
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";

                    else
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                }

            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }

    /// <summary>
    /// Applies the status chosen in cboStatus and the remark to every ticked row. Each application
    /// is reloaded by the id in cell 2 and checked in turn against the workflow approvers, the
    /// admin day lock, the yearly period, the remark characters, the DP muster rule and the
    /// mandatory remark, then saved. Most failed checks show a message and return, which ends the
    /// whole run; the day lock uses break instead.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        CheckBox chkItem;
        int i;
        string NewTransNo1 = "";
        bool isNoRecordSelected;
        bool IsSaved;
        isNoRecordSelected = false;

        IsSaved = false;
        obj = new EmpLeaveApp();
        DailyAttendance dailyAtt = new DailyAttendance(Convert.ToString(Session["Provider"]));
        for (i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked)
            {
                isNoRecordSelected = true;
                int TransNo = (int)(Math.Round(Conversion.Val(GridView1.Rows[i].Cells[2].Text)));
                // ResetFields clears values left by the previous row before CallFill_LeaveApp
                // loads this application, since one object serves the whole loop.
                obj.ResetFields();
                obj.TransNo = TransNo;
                obj.CallFill_LeaveApp(ref NewTransNo1);
                obj.LeaveAppTypefoEmail = "L";
                // These defaults stay at 0.00 when AppType matches none of the branches below, so
                // the email figures then come out as 0.
                string bal = "0.00";
                string baladj = "0.00";
                string closing = "0.00";
                string appli = "0.00";
                string enc_adj = "0.00";

                string pl = Strings.Format(obj.PL, "0.00");
                string cl = Strings.Format(obj.CL, "0.00");
                string sl = Strings.Format(obj.SL, "0.00");
                string oth = Strings.Format(obj.OTH, "0.00");
                string lwp = Strings.Format(obj.LWP, "0.00");
                string co = Strings.Format(obj.CO, "0.00");
                string l1 = Strings.Format(obj.L1, "0.00");
                string l2 = Strings.Format(obj.L2, "0.00");
                string l3 = Strings.Format(obj.L3, "0.00");
                string l4 = Strings.Format(obj.L4, "0.00");
                string l5 = Strings.Format(obj.L5, "0.00");



                // Each branch takes the balance, applied amount, adjustment and application value
                // for the leave type in AppType; any other AppType keeps the zero defaults.
                if (obj.AppType == "PL")
                {
                    bal = Strings.Format(obj.BalPL, "0.00");
                    baladj = Strings.Format(obj.PL, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjPL, "0.00");
                    appli = Strings.Format(obj.AppPL, "0.00");
                }


                else if (obj.AppType == "CL")
                {
                    bal = Strings.Format(obj.BalCL, "0.00");
                    baladj = Strings.Format(obj.CL, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjCL, "0.00");
                    appli = Strings.Format(obj.AppCL, "0.00");
                }


                else if (obj.AppType == "SL")
                {
                    bal = Strings.Format(obj.BalSL, "0.00");
                    baladj = Strings.Format(obj.SL, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjSL, "0.00");
                    appli = Strings.Format(obj.AppSL, "0.00");
                }


                else if (obj.AppType == "OL")
                {
                    bal = Strings.Format(obj.BalOTH, "0.00");
                    baladj = Strings.Format(obj.OTH, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjOTH, "0.00");
                    appli = Strings.Format(obj.AppOTH, "0.00");
                }


                else if (obj.AppType == "CO")
                {
                    bal = Strings.Format(obj.BalCO, "0.00");
                    baladj = Strings.Format(obj.CO, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjCO, "0.00");
                    appli = Strings.Format(obj.AppCO, "0.00");
                }


                else if (obj.AppType == "L1")
                {
                    bal = Strings.Format(obj.BalL1, "0.00");
                    baladj = Strings.Format(obj.L1, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjL1, "0.00");
                    appli = Strings.Format(obj.AppL1, "0.00");
                }

                else if (obj.AppType == "L2")
                {
                    bal = Strings.Format(obj.BalL2, "0.00");
                    baladj = Strings.Format(obj.L2, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjL2, "0.00");
                    appli = Strings.Format(obj.AppL2, "0.00");
                }


                else if (obj.AppType == "L3")
                {
                    bal = Strings.Format(obj.BalL3, "0.00");
                    baladj = Strings.Format(obj.L3, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjL3, "0.00");
                    appli = Strings.Format(obj.AppL3, "0.00");
                }


                else if (obj.AppType == "L4")
                {
                    bal = Strings.Format(obj.BalL4, "0.00");
                    baladj = Strings.Format(obj.L4, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjL4, "0.00");
                    appli = Strings.Format(obj.AppL4, "0.00");
                }


                else if (obj.AppType == "L5")
                {
                    bal = Strings.Format(obj.BalL5, "0.00");
                    baladj = Strings.Format(obj.L5, "0.00");
                    enc_adj = Strings.Format(obj.Ench_AdjL5, "0.00");
                    appli = Strings.Format(obj.AppL5, "0.00");
                }


                // Figures for the email: available = bal + baladj - appli, and closing = available
                // - enc_adj - baladj. With bal 10, baladj 2, appli 3 and enc_adj 1, that gives 9
                // available and 6 closing.
                bal = Strings.Format((Conversion.Val(bal + "") + Conversion.Val(baladj + "") - Conversion.Val(appli + "")), "0.00");
                closing = Strings.Format(Conversion.Val(bal + "") - Conversion.Val(enc_adj) - Conversion.Val(baladj + ""), "0.00");

                obj.AvalBalforEmail = Convert.ToSingle(Conversion.Val(bal + ""));
                obj.LeaveAppliedforEmail = Convert.ToSingle(Conversion.Val(baladj + ""));
                obj.ClosingBalforEmail = Convert.ToSingle(Conversion.Val(closing + ""));

                objWorkflow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                // A maximum stage of 0, or a failed approver check for that stage, stops the run
                // with an error naming the employee from cells 4 and 3. Rows saved earlier in the
                // loop stay saved, and the refresh at the end does not run.
                int Level = objWorkflow.GetMaxStage(1, obj.TransNo);
                if (Level == 0 | !objWorkflow.ValidateApplicationApproverCheck(obj.EmpCode, 1, Level))
                {
                    Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", GridView1.Rows[i].Cells[4].Text).Replace("#EmployeeCode", GridView1.Rows[i].Cells[3].Text), "Error");
                    return;
                }




                // Only approvals are blocked by a locked day. break leaves the loop but still runs
                // the summary and refresh below.
                if (cboStatus.SelectedValue == "A")
                {
                    if (dailyAtt.chkIsDayLock(Convert.ToInt32(obj.EmpCode), Convert.ToDateTime(obj.LeaveFromDate), Convert.ToDateTime(obj.LeaveToDate)))
                    {
                        Message.ShowError_UP(this, "Can not approve some request as date is locked by admin. [" + GridView1.Rows[i].Cells[3].Text + " - " + GridView1.Rows[i].Cells[2].Text + "]", "Error");
                        break;
                    }
                }





                // Single-day leave skips the period check. For longer leave, the year is 20
                // followed by the third dash-separated part of the formatted from-date, so a part
                // 24 gives 2024.
                if (GlobalFunctions.FormatDate(obj.LeaveFromDate, 6) != GlobalFunctions.FormatDate(obj.LeaveToDate, 6))
                {
                    var deff = new[] { "-" };
                    EmpInfo objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                    objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(obj.EmpCode));
                    var diffdt = GlobalFunctions.FormatDate(obj.LeaveFromDate, 6).Split(deff, StringSplitOptions.RemoveEmptyEntries);
                    int uyear = Convert.ToInt32("20" + diffdt[2]);

                    int restrictfrom = 0;
                    int restrictto = 0;
                    // ReturnPeriod fills restrictfrom and restrictto as yyyymm numbers, which the
                    // next lines split by position: the first four digits are the year and the
                    // next two the month. The range runs from the first day of restrictfrom's
                    // month to the last day of restrictto's month; a value with fewer than six
                    // digits, such as 0, makes Substring throw.
                    obj.ReturnPeriod(obj.GetCalNo(objEmpInfo.Grade), uyear, obj.LeaveFromDate, ref restrictfrom, ref restrictto);

                    var fromTempDate = Convert.ToDateTime(GlobalFunctions.FormatDate(restrictfrom.ToString().Substring(4, 2) + "/01/" + restrictfrom.ToString().Substring(0, 4), 6));
                    var toTempDate = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(restrictto.ToString().Substring(4, 2)), Convert.ToInt32(restrictto.ToString().Substring(0, 4)));

                    // Only the to-date is compared: leave ending before the first day of the
                    // period or after its last day is refused, and the run stops.
                    if (DateTime.Compare(obj.LeaveToDate, fromTempDate) < 0 || DateTime.Compare(obj.LeaveToDate, toTempDate) > 0)
                    {
                        lblMsg.Text = "* Can not approve as Cross year leave is restricted.";
                        return;
                    }
                }


                // The same remark is tested for every ticked row; IsSpecialCharsAllow returning
                // false means the text contains a blocked character.
                if ((txtFeedback.Text.Trim() != ""))
                {
                    if (!General.IsSpecialCharsAllow(txtFeedback.Text.Trim()))
                    {
                        lblMsg.Text = "* Remark should not contain special characters (><%/).";
                        return;
                    }
                }
                bool restrictleaveDP;
                restrictleaveDP = false;
                // When the setup flag is Y, an approval is refused if RestrictleaveforDP reports
                // DP marked in the muster for the leave dates and half-day types.
                if ((hdnRestrictleavemusterasmarkDP.Value == "Y" && cboStatus.SelectedValue == "A"))
                {
                    restrictleaveDP = obj.RestrictleaveforDP(obj.EmpCode, obj.LeaveFromDate, obj.LeaveToDate, obj.Type1, obj.Type2, obj.HalfType1, obj.HalfType2);
                    if (restrictleaveDP)
                    {
                        Message.ShowError_UP(this, "As 'DP' has been marked in the muster, the leave application cannot be approved For Employee: " + GridView1.Rows[i].Cells[4].Text + "-" + GridView1.Rows[i].Cells[3].Text + " (From " + GlobalFunctions.FormatDate(obj.LeaveFromDate,6) + " To " + GlobalFunctions.FormatDate(obj.LeaveToDate,6) + ").", "Error");
                        return;
                    }                       
                }

                obj.AppStatus = cboStatus.SelectedValue;

                // The remark is cut to its first 255 characters before saving.
                if (txtFeedback.Text.Length > 255)
                {
                    obj.AdminFeedback = txtFeedback.Text.Substring(0, 255);
                }
                else
                {
                    obj.AdminFeedback = txtFeedback.Text;
                }
                obj.FinalApproverEmpCode = Convert.ToInt32(Session["empCode"]);
                obj.ActualApproverCode = General.GetCurrentEmp();
                obj.IsEditable = "Y";
                obj.ApprovedDate = DateTime.Now.Date;

                // The mandatory-remark test compares the untrimmed text, so a remark made only of
                // spaces passes it.
                if (hdnRemark.Value == "Y")
                {
                    if (txtFeedback.Text == "")
                    {
                        Message.ShowError_UP(this, "Remark Can not be blank.", "Error");
                        return;
                    }
                }


                // On failure the message comes back through NewTransNo1 and is shown, and the loop
                // moves on to the next row.
                if (obj.SaveFill(false, ref NewTransNo1, false, false))
                {
                    IsSaved = true;
                }
                else
                {
                    Message.ShowError_UP(this, NewTransNo1, "Error");
                }
            }




        }

        // Set once any ticked row is met, so this message shows only when nothing was ticked.
        if (!isNoRecordSelected)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }

        // After at least one save, the counters and the grid are refreshed with the empty-list
        // message turned off, so a list emptied by this save shows no message.
        if (IsSaved)
        {
            hdnNoDetailMsgShow.Value = "N";
            FillHeaderCount();
            FillGrid();
            if (lblMsg.Text == "" && !wflag)
            {
                txtFeedback.Text = "";
            }
        }



    }






}
