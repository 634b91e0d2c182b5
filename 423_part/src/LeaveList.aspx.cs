/*
 * Lists the signed-in employee's leave applications in GridView1, which is bound to
 * SqlDataSource1. The query for SqlDataSource1 comes from EmpLeaveApp.GetEmpSql, based on the
 * report chosen in cboReports. Every handler that changes the view (report, page, search field or
 * search text) calls GetEmpSql again before binding or filtering, so the grid always reads with
 * the query for the current report. Row binding renames header cells, fills the search-field list
 * from those headers, and formats the date, days and remarks cells of data rows; after binding,
 * CheckEditable locks the rows that DataEditable returns. Opening or adding an application first
 * fetches a transaction token into mTokenMsg, then redirects to EmpLeaveApp.aspx with encoded
 * query values, using the leave period chosen in the ddlCalYear list that FillLeavePeriod builds.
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
using System.Data.OleDb;
using System.Web.Services;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
using SpineWorkFlow;
using HRUserSetup;
using HRLeave;
using System.Web.Profile;
using BridaFen;

public partial class LeaveList : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load creates a new instance on every request, and most handlers replace it with their
    /// own; it only carries EmpCode and TransNo for the call in progress.
    /// </summary>
    EmpLeaveApp obj;
    /// <summary>
    /// Created only on first load, and used there only to decide whether divNote is shown.
    /// </summary>
    PayslipUserSetUp objUserSetup;
    /// <summary>
    /// Set by GetTransactionToken; an empty value means no token was obtained, and both redirect
    /// paths then show an error instead of leaving the page.
    /// </summary>
    string mTokenMsg;
    
    #region Event Handlers

    /// <summary>
    /// Runs after every bind; the lock check is skipped when the grid is empty, and the message
    /// label is used instead.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Text = "";
            // Must follow the bind, because CheckEditable works on the cells of the rows just
            // created.
            CheckEditable();
        }
        else
        {
            lblMsg.Text = "No details available";
        }

    }
    /// <summary>
    /// Header cells carry the source column names, which are matched in lower case; data rows are
    /// handled by fixed cell positions, so the query's column order must match the indexes used
    /// below.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Keeps the first two columns, including the checkbox cell 0 used by chkAll and
            // CheckEditable, as narrow as their content allows.
            e.Row.Cells[0].Width = new Unit(1, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(1, UnitType.Pixel);
        }
        // RowIndex is -1 for the header and the other rows outside the data, and at least 0 for
        // data rows.
        if (e.Row.RowIndex == -1)
        {
            // Because | binds tighter than &&, this reads as Count > 1 && (cell 1 is &nbsp; or
            // empty), so a row with a blank second cell is left untouched.
            if (e.Row.Cells.Count > 1 && e.Row.Cells[1].Text == "&nbsp;" | e.Row.Cells[1].Text == "")
            {
                return;
            }
            // Fills the search-field list only while it is empty, so it is built from the first
            // header bound and not rebuilt while it holds items. Each match is inserted at index
            // 0, so the list ends in reverse column order: columns appdate, from_date, to_date
            // give To Date, From Date, Apply Date. The item values are the raw column names that
            // filterData and Sort use.
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        string cellText = e.Row.Cells[i].Text.ToLower();
                        if (cellText == "appdate")
                        {
                            cboFields.Items.Insert(0, "Apply Date");
                            cboFields.Items[0].Value = "appdate";
                        }
                        else
                            if (cellText == "from_date")
                            {
                                cboFields.Items.Insert(0, "From Date");
                                cboFields.Items[0].Value = "from_date";
                            }
                            else
                                if (cellText == "to_date")
                                {
                                    cboFields.Items.Insert(0, "To Date");
                                    cboFields.Items[0].Value = "to_date";
                                }
                                else
                                    if (cellText == "app_days")
                                    {
                                        cboFields.Items.Insert(0, "Apply Days");
                                        cboFields.Items[0].Value = "app_days";
                                    }
                                    else
                                        if (cellText == "remarks")
                                        {
                                            cboFields.Items.Insert(0, "Remarks");
                                            cboFields.Items[0].Value = "remarks";
                                        }
                                        else
                                            if (cellText == "appstatus")
                                            {
                                                cboFields.Items.Insert(0, "Status");
                                                cboFields.Items[0].Value = "appstatus";
                                            }
                                            else
                                                if (cellText == "leavetype")
                                                {
                                                    cboFields.Items.Insert(0, "Leave Type");
                                                    cboFields.Items[0].Value = "leavetype";
                                                }
                    }
                }
            }

            // Renames and sizes the header cells. Both days and app_days display as Apply Days.
            // Columns hidden here by name must be the same ones hidden by index in data rows, or
            // the header and body columns drift apart.
            for (i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                string cellText = e.Row.Cells[i].Text.ToLower();
                if (cellText == "transno")
                {
                    e.Row.Cells[i].Text = "App. Id";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (cellText == "sandgrace")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (cellText == "appdate")
                {
                    e.Row.Cells[i].Text = "Apply Date";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (cellText == "from_date")
                {
                    e.Row.Cells[i].Text = "From Date";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (cellText == "to_date")
                {
                    e.Row.Cells[i].Text = "To Date";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (cellText == "days")
                {
                    e.Row.Cells[i].Text = "Apply Days";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (cellText == "app_days")
                {
                    e.Row.Cells[i].Text = "Apply Days";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (cellText == "remarks")
                {
                    e.Row.Cells[i].Text = "Remarks";
                    e.Row.Cells[i].Width = new Unit(35, UnitType.Percentage);
                }
                else if (cellText == "appstatus")
                {
                    e.Row.Cells[i].Text = "Status";
                    e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                }
                else if (cellText == "halftype1" | cellText == "halftype2" | cellText == "adminfeedback" | cellText == "hodcode" | cellText == "hodname")
                {
                    e.Row.Cells[i].Visible = false;
                }
                else if (cellText == "leavetype")
                {
                    e.Row.Cells[i].Text = "Leave Type";
                    e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                }

            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // The right side reads the raw cell text before the assignment replaces it, so both
            // FormatDate and ToDateTime see the original value; the first three letters of the
            // weekday, such as Mon, are added below the date in bold.
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[3].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[4].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            // Val takes the leading number and gives 0 for non-numeric text, so 1.5 shows as 1.50
            // and an &nbsp; cell shows as 0.00.
            e.Row.Cells[5].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[5].Text + ""));
            // Any nonzero number in cell 12 marks the days value with the sandwich-grace label.
            if (Conversion.Val(e.Row.Cells[12].Text) != 0) e.Row.Cells[5].Text = e.Row.Cells[5].Text + " <span class='lvSndGrace'>(Sandwich Grace)</span>";
            // Appends the HOD caption and the text of cell 11 below a non-blank cell 6.
            if (e.Row.Cells[6].Text != "&nbsp;")
                e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br/><b> " + General.HODCaption + " :</b> " + e.Row.Cells[11].Text;


            // Cells 8 and 9 hold a half-day flag for the start and end dates: F adds 1st Half, S
            // adds 2nd Half, and any other value adds nothing.
            if (e.Row.Cells[8].Text != "&nbsp;")
                if (e.Row.Cells[8].Text == "F")
                    e.Row.Cells[3].Text = e.Row.Cells[3].Text + "<br>1st Half";
                else if (e.Row.Cells[8].Text == "S")
                    e.Row.Cells[3].Text = e.Row.Cells[3].Text + "<br>2nd Half";
            if (e.Row.Cells[9].Text != "&nbsp;")
                if (e.Row.Cells[9].Text == "F")
                    e.Row.Cells[4].Text = e.Row.Cells[4].Text + "<br>1st Half";
                else if (e.Row.Cells[9].Text == "S")
                    e.Row.Cells[4].Text = e.Row.Cells[4].Text + "<br>2nd Half";
            // These cells stay bound after hiding: Visible only stops them from rendering, so
            // cells 13 and 14 are still read below.
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;

            // HtmlDecode turns the &nbsp; of an empty cell into a non-breaking space, which Trim
            // removes, so the Applied By line with cells 14 and 13 is added only when cell 14
            // holds a real value.
            if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[14].Text)).Trim() != "")
            {
                e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br/><b>Applied By : </b> " + e.Row.Cells[14].Text + " - " + e.Row.Cells[13].Text;
            }
        }
    }
    /// <summary>
    /// Checking the header box ticks only rows whose cell 0 is still enabled, skipping rows that
    /// CheckEditable locked. Unchecking it clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chk;
        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        int ctr;
        if (chkAll.Checked)
        {
            for (ctr = 0; ctr <= GridView1.Rows.Count - 1; ctr++)
            {
                chk = (CheckBox)GridView1.Rows[ctr].FindControl("chkItem");
                if (GridView1.Rows[ctr].Cells[0].Enabled) chk.Checked = true;
            }
        }
        else
        {
            for (ctr = 0; ctr <= GridView1.Rows.Count - 1; ctr++)
            {
                chk = (CheckBox)GridView1.Rows[ctr].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }
    /// <summary>
    /// Display selected row
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A token is required before any redirect; without one the page stays and shows an error.
        GetTransactionToken();
        if (mTokenMsg == "") Message.ShowError(this, "* TransToken No is not generated.", "Error");
        else
        {
            int e1 = 0;
            // The edit flag is 1 for rows still enabled and 0 for rows CheckEditable locked, so
            // the target page receives the same lock state.
            if (!GridView1.SelectedRow.Cells[0].Enabled) e1 = 0; else { e1 = 1; }
            // The grid's selected key is sent as trno. Every query value except the token goes
            // through General.EncodeData, and the saved mnusr pair is appended as is so the target
            // page can return to this menu.
            Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("L") + "&trno=" + General.EncodeData(Conversions.ToString(GridView1.SelectedValue)) + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData(Conversions.ToString(e1)) + "&" + hdnBackPageMnu.Value);
        }
    }
        /// <summary>
        /// Page load event to check authorization, visible control fields,
        /// set page number to display in grid, fil page variables
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Created before the IsPostBack test so that obj is never null during postback handlers.
        obj = new EmpLeaveApp();
        if (!IsPostBack)
        {
            // checking user authorization
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query.ToString()) == 0)
            {
                // When the access check returns 0, nothing is set up or bound.
                return;
            }
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
            // Keeps the menu parameter as a ready-made query pair for the later redirects.
            if (Convert.ToString(Request["mnusr"] + "").Trim() != string.Empty) hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] + "");
            GridView1.PageSize = General.GridPageSize;
            cboReports.Items.Clear();
            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("Cancelled Applications");
            cboReports.Items.Add("History");
            // The report text chosen here is what every later GetEmpSql call passes as the report
            // name.
            cboReports.Text = "Recent Applications";
            objUserSetup = new PayslipUserSetUp(Conversions.ToString(Session["Provider"]));
            objUserSetup.WebUserSetup();
            divNote.Visible = false;
            // The note is shown only when the user setup flag is exactly Y.
            if (Convert.ToString(objUserSetup.TeamMemberAsFirstLeaveAppr + "") == "Y") divNote.Visible = true;
            hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
            // Loads the query for the default report before the first bind.
            obj.GetEmpSql(ref SqlDataSource1, cboReports.Text, "---", "", false);
            GridView1.DataBind();
            // Fills the period list after the grid, so a failure in FillLeavePeriod, which it
            // swallows, does not affect the grid.
            FillLeavePeriod();
        }
        
    }

    /// <summary>
    /// Rebuilds the query for the newly chosen report and rebinds it. Any error is stored in
    /// GlobalFunctions.gException for the error page, and the user is redirected there.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
       try
        {
            obj = new EmpLeaveApp();
            obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
            obj.GetEmpSql(ref SqlDataSource1, cboReports.Text, "---", "", false);
            GridView1.DataBind();
        }
        catch (Exception ex1)
        {
            GlobalFunctions.gException = ex1;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// This procedure will redirect this page to Employee Leave Application Page to add a new leave application
    /// </summary>
    protected void btnAddNew_Click()
    {
        // Runs three checks in order: token, approver setup, then workflow rule. Only when all
        // pass does it redirect to a blank application with trno 0, ed 1, and the selected leave
        // period as ForPr.
        GetTransactionToken();
        if (mTokenMsg == "") Message.ShowError(this, "* TransToken No is not generated.", "Error");
        else
        {
            WorkFlowRules wfRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // checking for workflow application approver configuration
            if (!wfRules.ValidateApplicationApproverCheck(General.GetCurrentEmp(), 1, 1)) Message.ShowError(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
            else
            {
                // checking for workflow rule defined
                if (!wfRules.ValidateWorkflowRule(1)) Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                else
                {
                    // giving redirect with parameters
                    // parameters --> LeaveAppType - leave app type, trno - transno, ed - edit mode (1), ForPr - leave period
                    Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("L") + "&trno=" + General.EncodeData("0") + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData("1") + "&ForPr=" + General.EncodeData(ddlCalYear.SelectedValue) + "&" + hdnBackPageMnu.Value);
                }
            }
        }
    }
    /// <summary>
    /// This procedure will delete selected records
    /// </summary>
    protected void btnDelete_Click()
    {
        // Deletes each checked row, unless its application is in the list DataEditable returns.
        try
        {
            CheckBox chk;
            bool deleted = false;
            bool selected = false;
            obj = new EmpLeaveApp(Conversions.ToString(Session["Provider"]));
            obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
            string errorMessage = "";
            // The locked list is fetched once, before the loop, and checked for each selected row.
            DataSet dsApproved = obj.DataEditable(ref errorMessage, obj.EmpCode);
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Checked)
                {
                    selected = true;
                    // Cell 2 holds the application number; CheckEditable matches locked rows on
                    // the same cell.
                    obj.TransNo = Conversions.ToInteger(GridView1.Rows[i].Cells[2].Text);
                    // The VB-style comparison lets a numeric or string transno column value match
                    // the integer TransNo.
                    if (dsApproved.Tables[0].AsEnumerable().Where(item => Operators.ConditionalCompareObjectEqual(item["transno"], obj.TransNo, false)).Any())
                    {
                        Message.ShowError(this, "Few record(s) are not deleted, as the application(s) are reviewed by the " + GlobalFunctions.HODCaption + ".", "Error");
                        // Stops at the first locked row: rows before it are already deleted, later
                        // ones are not tried, and the grid is not rebound on this path.
                        return;
                    }
                    else if (!obj.DeleteLeaveApp(ref errorMessage))
                    {
                        // A failed delete shows its error but the loop goes on to the remaining
                        // rows.
                        Message.ShowError(this, errorMessage, "Error");
                    }
                    else
                    {
                        deleted = true;
                    }
                }
            }
            // The prompt appears only when the grid has rows and none was checked.
            if (!selected && GridView1.Rows.Count > 0)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            // Rebinds only when at least one delete succeeded, so the removed rows disappear.
            if (deleted)
            {
                obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
                obj.GetEmpSql(ref SqlDataSource1, cboReports.Text, "---", "", false);
                GridView1.DataBind();
            }

        }
        catch (Exception ex1)
        {
            GlobalFunctions.gException = ex1;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// For each application that DataEditable returns, finds the grid row whose cell 2 equals its
    /// first column. It disables that row's checkbox cell and shades the row. When the status in
    /// cell 7 starts with R or L, it also highlights cell 6. An error message from DataEditable
    /// sends the user to the error page after the loop.
    /// </summary>
    private void CheckEditable()
    {
        try
        {
            string errorMessage = "";
            obj = new EmpLeaveApp();
            obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
            DataSet dsApproved = obj.DataEditable(ref errorMessage, obj.EmpCode);
            foreach (DataRow dr in dsApproved.Tables[0].Rows)
            {
                for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    if (dr[0].ToString() == GridView1.Rows[i].Cells[2].Text)
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        if (Strings.Left(GridView1.Rows[i].Cells[7].Text, 1) == "R" | Strings.Left(GridView1.Rows[i].Cells[7].Text, 1) == "L") GridView1.Rows[i].Cells[6].BackColor = System.Drawing.Color.Goldenrod;
                        GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                }
            }
            if (errorMessage != "")
                Response.Redirect("~/ErrorPage.aspx");
        }
        catch (Exception ex1)
        {
            GlobalFunctions.gException = ex1;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion
    /// <summary>
    /// Add New and Delete are matched on the item text, while Filter Data and Print Data are
    /// matched on the item value.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
            btnAddNew_Click();
        else if (e.Item.Text.Trim() == "Delete")
            btnDelete_Click();
        else if (e.Item.Value.Trim() == "Filter Data")
        {

            // HiddenField1 stores the filter panel state: 0 means hidden and 1 means shown. The
            // relabel relies on the filter item being the third menu item.
            if(Conversions.ToDouble(HiddenField1.Value) == 0)
            {
                HiddenField1.Value =Conversions.ToString(1);
                Menu1.Items[2].Text = " Hide Filter";
                MultiView1.ActiveViewIndex = 0;
            }
            else if (Conversions.ToDouble(HiddenField1.Value) == 1)
            {
               
                // Clearing the search text first makes filterData reset FilterExpression to empty,
                // so hiding the panel also removes the filter.
                txtSearch.Text = "";
                filterData();
                HiddenField1.Value = Conversions.ToString(0);
                Menu1.Items[2].Text = " Filter Data";
                MultiView1.ActiveViewIndex = -1;
            }

        }
        else if (e.Item.Value.Trim() == "Print Data")
            PrintData();
    }
    /// <summary>
    /// The empty override stops ASP.NET from throwing when a server control is rendered outside a
    /// runat=server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control Control)
    {

    }
    private string PrintData()
    {
        string returnValue = null;
        return returnValue;
    }
    /// <summary>
    /// Rebuilds the query, then applies the search filter; on any exception the filter is cleared
    /// instead.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            obj = new EmpLeaveApp();
            obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
            obj.GetEmpSql(ref SqlDataSource1, cboReports.Text, "---", "", false);
            filterData();
        }
        catch (Exception ex1)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }
    /// <summary>
    /// Works like the image button: rebuilds the query, applies the filter, and clears the filter
    /// on error.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            obj = new EmpLeaveApp();
            obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
            obj.GetEmpSql(ref SqlDataSource1, cboReports.Text, "---", "", false);
            filterData();
        }
        catch (Exception ex1)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }
    /// <summary>
    /// Clears the search text, then sorts ascending on the chosen column name, so the filterData
    /// call that follows resets the filter.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            obj = new EmpLeaveApp();
            obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
            obj.GetEmpSql(ref SqlDataSource1, cboReports.Text, "---", "", false);
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
            filterData();
        }
        catch (Exception ex1)
        {
            
        }
    }
    protected void MultiView1_ActiveViewChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// After paging, the query and filter are set again so the new page comes from the same
    /// filtered rows.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        obj = new EmpLeaveApp();
        obj.EmpCode = Convert.ToInt32(General.GetCurrentEmp());
        obj.GetEmpSql(ref SqlDataSource1, cboReports.Text, "---", "", false);
        filterData();
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects theme changes after that
        // stage.
        this.Page.Theme = General.LoadTheme();
    }
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        // Shows the row count that the data source's select reports.
        lblcount.Text = "Total : " + e.AffectedRows;
    }


    #region User defined functions
    /// <summary>
    /// Sets SqlDataSource1's filter from the search box. For from_date and to_date, text that
    /// IsDate accepts becomes an exact match such as from_date = #text#; other text clears the
    /// filter. Any other field is converted to a string and prefix-matched: field remarks with Sick
    /// gives Convert( remarks,'System.String') like 'Sick%', and quotes are doubled, so O'Neil
    /// becomes 'O''Neil%'. Empty search text always clears the filter.
    /// </summary>
    private void filterData()
    {
        if (txtSearch.Text != "")
            if (cboFields.SelectedValue == "from_date" | cboFields.SelectedValue == "to_date")
                if (Information.IsDate(txtSearch.Text))
                    SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                else
                    SqlDataSource1.FilterExpression = "";
            else
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
        else
            SqlDataSource1.FilterExpression = "";
    }


    /// <summary>
    /// Resets the token before each request for a new one, and leaves it empty on any exception, so
    /// callers only need to check for an empty string.
    /// </summary>
    public void GetTransactionToken()
    {
        try
        {
            mTokenMsg = string.Empty;
            General.GetTransactionToken(Convert.ToInt32(General.GetCurrentEmp()), ref mTokenMsg);
        }
        catch (Exception ex)
        {
            mTokenMsg = "";
        }
    }
    /// <summary>
    /// Fills ddlCalYear with leave-period labels and selects the one covering the current month.
    /// ESSDataFilter.LeaveMnthYear is read as a yyyyMM number: its first four digits give yr1, the
    /// lowest start year listed. When it is 0, yr1 stays 0 and no period is excluded.
    /// </summary>
    private void FillLeavePeriod()
    {
        string cmdText;
        string strFromDate = "";
        int yr1 = 0;
        if (ESSDataFilter.LeaveMnthYear != 0) { 
            strFromDate = Strings.Right(Conversions.ToString(ESSDataFilter.LeaveMnthYear), 2) + "/01/" + Strings.Left(Conversions.ToString(ESSDataFilter.LeaveMnthYear), 4);
            yr1 = Convert.ToInt32(Strings.Left(Conversions.ToString(ESSDataFilter.LeaveMnthYear), 4));
        }
        try 
        {
            SqlDataSource sqlDataSource = new SqlDataSource();
            int flag = 0;
            SearchData.LeaveStatusPeriod(ref flag, ref sqlDataSource, Convert.ToInt32(Conversion.Val(Convert.ToString(General.GetCurrentEmp()) + "")), Convert.ToString(Session["Provider"] + ""));
            DataView dviewPeriod = (DataView)sqlDataSource.Select(DataSourceSelectArguments.Empty);
            // Sorts periods by start, newest first; the rows of currpertable keep this order.
            dviewPeriod.Sort = "year1 Desc";
            DataTable leavePeriod = dviewPeriod.ToTable();
            
            DataSet dsPeriod = new DataSet();
            dsPeriod.Tables.Add(leavePeriod);
            if (dsPeriod.Tables[0].Rows.Count > 0)
            {
                DateTime ToDate = DateTime.Now;
                // Builds a yyyyMM key for now: a month below 10 gives five characters, so a 0 is
                // inserted, and month 7 becomes the year followed by 07.
                cmdText = ToDate.Year + "" + ToDate.Month;
                if (cmdText.Length == 5) cmdText = ToDate.Year + "0" + ToDate.Month;

                DataView dview = leavePeriod.DefaultView;
                // Keeps periods that contain the current month or start in it or later.
                dview.RowFilter = " ((year1 <= " + cmdText + " And year2 >= " + cmdText + ") OR Year1 >= " + cmdText + ")";
                DataTable currpertable = dview.ToTable();
                ddlCalYear.Items.Clear();
                // Adds each period whose start year is at least yr1, labelled from the first two
                // columns read as yyyyMM, in the form MonthName , year - MonthName , year.
                foreach (DataRow dr in dsPeriod.Tables[0].Rows)
                {
                    if (yr1 <= Convert.ToInt32(Convert.ToString(dr[0]).Substring(0, 4)))
                    {
                        cmdText = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[0]).Substring(0, 4);
                        cmdText = cmdText + " - " + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[1]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[1]).Substring(0, 4);
                        ddlCalYear.Items.Add(cmdText);
                    }
                }
                // Items.Add(string) sets the value equal to the label, so FindByValue can match on
                // the label. Because rows run newest first, the last match wins, so the earliest
                // qualifying period, normally the one containing the current month, ends up
                // selected. Current periods that start before yr1 are appended without being
                // selected.
                if (currpertable.Rows.Count > 0)
                {
                    foreach (DataRow dr in currpertable.Rows)
                    {
                        if (yr1 <= Convert.ToInt32(Convert.ToString(dr[0]).Substring(0, 4)))
                        {
                            cmdText = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[0]).Substring(0, 4);
                            cmdText = cmdText + " - " + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[1]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[1]).Substring(0, 4);
                            if (ddlCalYear.Items.Count > 0)
                                if (ddlCalYear.Items.FindByValue(cmdText) != null) ddlCalYear.SelectedValue = cmdText;
                        }
                        else
                        {
                            cmdText = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[0]).Substring(0, 4);
                            cmdText = cmdText + " - " + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[1]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[1]).Substring(0, 4);
                            ddlCalYear.Items.Add(cmdText);
                        }
                    }
                }
           }
        }
        catch (Exception ex)
        {
            
        }

    }
    #endregion
    #region Web Method
    /// <summary>
    /// Sets SqlDataSource1 to the History report query for the current employee and returns the
    /// selected data as XML through GetXml.
    /// </summary>
    [WebMethod]
    public string GetPastLeaveList()
    {
        DataSet ds;
        EmpLeaveApp objProc = new EmpLeaveApp();
        ds = new DataSet("LeaveTrans");
        objProc.EmpCode = General.GetCurrentEmp();
        objProc.GetEmpSql(ref SqlDataSource1, "History", "---", "", false);
        ds = (DataSet)SqlDataSource1.Select(DataSourceSelectArguments.Empty).OfType<DataSet>();
        return (ds.GetXml());
    }
    #endregion
}
