/*
 * Lists an employee's approved leave, OD or CO+ applications and lets them raise, review and
 * delete cancellation requests against them. Page_Load reads the request type from the query
 * string and loads user-setup flags, weekly-off and paid-holiday lists, and per-leave-type
 * weekly-off settings into hidden fields. It then binds the grid through fillGridData. Selecting a
 * row loads the application into the detail view. btnSave_Click1 re-reads the setup, runs date,
 * workflow, half-day, lock and leave-rule checks, and saves a cancellation record that references
 * the original application. State between postbacks lives in hidden fields and labels, because the
 * page's object fields start out empty on every request.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using HRLeave;
using System.Text;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineAttendance;
using HRUserSetup;
using SpineWorkFlow;
using FirstDayOfWeek = Microsoft.VisualBasic.FirstDayOfWeek;

public partial class LeaveCancelList : System.Web.UI.Page
{
    /// <summary>
    /// Reads sanction settings per leave type by grade; used only on the first load to build the
    /// weekly-off/holiday exclusion string.
    /// </summary>
    HRUserSetup.WebSetUp objLeaveSetup;
    /// <summary>
    /// Business object shared by fillGridData, GridView1_SelectedIndexChanged, btnDelete_Click and
    /// CheckEditable. It starts null on each request and is created by whichever of them runs
    /// first; btnSave_Click1 uses its own local instance instead.
    /// </summary>
    EmpLeaveApp obj;
    /// <summary>
    /// Created in btnSave_Click1 only, to ask whether the chosen dates are locked.
    /// </summary>
    DailyAttendance objAtten;
    /// <summary>
    /// Created on every Page_Load; on the first load it builds the exclusion string and is then
    /// emptied.
    /// </summary>
    StringBuilder sb;
    /// <summary>
    /// Receives error text by reference from CallFill_LeaveApp; nothing on the page displays it.
    /// </summary>
    string ErrorMsg = "";
    /// <summary>
    /// Rebuilt both in Page_Load and in btnSave_Click1, so the save checks use the setup as it
    /// stands when the save runs.
    /// </summary>
    PayslipUserSetUp objUserSetup;

    /// <summary>
    /// Used for the application status HTML in the detail view and for the approver and rule checks
    /// before saving.
    /// </summary>
    SpineWorkFlow.WorkFlowRules objWorkflow;


    #region Events

    /// <summary>
    /// Work outside the IsPostBack block runs on every request: header text, message reset, client
    /// handlers and grid page size. Everything inside it runs once and survives postbacks through
    /// view state and hidden fields. EnableDisableControl runs last on every request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Header text comes from the menu title keyed by the mnusr query value. btnSave_Click1
        // later embeds it in its lock and half-type error messages.
        this.lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""));
        sb = new StringBuilder();
        this.lblErrMsg.Text = "";
        this.lblMsg.Text = "";

        // The client-side onchange handlers are added again on each request. They name script
        // functions and pass the id of the control those functions work on.
        this.txtFromDate.Attributes.Add("onchange", "ValidateDate('txtFromDate');");
        this.txtToDate.Attributes.Add("onchange", "ValidateDate('txtToDate');");
        this.dpLeaveType.Attributes.Add("onchange", "SetLeaveType('lblDays');");
        this.dpHalfType1.Attributes.Add("onchange", "SetLeaveType('lblDays');");
        this.dpHalfType2.Attributes.Add("onchange", "SetLeaveType('lblDays');");

        this.GridView1.PageSize = General.GridPageSize;

        if (!IsPostBack)
        {
            this.Panel1.Visible = true;
            this.Panel2.Visible = true;


            // EmptyFill has not filled cboReports yet at this point.
            // cboReports_SelectedIndexChanged sets the same menu and note visibility again once
            // "For Cancellation" is selected.
            if (this.cboReports.Text == "For Cancellation")
            {
                this.Menu1.Visible = false;
                this.pnlNote.Visible = true;
            }
            else
                this.pnlNote.Visible = false;


            // The decoded reqtype picks both the list filter and the note. "CO+" and "OD" set
            // hdnLeaveAppType to "O"; "LEAVE" sets it to "L". Any other value sets neither field
            // here, and fillGridData then calls neither list query.
            if ((General.DecodeData(Request["reqtype"])) == "CO+")
            {
                this.hdnReqType.Value = "CO+";
                this.hdnLeaveAppType.Value = "O";
                this.div4.InnerHtml = "<b>Please Note *</b> For CO+ cancellation, Select the approved leaves from the  list mention below. <br /> It will not display approved CO+ older than <b>6 months</b> (Comparison will be done from application From date).";
            }
            else if ((General.DecodeData(Request["reqtype"])) == "OD")
            {
                this.hdnReqType.Value = "OD";
                this.div4.InnerHtml = "<b>Please Note *</b> For OD cancellation, Select the approved OD from the  list mention below. <br /> It will not display approved OD older than <b>6 months</b> (Comparison will be done from application From date).";
                this.hdnLeaveAppType.Value = "O";
            }
            else if ((General.DecodeData(Request["reqtype"])) == "LEAVE")
            {
                this.hdnReqType.Value = "LEAVE";
                this.hdnLeaveAppType.Value = "L";
                this.div4.InnerHtml = "<b>Please Note *</b> For Leave cancellation, Select the approved leaves from the  list mention below. <br /> It will not display approved leaves older than <b>6 months</b> (Comparison will be done from application From date).";
            }

            // This local instance serves only the holiday list calls below. The page field of the
            // same name stays null until fillGridData creates it.
            EmpLeaveApp obj = new EmpLeaveApp();

            // WebUserSetup is called before any of the setup properties are read.
            objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.WebUserSetup();
            this.hdnLeaveCancelAutoApprove.Value = objUserSetup.LeaveCancelAutoApprove;

            // The note text shown above the form follows the request type. With any other request
            // type the label keeps its previous text.
            if (this.hdnReqType.Value == "LEAVE")
                this.lblLeaveNote.Text = GlobalFunctions.HtmlDecode(objUserSetup.LeaveNote);
            else if (this.hdnReqType.Value == "OD")
                this.lblLeaveNote.Text = GlobalFunctions.HtmlDecode(objUserSetup.ODNote);
            else if (this.hdnReqType.Value == "CO+")
                this.lblLeaveNote.Text = GlobalFunctions.HtmlDecode(objUserSetup.COPlusNote);

            // These flags are copied into hidden fields so later postbacks (DisableDPType, the
            // half-day checks) can read them. Appending "" turns a null property into an empty
            // string before conversion.
            this.hdnSLHalfMode.Value = objUserSetup.SLHalfMode;
            this.hdnRestrictODforHalfDay.Value = objUserSetup.RestrictODforHalfDay;
            this.hdnDisableHalfDayLeave.Value = Convert.ToString(objUserSetup.DisableHalfDayLeave + "");
            this.hdnRestrictLeaveCancelForProcMnth.Value = Convert.ToString(objUserSetup.RestrictLeaveCnclForProcMnth + "");
            this.hdnRestrictforTypeHalfDayLeave.Value = Convert.ToString(objUserSetup.DisableforTypeHalfDayLeave + "");

            // The SL mode dropdown gets a handler only in SL half mode "1". It is hidden on the
            // next line in every case, so its value comes only from code.
            if (this.hdnSLHalfMode.Value == "1")
                this.dpSLMode.Attributes.Add("onchange", "SetLeaveType('lblDays'); ");

            this.dpSLMode.Style.Add("visibility", "hidden");

            // The weekly-off list is wrapped in commas so btnSave_Click1 can test a whole
            // ",<weekday><week>," entry with Contains. Without the wrapping, the first and last
            // entries could not be matched.
            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmp.CallFill_EmpInfo(General.GetCurrentEmp());
            this.hdnWeeklyOff.Value = "," + objEmp.wklyoff + ",";
            // Paid holidays are fetched by the session empCode. btnSave_Click1 matches them as ","
            // + date box text + ",", so a match needs the list's dates to be in the same text form
            // as the date boxes.
            this.hdnPH.Value = obj.PaidHolidayList(Convert.ToInt32(Session["empCode"]));
            this.hdnWeeklyOffDays.Value = obj.WklyOffHolidayList((Convert.ToInt32(Session["empCode"])));

            // The settings are filled for the session grade, with false as the second argument.
            objLeaveSetup = new HRUserSetup.WebSetUp();
            objLeaveSetup.FillLeaveSetting(Session["EmpGrade"].ToString(), false);

            // The result has the form "PL^<setting>;SL^<setting>;...;LWP^LWP": leave code and
            // setting pairs, joined by "^" and separated by ";". CheckExcludeWeeklyOff splits on
            // both characters. LWP is fixed to "LWP", which never equals "WO/PH", so LWP never
            // triggers the weekly-off or holiday checks.
            sb.Append("PL^");
            sb.Append(objLeaveSetup.priv_sand);

            sb.Append(";SL^");
            sb.Append(objLeaveSetup.sk_sand);
            sb.Append(";CL^");
            sb.Append(objLeaveSetup.cas_sand);

            sb.Append(";OL^");
            sb.Append(objLeaveSetup.oth_sand);

            sb.Append(";CO^");
            sb.Append(objLeaveSetup.com_sand);

            sb.Append(";L1^");
            sb.Append(objLeaveSetup.L1_sand);

            sb.Append(";L2^");
            sb.Append(objLeaveSetup.L2_sand);

            sb.Append(";L3^");
            sb.Append(objLeaveSetup.L3_sand);

            sb.Append(";L4^");
            sb.Append(objLeaveSetup.L4_sand);

            sb.Append(";L5^");
            sb.Append(objLeaveSetup.L5_sand);

            sb.Append(";LWP^LWP");

            // The attendance setup is loaded before the between-WO/PH setting is read into its own
            // hidden field.
            objUserSetup.AttendanceSetup();
            objUserSetup.getAttendanceSetting();
            this.hdnExcWeeklyOffPHSetUp.Value = objUserSetup.Atten_BetweenWOPHtoAll;
            this.hdnExcWeeklyOffPH.Value = sb.ToString();

            // The builder is emptied so nothing from this request's exclusion string carries into
            // later use.
            sb.Remove(0, sb.Length);
            // EmptyFill runs before the first bind so the report selector already reads "For
            // Cancellation" when fillGridData queries.
            EmptyFill();


            // empCode holds the current employee for the save path, which converts it to int for
            // workflow validation and the record.
            this.empCode.Value = Convert.ToString(General.GetCurrentEmp());
            fillGridData();
            // This is called with null arguments to apply the note and menu settings for the
            // default report. It also calls fillGridData, so the grid is bound a second time.
            cboReports_SelectedIndexChanged(null, null);
            // View 0 is the list and view 1 is the detail form that GridView1_SelectedIndexChanged
            // opens.
            MultiView1.ActiveViewIndex = 0;

        }
        // This runs on postbacks too, so the half-type controls follow the type selections the
        // user just posted. It parses both date boxes.
        EnableDisableControl();
    }

    /// <summary>
    /// Resets the form to defaults: leave-type codes, Full/Half lists, the report list, today's
    /// dates and empty detail labels.
    /// </summary>
    private void EmptyFill()
    {
        this.dpLeaveType.Items.Clear();
        // The blank first entry keeps no leave type selected after a reset.
        this.dpLeaveType.Items.Add("");
        this.dpLeaveType.Items.Add("PL");
        this.dpLeaveType.Items.Add("CL");
        this.dpLeaveType.Items.Add("SL");
        this.dpLeaveType.Items.Add("OL");
        this.dpLeaveType.Items.Add("CO");
        this.dpLeaveType.Items.Add("LWP");
        this.dpLeaveType.Items.Add("CO+");
        this.dpLeaveType.Items.Add("L1");
        this.dpLeaveType.Items.Add("L2");
        this.dpLeaveType.Items.Add("L3");
        this.dpLeaveType.Items.Add("L4");
        this.dpLeaveType.Items.Add("L5");

        this.dpType1.Items.Clear();
        this.dpType1.Items.Add("Full");
        this.dpType1.Items.Add("Half");
        // The first half-type list starts disabled. EnableDisableControl enables it once the
        // first-day type is anything other than "Full".
        this.dpHalfType1.Enabled = false;
        this.dpHalfType1.Items.Clear();
        this.dpHalfType1.Items.Add("First");
        this.dpHalfType1.Items.Add("Second");
        this.dpHalfType1.Text = "First";
        this.dpType2.Items.Clear();
        this.dpType2.Items.Add("Full");
        this.dpType2.Items.Add("Half");
        this.dpHalfType2.Items.Clear();
        this.dpHalfType2.Items.Add("First");
        this.dpHalfType2.Text = "First";
        // The report names below are compared as literal text throughout the page (grid, notes,
        // CheckEditable), so renaming one means changing every comparison.
        this.cboReports.Items.Clear();

        this.cboReports.Items.Add("For Cancellation");
        this.cboReports.Items.Add("Recent Applications");
        this.cboReports.Items.Add("Cancelled Approved Applications");
        this.cboReports.Items.Add("Rejected Applications");
        this.cboReports.Items.Add("Lapsed Applications");
        this.cboReports.Items.Add("History");
        this.cboReports.Text = "For Cancellation";
        // The day count starts at 1, matching a single full day from today to today.
        this.lblDays.Value = "1";

        if (this.hdnSLHalfMode.Value == "1")
        {
            dpSLMode.Items.Clear();
            dpSLMode.Items.Add("Full");
            dpSLMode.Items.Add("Half");
            dpSLMode.Text = "Full";

            if (this.dpLeaveType.Text == "SL")
                this.lblDays.Value = "2";
        }

        // All three dates use FormatDate code 6, the same code used for every date on this page.
        // The code later passes these strings back through Convert.ToDateTime.
        this.txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        this.txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        this.lblAppDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        // The weekday name labels sit beside the date boxes and are recomputed wherever the dates
        // change.
        this.lblFromDay.Text = Microsoft.VisualBasic.DateAndTime.WeekdayName((int)Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtFromDate.Text),
                FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
        this.lblToDay.Text = Microsoft.VisualBasic.DateAndTime.WeekdayName((int)Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtToDate.Text),
                FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
        this.lblMsg.Text = "";
        this.txtRemark.Text = "";

        // The detail labels are cleared so nothing from an earlier selection is shown.
        this.lblAppDt.Text = "";
        this.lblFromDt.Text = "";
        this.lblToDt.Text = "";
        this.lblAppDays.Text = "";
        this.lblLeaveType.Text = "";
        this.lblApproveDt.Text = "";
        this.lblReason.Text = "";
        this.lblFeedback.Text = "";
        this.lblTransID.Text = "";
    }

    /// <summary>
    /// Returns to the list view and clears the status HTML; the detail fields keep their values
    /// until the next selection.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        ltrApplicationStatus.Text = string.Empty;
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The header row has RowIndex -1. Its cells are renamed from column names and unwanted ones
    /// are hidden. Data rows are then formatted by fixed cell positions: 0 holds the checkbox, 2
    /// the application id, 3 and 4 the dates, 5 the days, 7 the status, 9 and 10 the half types, 11
    /// the approved date and 13 the referenced id.
    /// </summary>
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            // In "For Cancellation" mode the header checkbox cell is disabled. This matches Menu1
            // being hidden in that mode, so no rows are selected for deletion.
            if (e.Row.RowType == DataControlRowType.Header)
                if (cboReports.Text == "For Cancellation")
                    e.Row.Cells[0].Enabled = false;

            int i;
            string d;

            // Header text is compared in lower case. Both "days" and "app_days" become "Apply
            // Days", with different widths.
            for (i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                d = (e.Row.Cells[i].Text).ToLower();
                if (d == "transno")
                {
                    e.Row.Cells[i].Text = "App. Id";
                    e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                }
                else if (d == "reftransno")
                {
                    // The referenced-id header is hidden here; its data cell, index 13, is hidden
                    // further down.
                    e.Row.Cells[i].Visible = false;
                }
                else if (d == "appdate")
                {
                    e.Row.Cells[i].Text = "Apply Date";
                    e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                }
                else if (d == "from_date")
                {
                    e.Row.Cells[i].Text = "From Date";
                    e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                }
                else if (d == "to_date")
                {
                    e.Row.Cells[i].Text = "To Date";
                    e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                }
                else if (d == "days")
                {
                    e.Row.Cells[i].Text = "Apply Days";
                    e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                }
                else if (d == "app_days")
                {
                    e.Row.Cells[i].Text = "Apply Days";
                    e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                }
                else if (d == "remarks")
                {
                    e.Row.Cells[i].Text = "Remarks";
                    e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                }
                else if (d == "adminfeedback")
                {
                    e.Row.Cells[i].Text = "Admin Feedback";
                    e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                }
                else if (d == "appstate")
                {
                    e.Row.Cells[i].Text = "Status";
                    e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                }
                else if (d == "halftype1" || d == "halftype2")
                    e.Row.Cells[i].Visible = false;
                else if (d == "approveddate")
                {
                    e.Row.Cells[i].Text = "Approve Date";
                    e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                }
                else if (d == "leavetype")
                {
                    e.Row.Cells[i].Text = "Leave Type";
                    e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            if (this.cboReports.Text == "For Cancellation")
                e.Row.Cells[0].Enabled = false;

            // The from date is formatted and followed by a bold short day name. A Monday gives
            // DayOfWeek "Monday", and Substring(0, 3) turns it into "Mon".
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[3].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6) + "</br> <b>" + Convert.ToDateTime(e.Row.Cells[4].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
            // Val reads the leading number: "1.5" shows as "1.50". An empty cell rendered as
            // "&nbsp;" gives 0, shown as "0.00".
            e.Row.Cells[5].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[5].Text + ""));

            // The grid renders empty values as "&nbsp;". Both half-type columns annotate the To
            // Date cell: F on the first and S on the second adds "<br>1st Half<br>2nd Half".
            if (e.Row.Cells[9].Text != "&nbsp;")
                if (e.Row.Cells[9].Text == "F")
                    e.Row.Cells[4].Text = e.Row.Cells[4].Text + "<br>1st Half";
                else if (e.Row.Cells[9].Text == "S")
                    e.Row.Cells[4].Text = e.Row.Cells[4].Text + "<br>2nd Half";

            if (e.Row.Cells[10].Text != "&nbsp;")
                if (e.Row.Cells[10].Text == "F")
                    e.Row.Cells[4].Text = e.Row.Cells[4].Text + "<br>1st Half";
                else if (e.Row.Cells[10].Text == "S")
                    e.Row.Cells[4].Text = e.Row.Cells[4].Text + "<br>2nd Half";

            // The half-type cells are hidden only after their values have been copied into the To
            // Date cell.
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;

            // The approved date uses the same format code as the other dates.
            e.Row.Cells[11].Text = GlobalFunctions.FormatDate(e.Row.Cells[11].Text, 6);
            e.Row.Cells[13].Visible = false;
        }
    }

    /// <summary>
    /// Rebinds so the grid re-queries SqlDataSource1 for the page it has moved to.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGridData();
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET only accepts a theme change before that stage
    /// ends.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The first-day type list always stays enabled here; only its half-type list follows it. The
    /// second-day controls are changed only when the to date is after the from date. A single-day
    /// range leaves them as they were. DisableDPType runs last so the setup restrictions override
    /// these choices.
    /// </summary>
    private void EnableDisableControl()
    {
        if (dpType1.Value == "Full")
        {
            dpType1.Disabled = false;
            dpHalfType1.Enabled = false;
            lblHalfType1.Enabled = false;
        }
        else
        {
            dpType1.Disabled = false;
            dpHalfType1.Enabled = true;
            lblHalfType1.Enabled = true;
        }


        // Example: from 01 to 03 with dpType2 "Full" disables dpType2 and its half type; with
        // "Half" it enables both.
        if (DateTime.Compare(Convert.ToDateTime(txtToDate.Text), Convert.ToDateTime(txtFromDate.Text)) > 0)
            if (dpType2.Value == "Full")
            {
                dpType2.Disabled = true;
                dpHalfType2.Enabled = false;
                lblHalfType2.Enabled = false;
            }
            else
            {
                dpType2.Disabled = false;
                dpHalfType2.Enabled = true;
                lblHalfType2.Enabled = true;
            }

        DisableDPType();
    }

    /// <summary>
    /// Loads the chosen row into the detail view. The block runs only if obj has not yet been
    /// created during this request.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (obj == null)
            {
                // The detail fields are cleared first. HdnTransNo goes back to "0", the value
                // saved as TransNo when the row is an original application.
                this.lblApproveDt.Text = "";
                this.txtFromDate.Text = "";
                this.txtToDate.Text = "";
                this.lblFromDt.Text = "";
                this.lblToDt.Text = "";
                this.lblFromDay.Text = "";
                this.lblToDay.Text = "";
                this.lblReason.Text = "";
                this.lblFeedback.Text = "";
                this.lblAppDays.Text = "";
                this.lblLeaveType.Text = "";
                this.lblAppDt.Text = "";
                this.HdnTransNo.Value = "0";
                this.lblApproveDt.Text = "";
                obj = new EmpLeaveApp();

                // Outside "For Cancellation", rows that CheckEditable disabled also disable Save,
                // so non-editable requests open read-only.
                if (this.cboReports.Text != "For Cancellation")
                    if (GridView1.SelectedRow.Cells[0].Enabled == false)
                        btnSave.Enabled = false;
                    else
                    {
                        btnSave.Enabled = true;

                    }
                else
                {
                    btnSave.Enabled = true;
                }

                lblTransLabel.Visible = true;
                lblTransID.Visible = true;

                // An empty referenced id ("&nbsp;") means the row is an original application: it
                // is loaded by its own id and HdnTransNo stays "0". Otherwise the row is a
                // cancellation request. The original it references (cell 13) is loaded into the
                // labels, HdnTransNo keeps the request id for saving, and trAppId shows both ids.
                if (GridView1.SelectedRow.Cells[13].Text == "&nbsp;")
                {
                    obj.TransNo = (int)Math.Round(Conversion.Val((GridView1.SelectedRow.Cells[2].Text)));
                    lblDtlsApp.Text = GridView1.SelectedRow.Cells[2].Text;
                    trAppId.Visible = false;
                    lblAppId.Text = GridView1.SelectedRow.Cells[2].Text;
                    this.HdnTransNo.Value = "0";
                }
                else
                {
                    obj.TransNo = (int)Math.Round(Conversion.Val((GridView1.SelectedRow.Cells[13].Text)));
                    lblAppId.Text = GridView1.SelectedRow.Cells[13].Text;
                    this.HdnTransNo.Value = GridView1.SelectedRow.Cells[2].Text;
                    trAppId.Visible = true;
                    lblApp_ID.Text = GridView1.SelectedRow.Cells[2].Text;
                    lblDtlsApp.Text = GridView1.SelectedRow.Cells[13].Text;
                }


                // SLMode is 2 only when SL half mode is "1" and dpSLMode starts with "F" (Full);
                // every other case gives 1. The single & evaluates both sides.
                if (this.hdnSLHalfMode.Value == "1" & Strings.Left(this.dpSLMode.Text, 1) == "F")
                    obj.SLMode = 2;
                else
                    obj.SLMode = 1;

                // If the load fails, the detail labels stay cleared, but the code below still
                // disables the leave type and opens the detail view.
                if (obj.CallFill_LeaveApp(ref ErrorMsg))
                {
                    this.lblAppDt.Text = GlobalFunctions.FormatDate(obj.AppDate, 6);
                    this.lblFromDt.Text = GlobalFunctions.FormatDate(obj.LeaveFromDate, 6);
                    this.lblToDt.Text = GlobalFunctions.FormatDate(obj.LeaveToDate, 6);
                    this.lblReason.Text = obj.Remarks;
                    this.lblFeedback.Text = obj.AdminFeedback;
                    lblAppDays.Text = Conversion.Val(Convert.ToString(obj.AppDay) + "").ToString();
                    this.lblApproveDt.Text = GlobalFunctions.FormatDate(obj.ApprovedDate.Value, 6);


                    // The label takes the first leave count above zero in this fixed order. For
                    // example, PL 0 and CL 1.5 give "CL". btnSave_Click1 uses this label to decide
                    // which count field receives the day total.
                    if (obj.PL > 0)
                        lblLeaveType.Text = "PL";
                    else if (obj.CL > 0)
                        lblLeaveType.Text = "CL";
                    else if (obj.SL > 0)
                        lblLeaveType.Text = "SL";
                    else if (obj.LWP > 0)
                        lblLeaveType.Text = "LWP";
                    else if (obj.OTH > 0)
                        lblLeaveType.Text = "OL";
                    else if (obj.CO > 0)
                        lblLeaveType.Text = "CO";
                    else if (obj.COPlus > 0)
                        lblLeaveType.Text = "CO+";
                    else if (obj.L1 > 0)
                        lblLeaveType.Text = "L1";
                    else if (obj.L2 > 0)
                        lblLeaveType.Text = "L2";
                    else if (obj.L3 > 0)
                        lblLeaveType.Text = "L3";
                    else if (obj.L4 > 0)
                        lblLeaveType.Text = "L4";
                    else if (obj.L5 > 0)
                        lblLeaveType.Text = "L5";

                    // dpLeaveType holds the internal type code. CheckExcludeWeeklyOff and
                    // ValidateLeaveApplication read it.
                    dpLeaveType.Text = obj.AppType;

                    // The user-defined type list holds a single item: its text is the display name
                    // and its value is the type code. DisableDPType and the save checks compare
                    // that value.
                    this.dpUDLeaveType.Items.Clear();
                    this.dpUDLeaveType.Items.Add(new ListItem(obj.UserAppType, obj.AppType));
                    this.dpUDLeaveType.SelectedItem.Text = obj.UserAppType;

                    this.lblLeaveTypeDisplay.Text = obj.UserAppType;

                    // The original first- and last-day types are kept in labels so btnSave_Click1
                    // can require matching half types.
                    this.lblDAType1.Text = obj.Type1;
                    this.lblHalfDAType1.Text = obj.HalfType1;
                    this.lblDAType2.Text = obj.Type2;
                    this.lblHalfDAType2.Text = obj.HalfType2;

                    // Half-day markers are appended to the days label the same way the grid
                    // appends them to the To Date cell.
                    if (this.lblHalfDAType1.Text == "F")
                        this.lblAppDays.Text = this.lblAppDays.Text + "<br/> 1st Half";
                    else if (this.lblHalfDAType1.Text == "S")
                        this.lblAppDays.Text = this.lblAppDays.Text + "<br/> 2nd Half";

                    if (this.lblHalfDAType2.Text == "F")
                        this.lblAppDays.Text = this.lblAppDays.Text + "<br/> 1st Half";
                    else if (this.lblHalfDAType2.Text == "S")
                        this.lblAppDays.Text = this.lblAppDays.Text + "<br/> 2nd Half";

                    // For a cancellation request row, obj is reloaded with the request's own id.
                    // From here on the edit fields and remarks show the request's values, while
                    // the labels above keep the original application's values.
                    if ((GridView1.SelectedRow.Cells[13].Text) != "&nbsp;")
                    {
                        obj.TransNo = (int)Math.Round(Conversion.Val((GridView1.SelectedRow.Cells[2].Text)));
                        obj.CallFill_LeaveApp(ref ErrorMsg);
                        this.txtRemark.Text = obj.Remarks;
                    }

                    this.txtFromDate.Text = GlobalFunctions.FormatDate(obj.LeaveFromDate, 6);
                    this.txtToDate.Text = GlobalFunctions.FormatDate(obj.LeaveToDate, 6);

                    this.lblFromDay.Text = Microsoft.VisualBasic.DateAndTime.WeekdayName((int)Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtFromDate.Text),
                                                    FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
                    this.lblToDay.Text = Microsoft.VisualBasic.DateAndTime.WeekdayName((int)Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtToDate.Text),
                                                    FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
                    // "F" maps to Full and anything else to Half. SelectedIndex is set to match: 0
                    // is Full and 1 is Half, as EmptyFill added them.
                    this.dpType1.Value = (Interaction.IIf(obj.Type1 == "F", "Full", "Half")).ToString();

                    if (dpType1.Value == "Full")
                        dpType1.SelectedIndex = 0;
                    else
                        dpType1.SelectedIndex = 1;

                    // An empty half type is treated as First, and an empty second-day type as
                    // Full.
                    this.dpHalfType1.Text = (Interaction.IIf(obj.HalfType1 == "F" | obj.HalfType1 == "", "First", "Second")).ToString();
                    this.dpType2.Value = (Interaction.IIf(obj.Type2 == "F" | obj.Type2 == "", "Full", "Half")).ToString();

                    if (dpType2.Value == "Full")
                        dpType2.SelectedIndex = 0;
                    else
                        dpType2.SelectedIndex = 1;

                    dpHalfType2.Text = (Interaction.IIf(obj.HalfType2 == "F" | obj.HalfType2 == "", "First", "Second")).ToString();
                    // lblDays takes the loaded day count; btnSave_Click1 saves it into the chosen
                    // leave type's field.
                    this.lblDays.Value = Conversion.Val(Convert.ToString(obj.AppDay) + "").ToString();

                    // Runs again after the type lists are set so the half-type controls match the
                    // loaded application.
                    EnableDisableControl();

                    // For a multi-day range, dpType2 is re-enabled even when it is Full, so the
                    // last day can be switched to Half. DisableDPType below can still disable it.
                    if (DateTime.Compare(Convert.ToDateTime(txtToDate.Text), Convert.ToDateTime(txtFromDate.Text)) > 0)
                        this.dpType2.Disabled = false;

                }

                // The leave type is locked; only the dates, day types and remarks remain editable.
                this.dpLeaveType.Enabled = false;
                this.DisableDPType();

                // The status HTML is requested for the current TransNo, which is the request id
                // when a cancellation row was reloaded above.
                objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["provider"]));
                this.ltrApplicationStatus.Text = objWorkflow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(obj.TransNo)), Convert.ToInt32(1), "emp");
                this.MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ex)
        {
            // An exception ends the handler without a message; the view stays whichever one was
            // active at that point.
            ex.ToString();
        }
    }

    /// <summary>
    /// Runs after each bind. CheckEditable is reached only when rows exist, otherwise the
    /// empty-list message is shown.
    /// </summary>
    protected void GridView1_DataBound(Object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Text = "";
            CheckEditable();
        }
        else
        {
            lblMsg.Text = "No details available";
        }
    }

    /// <summary>
    /// Rebinds for the newly chosen report, then sets the menu and notes. The Delete menu appears
    /// only outside "For Cancellation".
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillGridData();

        if (this.cboReports.Text == "For Cancellation")
        {
            this.Menu1.Visible = false;
            this.pnlNote.Visible = true;
        }
        else
        {
            this.Menu1.Visible = true;
            this.pnlNote.Visible = false;
        }


        // Every report except History shows a note. Any other text, including History, hides both
        // note blocks.
        this.divNote.Visible = true;
        this.divHead.Visible = true;

        if (this.cboReports.Text == "For Cancellation")
        {
            if (this.hdnReqType.Value == "LEAVE")
                this.divNote.InnerHtml = "Following are the list of leaves which are applied and already approved, Which can be requested for cancellation";
            else if (this.hdnReqType.Value == "OD")
                this.divNote.InnerHtml = "Following are the list of OD which are applied and already approved, Which can be requested for cancellation";
            else if (this.hdnReqType.Value == "CO+")
                this.divNote.InnerHtml = "Following are the list of CO+ which are applied and already approved, Which can be requested for cancellation";
        }

        else if (this.cboReports.Text == "Recent Applications")
            this.divNote.InnerHtml = "List of  Cancellation applied by you which are pending to approve";
        else if (this.cboReports.Text == "Cancelled Approved Applications")
            this.divNote.InnerHtml = "List of Cancellation request which are approved";
        else if (this.cboReports.Text == "Rejected Applications")
            this.divNote.InnerHtml = "List of Cancellation request which are rejected (Cancellation request once rejected cannot be re-applied for cancellation)";
        else if (this.cboReports.Text == "Lapsed Applications")
            this.divNote.InnerHtml = "List of Cancellation request which are lapsed (Cancellation request once lapsed cannot be re-applied for cancellation)";
        else
        {
            this.divNote.InnerHtml = "";
            this.divNote.Visible = false;
            this.divHead.Visible = false;
        }
    }

    /// <summary>
    /// Checking the header box checks only rows whose checkbox cell is enabled, leaving
    /// non-editable rows alone. Unchecking clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox objCheckBox;
        // Needs a header row holding chkAll; the loops then find chkItem in each data row.
        CheckBox objchkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        int Cnt;
        if (objchkAll.Checked == true)
        {
            for (Cnt = 0; Cnt <= GridView1.Rows.Count - 1; Cnt++)
            {
                objCheckBox = (CheckBox)GridView1.Rows[Cnt].FindControl("chkItem");
                if (GridView1.Rows[Cnt].Cells[0].Enabled == true)
                    objCheckBox.Checked = true;
            }
        }
        else
        {
            for (Cnt = 0; Cnt <= GridView1.Rows.Count - 1; Cnt++)
            {
                objCheckBox = (CheckBox)GridView1.Rows[Cnt].FindControl("chkItem");
                objCheckBox.Checked = false;
            }
        }
    }

    /// <summary>
    /// Deletes each checked row by its id in cell 2. The first failed delete sends the user to
    /// ErrorPage.aspx, and later rows are not attempted.
    /// </summary>
    protected void btnDelete_Click()
    {
        CheckBox objchk;
        string sReturnMsg = "";
        int Cnt;
        bool blncheck = false, blnSelected = false;
        try
        {
            if (obj == null)
                obj = new EmpLeaveApp();

            for (Cnt = 0; Cnt <= GridView1.Rows.Count - 1; Cnt++)
            {
                objchk = (CheckBox)GridView1.Rows[Cnt].FindControl("chkItem");

                if (objchk.Checked)
                {
                    // blnSelected records that any row was checked; blncheck records that at least
                    // one delete succeeded.
                    blnSelected = true;
                    obj.TransNo = (int)Math.Round(Conversion.Val((GridView1.Rows[Cnt].Cells[2].Text)));

                    if (!obj.DeleteLeaveApp(ref sReturnMsg))
                    {
                        Message.ShowError(this, sReturnMsg, "Error");
                        Response.Redirect("~/ErrorPage.aspx");
                    }
                    else
                    {
                        blncheck = true;
                    }
                }
            }
            // With nothing checked, only an info message is shown.
            if (!blnSelected)
                Message.ShowInfo(this, "Please select a record.", "Info");

            // The grid is rebound only when something was deleted.
            if (blncheck)
                fillGridData();
        }
        catch (Exception ex)
        {
            // The exception is stored globally before redirecting, for the error page to read.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Fill Data Into Grid
    /// </summary>
    /// <remarks></remarks>
    private void fillGridData()
    {
        // Configures SqlDataSource1 through ApprovedLeaveList for the current employee and report,
        // then binds. Leave requests pass "---" with no request type; OD and CO+ pass "O" together
        // with hdnReqType. DataBind raises RowDataBound for each row and then DataBound, which
        // runs CheckEditable.
        if (obj == null)
            obj = new EmpLeaveApp();

        obj.EmpCode = General.GetCurrentEmp();

        if (this.hdnLeaveAppType.Value == "L")

            obj.ApprovedLeaveList(ref SqlDataSource1, cboReports.Text, "---", "");
        else
            if (this.hdnLeaveAppType.Value == "O")

            obj.ApprovedLeaveList(ref SqlDataSource1, cboReports.Text, "O", this.hdnReqType.Value);

        GridView1.DataBind();
    }

    /// <summary>
    /// Only a menu item whose trimmed text is "Delete" does anything.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Delete")
            btnDelete_Click();
    }

    #endregion

    /// <summary>
    /// Saves a cancellation request. The steps are: reload setup, decide auto-approval, check the
    /// workflow, weekly off and holidays, the date range, the processed month and CO usage, fill
    /// the record, check for duplicate cancellations, half-day rules, leave rules, day lock and
    /// half-type consistency, and finally save. Each failed check shows an error and stops; the
    /// invalid date selection does so through an else instead of a return.
    /// </summary>
    protected void btnSave_Click1(object sender, EventArgs e)
    {
        DataSet ds;
        string sReturn = "";
        string AutoApprove = "";

        // The setup flags are reloaded and the hidden fields rewritten, so the checks below use
        // current server settings.
        objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetup.WebUserSetup();
        this.empCode.Value = Convert.ToString(General.GetCurrentEmp());
        this.hdnLeaveCancelAutoApprove.Value = objUserSetup.LeaveCancelAutoApprove;
        this.hdnSLHalfMode.Value = objUserSetup.SLHalfMode;
        this.hdnRestrictODforHalfDay.Value = objUserSetup.RestrictODforHalfDay;
        this.hdnDisableHalfDayLeave.Value = Convert.ToString(objUserSetup.DisableHalfDayLeave + "");
        this.hdnRestrictLeaveCancelForProcMnth.Value = Convert.ToString(objUserSetup.RestrictLeaveCnclForProcMnth + "");
        this.hdnRestrictforTypeHalfDayLeave.Value = Convert.ToString(objUserSetup.DisableforTypeHalfDayLeave + "");

        // Auto-approval uses the setup value only when both original dates are after today. With
        // today the 10th, a leave from the 12th to the 14th takes the setup value, while the 9th
        // to the 12th gives "N". If either label is empty, AutoApprove stays "", which is not "Y".
        if (lblFromDt.Text.Trim() != string.Empty && lblToDt.Text.Trim() != string.Empty)
            if (DateTime.Compare(Convert.ToDateTime(lblFromDt.Text), DateTime.Now.Date) > 0 & DateTime.Compare(Convert.ToDateTime(lblToDt.Text), DateTime.Now.Date) > 0)
                AutoApprove = hdnLeaveCancelAutoApprove.Value;
            else
                AutoApprove = "N";

        // A fresh local object is used for the save; the page field is not touched.
        EmpLeaveApp obj;
        objWorkflow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["provider"]));
        // Approvers must be defined for this employee, and the workflow rules must validate,
        // before anything else is checked.
        if (!objWorkflow.ValidateWorkflow(1, Convert.ToInt32(empCode.Value)))
        {
            Message.ShowError(this, "* Approvers are not define for you, Contact your administrator.", "Error");
            return;
        }
        else
        {
            if (!objWorkflow.ValidateWorkflowRule(1))
            {
                Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }
            else
            {
                // The day names are refreshed from the posted dates so they stay correct if a
                // check below fails.
                this.lblFromDay.Text = Microsoft.VisualBasic.DateAndTime.WeekdayName((int)Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtFromDate.Text),
                                                      FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
                this.lblToDay.Text = Microsoft.VisualBasic.DateAndTime.WeekdayName((int)Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtToDate.Text),
                                                    FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);

                // Applies only to leave requests (not OD or CO+) whose type has the "WO/PH"
                // setting. For those, neither end of the range may be a weekly off or a paid
                // holiday.
                if (this.hdnLeaveAppType.Value != "O")
                    if (CheckExcludeWeeklyOff(this.hdnExcWeeklyOffPH.Value))
                    {
                        if (this.hdnWeeklyOff.Value != "")
                        {
                            // The key is "," + weekday (1 for Sunday) + WeekNumber of the day of
                            // the month + ",". It is matched against the comma-wrapped list built
                            // in Page_Load.
                            if (this.hdnWeeklyOff.Value.Contains((",") + Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtFromDate.Text), FirstDayOfWeek.Sunday).ToString()
                                    + SpineCommon.GlobalFunctions.WeekNumber(Convert.ToDateTime(txtFromDate.Text).Day).ToString() + ","))
                            {
                                Message.ShowError(this, "* From date is not allowed, if it is weekly off.", "Error");
                                return;
                            }
                            if (this.hdnWeeklyOff.Value.Contains((",") + Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(this.txtToDate.Text), FirstDayOfWeek.Sunday)
                                + SpineCommon.GlobalFunctions.WeekNumber(Convert.ToDateTime(this.txtToDate.Text).Day).ToString() + ","))
                            {
                                Message.ShowError(this, "* To date is not allowed, if it is weekly off.", "Error");
                                return;
                            }
                        }

                        if (this.hdnPH.Value != "")
                        {
                            // Paid holidays are matched on the date box text exactly as typed.
                            if (this.hdnPH.Value.Contains(("," + this.txtFromDate.Text + ",")))
                            {
                                Message.ShowError(this, "* From date is not allowed, if it is paid holiday.", "Error");
                                return;
                            }
                            if (this.hdnPH.Value.Contains(("," + this.txtToDate.Text + ",")))
                            {
                                Message.ShowError(this, "* To date is not allowed, if it is paid holiday.", "Error");
                                return;
                            }
                        }
                    }

                // The upper limit starts as the original to date. If ValidateLeaveforCancel
                // returns a non-null MaxToDate for the original application in lblAppId, that
                // value replaces it.
                DateTime dLeaveToDate = Convert.ToDateTime(lblToDt.Text);
                obj = new EmpLeaveApp();
                obj.EmpCode = Convert.ToInt32(empCode.Value);

                ds = obj.ValidateLeaveforCancel(ref sReturn, Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), Convert.ToInt32(lblAppId.Text));

                if (ds != null)
                    if (ds.Tables[0].Rows.Count != 0)
                        if (!Information.IsDBNull(ds.Tables[0].Rows[0]["MaxToDate"]))
                            dLeaveToDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["MaxToDate"]);

                // At least one end must match the original. With an original of 1 to 5, 2 to 5
                // passes but 2 to 4 is rejected.
                if (!(DateTime.Compare(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(lblFromDt.Text)) == 0 ||
                    DateTime.Compare(Convert.ToDateTime(txtToDate.Text), Convert.ToDateTime(lblToDt.Text)) == 0))
                    Message.ShowError(this, "* Invalid date selection. From date or End date should be same as approved leave date. ", "Error");
                else
                {
                    // Both dates must also lie between the original from date and dLeaveToDate.
                    // With an original of 1 to 5 and a limit of 5, 3 to 5 passes and 3 to 6 fails.
                    if (!((DateTime.Compare(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(lblFromDt.Text)) == 0 ||
                        (DateTime.Compare(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(lblFromDt.Text)) >= 0 && DateTime.Compare(Convert.ToDateTime(txtFromDate.Text), dLeaveToDate) <= 0))

                        && (DateTime.Compare(Convert.ToDateTime(txtToDate.Text), dLeaveToDate) == 0 ||
                        (DateTime.Compare(Convert.ToDateTime(txtToDate.Text), Convert.ToDateTime(lblFromDt.Text)) >= 0 && DateTime.Compare(Convert.ToDateTime(txtToDate.Text), dLeaveToDate) <= 0))))
                    {
                        Message.ShowError(this, "* Invalid date selection.", "Error");
                        return;
                    }

                    // With the restriction set to "Y", the month containing the original from date
                    // must not be processed for salary.
                    if (this.hdnRestrictLeaveCancelForProcMnth.Value == "Y")

                        if (obj.MonthProcessed(General.GetCurrentEmp(), Convert.ToDateTime(lblFromDt.Text)))
                        {
                            Message.ShowError(this, "* Cancellation is not allowed as salary month is processed for applied date(s).", "Error");
                            return;
                        }

                    // For CO, the stored CO day total must equal lblDays; otherwise the
                    // cancellation would be partial and is refused. A stored 2 against a requested
                    // 1.5 is refused.
                    if (this.dpUDLeaveType.SelectedItem.Value == "CO")
                    {
                        string lDays = string.Empty;
                        string lAppDay = lblDays.Value;
                        ds = obj.ValidateLeaveforCOCancel(ref sReturn, Convert.ToInt32(lblAppId.Text));

                        if (ds != null)
                            if (ds.Tables[0].Rows.Count != 0)
                            {
                                lDays = Convert.ToString(ds.Tables[0].Rows[0]["AppDay"]);
                                if (Conversion.Val(lDays + "") != Conversion.Val(lAppDay + ""))
                                {
                                    Message.ShowError(this, "Partial " + this.dpUDLeaveType.SelectedItem.Text + " Leave Cancellation is not allowed as CO+ adjustment date is used.", "Error");
                                    return;
                                }
                            }
                    }

                    // Runs again so the enabled and disabled flags match the posted types, because
                    // those flags decide which type fields are saved below.
                    EnableDisableControl();
                    // HdnTransNo is 0 for a new request, or the request id when an existing
                    // cancellation row was opened.
                    obj.TransNo = Convert.ToInt32(this.HdnTransNo.Value);
                    obj.EmpCode = Convert.ToInt32(this.empCode.Value);
                    obj.LeaveFromDate = Convert.ToDateTime(this.txtFromDate.Text);
                    obj.LeaveToDate = Convert.ToDateTime(this.txtToDate.Text);
                    obj.AppDay = Convert.ToSingle(this.lblDays.Value);
                    // Only the first letter is stored: "F" for Full and "H" for Half.
                    obj.Type1 = Strings.Left(this.dpType1.Items[dpType1.SelectedIndex].Value, 1);
                    obj.HalfType1 = Strings.Left(this.dpHalfType1.Text, 1);

                    // A half type is stored only when its control is enabled; otherwise it is
                    // blank.
                    if (this.dpHalfType1.Enabled)
                        obj.HalfType1 = Strings.Left(this.dpHalfType1.Text, 1);
                    else
                        obj.HalfType1 = "";

                    if (!dpType2.Disabled)
                        obj.Type2 = Strings.Left(this.dpType2.Items[dpType2.SelectedIndex].Value, 1);
                    else
                        obj.Type2 = "";

                    if (this.dpHalfType2.Enabled)
                        obj.HalfType2 = Strings.Left(this.dpHalfType2.Text, 1);
                    else
                        obj.HalfType2 = "";

                    // These are the values for a new request. The auto-approve branch below
                    // changes the status, flag and transaction type.
                    obj.AppFlag = "I";
                    obj.IsEditable = "Y";
                    obj.LeaveType = (Interaction.IIf(this.hdnLeaveAppType.Value == "O", "O", "---")).ToString();
                    obj.TransType = "N";
                    // Today's date passes through the page's date format and back to a date before
                    // it is stored.
                    obj.AppDate = Convert.ToDateTime(GlobalFunctions.FormatDate(DateTime.Today.Date, 6));
                    obj.AppStatus = "I";
                    obj.AppType = dpLeaveType.Text;
                    obj.UserAppType = dpUDLeaveType.SelectedItem.Text;

                    // Remarks are cut to their first 255 characters.
                    if (this.txtRemark.Text.Length > 255)
                        obj.Remarks = this.txtRemark.Text.Substring(0, 255);
                    else
                        obj.Remarks = this.txtRemark.Text;

                    // The day total goes into the field of the original leave type from
                    // lblLeaveType, leaving all other counts at their defaults. "CO-" is treated
                    // like CO. L1 to L5 are converted to double, the others to single.
                    if (lblLeaveType.Text == "PL")
                        obj.PL = Convert.ToSingle(this.lblDays.Value);
                    else if (lblLeaveType.Text == "CL")
                        obj.CL = Convert.ToSingle(this.lblDays.Value);
                    else if (lblLeaveType.Text == "SL")
                        obj.SL = Convert.ToSingle(this.lblDays.Value);
                    else if (lblLeaveType.Text == "OL")
                        obj.OTH = Convert.ToSingle(this.lblDays.Value);
                    else if (lblLeaveType.Text == "LWP")
                        obj.LWP = Convert.ToSingle(this.lblDays.Value);
                    else if (lblLeaveType.Text == "CO" || lblLeaveType.Text == "CO-")
                        obj.CO = Convert.ToSingle(this.lblDays.Value);
                    else if (lblLeaveType.Text == "CO+")
                        obj.COPlus = Convert.ToSingle(this.lblDays.Value);
                    else if (lblLeaveType.Text == "L1")
                        obj.L1 = Convert.ToDouble(this.lblDays.Value);
                    else if (lblLeaveType.Text == "L2")
                        obj.L2 = Convert.ToDouble(this.lblDays.Value);
                    else if (lblLeaveType.Text == "L3")
                        obj.L3 = Convert.ToDouble(this.lblDays.Value);
                    else if (lblLeaveType.Text == "L4")
                        obj.L4 = Convert.ToDouble(this.lblDays.Value);
                    else if (lblLeaveType.Text == "L5")
                        obj.L5 = Convert.ToDouble(this.lblDays.Value);

                    // SLMode comes from dpSLMode only for SL; every other type gets 1.
                    if (this.dpLeaveType.Text == "SL")
                        if (this.hdnSLHalfMode.Value == "1" && Strings.Left(dpSLMode.Text, 1) == "F")
                            obj.SLMode = 2;
                        else
                            obj.SLMode = 1;
                    else
                        obj.SLMode = 1;


                    // RefTransNo links this request to the original application shown in lblAppId.
                    obj.RefTransNo = Convert.ToInt32(lblAppId.Text);

                    // Each end date is checked on its own against existing cancellations; either
                    // clash stops the save with the same message.
                    if (!obj.ValidateCancelDates(Convert.ToDateTime(txtFromDate.Text)))
                        Message.ShowError(this, "You have already applied leave cancellation for the selected period.", "Error");
                    else if (!obj.ValidateCancelDates(Convert.ToDateTime(txtToDate.Text)))
                        Message.ShowError(this, "You have already applied leave cancellation for the selected period.", "Error");

                    else
                    {
                        // Half-day rules. For LEAVE, a type listed in the disable setting with
                        // restriction "B" may not be cancelled as a half day. For OD, the
                        // restriction applies when the flag is "Y". A day count containing ".5",
                        // such as "1.5", also counts as a half day.
                        if (this.hdnReqType.Value == "LEAVE")
                        {
                            if (dpUDLeaveType.Items.Count > 0 && !(hdnDisableHalfDayLeave.Value.Trim() == string.Empty))
                                if (this.hdnDisableHalfDayLeave.Value.Contains(dpUDLeaveType.SelectedValue))
                                    if (this.hdnRestrictforTypeHalfDayLeave.Value == "B")
                                        if (dpType1.Value == "Half" || dpType2.Value == "Half" || lblDays.Value.Contains(".5"))
                                        {
                                            Message.ShowError(this, "Leave Cancellation for half day is not allowed.", "Error");
                                            return;
                                        }
                        }
                        else if (this.hdnReqType.Value == "OD")
                            if (this.hdnRestrictODforHalfDay.Value == "Y")
                                if (dpType1.Value == "Half" || dpType2.Value == "Half" || lblDays.Value.Contains(".5"))
                                {
                                    Message.ShowError(this, "OD Cancellation for half day is not allowed.", "Error");
                                    return;
                                }

                        // The validator writes its message into errMsg, which is shown in
                        // lblErrMsg. The generic popup appears only when it gave no message.
                        string errMsg = this.lblErrMsg.Text;
                        bool isValid = obj.ValidateLeaveApplication(Convert.ToInt32(this.empCode.Value), this.txtFromDate.Text.ToString(),
                        this.txtToDate.Text.ToString(), dpLeaveType.Text, Session["EmpGrade"].ToString(), ref errMsg, true, 0, obj.TransNo);
                        this.lblErrMsg.Text = errMsg;

                        if (isValid)
                            this.lblErrMsg.Text = "";
                        else
                        {
                            if (this.lblErrMsg.Text == "")
                                Message.ShowError(this, "* Fail to validate leave rules.\r\n Contact your administrator.", "Error");
                            return;
                        }

                        // On auto-approval the record is saved already approved, with the current
                        // user as final approver and a fixed feedback text. AppFlag and TransType
                        // are cleared.
                        if (AutoApprove == "Y")
                        {
                            obj.AppStatus = "A";
                            obj.IsLeaveCancelAutoApprove = true;
                            obj.FinalApproverEmpCode = General.GetCurrentEmp();
                            obj.AdminFeedback = "[Cancellation Auto Approve]";
                            obj.AppFlag = null;
                            obj.TransType = null;
                        }
                        else
                        {
                            obj.IsLeaveCancelAutoApprove = false;
                        }

                        objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

                        // Dates locked by the admin for this employee cannot be cancelled.
                        if (objAtten.chkIsDayLock(SpineCommon.General.GetCurrentEmp(), Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text)))
                        {
                            Message.ShowError(this, "* Can not apply for " + this.lblHeader.Text + " as selected date is locked by admin.", "Error");
                            return;
                        }

                        // With restriction "B", when the original's first day was a half day and
                        // the cancellation starts on that day, the first-day type and half must
                        // match it. An original "H"/"F" cancelled as Full is refused.
                        if (this.hdnRestrictforTypeHalfDayLeave.Value == "B")
                            if (!(lblHalfDAType1.Text.Trim() == "") && DateTime.Compare(Convert.ToDateTime(lblFromDt.Text), Convert.ToDateTime(this.txtFromDate.Text)) == 0)
                                if (!((lblDAType1.Text) == (Strings.Left(dpType1.Value, 1))) || !(lblHalfDAType1.Text.Trim() == Strings.Left(dpHalfType1.SelectedValue, 1)))
                                {
                                    Message.ShowError(this, "* " + this.lblHeader.Text + " Half Type Should be same as Existing Application Half Type.", "Error");
                                    return;
                                }

                        // When the original's last day was a half day and a multi-day cancellation
                        // ends on that day, the second-day type and half must match it.
                        if (!(lblHalfDAType2.Text.Trim() == "") && !(DateTime.Compare(Convert.ToDateTime(lblToDt.Text), Convert.ToDateTime(this.txtFromDate.Text)) == 0)
                            && DateTime.Compare(Convert.ToDateTime(lblToDt.Text), Convert.ToDateTime(this.txtToDate.Text)) == 0)
                            if (!((lblDAType2.Text) == (Strings.Left(dpType2.Value, 1))) || !(lblHalfDAType2.Text.Trim() == Strings.Left(dpHalfType2.SelectedValue, 1)))
                            {
                                Message.ShowError(this, "* " + this.lblHeader.Text + " Half Type Should be same as Existing Application Half Type.", "Error");
                                return;
                            }

                        // A one-day cancellation on the original's last half day is checked
                        // against the first-day controls, since only those apply to a single day.
                        // The second-day fields are cleared.
                        if (!(lblHalfDAType2.Text.Trim() == "") && DateTime.Compare(Convert.ToDateTime(lblToDt.Text), Convert.ToDateTime(this.txtFromDate.Text)) == 0
                            && DateTime.Compare(Convert.ToDateTime(lblToDt.Text), Convert.ToDateTime(this.txtToDate.Text)) == 0)
                        {
                            obj.Type2 = "";
                            obj.HalfType2 = "";

                            if (!((lblDAType2.Text) == (Strings.Left(dpType1.Value, 1))) || !(lblHalfDAType2.Text.Trim() == Strings.Left(dpHalfType1.SelectedValue, 1)))
                            {
                                Message.ShowError(this, "* " + this.lblHeader.Text + " Half Type Should be same as Existing Application Half Type.", "Error");
                                return;
                            }
                        }

                        // Any one-day cancellation on the original to date saves without
                        // second-day type fields.
                        if (DateTime.Compare(Convert.ToDateTime(this.lblToDt.Text), Convert.ToDateTime(this.txtFromDate.Text)) == 0
                            && DateTime.Compare(Convert.ToDateTime(lblToDt.Text), Convert.ToDateTime(this.txtToDate.Text)) == 0)
                        {
                            obj.Type2 = "";
                            obj.HalfType2 = "";
                        }

                        // The last argument is true only for auto-approval. On success the list
                        // switches to "Recent Applications" and rebinds, so the new request
                        // appears.
                        if (!obj.SaveFill(false, ref sReturn, false, (Boolean)(Interaction.IIf(AutoApprove == "Y", true, false))))
                            Message.ShowError(this, sReturn, "Error");
                        else
                        {
                            Menu1.Visible = true;
                            cboReports.Text = "Recent Applications";
                            fillGridData();
                            ltrApplicationStatus.Text = string.Empty;
                            MultiView1.ActiveViewIndex = 0;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// For every report other than "For Cancellation", DataEditable returns ids whose first column
    /// is matched against cell 2 of each grid row. Each matching row is greyed and its checkbox
    /// cell disabled, which Save and chkAll_CheckedChanged respect. Its status cell is coloured by
    /// first letter: "R" or "L" goldenrod, "Q" red.
    /// </summary>
    private void CheckEditable()
    {
        DataRow dr;
        DataSet ds;
        string sReturn = "";

        try
        {
            if (this.cboReports.Text != "For Cancellation")
            {
                obj = new EmpLeaveApp();
                obj.EmpCode = General.GetCurrentEmp();
                ds = obj.DataEditable(ref sReturn, obj.EmpCode);

                foreach (DataRow dr_loopVariable in ds.Tables[0].Rows)
                {
                    dr = dr_loopVariable;
                    int i;
                    for (i = 0; i <= this.GridView1.Rows.Count - 1; i++)
                        if (dr[0].ToString() == this.GridView1.Rows[i].Cells[2].Text)
                        {
                            GridView1.Rows[i].Cells[0].Enabled = false;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;

                            if (Strings.Left(GridView1.Rows[i].Cells[7].Text, 1) == "R" || Strings.Left(GridView1.Rows[i].Cells[7].Text, 1) == "L")
                                GridView1.Rows[i].Cells[7].BackColor = System.Drawing.Color.Goldenrod;
                            else if (Strings.Left(GridView1.Rows[i].Cells[7].Text, 1) == "Q")
                                GridView1.Rows[i].Cells[7].BackColor = System.Drawing.Color.Red;
                        }
                }

                // A returned error redirects to the error page, but only after the rows have been
                // marked.
                if (sReturn != "")
                    Response.Redirect("~/ErrorPage.aspx");
            }
        }
        catch (Exception ex)
        {
            // Stored globally for the error page, as in btnDelete_Click.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns whether the selected leave type's setting equals "WO/PH". Splitting on both ";" and
    /// "^" gives alternating codes and settings, so the loop steps by 2. "PL^WO/PH;SL^X" splits to
    /// PL, WO/PH, SL, X: PL gives true, SL false. A type that is not found, or an empty string,
    /// gives false.
    /// </summary>
    public bool CheckExcludeWeeklyOff(string hdnExcWeeklyOffPH)
    {
        bool functionReturnValue = false;
        bool blnExcWeekleyOffPH = false;
        if (hdnExcWeeklyOffPH.Length > 0)
        {
            int Cnt = 0;
            string[] arrExcWeeklyOffPH = hdnExcWeeklyOffPH.Split(new Char[] { ';', '^' });
            for (Cnt = 0; Cnt <= arrExcWeeklyOffPH.Length - 1; Cnt += 2)
            {
                if ((arrExcWeeklyOffPH[Cnt]) == this.dpLeaveType.Text)
                {
                    if ((arrExcWeeklyOffPH[Cnt + 1]) == "WO/PH")
                        blnExcWeekleyOffPH = true;
                    // The search stops at the first matching code, whatever its setting.
                    break;
                }
            }
            functionReturnValue = blnExcWeekleyOffPH;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Disables every day-type and half-type control when the setup forbids half days. For LEAVE
    /// this applies when the selected type's code appears in the disable list; for OD it applies
    /// when the OD flag is "Y".
    /// </summary>
    private void DisableDPType()
    {
        if (this.hdnReqType.Value == "LEAVE")
        {
            if (dpUDLeaveType.Items.Count > 0 && !(hdnDisableHalfDayLeave.Value.Trim() == string.Empty))
                if (this.hdnDisableHalfDayLeave.Value.Contains(dpUDLeaveType.SelectedValue))
                {
                    dpType1.Disabled = true;
                    dpType2.Disabled = true;
                    dpHalfType1.Enabled = false;
                    dpHalfType2.Enabled = false;
                }
        }
        else if (this.hdnReqType.Value == "OD")
            if (this.hdnRestrictODforHalfDay.Value == "Y")
            {
                dpType1.Disabled = true;
                dpType2.Disabled = true;
                dpHalfType1.Enabled = false;
                dpHalfType2.Enabled = false;
            }
    }
}
