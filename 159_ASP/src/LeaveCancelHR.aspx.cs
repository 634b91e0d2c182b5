/*
 * Lets an HR user cancel leave applications that are already approved, several at a time. On first
 * load the page checks the role and binds a grid from a data source that ApprovedLeavesForHRCancel
 * configures; a checkbox limits it to future leave, and a field dropdown with a search box filters
 * it. The cancel button walks the checked rows. For each one it reloads the application by its
 * number, checks leave rules and day locks, then saves a cancellation record that points back to
 * the original. After any successful save the grid is rebound, and the row events relabel headers,
 * format dates and add half-day tags.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRLeave;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
using SpineAttendance;

public partial class Leave_LeaveCancelHR : System.Web.UI.Page
{
    #region GRID COLUMNS
    /// <summary>
    /// Cell positions in each grid row, with column 0 holding the checkbox. They must match the
    /// column order the data source returns, because btnCanelLeave_Click and GridView1_RowDataBound
    /// read cells only by these indexes.
    /// </summary>
    const int cChk = 0;
    const int cTransNo = 1;
    const int cEmp_T_Code = 2;
    const int cEmp_Name = 3;
    const int cFromDate = 4;
    const int cToDate = 5;
    const int cApp_Days = 6;
    const int cRemarks = 7;
    const int cAdminFeedback = 8;

    /// <summary>
    /// Positions 9 and 10 hold half-day markers, which are read while a row binds and then hidden.
    /// Positions 11 and 12 hold the approval date and the application type.
    /// </summary>
    const int chalftype1 = 9;
    const int chalftype2 = 10;
    const int cApprovedDate = 11;
    const int cUserAppType = 12;
    #endregion
    
    #region PAGE EVENTS

    /// <summary>
    /// These are created per request: obj in btnCanelLeave_Click and fillGridData, and objAtten
    /// once per checked row. None of them is carried across postbacks.
    /// </summary>
    HRUserSetup.WebSetUp objLeaveSetup;
    HRLeave.EmpLeaveApp obj;
    SpineAttendance.DailyAttendance objAtten;

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects theme changes later in the
        // page life cycle.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Both message labels are cleared on every request, so text from a previous postback
            // does not linger.
            lblMsg.Text = "";
            this.lblErrMsg.Text = "";
            if (IsPostBack == false)
            {
                // The header comes from the "mnusr" query value. Appending "" turns a missing
                // value into an empty string instead of null.
                this.lblHeader.Text = General.GetMenuTitle(Convert.ToString((Request["mnusr"]) + ""),"");
                General.ValidateRoleEmp("3,5");

                GridView1.PageSize = General.GridPageSize;
                fillGridData();
            }
         }
        catch (Exception ex)
        {
            // The exception is stored where the error page can read it. Redirect with false does
            // not abort the thread, so the rest of the page life cycle still runs.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCanelLeave_Click(object sender, EventArgs e)
    {

        // The remark is capped at 230 characters. The stored feedback adds the 21-character prefix
        // "[Cancellation BY HR] ", so it can reach 251 characters.
        if (txtRemark.Text.Length> 230)
        {
            Message.ShowError_UP(this, "Remark can not be more then 230 characters", "Error");
            return;
        }
        CheckBox ChkBoxBody;
        String empinfo;
        String _msg = "";
        Int32 i;
        Boolean flag;
        Boolean anyError;
        Boolean isSelect = false;
        // flag means at least one save succeeded, anyError means a save failed, and isSelect means
        // some row was checked.
        flag = false;
        anyError = false;
        try
        {
            obj = new HRLeave.EmpLeaveApp(Conversions.ToString(Session["Provider"]));
            ////============Block Added For Manual Lock Checking============================

            int j = 0;

            // GridView.Rows holds only the rows of the current grid page, so checked rows on other
            // pages are not seen here.
            for (i = j; i <= GridView1.Rows.Count - 1; i++)
            {
                ChkBoxBody = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (ChkBoxBody.Checked == true)
                {
                    // Builds a "name-code" prefix for messages. For example, a name cell "A" and a
                    // code cell "E1" give "A-E1".
                    empinfo = GridView1.Rows[i].Cells[cEmp_Name].Text + "-" + GridView1.Rows[i].Cells[cEmp_T_Code].Text;
                    isSelect = true;
                    // The same obj is reused for every checked row, so its fields are reset before
                    // the next application loads.
                    obj.ResetFields();
                   
                    
                    // The application number is read from the row's cell text. CallFill_LeaveApp
                    // then loads that application's employee, dates, leave type and grade into
                    // obj, and returns any message through _msg.
                    obj.TransNo = Conversions.ToInteger(GridView1.Rows[i].Cells[cTransNo].Text);
                    obj.CallFill_LeaveApp(ref _msg);

                    // The original number is copied to RefTransNo before TransNo is set to 0
                    // further down. The application date becomes today, formatted with style 6 and
                    // parsed back into a date.
                    obj.RefTransNo = obj.TransNo;
                    obj.AppDate = Conversions.ToDate(SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6));

                    // If this check fails, the method returns at once. Rows saved earlier in this
                    // loop stay saved, and neither the grid refresh nor the summary message runs.
                    if (obj.ValidateLeaveApplication(obj.EmpCode, Conversions.ToString(obj.LeaveFromDate), Conversions.ToString(obj.LeaveToDate), obj.LeaveType, obj.Grade, ref _msg, true, 0f, obj.TransNo, "", "N", false) == false)
                    {
                        Message.ShowError_UP(this, empinfo + ": Can not Cancel application as failed to validate leave rules. <br/>" + _msg, "Error");
                        return;
                    }

                    objAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

                    // Any locked attendance day between the leave's start and end dates stops
                    // processing in the same way.
                    if (objAtten.chkIsDayLock(obj.EmpCode, obj.LeaveFromDate, obj.LeaveToDate) == true)
                    {
                        Message.ShowError_UP(this, empinfo + ": Can not Cancel application as selected application date is locked by admin.", "Error");
                        return;
                    }

                    // The status "A" and the auto-approve flag are set, with the current user as
                    // final approver. The feedback gets the HR prefix.
                    obj.AppStatus = "A";
                    obj.IsLeaveCancelAutoApprove = true;

                    obj.FinalApproverEmpCode = General.GetCurrentEmp();
                    obj.AdminFeedback = "[Cancellation BY HR] " + txtRemark.Text;
                    // AppFlag, TransType and TransNo are cleared, so the only link to the original
                    // application left on obj is RefTransNo.
                    obj.AppFlag = null;
                    obj.TransType = null;
                    obj.TransNo = 0;
                    obj.CallFromCancelLeaveByHR = true;
                    // A failed save shows its own message and breaks the loop. Later checked rows
                    // are not attempted.
                    if (obj.SaveFill(false, ref _msg, false, true) == false)
                    {
                        Message.ShowError_UP(this, _msg, "Error");
                        anyError = true;
                        break;
                    }
                    else
                        flag = true;
                }
            }

            // The grid is rebound only if something was saved. For example, if row 1 saves and row
            // 2 fails, both flag and anyError are true, so "Some applications are not cancelled."
            // follows the failure's own message.
            if (flag)
            {
                fillGridData();
                if(anyError)
                    Message.ShowError_UP(this, "Some applications are not cancelled.", "Error");
                else
                    Message.ShowSuccess_UP(this, "Selected application(s) cancelled successfully.", "Success");
            }

            // This check is separate from flag, so it runs whenever no row was checked.
            if (isSelect == false) Message.ShowInfo_UP(this, "Please select a record.", "Info");
            
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the search field clears the text, rebinds with no filter, then sorts ascending
        // on the chosen column name.
        txtSearch.Text = "";
        fillGridData();
        GridView1.Sort(drpFields.Items[drpFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGridData();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        fillGridData();
    }

    #endregion

    #region USER DEFINE FUNCTIONS

    private void fillGridData()
    {
        try
        {
            // Built without a provider, because here it only configures the grid's data source.
            obj = new EmpLeaveApp();
            SqlDataSource dataSource;

            // The checkbox decides the flag passed to ApprovedLeavesForHRCancel. The data source
            // goes in by ref and is assigned back to SqlDataSource1 in case the call replaces the
            // instance.
            if (chkFutureLv.Checked)
            {
                dataSource = SqlDataSource1;
                obj.ApprovedLeavesForHRCancel(ref dataSource, true);
                SqlDataSource1 = dataSource;
            }
            else
            {
                dataSource = SqlDataSource1;
                obj.ApprovedLeavesForHRCancel(ref dataSource, false);
                SqlDataSource1 = dataSource;
            }

            if (txtSearch.Text != "")
            {
                if ((drpFields.SelectedValue == "fromdate") || (drpFields.SelectedValue == "todate"))
                {
                    if (Information.IsDate(txtSearch.Text) == true)
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                    if ((Versioned.IsNumeric(txtSearch.Text)) == true)
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + " = '" + txtSearch.Text + "%'";
                    else
                        SqlDataSource1.FilterExpression = "";

                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text + "%'";

                }
            }
            else
                SqlDataSource1.FilterExpression = "";

            // This block sets the final FilterExpression. For date columns, valid date text gives
            // "column = #text#" and anything else clears the filter. For other columns the text
            // becomes a prefix match; for example, "E1" on emp_t_code gives "Convert(
            // emp_t_code,'System.String') like 'E1%'". Text containing a listed special character
            // leaves the expression unchanged here.
            if (txtSearch.Text != "")
                if ((drpFields.SelectedValue == "fromdate") || (drpFields.SelectedValue == "todate")
                    || (drpFields.SelectedValue == "approveddate"))
                {
                    if (Information.IsDate(txtSearch.Text) == true)
                        SqlDataSource1.FilterExpression = drpFields.Items[drpFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    if (ContainsSpecialChars(txtSearch.Text.Trim()) == false)
                        SqlDataSource1.FilterExpression = "Convert( " + drpFields.Items[drpFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Trim() + "%'";
                }
            else
                SqlDataSource1.FilterExpression = "";
            // Binding applies the filter, fires RowDataBound for each row, and then fires
            // DataBound.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns true when s contains any listed character. IndexOfAny takes a plain character array,
    /// so '-' and the brackets are literal characters. An empty string returns false.
    /// </summary>
    public bool ContainsSpecialChars(string s)
    {
        return (s.IndexOfAny("[~`!@#$%^&*()-+=|{}':;.,<>/?]".ToCharArray())) != -1;
    }
    #endregion

    #region GRID EVENTS

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        String _Cell;
        // Header cells are matched by the lower-cased column name they show. A column that matches
        // no branch keeps its header text and width.
        if (e.Row.RowType == DataControlRowType.Header)
        {

            for (i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                _Cell = e.Row.Cells[i].Text.ToLower();

                if (_Cell == "transno")
                {
                    e.Row.Cells[i].Text = "App. Id";
                    e.Row.Cells[i].Width = Unit.Percentage(10);
                }
                else if (_Cell == "emp_t_code")
                {
                    e.Row.Cells[i].Text = "Employee Code";
                    e.Row.Cells[i].Width = Unit.Percentage(5);
                }
                else if (_Cell == "emp_name")
                {
                    e.Row.Cells[i].Text = "Employee Name";
                    e.Row.Cells[i].Width = Unit.Percentage(15);
                }
                else if (_Cell == "fromdate")
                {
                    e.Row.Cells[i].Text = "From Date";
                    e.Row.Cells[i].Width = Unit.Percentage(10);
                }
                else if (_Cell == "todate")
                {
                    e.Row.Cells[i].Text = "To Date";
                    e.Row.Cells[i].Width = Unit.Percentage(10);
                }
                else if (_Cell == "app_days")
                {
                    e.Row.Cells[i].Text = "Apply Days";
                    e.Row.Cells[i].Width = Unit.Percentage(10);
                }
                else if (_Cell == "remarks")
                {
                    e.Row.Cells[i].Text = "Remarks";
                    e.Row.Cells[i].Width = Unit.Percentage(15);
                }
                else if (_Cell == "adminfeedback")
                {
                    e.Row.Cells[i].Text = "Admin Feedback";
                    e.Row.Cells[i].Width = Unit.Percentage(15);
                }
                else if (_Cell == "halftype1" || _Cell == "halftype2")
                {
                    // The half-day headers are hidden here, and their data cells are hidden during
                    // data-row binding.
                    e.Row.Cells[i].Visible = false;
                }
                else if (_Cell == "approveddate")
                {
                    e.Row.Cells[i].Text = "Approve Date";
                    e.Row.Cells[i].Width = Unit.Percentage(10);
                }
                else if (_Cell == "userapptype")
                {
                    e.Row.Cells[i].Text = "App Type";
                    e.Row.Cells[i].Width = Unit.Percentage(10);
                }
            }
            // The dropdown is filled only while it is empty, so later header bindings do not add
            // duplicate items.
            if (drpFields.Items.Count == 0)
            {
                drpFields.Items.Add(new ListItem("Employee Code", "emp_t_code"));
                drpFields.Items.Add(new ListItem("Employee Name", "emp_name"));
                drpFields.Items.Add(new ListItem("From Date", "fromdate"));
                drpFields.Items.Add(new ListItem("To Date", "todate"));
                drpFields.Items.Add(new ListItem("Apply Days", "app_days"));
                drpFields.Items.Add(new ListItem("Remarks", "Remarks"));
                drpFields.Items.Add(new ListItem("Admin Feedback", "adminfeedback"));
                drpFields.Items.Add(new ListItem("Approve Date", "approveddate"));
                drpFields.Items.Add(new ListItem("App Type", "userapptype"));
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Both dates are rewritten as a formatted date plus a bold three-letter weekday, such
            // as "<b>Mon</b>". Only the from-date cell is tested; the to-date cell is converted
            // under that same test.
            if (Information.IsDate(e.Row.Cells[cFromDate].Text) == true)
            {
                e.Row.Cells[cFromDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cFromDate].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[cFromDate].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
                e.Row.Cells[cToDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cToDate].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[cToDate].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            }

            // Val reads the leading number and "{0:0.0}" keeps one decimal. For example, "2" gives
            // "2.0", "1.5" stays "1.5", and "&nbsp;" or other text gives "0.0".
            e.Row.Cells[cApprovedDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cApprovedDate].Text, 6);
            e.Row.Cells[cApp_Days].Text = string.Format("{0:0.0}", Conversion.Val(e.Row.Cells[cApp_Days].Text + ""));

            // Cell text is decoded first, because an empty bound cell holds "&nbsp;". "F" adds
            // "1st Half" and "S" adds "2nd Half". Any other value adds nothing.
            if (SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[chalftype1].Text).Trim() != "")
                if (e.Row.Cells[chalftype1].Text == "F")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>1st Half";
                else if (e.Row.Cells[chalftype1].Text == "S")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>2nd Half";


            // The second marker is checked the same way. Both tags can therefore append, as in
            // "2.0<br>2nd Half<br>1st Half".
            if (SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[chalftype2].Text).Trim() != "")
                if (e.Row.Cells[chalftype2].Text == "F")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>1st Half";
                else if (e.Row.Cells[chalftype2].Text == "S")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>2nd Half";

            // The marker cells are hidden only after they have been read, because the half-day
            // tags above depend on their text.
            e.Row.Cells[chalftype1].Visible = false;
            e.Row.Cells[chalftype2].Visible = false;
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // The remark panel is shown when rows exist. This handler does not hide it again when the
        // grid is empty.
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Text = "";
            pnlCancelRemark.Visible = true;
        }
        else
        {
            lblMsg.Text = "No details available";
            
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // The menu item toggles on its own text. "Filter Data" shows view 0. "Hide Filter" hides
        // the filter view, clears the search and rebinds without a filter.
        if (e.Item.Text.Trim() == "Filter Data")
        {
            MultiView2.ActiveViewIndex = 0;
            e.Item.Text = "Hide Filter";
        }
        else if (e.Item.Text.Trim() == "Hide Filter")
        {
            MultiView2.ActiveViewIndex = -1;
            e.Item.Text = "Filter Data";
            txtSearch.Text = "";
            fillGridData();
        }
    }
    /// <summary>
    /// The grid is rebound after a page change so the new page is filled from the filtered data
    /// source.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGridData();
    }

    #endregion
    /// <summary>
    /// Toggling the future-leave checkbox rebinds with the other flag passed to
    /// ApprovedLeavesForHRCancel.
    /// </summary>
    protected void chkFutureLv_CheckedChanged(object sender, EventArgs e)
    {
        fillGridData();
    }
}
