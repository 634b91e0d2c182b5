/*
 * Lists employees' submitted timesheets for the current approver, by status, with search,
 * per-status counts, drill-down to a single sheet and bulk approval or rejection. Each action
 * reconfigures SqlDataSource1 through TimeSheet.GetAdminSql and rebinds GridView1.
 * GridView1_RowDataBound hides, relabels and formats the columns. The other handlers then read
 * values back from fixed cell positions: 2 employee T-code, 3 name, 4 and 5 from and to dates, 6
 * and 7 apply date and time, 8 remark, 10 SheetMastId, 11 SheetId, 12 employee code, 13 sheet
 * description, 14 status and 15 the submit-to-manager flag. Hidden fields carry the timesheet
 * setting, the back-link menu value, the filter toggle and the empty-message switch across
 * postbacks.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineAttendance;
using SpineCommon;
using SpineWorkFlow;
using System.Drawing;
using System.Data;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

public partial class TSApproveList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Recreated on every request in Page_Load, so GridView1_RowDataBound can call
    /// GetFieldDaysCount on it during any bind.
    /// </summary>
    TimeSheet objSheet = null;
    WorkFlowRules objWorkFlow = null;
    /// <summary>
    /// Shared with btnSave_Click, which reassigns it to each row's item checkbox in turn.
    /// </summary>
    CheckBox chk = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so row binding always has a TimeSheet instance, and any earlier
        // status message is cleared on each request.
        objSheet = new TimeSheet();
        lblMsg.Visible = false;
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        // Defaults to showing "No details available" for an empty grid; only ShwNoMsg=N or a
        // completed save turns it off for that request.
        hdnNoDetailMsgShow.Value = "Y";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            txtRemark.Attributes.Add("onkeyUp", "CheckRemarkLength('" + txtRemark.ClientID + "')");
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetTimeSheetSett();
            // Stored in a hidden field so later postbacks can pass the setting to GetAdminSql
            // without reloading the user setup.
            hdnTSShowNotSubmitTStoHOD.Value = Convert.ToString(objUserSetUp.TSShowNotSubmitTStoHOD ?? "");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Appended to the TSEntry.aspx redirect so the entry page can link back to this
                // menu.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            if (Convert.ToString(Request["ShwNoMsg"] ?? "").Trim() == "N")
            {
                hdnNoDetailMsgShow.Value = "N";
            }
            GridView1.PageSize = General.GridPageSize;
            //load combo for selecting a report
            cboReports.Items.Clear();
            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("History");
            // These texts double as report names passed to GetAdminSql and are compared literally
            // in other handlers, so they must match exactly.
            cboReports.Text = "Recent Applications";

            drpOperator.Items.Add(new ListItem("=", "="));
            // "=" is turned into a prefix match and "Like" into a contains match in FillGrid.
            drpOperator.Items.Add(new ListItem("Contains", "Like"));
            FillGrid();
            FillHeaderCount();
            // Selects the In Process tab on first load: it repoints the data source to that tab's
            // report and highlights the tab.
            lbtnIn_Click(lbtnIn, e);
            // Marks the listed sheets as viewed only when something was bound; UpdateViewFlag acts
            // only for the Recent Applications report.
            if (GridView1.Rows.Count > 0)
            {
                UpdateViewFlag(cboReports.Text);
            }
        }
    }

    /// <summary>
    /// Reloads the data source for the report in cboReports and applies any search text as a
    /// DataView filter before binding. Any exception is swallowed, so the grid then keeps whatever
    /// it last showed.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objSheet = new TimeSheet();
            objSheet.GetAdminSql(ref SqlDataSource1, cboReports.Text, General.GetCurrentEmp().ToString(), hdnTSShowNotSubmitTStoHOD.Value == "Y");
            // Filtering needs both search text and a chosen column; otherwise the filter is
            // cleared so a previous search does not linger.
            if (txtSearch.Text != "" && cboFields.SelectedValue != "")
            {
                // Doubles single quotes so the text stays inside the filter string literal, e.g.
                // O'Neil becomes O''Neil.
                string searchText = txtSearch.Text.Replace("'", "''");
                if (drpOperator.SelectedValue == "=")
                {
                    // Converting the column to System.String lets date and numeric columns be
                    // matched as text. Here "=" means starts-with, e.g. 'EMP1%' matches EMP12.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + searchText + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex)
        { }


    }
    /// <summary>
    /// Header rows rename or hide the raw column names and fill the search-field list once. Data
    /// rows format dates and status, hide internal columns, and enable the item checkbox only for
    /// sheets still in process.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = Unit.Percentage(2);
            e.Row.Cells[15].Visible = false;
            // Filled only while empty, so the list is built from the first header bound and kept
            // afterwards. Insert at 0 puts the items in reverse column order.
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
                        case "fromdt":
                            cboFields.Items.Insert(0, "From Date");
                            cboFields.Items[0].Value = "fromdt";
                            break;
                        case "todt":
                            cboFields.Items.Insert(0, "To Date");
                            cboFields.Items[0].Value = "todt";
                            break;
                        case "appdate":
                            cboFields.Items.Insert(0, "Apply Dt.");
                            cboFields.Items[0].Value = "appdate";
                            break;
                        case "feedback_apr":
                            cboFields.Items.Insert(0, "Remark");
                            cboFields.Items[0].Value = "Feedback_Apr";
                            break;
                        case "app_status":
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "app_status";
                            break;
                    }
                }
            }
            // Matching is on the lower-cased column name, so hiding and renaming work whatever the
            // case of the SQL aliases.
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "sheetmastid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "sheetid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "apptime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "appstatus":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "sheetdesc":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(60, UnitType.Pixel);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    case "appdate":
                        e.Row.Cells[i].Text = "Apply Dt.";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "fromdt":
                        e.Row.Cells[i].Text = "From Date";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "todt":
                        e.Row.Cells[i].Text = "To Date";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "app_status":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "feedback_apr":
                        e.Row.Cells[i].Text = "Remark";
                        e.Row.Cells[i].Width = new Unit(200, UnitType.Pixel);
                        break;
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Drops a row only when all three hold: the sheet was not submitted to the manager
            // (cell 15 is "0"), GetFieldDaysCount for the employee, dates and master id returns
            // zero or less, and the status is still 0, in process.
            if (e.Row.Cells[15].Text == "0" && objSheet.GetFieldDaysCount(Convert.ToInt32(e.Row.Cells[12].Text), e.Row.Cells[4].Text, e.Row.Cells[5].Text, Convert.ToInt32(e.Row.Cells[10].Text)) <= 0 && e.Row.Cells[14].Text == "0")
            {
                e.Row.Visible = false;
            }
            e.Row.Cells[15].Visible = false;
            // A sheet not submitted to the manager is still listed, but its remark is prefixed
            // with a notice and its checkbox cell is disabled, so bulk select skips it.
            if (e.Row.Cells[15].Text == "0") //To display Message for [SubmitTo HOD = False]
            {
                e.Row.Cells[8].Text = "Submit To Manager : No <br/>" + e.Row.Cells[8].Text;
                e.Row.Cells[0].Enabled = false;
            }

            /*
             0 : In process
             2 : Approved
             3 : Rejected
             4 : Lapsed 
             */

            e.Row.Cells[12].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[9].Visible = false;
            // The apply date and apply time are merged into cell 6 after cell 7 is hidden, so only
            // one date-time column shows.
            e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6);
            e.Row.Cells[6].Text = e.Row.Cells[6].Text + " \n" + GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 106);


            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);

            // Turns numeric status codes into text. Codes outside 0, 2, 3 and 4 are shown
            // unchanged, and later checks compare against these texts, not the codes.
            if (e.Row.Cells[14].Text == "0")
            {
                e.Row.Cells[14].Text = "In Process";
            }
            else if (e.Row.Cells[14].Text == "2")
            {
                e.Row.Cells[14].Text = "Approved";
            }
            else if (e.Row.Cells[14].Text == "3")
            {
                e.Row.Cells[14].Text = "Rejected";
            }
            else if (e.Row.Cells[14].Text == "4")
            {
                e.Row.Cells[14].Text = "Lapsed";
            }

            // In the rejected report every row is labelled Rejected, whatever code the query
            // returned.
            if (cboReports.Text == "Rejected Applications")
            {
                e.Row.Cells[14].Text = "Rejected";
            }

            CheckBox chk = e.Row.FindControl("chkItem") as CheckBox;
            // The header checkbox is set by each data row in turn, so it ends up enabled or
            // disabled according to the last row bound on the page.
            CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (e.Row.Cells[14].Text == "In Process")
            {
                chk.Enabled = true;
                chkAll.Enabled = true;
            }
            else
            {
                chk.Enabled = false;
                chkAll.Enabled = false;
            }
        }


    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Opens the selected sheet in TSEntry.aspx. The parameters are joined with $ and passed
    /// through General.EncodeData in a single paralist query value.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("callfrom=approver$");
        sb.Append("sheetid=");
        sb.Append(GridView1.SelectedRow.Cells[11].Text);
        sb.Append("$sheetdesc=");
        sb.Append(GridView1.SelectedRow.Cells[13].Text);
        sb.Append("$sheetmastid=");
        sb.Append(GridView1.SelectedRow.Cells[10].Text);
        // Only sheets still in process open in edit mode (editmode=1); all others open read-only.
        if (GridView1.SelectedRow.Cells[14].Text == "In Process")
        {
            sb.Append("$editmode=1");
        }
        else
        {
            sb.Append("$editmode=0");
        }
        sb.Append("$empname=");
        sb.Append(GridView1.SelectedRow.Cells[3].Text);
        sb.Append("$emptcode=");
        sb.Append(GridView1.SelectedRow.Cells[2].Text);
        sb.Append("$empcode=");
        sb.Append(GridView1.SelectedRow.Cells[12].Text);
        sb.Append("$submittohod1=1");
        sb.Append("$appstatus$");
        sb.Append(Server.HtmlDecode(GridView1.SelectedRow.Cells[14].Text));
        sb.Append("$remark=");
        // Removes the not-submitted notice that RowDataBound added, so the entry page gets only
        // the stored remark.
        sb.Append(Server.HtmlDecode(GridView1.SelectedRow.Cells[8].Text.Replace("Submit To Manager : No <br/>", "")));
        // A disabled checkbox cell marks a sheet not submitted to the manager, and that is passed
        // on as isSubmit=N.
        if (!GridView1.SelectedRow.Cells[0].Enabled)
        {
            sb.Append("$isSubmit=N");
        }

        Response.Redirect("TSEntry.aspx?paralist=" + General.EncodeData(sb.ToString()) + "&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Records for each row on the current grid page that this approver has viewed the timesheet,
    /// identified by SheetMastId in cell 10.
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {
        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if (cboReport == "Recent Applications")
            {
                objWorkFlow.UpdateViewFlag((int)WorkFlowRules.Modules.Timesheet, Convert.ToInt32(GridView1.Rows[i].Cells[10].Text));
            }
        }
    }
    /// <summary>
    /// After each bind, shades rows using CheckEditableEntry. It shows the multi-approval panel
    /// only for Recent Applications and otherwise hides it, along with hiding it when the grid is
    /// empty.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Visible = false;
            CheckEditableEntry();
            if (cboReports.Text != "Recent Applications")
            {
                pnlMultiApr.Visible = false;
            }
        }
        else
        {
            pnlMultiApr.Visible = false;
            lblMsg.Visible = true;
            // Set to "N" after a save or by ShwNoMsg=N, so an empty grid is then shown without the
            // message.
            if (hdnNoDetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
        }
    }


    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // HiddenField1 keeps the filter panel state across postbacks: "0" hidden and "1" shown.
        // Each click flips it and updates the menu caption.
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
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        // Sorts ascending on the newly chosen search column after the search text has been cleared
        // and the grid reloaded.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Shades in grey every grid row whose SheetMastId is among the ids returned by IsEditableEntry
    /// for the current approver, and every row whose cell 13 reads "Rejected". Errors are ignored
    /// and leave the rows unshaded.
    /// </summary>
    private void CheckEditableEntry()
    {
        int i = 0; int j = 0;
        DataSet ds = null;
        try
        {
            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            ds = objWorkFlow.IsEditableEntry((int)WorkFlowRules.Modules.Timesheet, General.GetCurrentEmp());
            if (ds != null)
            {
                // Compares each returned id with every grid row, so the work grows with ids times
                // rows. A row may be shaded more than once, which has no further effect.
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    for (j = 0; j < GridView1.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(GridView1.Rows[j].Cells[10].Text) == (Convert.ToInt32(ds.Tables[0].Rows[i][0])) || GridView1.Rows[j].Cells[13].Text == "Rejected")
                        {
                            GridView1.Rows[j].BackColor = Color.FromName("#EEEEEE");
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        { }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Fills the per-status counters on the tabs from one unfiltered query, passing an empty report
    /// name to GetAdminSql.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            DataTable dtbl = null;
            SqlDataSource SrcTbl = new SqlDataSource();
            // Counters are zeroed first so they read 0 if the query or the counting below throws.
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";
            objSheet = new TimeSheet();
            objSheet.GetAdminSql(ref SrcTbl, "", General.GetCurrentEmp().ToString(), hdnTSShowNotSubmitTStoHOD.Value == "Y");
            if (SrcTbl != null)
            {

                // Select on a SqlDataSource in DataSet mode returns a DataView, which is copied to
                // a table so Compute can count rows by status.
                dtbl = ((DataView)SrcTbl.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            if (dtbl != null)
            {
                tdInVal.InnerText = Convert.ToString(dtbl.Compute("COUNT(SheetMastId)", "App_Status=0"));
                tdAprVal.InnerText = Convert.ToString(dtbl.Compute("COUNT(SheetMastId)", "App_Status=2"));
                tdRejVal.InnerText = Convert.ToString(dtbl.Compute("COUNT(SheetMastId)", "App_Status=3"));
                tdLapVal.InnerText = Convert.ToString(dtbl.Compute("COUNT(SheetMastId)", "App_Status=4"));
                // The total is the sum of the four counters, e.g. 3 in process, 5 approved, 1
                // rejected and 0 lapsed gives 9. Rows with any other status code are left out of
                // the total.
                tdallVal.InnerText = Convert.ToString(Conversion.Val(tdInVal.InnerText ?? "") + Conversion.Val(tdAprVal.InnerText ?? "") + Conversion.Val(tdRejVal.InnerText ?? "") + Conversion.Val(tdLapVal.InnerText ?? ""));
            }
        }
        catch (Exception ex)
        { }
    }
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            txtSearch.Text = "";
            FillGrid();
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
        }
    }
    /// <summary>
    /// Shared handler for all status tabs, chosen by sender. The tab's ToolTip is the report name
    /// given to GetAdminSql and written into cboReports, so later FillGrid calls keep the same
    /// report.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton lbtn = (LinkButton)sender;
        objSheet = new TimeSheet();
        objSheet.GetAdminSql(ref SqlDataSource1, lbtn.ToolTip, General.GetCurrentEmp().ToString(), hdnTSShowNotSubmitTStoHOD.Value == "Y");

        // Every tab is reset to the plain style first, then only the clicked tab gets its active
        // class below.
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
        cboReports.Text = lbtn.ToolTip;
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");
        if (lbtn.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
            // Bulk approval is offered on the In Process and All tabs and hidden on the others.
            pnlMultiApr.Visible = true;
        }
        else if (lbtn.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
            pnlMultiApr.Visible = false;
        }
        else if (lbtn.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
            pnlMultiApr.Visible = false;
        }
        else if (lbtn.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
            pnlMultiApr.Visible = false;
        }
        else if (lbtn.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
            pnlMultiApr.Visible = true;
        }
        lblStatusSelected.Text = lbtn.Text;
    }
    /// <summary>
    /// Applies ddlStatus and the remark to every checked row, saving one sheet at a time. The first
    /// error stops the loop, and rows saved before it stay saved. Any exception stores the error in
    /// GlobalFunctions.gException and sends the user to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string msg = string.Empty;
            bool isChk = false;
            DateTime objFromDt = default(DateTime);
            DateTime objToDt = default(DateTime);
            int IsActive = 0;
            DataSet dsEmpSheet = new DataSet();


            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (chk.Checked)
                {
                    isChk = true;
                    objSheet = new TimeSheet();
                    // Loads the sheet to get its period dates and active flag through the ref
                    // arguments; these feed the checks and the save below.
                    dsEmpSheet = objSheet.FillEmpSheet(Convert.ToInt32(GridView1.Rows[i].Cells[11].Text), Convert.ToInt32(GridView1.Rows[i].Cells[10].Text), Convert.ToInt32(GridView1.Rows[i].Cells[12].Text), ref objFromDt, ref objToDt, ref IsActive, false, "", "");
                    // An IsActive value of 2 stops the whole batch at this row with an error.
                    if (IsActive == 2)
                    {
                        Message.ShowError_UP(this, "Time sheet can not be submitted as selected time sheet is deactive", "Error");
                        return;
                    }
                    if (txtRemark.Text.Length > 500)
                    {
                        Message.ShowError_UP(this, "* Can not save Remark too long.", "Error");
                        return;
                    }
                    objSheet.AppStatus = ddlStatus.SelectedValue;
                    objSheet.SheetMastId = Convert.ToInt32(GridView1.Rows[i].Cells[10].Text);
                    objSheet.SheetId = Convert.ToInt32(GridView1.Rows[i].Cells[11].Text);
                    objSheet.IsEditable = 1;
                    // Cells 6 and 7 must still hold parseable date and time text after the
                    // formatting done in RowDataBound.
                    objSheet.AppDate = Convert.ToDateTime(GridView1.Rows[i].Cells[6].Text);
                    objSheet.AppTime = Convert.ToDateTime(GridView1.Rows[i].Cells[7].Text);
                    objSheet.IsApprover = true;
                    objSheet.emp_code = Convert.ToInt32(GridView1.Rows[i].Cells[12].Text);
                    objSheet.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                    objSheet.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                    objSheet.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                    objSheet.ApproverName = Convert.ToString(Session["EmpName"]);
                    // The logged-in employee is recorded as both the approver and the actual
                    // approver.
                    objSheet.Apr_emp_code = General.GetCurrentEmp();
                    objSheet.ActualApproverCode = General.GetCurrentEmp();
                    if (txtRemark.Text.Trim().Length > 500)
                    {
                        objSheet.Remark = txtRemark.Text.Trim().Substring(0, 500);
                    }
                    else
                    {
                        objSheet.Remark = txtRemark.Text.Trim();
                    }
                    objSheet.SubmitToHOD1 = 1;
                    objSheet.TimesheetAutoApproveOnSubmit = false;
                    objSheet.FromDt = objFromDt;
                    objSheet.ToDt = objToDt;
                    if (objSheet.SaveTimeSheeetMast(objSheet.SheetMastId) == false)
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        return;
                    }


                }
            }
            // Reached with nothing checked only when no row was saved, so the user is just asked
            // to select a record.
            if (isChk == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;

            }

            // After saving, the grid, counters and In Process tab are reloaded, and an empty list
            // is shown without the no-details message.
            hdnNoDetailMsgShow.Value = "N";
            FillGrid();
            FillHeaderCount();
            lbtnIn_Click(lbtnIn, e);
            txtRemark.Text = "";
            ddlStatus.SelectedIndex = -1;
        }
        catch (Exception err)
        {
            SpineCommon.GlobalFunctions.gException = err;
            // Passing false leaves the current response running instead of ending it at once.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Selects every item checkbox whose checkbox cell is enabled, excluding rows drawn in
    /// MistyRose, or clears all of them when the header box is unchecked.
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
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chk.Checked = true;
                }
                // Runs after the enabled check, so a MistyRose row ends up unchecked even when its
                // cell is enabled.
                if (GridView1.Rows[i].BackColor == Color.MistyRose)
                {
                    chk.Checked = false;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }
}
