/*
 * Drives one page that both edits employee shift rosters and produces shift reports. The decoded
 * shftrpt value, kept in hdnRequest, chooses between the two. The decoded req value, kept in
 * hdnCallfrm, chooses hod or hr behaviour. Filter picks arrive in hidden fields whose change
 * handlers copy them into labels, and GetFilterCondition turns those labels into one SQL condition
 * for the data calls. In roster mode, btnOK_Click configures the data sources, GridView1 binding
 * fills and preselects a shift dropdown per employee and day, and btnSave_Click writes the chosen
 * shifts back. In report mode, btnOK_Click dispatches on dpReportType to a grid, a pivot table or
 * a local report, each in its own MultiView view.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using SpineCommon;
using SpineAttendance;
using BusinessAttendance;
using Reports_Setups;
using System.Collections.Generic;
using Microsoft.Reporting.WebForms;
using System.Linq;

public partial class ShiftRoster : System.Web.UI.Page
{
    /// <summary>
    /// These constants name the leading cell positions of a GridView1 row as the handlers below
    /// index them by literal. The hidden id sits in cell 1, the employee code in cell 2 and the
    /// name in cell 3, so day columns start at 4 and mChk takes position 0 before them.
    /// </summary>
    const Byte mChk = 0;
    const Byte mId = 1;
    const Byte mEmpCode = 2;
    const Byte mEmpName = 3;

    /// <summary>
    /// Shared builder that GetFilterCondition, GetSelectItems, fillMasterHeadWiseGrid,
    /// BindShiftListGrid and GetFilterForEmpwiseShiftRept each replace with a new instance. A
    /// caller must take sb.ToString() before calling another of them, or it reads the other
    /// method's text.
    /// </summary>
    private StringBuilder sb;
    private SpineAttendance.Shifts objShifts;
    /// <summary>
    /// First and last day of the month chosen in drpMonth and drpYear; fillgrid sets both and
    /// passes them to ShiftFill and LeaveFill.
    /// </summary>
    private DateTime firstDay;
    private DateTime lastDay;

    /// <summary>
    /// Holds the last loaded result. BindShiftListGrid must fill it before GridView2 binds, because
    /// GridView2_RowDataBound reads column names from it by cell position.
    /// </summary>
    private DataTable dt = null;
    /// <summary>
    /// Index of the first day column in GridView1 rows; btnSave_Click and GridView1_DataBound set
    /// it to 4 before looping over days.
    /// </summary>
    private int shiftIndex = 0;
    private int tempCount = 0;
    /// <summary>
    /// Per-row scratch values for GridView2_RowDataBound. The raw in and out times are captured
    /// while their cells are formatted, they then feed the total hours cell, and that cell's text
    /// feeds the half-day cell.
    /// </summary>
    private String ShiftInTime = String.Empty;
    private String ShiftOutTime = String.Empty;
    private String TotalWorkingHours = String.Empty;
    /// <summary>
    /// True only during the first, non-postback load; btnClearAll_Click reads it to leave
    /// ExtraGroupFilter alone while Page_Load sets the page up. Page fields are rebuilt on every
    /// request, so this and the other fields carry nothing between postbacks; values that must
    /// survive are kept in hidden fields and labels.
    /// </summary>
    private bool isPage_PostBack = false;
    private Shifts objShift = null;
    private int mYear = 0;
    private int mMonthNo = 0;
    private int mEmpcode = 0;
    private int noofDays = 0;
    private int mCount = 0;
    private string mFilter = "";
    private String Paralist = "";
    private string mMonthName = "";
    private string mLeaveTp = "";
    private string cell = "";
    private string tipfrm = "";
    private string tipto = "";
    /// <summary>
    /// Date column keys in dd-MMM-yy form, one per day of the chosen month. They serve both as
    /// dtAttenMaster column names and for matching shift and leave dates.
    /// </summary>
    private List<string> lstDays = null;
    /// <summary>
    /// Pivot table bound to GridView3, with columns Emp Code, emp_code and Name followed by one
    /// column per day.
    /// </summary>
    private DataTable dtAttenMaster = null;
    private DataSet dtEmpList = null;
    private DataTable dtEmpAtten = null;
    private DataTable dtEmpLeave = null;
    /// <summary>
    /// Attendance type codes loaded by fillgrid; GridView3_RowDataBound uses them to decide which
    /// runs of equal cells are merged.
    /// </summary>
    private DataSet dtLeaveTypeColor = null;
    private DataRow nwRow = null;
    private bool mIsHOD = false;
    private DailyAttendance objAtten = null;

    /// <summary>
    /// Clears all message labels on every request. On the first load only, it sets the default date
    /// window, grid page sizes and year list, and copies the decoded shftrpt and req query values
    /// into hidden fields so later postbacks still see them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErr.Text = "";
        lblErr0.Text = "";
        lblMsg.Text = "";
        lblErr1.Text = "";
        lblErr.Attributes.Remove("class");

        // The heading is looked up from the mnusr query value on every request, including
        // postbacks.
        lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        if (!IsPostBack)
        {
            // The flag is true on the first load; the field comment describes how
            // btnClearAll_Click uses it.
            isPage_PostBack = true;
            General.GetCurrentEmp();
            txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date);
            // To date is From date plus 35 days, so the default window covers 36 dates.
            // GridView1_DataBound compares against that count of 36 when it hides fully allocated
            // employees.
            txtToDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(txtFromDate.Text).AddDays(35));

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Stores the menu query part so a back link can rebuild it.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // The leave-type option panel is shown only when the mnusr value contains both menu
            // identifiers.
            if (Convert.ToString(Request["mnusr"] ?? "").Contains("menu_10506") && Convert.ToString(Request["mnusr"] ?? "").Contains("menu_10507"))
            {
                PnldonotshowLeaveType.Visible = true;
            }
            MultiView1.ActiveViewIndex = 0;
            GridView1.PageSize = General.GridPageSize;
            GridView2.PageSize = General.GridPageSize;
            GridView3.PageSize = General.GridPageSize;
            GridView4.PageSize = General.GridPageSize;
            // The year list holds the current year and the two before it, newest first.
            // btnClearAll_Click resets it to index 0, which is the current year.
            drpYear.Items.Add(DateTime.Now.Year.ToString());
            drpYear.Items.Add(DateTime.Now.AddYears(-1).Year.ToString());
            drpYear.Items.Add(DateTime.Now.AddYears(-2).Year.ToString());
            // hdnRequest decides between report mode (true) and roster editing mode, and
            // hdnCallfrm decides whether the caller acts as hod or hr. Both drive the employee
            // search source and the data filters everywhere below, and as hidden fields they keep
            // their values across postbacks.
            if (Request["shftrpt"] != null)
            {
                hdnRequest.Value = General.DecodeData(Request["shftrpt"]);
            }
            if (Request.QueryString["req"] != null)
            {
                hdnCallfrm.Value = General.DecodeData(Request["req"]);
            }
            // Report mode: each caller type configures the employee search popup and its options.
            // Any other caller value is transferred to the error page and the rest of the load is
            // skipped.
            if (hdnRequest.Value == "true")
            {
                pnl1.Visible = false;
                pnl2.Visible = true;
                if (hdnCallfrm.Value == "hod")
                {
                    lblNewFeature.Text = "<span data-newfeature='shiftRptNewItemHod'></span>";
                    // On this first load the report type list still has its markup selection, so
                    // this check picks the employee search source for that default report.
                    if (dpReportType.SelectedValue == "Shift Allocation Report")
                    {
                        imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','AttendanceEmployee','hdnFilterCond')");
                    }
                    else
                    {
                        imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','SwipeRequestEmployee','hdnFilterCond')");
                        lblEmployee1.Text = "";
                    }                    
                    // Removing the head count report for hod callers means only hr callers can
                    // reach fillMasterHeadWiseGrid.
                    dpReportType.Items.Remove(dpReportType.Items.FindByValue("MasterWiseHeadCount"));
                }
                else if (hdnCallfrm.Value == "hr")
                {
                    lblNewFeature.Text = "<span data-newfeature='shiftRptNewItemHR'></span>";
                    General.ValidateRoleEmp("3,4");
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                    if (dpReportType.SelectedValue == "Shift Allocation Report")
                    {
                        lblEmployee1.Text = "Employee";
                    }
                    else
                    {
                        lblEmployee1.Text = "";
                    }
                    // The Based On list is rebuilt with a blank first entry. btnOK_Click rejects
                    // the blank value, and each other value is one case in fillMasterHeadWiseGrid.
                    drpBasedOn.Items.Clear();
                    drpBasedOn.Items.Add(new ListItem("", ""));
                    drpBasedOn.Items.Add(new ListItem("Grade", "Grade"));
                    drpBasedOn.Items.Add(new ListItem("Branch", "Branch"));
                    drpBasedOn.Items.Add(new ListItem("Department", "Department"));
                    drpBasedOn.Items.Add(new ListItem("Division", "Division"));
                    drpBasedOn.Items.Add(new ListItem("Unit", "Unit"));
                    drpBasedOn.Items.Add(new ListItem("Category", "Category"));
                    drpBasedOn.Items.Add(new ListItem("Group", "Group"));
                }
                else
                {
                    // Server.Transfer with false drops the query and form data, and the return
                    // keeps the lines below from running for an unknown caller.
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return;
                }
                // Called directly to lay out panels for the default report type. It also runs
                // btnClearAll_Click, which resets every filter before the first render.
                dpReportType_SelectedIndexChanged(null, null);
            }
            else
            {
                // Roster editing mode hides the report selector, shows pnl1 with the shift
                // assignment filters and points the employee search at the caller's list.
                TblSelectRept.Visible = false;
                pnl1.Visible = true;
                pnl2.Visible = false;
                chkDontShowEmpwidallshift.Visible = true;
                if (hdnCallfrm.Value == "hod")
                {
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','AttendanceEmployee','hdnFilterCond')");
                }
                else if (hdnCallfrm.Value == "hr")
                {
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                }
            }
            // The default employee status is written to hdnEmpStatus and mirrored into the radio
            // list; later data calls pass hdnEmpStatus.Value.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
        else
        {
            isPage_PostBack = false;
        }
    }

    /// <summary>
    /// Dispatches on the selected report type. Each branch validates its own inputs, loads a table
    /// and activates the MultiView view that shows it, returning early with a message on invalid
    /// input.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        StringBuilder sbCompData = new StringBuilder();
        this.dt = new DataTable();
        // Export buttons are shown only for the two report types that have an export handler on
        // this page.
        this.btnExportShiftListing.Visible = this.dpReportType.SelectedValue == "Shift Listing Report";
        this.btnExportAllocation.Visible = this.dpReportType.SelectedValue == "Shift Allocation Report";
        if (this.dpReportType.SelectedValue == "Shift Listing Report")
        {
            // The shift listing needs no date, so it binds straight away and shows view 2, which
            // holds GridView2.
            this.BindShiftListGrid();
            this.MultiView1.ActiveViewIndex = 2;
        }
        else if (this.dpReportType.SelectedValue == "EmployeewiseShiftCount")
        {
            if (!SpineCommon.GlobalFunctions.ValidateDate(this.txtFromESR.Text))
            {
                Message.ShowError_UP(this, "* From Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (!SpineCommon.GlobalFunctions.ValidateDate(this.txtToESR.Text))
            {
                Message.ShowError_UP(this, "* To Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            // A To date earlier than the From date is rejected; equal dates pass and give a
            // one-day report.
            if (Convert.ToDateTime(this.txtToESR.Text) < Convert.ToDateTime(this.txtFromESR.Text))
            {
                Message.ShowError_UP(this, "* To Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            // A new Shifts object is built per request from the session's Provider value, as every
            // data call in this page does.
            this.objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            sbCompData.Append(GetFilterForEmpwiseShiftRept());
            // The extra group condition is appended after the base filter. IsValid is read only
            // after GetMultiGroupCondition has run, the order kept at every call site in this
            // page.
            sbCompData.Append(((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition());
            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                lblErr.Attributes.Add("class", "warning");
                return;
            }
            // Zero rows shows an info message and leaves the current view in place.
            dt = objShifts.GetEmpWiseShiftReport(sbCompData.ToString(), txtFromESR.Text, txtToESR.Text, Convert.ToString(dpReportfrom.SelectedValue), General.GetCurrentEmp(), Convert.ToString(hdnCallfrm.Value), hdnEmpStatus.Value);
            if (dt.Rows.Count > 0)
            {
                MultiView1.ActiveViewIndex = 3;
                // View 3 holds the report viewer; ShowReport passes dt under the data set name the
                // report file expects.
                ShowReport("~/Reports/AttenRpt/EmpWiseShiftCountAnalysisRept.rdlc", "EmpWiseShiftCountAnalysisReport", dt);
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        else if (this.dpReportType.SelectedValue == "ShiftWiseCount")
        {
            // This report takes a single date, so only txtFromESR is checked;
            // dpReportType_SelectedIndexChanged hides txtToESR for it.
            if (!SpineCommon.GlobalFunctions.ValidateDate(this.txtFromESR.Text))
            {
                Message.ShowError_UP(this, "* Date should be in dd-MMM-yy format.", "Error");
                return;
            }
            this.objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            sbCompData.Append(GetFilterForEmpwiseShiftRept());
            sbCompData.Append(((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition());
            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                return;
            }
            dt = objShifts.GetShiftWiseCountReport(sbCompData.ToString(), txtFromESR.Text, Convert.ToString(dpReportfrom.Text), General.GetCurrentEmp(), Convert.ToString(hdnCallfrm.Value), hdnEmpStatus.Value);
            if (dt.Rows.Count > 0)
            {
                MultiView1.ActiveViewIndex = 3;
                ShowReport("~/Reports/AttenRpt/ShiftWiseCountRept.rdlc", "ShiftWiseCountAnalysisReport", dt);
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        else if (this.dpReportType.SelectedValue == "MasterWiseHeadCount")
        {
            // Both the grouping column and the date are required before the pivot is built.
            if (drpBasedOn.SelectedValue == "")
            {
                Message.ShowError_UP(this, "* Based on can not be blank.", "Error");
                return;
            }
            else if (txtForDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* For Date can not be blank.", "Error");
                return;
            }
            fillMasterHeadWiseGrid();
        }
        else if (this.dpReportType.SelectedValue == "ShiftNotAssognedEmp")
        {
            // This report takes only the common filter, so it has no checks of its own.
            FillNotAssognedShiftEmp();
        }
        else
        {
            // Default branch: the monthly allocation grid in report mode, otherwise the roster
            // editor. Any exception is stored in gException and the user is redirected to the
            // error page.
            try
            {
                if (!SpineCommon.GlobalFunctions.ValidateDate(this.txtFromDate.Text))
                {
                    Message.ShowError_UP(this, "* Date should be in dd-MMM-yy format.", "Error");
                }
                else
                {
                    // In report mode fillgrid builds the monthly allocation grid from drpMonth and
                    // drpYear, and view 4 shows GridView3.
                    if (hdnRequest.Value == "true")
                    {
                        StringBuilder sb = new StringBuilder();
                        StringBuilder selectitems = new StringBuilder();
                        fillgrid(0);
                        MultiView1.ActiveViewIndex = 4;
                    }
                    else
                    {
                        // The multi-group condition is kept in a hidden field because FillData
                        // reads it on this request and on later ones such as paging and saving.
                        hdnMultiGrpFilter.Value = ((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition();
                        if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
                        {
                            Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                            return;
                        }
                        // FillData only configures the data sources. GridView1.DataBind then
                        // raises RowDataBound per row and DataBound once, which fill and preselect
                        // the shift dropdowns.
                        FillData();
                        GridView1.DataBind();
                        // The client script block is registered again because the grid is rebuilt
                        // by this response.
                        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "FixHeader", "fixGrid();", true);
                    }
                }
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }

    }

    /// <summary>
    /// Builds a head count pivot with one row per value of the chosen master (grade, branch and so
    /// on) and one column per shift code. Each cell holds the employee count loaded for the date in
    /// txtForDate. Errors go to the error page.
    /// </summary>
    private void fillMasterHeadWiseGrid()
    {
        try
        {
            lblRptName.Text = dpReportType.SelectedItem.Text;
            string TableName = "";
            string ColumnName = "";
            string ColumnID = "";
            string Query = "";
            // Each Based On choice sets the column expression that is passed as Query to
            // GetMasterWiseHeadCoutShiftRpt.
            if (drpBasedOn.Text == "Grade")
            {
                TableName = "empgrade";
                Query = "empgrade.grade";
                ColumnName = "empgrade.grade";
                ColumnID = "empinfo.gr_code";

            }
            else if (drpBasedOn.Text == "Branch")
            {
                TableName = "empbranch";
                Query = "empbranch.branch";
                ColumnName = "empbranch.branch";
                ColumnID = "empinfo.br_code";
            }
            else if (drpBasedOn.Text == "Department")
            {
                TableName = "empdept";
                Query = "empdept.dept";
                ColumnName = "empdept.dept";
                ColumnID = "empinfo.dept";
            }
            else if (drpBasedOn.Text == "Division")
            {
                TableName = "DivisionMaster";
                Query = "DivisionMaster.DivisionName";
                ColumnName = "DivisionMaster.DivisionId";
                ColumnID = "empinfo.divisionid";
            }
            else if (drpBasedOn.Text == "Unit")
            {
                TableName = "EmpUnit";
                Query = "EmpUnit.UnitName";
                ColumnName = "EmpUnit.UnitID";
                ColumnID = "empinfo.Unitid";
            }
            else if (drpBasedOn.Text == "Category")
            {
                TableName = "EmpCategory";
                Query = "EmpCategory.CategoryName";
                ColumnName = "EmpCategory.CategoryID";
                ColumnID = "empinfo.Categoryid";
            }
            else if (drpBasedOn.Text == "Group")
            {
                TableName = "EmpGroup";
                Query = "EmpGroup.GroupName";
                ColumnName = "EmpGroup.GroupID";
                ColumnID = "empinfo.Groupid";
            }

            sb = new StringBuilder();
            // hr callers get the session's AllowALL and RestrictALL conditions, and only when both
            // are set.
            if (hdnCallfrm.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["AllowALL"]));
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            dt = objShifts.GetMasterWiseHeadCoutShiftRpt(Query, Convert.ToDateTime(txtForDate.Text), sb.ToString());
            if (dt != null && dt.Rows.Count > 0)
            {
                // The first result column is renamed to the Based On value, so the pivot below and
                // the grid header can refer to it by that name.
                dt.Columns[0].ColumnName = drpBasedOn.SelectedValue;

                //Create Temp Table
                DataTable dtTemp = new DataTable();
                // Distinct master values become the pivot rows. For example, result rows (Sales,
                // A, 5), (Sales, B, 3) and (HR, A, 2) give rows Sales and HR.
                dtTemp = dt.Select().CopyToDataTable().DefaultView.ToTable(true, new string[] { Convert.ToString(drpBasedOn.SelectedValue) });// Get Unique Data
                // Out Of Shift is added as the first count column, so it exists even when no
                // result row carries that shift code.
                dtTemp.Columns.Add("Out Of Shift");

                //Create Dynamic Column And Fill with 0
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // One column is added per distinct ShiftCode, so the example rows give the
                    // columns Out Of Shift, A and B.
                    if (!dtTemp.Columns.Contains(Convert.ToString(dt.Rows[i]["ShiftCode"])))
                    {
                        dtTemp.Columns.Add(Convert.ToString(dt.Rows[i]["ShiftCode"]));
                    }
                    dtTemp.Columns[Convert.ToString(dt.Rows[i]["ShiftCode"])].DefaultValue = Convert.ToString(dt.Rows[i]["EmpCount"]);
                }

                // Every cell except the master column at index 0 is looked up by master value and
                // column name. A pair with no result row gives null, which Val turns into 0. With
                // the example rows, Sales gets 0, 5 and 3, and HR gets 0, 2 and 0.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    string EnpCount = string.Empty;
                    for (int j = 1; j < dtTemp.Columns.Count; j++)
                    {
                        // FirstOrDefault takes the first matching result row, so a duplicate
                        // master and shift pair shows only the first count.
                        EnpCount = Convert.ToString((dt.AsEnumerable().Where(x =>
                                            Convert.ToString(x[drpBasedOn.SelectedValue]) == Convert.ToString(dtTemp.Rows[i][drpBasedOn.SelectedValue])
                                               && Convert.ToString(x["ShiftCode"]) == Convert.ToString(dtTemp.Columns[j]))).Select(x => Convert.ToString(x["EmpCount"])).FirstOrDefault<string>());

                        //Update Value Into Dyamic Columns...
                        dtTemp.Rows[i][Convert.ToString(dtTemp.Columns[j])] = Microsoft.VisualBasic.Conversion.Val(EnpCount ?? "");
                    }
                }

                // Put Service means N.A
                dtTemp.AsEnumerable().Where(x => Convert.ToString(x[drpBasedOn.SelectedValue]) == "").ToList().ForEach(x => x[drpBasedOn.SelectedValue] = "N.A");
                // Rows whose master value was blank have just been renamed N.A, and AcceptChanges
                // commits that before binding.
                dtTemp.AcceptChanges();

                GridView4.DataSource = dtTemp;
                GridView4.DataBind();

                // View 5 shows GridView4; GridView4_PageIndexChanging reruns this method to
                // rebuild the pivot for the new page.
                MultiView1.ActiveViewIndex = 5;
            }
            else
            {
                // An empty or null result leaves the view unchanged and shows the message.
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Points SqlDataSource1 at the shift list and SqlDataSource2 at the employee list for the
    /// chosen date window; the caller binds GridView1 afterwards. hod callers get shifts limited by
    /// the approver filter and employees tied to the current employee. hr callers get all shifts
    /// and employees filtered by the common filter plus hdnMultiGrpFilter. Any other caller value
    /// leaves both sources untouched.
    /// </summary>
    private void FillData()
    {
        try
        {
            lblDateDisp.Text = "<b>From date :</b> " + this.txtFromDate.Text + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>To date :</b> " + this.txtToDate.Text;
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            if (hdnCallfrm.Value == "hod")
            {

                objShifts.FillShifts(ref this.SqlDataSource1, Shifts.GetApproverShiftsFilter(General.GetCurrentEmp(), Convert.ToString(Session["Provider"])));
                objShifts.EmpList(ref this.SqlDataSource2, GetFilterCondition(), "Y", General.GetCurrentEmp().ToString(), txtFromDate.Text, txtToDate.Text, hdnEmpStatus.Value);
            }
            else if (hdnCallfrm.Value == "hr")
            {
                objShifts.FillShifts(ref this.SqlDataSource1, "");
                // The hr call passes the dates in different argument positions from the hod call,
                // with empty strings after them; the argument order follows EmpList's overloads.
                objShifts.EmpList(ref this.SqlDataSource2, GetFilterCondition() + hdnMultiGrpFilter.Value, txtFromDate.Text, txtToDate.Text, "", "", hdnEmpStatus.Value);
            }
            // drpShifts is bound from SqlDataSource1, so this must run after FillShifts has set
            // that source.
            FilldrpShiftDetails();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Returns the shifts an employee may be given, used to fill each day dropdown of a GridView1
    /// row. The attendance setting ShiftFilterAsAttenGroupShift equal to Y turns on the filter flag
    /// passed along, and hod callers also pass the approver shift filter. Any exception returns the
    /// table as it stands, so that row's dropdowns then hold only the blank entry inserted later.
    /// </summary>
    private DataTable GetShiftData(int intemp_code)
    {
        DataTable objTable = new DataTable();
        try
        {
            HRUserSetup.PayslipUserSetUp objsettings = null;
            objsettings = new HRUserSetup.PayslipUserSetUp(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            objsettings.GetAttenSett();
            bool _fil = false;
            if (Convert.ToString(objsettings.ShiftFilterAsAttenGroupShift) == "Y")
                _fil = true;
            else
                _fil = false;
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            if (hdnCallfrm.Value == "hod")
            {
                objTable = objShifts.BindEmployeeWiseShift(intemp_code, "Shift Roster", false, _fil, Shifts.GetApproverShiftsFilter(General.GetCurrentEmp(), Convert.ToString(Session["Provider"])));
            }
            else
            {
                objTable = objShifts.BindEmployeeWiseShift(intemp_code, "Shift Roster", false, _fil, "");
            }
            return objTable;
        }
        catch (Exception ex)
        {
            return objTable;
        }
    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals for an IN list, doubling single quotes and
    /// dropping empty entries. For example, A,B'C,,D gives 'A','B''C','D', and an empty input
    /// returns an empty string.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string stReturn = "";
        string[] splitstrs = mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (String splitstr in splitstrs)
        {
            stReturn = stReturn + "'" + splitstr.Replace("'", "''") + "',";
        }
        if (stReturn != "")
        {
            // Only the final trailing comma added by the loop is removed.
            if (stReturn.Substring(stReturn.Length - 1, 1) == ",")
            {
                stReturn = stReturn.Substring(0, stReturn.Length - 1);
            }
        }
        return stReturn;
    }
    /// <summary>
    /// Keeps only digits and commas so the value can be placed into SQL as a numeric list. For
    /// example, 12, 15 (x) becomes 12,15, and text with no digits becomes empty.
    /// </summary>
    private string NumericList(string mStr)
    {
        StringBuilder digits = new StringBuilder();
        foreach (char ch in mStr)
        {
            if ((ch >= '0' && ch <= '9') || ch == ',')
            {
                digits.Append(ch);
            }
        }
        return digits.ToString();
    }
    /// <summary>
    /// Builds the AND clauses on empinfo from the filter labels, each holding the comma list
    /// written by its Hdn*_ValueChanged handler. Text lists (grade, branch, department) are quoted
    /// by BuiltSqlString, and id lists are cut to digits and commas by NumericList. The result
    /// starts with a space and and, so it is meant to be appended to an existing condition; it is
    /// empty when no filter is set.
    /// </summary>
    private string GetFilterCondition()
    {
        string[] splitchars = { "-" };
        sb = new StringBuilder();

        // The company id is taken from the text after the last hyphen, so Acme-14 gives and
        // empinfo.CompId =14.
        if (txtCompanyName.Text != string.Empty)
            sb.Append(" and empinfo.CompId =" + NumericList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));

        if (this.lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (this.lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (this.lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        if (this.lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            // Division, group, category, unit and employee lists hold numeric ids, so they are not
            // quoted.
            sb.Append(NumericList(lDivision.Text));
            sb.Append(")");
        }
        if (this.lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(NumericList(lGroup.Text));
            sb.Append(")");
        }
        if (this.lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(NumericList(lCategory.Text));
            sb.Append(")");
        }
        if (this.lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(NumericList(lUnit.Text));
            sb.Append(")");
        }
        if (this.lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(NumericList(lEmp.Text));
            sb.Append(")");
        }
        // The same session conditions as in fillMasterHeadWiseGrid are added here for hr callers,
        // and only when both are set.
        if (hdnCallfrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();
    }
    /// <summary>
    /// Copies the picked grade list into lGrade and trims one leading and one trailing comma, so
    /// ,A,B, becomes A,B. A non-empty pick clears lEmp so an earlier employee pick does not narrow
    /// the new filter. hdnFilterCond is then refreshed for the employee search popup, whose onclick
    /// receives that field's id.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        this.lGrade.Text = HdnGrade.Value;
        if (this.lGrade.Text != "")
        {
            lEmp.Text = "";
            if (this.lGrade.Text.Substring(this.lGrade.Text.Length - 1, 1) == ",")
            {
                this.lGrade.Text = this.lGrade.Text.Substring(0, this.lGrade.Text.Length - 1);
                if (this.lGrade.Text == "")
                {
                    // A value of just a comma ends up empty and returns before hdnFilterCond is
                    // refreshed.
                    return;
                }
            }
            if (this.lGrade.Text.Substring(0, 1) == ",")
            {
                this.lGrade.Text = this.lGrade.Text.Substring(1, this.lGrade.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming and employee reset as HdnGrade_ValueChanged, applied to the branch list.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        this.lBranch.Text = HdnBranch.Value;
        if (this.lBranch.Text != "")
        {
            lEmp.Text = "";
            if (this.lBranch.Text.Substring(this.lBranch.Text.Length - 1, 1) == ",")
            {
                this.lBranch.Text = this.lBranch.Text.Substring(0, this.lBranch.Text.Length - 1);
                if (this.lBranch.Text == "")
                {
                    return;
                }
            }
            if (this.lBranch.Text.Substring(0, 1) == ",")
            {
                this.lBranch.Text = this.lBranch.Text.Substring(1, this.lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        this.lDept.Text = HdnDept.Value;
        if (this.lDept.Text != "")
        {
            lEmp.Text = "";
            if (this.lDept.Text.Substring(this.lDept.Text.Length - 1, 1) == ",")
            {
                this.lDept.Text = this.lDept.Text.Substring(0, this.lDept.Text.Length - 1);
                if (this.lDept.Text == "")
                {
                    return;
                }
            }
            if (this.lDept.Text.Substring(0, 1) == ",")
            {
                this.lDept.Text = this.lDept.Text.Substring(1, this.lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// The division list holds ids, so GetFilterCondition passes it through NumericList instead of
    /// quoting it; unit, category and group below follow the same pattern.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        this.lDivision.Text = HdnDivision.Value;
        if (this.lDivision.Text != "")
        {
            lEmp.Text = "";
            if (this.lDivision.Text.Substring(this.lDivision.Text.Length - 1, 1) == ",")
            {
                this.lDivision.Text = this.lDivision.Text.Substring(0, this.lDivision.Text.Length - 1);
                if (this.lDivision.Text == "")
                {
                    return;
                }
            }
            if (this.lDivision.Text.Substring(0, 1) == ",")
            {
                this.lDivision.Text = this.lDivision.Text.Substring(1, this.lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        this.lUnit.Text = HdnUnit.Value;
        if (this.lUnit.Text != "")
        {
            lEmp.Text = "";
            if (this.lUnit.Text.Substring(this.lUnit.Text.Length - 1, 1) == ",")
            {
                this.lUnit.Text = this.lUnit.Text.Substring(0, this.lUnit.Text.Length - 1);
                if (this.lUnit.Text == "")
                {
                    return;
                }
            }
            if (this.lUnit.Text.Substring(0, 1) == ",")
            {
                this.lUnit.Text = this.lUnit.Text.Substring(1, this.lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        this.lCategory.Text = HdnCategory.Value;
        if (this.lCategory.Text != "")
        {
            lEmp.Text = "";
            if (this.lCategory.Text.Substring(this.lCategory.Text.Length - 1, 1) == ",")
            {
                this.lCategory.Text = this.lCategory.Text.Substring(0, this.lCategory.Text.Length - 1);
                if (this.lCategory.Text == "")
                {
                    return;
                }
            }
            if (this.lCategory.Text.Substring(0, 1) == ",")
            {
                this.lCategory.Text = this.lCategory.Text.Substring(1, this.lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        this.lGroup.Text = HdnGroup.Value;
        if (this.lGroup.Text != "")
        {
            lEmp.Text = "";
            if (this.lGroup.Text.Substring(this.lGroup.Text.Length - 1, 1) == ",")
            {
                this.lGroup.Text = this.lGroup.Text.Substring(0, this.lGroup.Text.Length - 1);
                if (this.lGroup.Text == "")
                {
                    return;
                }
            }
            if (this.lGroup.Text.Substring(0, 1) == ",")
            {
                this.lGroup.Text = this.lGroup.Text.Substring(1, this.lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Updates the employee status radio list and hidden status from the picked employees first,
    /// then trims commas from the employee list as the other filter handlers do. This handler
    /// leaves the other filters in place.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        this.lEmp.Text = HdnEmp.Value;
        if (this.lEmp.Text != "")
        {
            if (this.lEmp.Text.Substring(this.lEmp.Text.Length - 1, 1) == ",")
            {
                this.lEmp.Text = this.lEmp.Text.Substring(0, this.lEmp.Text.Length - 1);
                if (this.lEmp.Text == "")
                {
                    return;
                }
            }
            if (this.lEmp.Text.Substring(0, 1) == ",")
            {
                this.lEmp.Text = this.lEmp.Text.Substring(1, this.lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Resets every filter hidden field, label, text box and check box, sets the From date to today
    /// and recomputes the To date through txtFromDate_TextChanged.
    /// dpReportType_SelectedIndexChanged also calls it, including during the first load.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
    {
        this.HdnGrade.Value = "";
        this.HdnBranch.Value = "";
        this.HdnDept.Value = "";
        this.HdnDivision.Value = "";
        this.HdnUnit.Value = "";
        this.HdnCategory.Value = "";
        this.HdnGroup.Value = "";
        this.HdnEmp.Value = "";
        this.hdnFilterCond.Value = "";
        this.HdnShift.Value = "";
        this.lGrade.Text = "";
        this.lBranch.Text = "";
        this.lDept.Text = "";
        this.lDivision.Text = "";
        this.lUnit.Text = "";
        this.lCategory.Text = "";
        this.lGroup.Text = "";
        this.lEmp.Text = "";
        this.HdnCompany.Value = string.Empty;
        this.txtCompanyName.Text = string.Empty;
        this.txtFromESR.Text = "";
        this.txtToESR.Text = "";
        this.chkDayWork.Checked = false;
        this.chkGeneralSett.Checked = false;
        this.chkLateMark.Checked = false;
        this.chkLateTime.Checked = false;
        this.chkOverTime.Checked = false;
        this.chkCOPlus.Checked = false;
        this.chkAllowFilter.Checked = false;
        this.lblOldShift.Text = "";
        this.dpGender.SelectedValue = "";
        this.dpReportfrom.SelectedValue = "Attendance";
        this.lblOldShift.Text = "";
        this.dpGender.SelectedValue = "";
        this.dpReportfrom.SelectedValue = "Attendance";
        this.txtFromDate.Text = DateTime.Today.ToString("dd-MMM-yy");
        this.txtFromDate_TextChanged(null, null);

        if (this.drpMonth.Items.Count > 0)
        {
            this.drpMonth.SelectedIndex = 0;
        }
        if (this.drpYear.Items.Count > 0)
        {
            this.drpYear.SelectedIndex = 0;
        }

        chkDontShowEmpwidallshift.Checked = false;
        // ExtraGroupFilter is cleared only on postbacks; during the first load isPage_PostBack is
        // true, so the control is left as it starts.
        if (!isPage_PostBack)
        {
            ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();
        }
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        
        if (this.drpBasedOn.Items.Count > 0)
        {
            this.drpBasedOn.SelectedIndex = 0;
        }
        // The head count date defaults back to today, matching what
        // dpReportType_SelectedIndexChanged sets for that report.
        this.txtForDate.Text = DateTime.Now.ToString("dd-MMM-yy");        
        chkdonotshowleavetype.Checked = false;
    }
    /// <summary>
    /// lblOldShift keeps the picked shift text; BindShiftListGrid and GetFilterForEmpwiseShiftRept
    /// split it and read the second piece as the shift id.
    /// </summary>
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        lblOldShift.Text = HdnShift.Value;
    }
    /// <summary>
    /// Joins the hidden id and employee code of each checked GridView1 row as id-code pairs.
    /// Checked rows with ids 7 and 9 and codes E1 and E2 give 7-E1,9-E2, and no checked rows give
    /// an empty string.
    /// </summary>
    string ReturnSelecteID()
    {
        CheckBox chk;
        string ItemIds = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)this.GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked == true)
            {
                ItemIds = ItemIds + GridView1.Rows[i].Cells[1].Text + "-" + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        if (ItemIds != "" && ItemIds.Substring(ItemIds.Length - 1, 1) == ",")
        {
            ItemIds = ItemIds.Substring(0, ItemIds.Length - 1);
        }
        return ItemIds;
    }
    /// <summary>
    /// Saves the shift picked in every enabled day dropdown of each checked row. Each column's date
    /// comes from the header tooltip GridView1_DataBound wrote, and dropdown dpItemN sits in cell
    /// N+3. Dropdowns left on the blank entry (value 0) or disabled for a locked day are skipped.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        tempCount = 0;
        int shiftId, tempshiftId;
        DataSet objData = null;
        int EmpCode = 0;
        DateTime tempDate;
        tempDate = new DateTime();
        bool IsSaved = false;

        SpineAttendance.Shifts objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
        for (EmpCode = 0; EmpCode < GridView1.Rows.Count; EmpCode++)
        {
            if (((CheckBox)GridView1.Rows[EmpCode].FindControl("chkItem")).Checked == true)
            {
                IsSaved = true;
                // shiftId holds the row's hidden id cell, the same value GridView1_RowDataBound
                // passes to GetShiftData as the employee code.
                shiftId = Convert.ToInt32(GridView1.Rows[EmpCode].Cells[1].Text);

                shiftIndex = 4;
                // The loop bound comes from the first row's cell count, since every row has the
                // same day columns.
                for (tempshiftId = shiftIndex; tempshiftId < GridView1.Rows[0].Cells.Count; tempshiftId++)
                {
                    tempDate = Convert.ToDateTime(GridView1.HeaderRow.Cells[tempshiftId].ToolTip);

                    // tempshiftId - shiftIndex + 1 maps cell 4 to dpItem1, cell 5 to dpItem2 and
                    // so on.
                    DropDownList dpItem = (DropDownList)GridView1.Rows[EmpCode].Cells[tempshiftId].FindControl("dpItem" + Convert.ToString(tempshiftId - shiftIndex + 1));
                    if (dpItem != null)
                    {
                        if (dpItem.SelectedValue != "0")
                        {
                            if (dpItem.Enabled == true)
                            {
                                // The first failed allocation stops the whole save and names that
                                // row's employee code. Allocations already saved for earlier rows
                                // and dates stay saved.
                                if (!objShift.ShiftAllocation(Convert.ToInt32(dpItem.SelectedValue), Convert.ToInt32(dpItem.SelectedValue), shiftId, tempDate))
                                {
                                    Message.ShowError_UP(this, "All records can not be saved. Error occourred at Emp. Code " + GridView1.Rows[EmpCode].Cells[2].Text, "Error");
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
        // IsSaved is set by any checked row, even one with nothing to save. After the success
        // message FillData runs again to reconfigure the data sources.
        if (IsSaved)
        {
            Message.ShowSuccess_UP(this, "Details saved successfully.", "Success");
            FillData();
        }
        else
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "FixHeader", "fixGrid();", true);
    }
    /// <summary>
    /// Restores the narrower table width that GridView1_DataBound widened to 98%, and returns to
    /// the filter view.
    /// </summary>
    protected void btnCancel1_Click(object sender, EventArgs e)
    {
        Table1.Width = "750px";
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// For rows with RowIndex -1, such as the header, it renames the id, code and name columns,
    /// hides id and gives every cell after index 3 a width of 50px. For data rows it loads the
    /// employee's allowed shifts once and binds them into each day dropdown. A blank entry with
    /// value 0 goes at the top, and btnSave_Click treats it as no change.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch ((e.Row.Cells[i].Text.ToLower()))
                {
                    case "id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(180, UnitType.Pixel);
                        break;
                }
                if (i > 3)
                {
                    e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
                }
            }
        }
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[1].Visible = false;
            // The hidden id is read as the employee code for GetShiftData, which runs once per row
            // and not once per cell.
            int intid = Convert.ToInt32(e.Row.Cells[1].Text);
            DataTable dtTemp = new DataTable();
            dtTemp = GetShiftData(intid);
            // There are Cells.Count - 4 day dropdowns per row, dpItem1 in cell 4 onward, all
            // sharing the same shift table.
            for (i = 0; i < e.Row.Cells.Count - 4; i++)
            {
                DropDownList dpItem = new DropDownList();
                string GridItem = "dpItem" + Convert.ToString(i + 1);
                dpItem = (DropDownList)e.Row.Cells[(i + 4)].FindControl(GridItem);
                dpItem.DataSource = dtTemp;
                dpItem.DataBind();
                dpItem.Items.Insert(0, new ListItem("", "0"));
            }
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillData();
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "FixHeader", "fixGrid();", true);
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        return;
    }
    /// <summary>
    /// Runs after all rows are bound. It stamps each day header with its date and loads stored
    /// allocations and day locks for the window. Then, per row and day, it disables locked days and
    /// preselects the stored shift. It also fills the header date labels, wires the header
    /// dropdowns and switches to view 1; with no rows it shows an info message instead.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        DataSet dscmp = null;
        tempCount = 0;
        int cnt = 0;
        int tempCnt = 0;
        int empCode = 0;
        DateTime tempShiftDate;
        tempShiftDate = new DateTime();
        if (GridView1.Rows.Count > 0)
        {
            for (cnt = 4; cnt < GridView1.Rows[0].Cells.Count; cnt++)
            {
                // The header tooltip of cell 4 + k holds From date + k days. btnSave_Click and the
                // loops below read dates back from these tooltips, so they must be set first.
                GridView1.HeaderRow.Cells[cnt].ToolTip = GlobalFunctions.FormatDate(Convert.ToDateTime(txtFromDate.Text).AddDays(tempCount));
                tempCount++;
            }
            SpineAttendance.Shifts objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            // Tables[0] holds stored allocations by emp_code and dt; the dtDayLock table, when
            // present, lists locked employee days.
            dscmp = objShift.ShiftAllocationFill(GetFilterCondition(), Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text));

            for (cnt = 0; cnt < GridView1.Rows.Count; cnt++)
            {
                empCode = Convert.ToInt32(GridView1.Rows[cnt].Cells[1].Text);
                // With the option checked, an employee with 36 stored allocations, one for each
                // date of the From date plus 35 window, is hidden and skipped.
                if (chkDontShowEmpwidallshift.Checked)
                {
                    dscmp.Tables[0].DefaultView.RowFilter = "emp_code=" + Convert.ToInt32(GridView1.Rows[cnt].Cells[1].Text) + "";
                    if (dscmp.Tables[0].DefaultView.Count == 36)
                    {
                        GridView1.Rows[cnt].Visible = false;
                        continue;
                    }
                }

                for (tempCnt = 4; tempCnt < GridView1.Rows[cnt].Cells.Count; tempCnt++)
                {
                    // Hover text shows the employee code and name and the column's date in
                    // dd-MMM-yy, dddd form; moving out clears it.
                    GridView1.Rows[cnt].Cells[tempCnt].Attributes.Add("onmouseover", "showEmp('Employee : <b>" +
                        GridView1.Rows[cnt].Cells[2].Text + " - " + GridView1.Rows[cnt].Cells[3].Text + "</b> Date : <b>" +
                        Convert.ToDateTime(GridView1.HeaderRow.Cells[tempCnt].ToolTip).ToString("dd-MMM-yy, dddd") + "</b>')");
                    GridView1.Rows[cnt].Cells[tempCnt].Attributes.Add("onmouseout", "showEmp('')");
                }
                shiftIndex = 4;
                for (tempCnt = shiftIndex; tempCnt < GridView1.Rows[0].Cells.Count; tempCnt++)
                {
                    tempShiftDate = Convert.ToDateTime(GridView1.HeaderRow.Cells[tempCnt].ToolTip);
                    // The row filter picks the stored allocation for this employee on this
                    // column's date, matched on the date's text form.
                    dscmp.Tables[0].DefaultView.RowFilter = "emp_code=" + empCode + " And dt='" +
                    Convert.ToDateTime(tempShiftDate).ToString() + "'";
                    dscmp.Tables[0].DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                    DropDownList dpItem = (DropDownList)GridView1.Rows[cnt].Cells[tempCnt].FindControl("dpItem" + Convert.ToString(tempCnt - shiftIndex + 1));

                    if (dscmp != null)
                    {
                        if (dscmp.Tables["dtDayLock"] != null && dscmp.Tables["dtDayLock"].Rows.Count > 0)
                        {
                            // A day listed in dtDayLock disables its dropdown, which btnSave_Click
                            // then skips.
                            if (dscmp.Tables["dtDayLock"].AsEnumerable().Any(row => Convert.ToInt32(row["emp_code"]) == empCode && Convert.ToDateTime(row["dt"]) == Convert.ToDateTime(tempShiftDate)))
                            {
                                dpItem.Enabled = false;
                            }
                        }

                    }
                    if (dscmp.Tables[0].DefaultView.Count > 0)
                    {
                        if (dpItem != null)
                        {
                            // A stored shift that is not among the employee's allowed shifts is
                            // inserted at the top so it can still be shown as selected.
                            if (dpItem.Items.FindByValue(Convert.ToString(dscmp.Tables[0].DefaultView[0]["ShiftId"])) == null)
                            {
                                dpItem.Items.Insert(0, new ListItem(Convert.ToString(dscmp.Tables[0].DefaultView[0]["ShiftCode"]),
                                                                    Convert.ToString(dscmp.Tables[0].DefaultView[0]["ShiftId"])));
                            }
                            dpItem.SelectedValue = Convert.ToString(dscmp.Tables[0].DefaultView[0]["ShiftId"]);
                        }
                    }
                }
            }
            Table1.Width = "98%";
            for (tempCnt = 4; tempCnt < GridView1.Rows[0].Cells.Count; tempCnt++)
            {
                // Header label lblDateN in cell N+3 shows the day number and short weekday, such
                // as 05 Fri.
                Label lblDate = (Label)GridView1.HeaderRow.Cells[tempCnt].FindControl("lblDate" + Convert.ToString(tempCnt - 3));
                lblDate.Text = Convert.ToDateTime(GridView1.HeaderRow.Cells[tempCnt].ToolTip).ToString("dd ddd");
            }
            for (tempCnt = 4; tempCnt < GridView1.Rows[0].Cells.Count; tempCnt++)
            {
                DropDownList dpItem = (DropDownList)GridView1.HeaderRow.Cells[tempCnt].FindControl("dpHeaderItem" + Convert.ToString(tempCnt - 3));

                // Each header dropdown calls SelectShiftInHeader with its cell index minus 1 and
                // its own client id.
                dpItem.Attributes.Add("onchange", "SelectShiftInHeader(" + Convert.ToString(tempCnt - 1) + "," + dpItem.ClientID + ")");
            }
            MultiView1.ActiveViewIndex = 1;
            lblErr.Text = "";
        }
        else
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        return;
    }  
    /// <summary>
    /// The theme is set in PreInit because ASP.NET lets Page.Theme change only up to that stage.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Keeps To date at From date plus 35 days. A From date that cannot be parsed is ignored and
    /// leaves To date unchanged.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (this.txtFromDate.Text != "")
            {
                this.txtToDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(this.txtFromDate.Text).AddDays(35));
            }
        }
        catch (Exception)
        {
        }
        return;
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        return;
    }
    /// <summary>
    /// Formats the shift listing. Header cells get readable captions, and data cells are formatted
    /// by the name of the dt column at the same index. Flags print Yes or No, times show as short
    /// times and numbers as two decimals. Total and half-day hours are calculated from the in and
    /// out times rather than read from the data. Any exception goes to the error page.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch ((e.Row.Cells[i].Text.ToLower()))
                    {
                        case "shiftcode":
                            e.Row.Cells[i].Text = "Shift Code";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "nightshift":
                            e.Row.Cells[i].Text = " Shift Type ";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "intime":
                            e.Row.Cells[i].Text = "Shift In Time";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "outtime":
                            e.Row.Cells[i].Text = "Shift Out Time";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "nshiftcutoff":
                            e.Row.Cells[i].Text = "Shift Cutoff Time";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "totalhrs":
                            e.Row.Cells[i].Text = "Total Working Hours";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "halfhrs":
                            e.Row.Cells[i].Text = "Half Day Working Hours";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "isweeklyoff":
                            e.Row.Cells[i].Text = " Shift Weekly Off ";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "shiftemail":
                            e.Row.Cells[i].Text = "Shift Email";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "remark":
                            e.Row.Cells[i].Text = "Remarks";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;                            
                        case "lunchbreaktime":
                            e.Row.Cells[i].Text = " Lunch Break";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "teabreaktime":
                            e.Row.Cells[i].Text = "Tea Break";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "dinnerbreaktime":
                            e.Row.Cells[i].Text = "Dinner Break";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "reducelunchhr":
                            e.Row.Cells[i].Text = " Reduce Lunch Hour";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "convertwoptoco":
                            e.Row.Cells[i].Text = " Convert Weekly Off paid to CO+";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "convertphptoco":
                            e.Row.Cells[i].Text = "Convert Paid Holiday paid to CO+";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "removeswipeondayofapp":
                            e.Row.Cells[i].Text = "Remove Swipe Data on Day of Leave/ OD App";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "calccompensation":
                            e.Row.Cells[i].Text = "Calculate Compensation";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "latemark":
                            e.Row.Cells[i].Text = "Consider Late Mark";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "minaslatemark":
                            e.Row.Cells[i].Text = "Set Late Minutes equal to Late Mark";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "betweenwoph":
                            e.Row.Cells[i].Text = "Consider Late Marks on weekly off and paid Holiday";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "subseqlatemark":
                            e.Row.Cells[i].Text = "Set Subsequent Late Mark as absent";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "halfdaylatemark":
                            e.Row.Cells[i].Text = "Avoid Late Mark on Half day present";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "gracelatemarkno":
                            e.Row.Cells[i].Text = "Grace Late Marks";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "latemarkno":
                            e.Row.Cells[i].Text = "No. of Late Marks";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "dayabsentno":
                            e.Row.Cells[i].Text = "No. of days absent";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "dailyintimegraceforlmark":
                            e.Row.Cells[i].Text = " Daily Limit of IN Grace Mins";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mnthintimegraceforlmark":
                            e.Row.Cells[i].Text = "Total Minutes IN Grace in a Month";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mnthintimegraceinstforlmark":
                            e.Row.Cells[i].Text = "No. of times in a month IN Grace mins can be utilized";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "dailyouttimegraceforlmark":
                            e.Row.Cells[i].Text = "Daily Limit of Out Grace Mins";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mnthouttimegraceforlmark":
                            e.Row.Cells[i].Text = "Total Minutes of Out Grace in a Month";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mnthouttimegraceinstforlmark":
                            e.Row.Cells[i].Text = "No. of times in a month Out Grace minutes can be utilized";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "daywork":
                            e.Row.Cells[i].Text = "Consider Working Hours for Calculation for Present and Absent";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "dayworkcal":
                            e.Row.Cells[i].Text = "Calculate working hours using";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "totalhrs1":
                            e.Row.Cells[i].Text = "Full Day Hours";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "halfhrs1":
                            e.Row.Cells[i].Text = "Half Day Hours";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mnthlygracetimedaywork":
                            e.Row.Cells[i].Text = "Total Grace Minutes in a Month";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mnthgraceinstancedaywork":
                            e.Row.Cells[i].Text = "No. of times in a month grace minutes can be utilized";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "dailygracetimedaywork":
                            e.Row.Cells[i].Text = "Daily Limit of Grace Time";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "removeearlyhrintothrdaywork":
                            e.Row.Cells[i].Text = "Do not include Early coming in Total working hours ";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "removelatehrintothrdaywork":
                            e.Row.Cells[i].Text = "Do not include Late working in Total working hours ";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "incutofftime_out":
                            e.Row.Cells[i].Text = "Half Day Cut off time of First Half";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "incutofftime":
                            e.Row.Cells[i].Text = "Half Day Cut off time of First Half";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "outcutofftime_in":
                            e.Row.Cells[i].Text = "Half Day Cut off time of Second Half";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "outcutofftime":
                            e.Row.Cells[i].Text = "Half Day Cut off time of Second Half";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "overtime":
                            e.Row.Cells[i].Text = "Calculate Over Time";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "dayot":
                            e.Row.Cells[i].Text = "Calculate Over Time using";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "weeklyoffhrsot":
                            e.Row.Cells[i].Text = "Weekly OFf/PH as OT";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "otapprov":
                            e.Row.Cells[i].Text = "Over Time Approval required";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "inotapprov":
                            e.Row.Cells[i].Text = "IN time OT approval";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "outotapprov":
                            e.Row.Cells[i].Text = "OUT time OT approval";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "ottype":
                            e.Row.Cells[i].Text = "OT Type";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "minothrs":
                            e.Row.Cells[i].Text = "Minimum OT Hours required";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "maxothrs":
                            e.Row.Cells[i].Text = "Maximum OT Hours required";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mininothrs":
                            e.Row.Cells[i].Text = "Minimum IN OT Hours required";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "minoutothrs":
                            e.Row.Cells[i].Text = "Minimum OUT OT Hours required";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "includeinot":
                            e.Row.Cells[i].Text = "Include minimum OT hours in OT";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "otroundoff":
                            e.Row.Cells[i].Text = "Monthly Total OT Round Off.";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "workhrsasot":
                            e.Row.Cells[i].Text = "Consider working hours as OT(in case of less than half day) ";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "roundoffdailyot":
                            e.Row.Cells[i].Text = "Round off Daily OT";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "lateot":
                            e.Row.Cells[i].Text = "Calculate Late Time";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "daylate":
                            e.Row.Cells[i].Text = "Calculate Late Time using";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "lateallowhrs":
                            e.Row.Cells[i].Text = "Late Coming Grace Period";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "calcautoco_plus":
                            e.Row.Cells[i].Text = "Calculate CO+ from OT";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "mindailyotminutes":
                            e.Row.Cells[i].Text = "Minimum daily OT minutes eligible for CO+ ";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "otminutesforco":
                            e.Row.Cells[i].Text = "For OT minutes?";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "daycocredit":
                            e.Row.Cells[i].Text = "CO+ credit Days";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "otapprovalreq":
                            e.Row.Cells[i].Text = "Daily OT approval required";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "forautoshift":
                            e.Row.Cells[i].Text = "Auto Shift";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowgrade":
                            e.Row.Cells[i].Text = "Allow Grade";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowbranch":
                            e.Row.Cells[i].Text = "Allow Branch";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowdept":
                            e.Row.Cells[i].Text = "Allow Department";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowgroup":
                            e.Row.Cells[i].Text = "Allow Group";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowunit":
                            e.Row.Cells[i].Text = "Allow Unit";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowcategory":
                            e.Row.Cells[i].Text = "Allow Category";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowdivision":
                            e.Row.Cells[i].Text = "Allow Division";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "allowdesig":
                            e.Row.Cells[i].Text = "Allow Designation";
                            e.Row.Cells[i].Width = (Unit)100;
                            break;                   }
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // These values are reset per row so one shift's times never feed another row's
                // totals.
                ShiftInTime = string.Empty;
                ShiftOutTime = string.Empty;
                TotalWorkingHours = string.Empty;
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    // The column is taken from dt by cell index, so the grid's cells must follow
                    // dt's column order as loaded by BindShiftListGrid.
                    switch ((Convert.ToString(dt.Columns[i]).ToLower()))
                    {
                        case "shiftcode":
                            e.Row.Cells[i].Width = (Unit)30;
                            break;
                        case "nightshift":
                            // Any value other than N is shown as Night.
                            if (e.Row.Cells[i].Text == "N")
                                e.Row.Cells[i].Text = "Day";
                            else
                                e.Row.Cells[i].Text = "Night";
                            e.Row.Cells[i].Width = (Unit)40;
                            break;
                        case "intime":
                            // GridView renders an empty or null value as &nbsp;, so both forms
                            // count as empty.
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                            {
                                // The raw in time is kept before the cell is reformatted, for the
                                // totalhrs case later in the same row. intime and outtime
                                // therefore need to come before totalhrs in the selected columns.
                                ShiftInTime = e.Row.Cells[i].Text;
                                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToShortTimeString();
                            }
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "outtime":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                            {
                                ShiftOutTime = e.Row.Cells[i].Text;
                                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToShortTimeString();
                            }
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "nshiftcutoff":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToShortTimeString();
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "totalhrs":
                            // The hours between the in and out times replace the stored value; if
                            // either time is missing the cell stays 00:00. The text is kept for
                            // the halfhrs case.
                            e.Row.Cells[i].Text = "00:00";
                            if ((ShiftInTime.Trim() != String.Empty) && (ShiftOutTime.Trim() != String.Empty))
                                e.Row.Cells[i].Text = CalculateTotalWorkingHours(Convert.ToDateTime(ShiftInTime.Trim()), Convert.ToDateTime(ShiftOutTime.Trim()));
                            TotalWorkingHours = e.Row.Cells[i].Text;
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "halfhrs":
                            e.Row.Cells[i].Text = "00:00";
                            // Half-day hours come from the calculated total, so 09:00 becomes
                            // 04:30.
                            e.Row.Cells[i].Text = CalculateHalfDayWorkingHours(TotalWorkingHours);
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "isweeklyoff":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "shiftemail":
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "remark":
                            e.Row.Cells[i].Width = (Unit)100;
                            break;
                        case "lunchbreaktime":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "teabreaktime":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "dinnerbreaktime":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "reducelunchhr":
                            if (e.Row.Cells[i].Text == "1")
                                e.Row.Cells[i].Text = "Yes";
                            else
                                e.Row.Cells[i].Text = "No";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "convertwoptoco":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "convertphptoco":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "removeswipeondayofapp":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "calccompensation":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "latemark":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "minaslatemark":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "betweenwoph":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "subseqlatemark":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "halfdaylatemark":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "gracelatemarkno":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "latemarkno":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "dayabsentno":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "dailyintimegraceforlmark":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "mnthintimegraceforlmark":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "mnthintimegraceinstforlmark":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "dailyouttimegraceforlmark":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "mnthouttimegraceforlmark":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "mnthouttimegraceinstforlmark":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "daywork":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        // 0 shows All Days, 1 Working Days, and any other value Weekly Off and
                        // Paid holidays; dayot and daylate below use the same mapping.
                        case "dayworkcal":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "All Days";
                            else
                            {
                                if (e.Row.Cells[i].Text == "1")
                                    e.Row.Cells[i].Text = "Working Days";
                                else
                                    e.Row.Cells[i].Text = "Weekly Off and Paid holidays";
                            }
                            break;
                        case "totalhrs1":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "halfhrs1":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "mnthlygracetimedaywork":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "mnthgraceinstancedaywork":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "dailygracetimedaywork":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "removeearlyhrintothrdaywork":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "removelatehrintothrdaywork":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "incutofftime_out":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToShortTimeString();
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "incutofftime":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToShortTimeString();
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "outcutofftime_in":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToShortTimeString();
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "outcutofftime":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToShortTimeString();
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "overtime":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "dayot":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "All Days";
                            else
                            {
                                if (e.Row.Cells[i].Text == "1")
                                    e.Row.Cells[i].Text = "Working Days";
                                else
                                    e.Row.Cells[i].Text = "Weekly Off and Paid holidays";
                            }
                            break;
                        case "weeklyoffhrsot":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "otapprov":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "inotapprov":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "outotapprov":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "ottype":
                            // Any OT type other than H is shown as Cut off Base.
                            if (e.Row.Cells[i].Text == "H")
                                e.Row.Cells[i].Text = "Hourly Base";
                            else
                                e.Row.Cells[i].Text = "Cut off Base";
                            break;
                        case "minothrs":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "maxothrs":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "mininothrs":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "minoutothrs":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "includeinot":
                            if (e.Row.Cells[i].Text == "N")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        // 0 shows No, 1 and 2 show their round-off texts, and any other value is
                        // left as it is.
                        case "otroundoff":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                            {
                                if (e.Row.Cells[i].Text == "1")
                                    e.Row.Cells[i].Text = "Next to Half an Hour";
                                else if (e.Row.Cells[i].Text == "2")
                                    e.Row.Cells[i].Text = "Next to an Hour";
                            }
                            break;
                        case "workhrsasot":
                            if (e.Row.Cells[i].Text == "N")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "roundoffdailyot":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "lateot":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "daylate":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "All Days";
                            else
                            {
                                if (e.Row.Cells[i].Text == "1")
                                    e.Row.Cells[i].Text = "Working Days";
                                else
                                    e.Row.Cells[i].Text = "Weekly Off and Paid holidays";
                            }
                            break;
                        case "lateallowhrs":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "calcautoco_plus":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "mindailyotminutes":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "otminutesforco":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "daycocredit":
                            if ((e.Row.Cells[i].Text != "") && (e.Row.Cells[i].Text != "&nbsp;"))
                                e.Row.Cells[i].Text = String.Format("{0:0.00}", Convert.ToDouble(e.Row.Cells[i].Text));
                            else
                                e.Row.Cells[i].Text = "";
                            e.Row.Cells[i].Width = (Unit)70;
                            break;
                        case "otapprovalreq":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "forautoshift":
                            if (e.Row.Cells[i].Text == "0")
                                e.Row.Cells[i].Text = "No";
                            else
                                e.Row.Cells[i].Text = "Yes";
                            break;
                        case "allowgrade":
                            e.Row.Cells[i].Width = (Unit)100;
                            string strgrade = e.Row.Cells[i].Text;

                            // Leading and trailing commas are removed and a space follows each
                            // inner comma, so ,A,B, becomes A, B.
                            if (!string.IsNullOrEmpty(strgrade))
                            {
                                strgrade = strgrade.Trim(new char[] { ',' }).Replace(",", ", ");
                                e.Row.Cells[i].Text = strgrade;
                            }

                            break;
                        case "allowbranch":
                            e.Row.Cells[i].Width = (Unit)100;
                            string strbranch = e.Row.Cells[i].Text;
                            
                            if (!string.IsNullOrEmpty(strbranch))
                            {
                                strbranch = strbranch.Trim(new char[] { ',' }).Replace(",", ", ");
                                e.Row.Cells[i].Text = strbranch;
                            }

                            break;
                        case "allowdept":
                            e.Row.Cells[i].Width = (Unit)100;
                            string strdept = e.Row.Cells[i].Text;

                            if (!string.IsNullOrEmpty(strdept))
                            {
                                strdept = strdept.Trim(new char[] { ',' }).Replace(",", ", ");
                                e.Row.Cells[i].Text = strdept;
                            }

                            break;
                        // When chkAllowFilter is checked, BindShiftListGrid has already replaced
                        // the group, unit, category, division and designation ids with names, so
                        // only widths are set here.
                        case "allowgroup":
                            e.Row.Cells[i].Width = (Unit)200;
                            break;
                        case "allowunit":
                            e.Row.Cells[i].Width = (Unit)200;
                            break;
                        case "allowcategory":
                            e.Row.Cells[i].Width = (Unit)200;
                            break;
                        case "allowdivision":
                            e.Row.Cells[i].Width = (Unit)200;
                            break;
                        case "allowdesig":
                            e.Row.Cells[i].Width = (Unit)200;
                            break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        return;
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        return;
    }
    /// <summary>
    /// Builds the extra column list for GetShiftListData from the checked option groups. A comma
    /// goes between groups only when something precedes it, and with nothing checked the result is
    /// an empty string.
    /// </summary>
    string GetSelectItems()
    {
        sb = new StringBuilder();
        if (chkGeneralSett.Checked)
        {

            sb.Append(" LunchBreakTime, TeaBreakTime, DinnerBreakTime, ReduceLunchHr, ConvertWOPtoCo, ConvertPHPtoCo, ");
            sb.Append(" RemoveSwipeOndayOfApp, CalcCompensation ");
        }
        if (chkLateMark.Checked)
        {
            if (sb.ToString() != "")
            {
                sb.Append(", ");
            }
            sb.Append(" LateMark, MinAsLatemark, BetweenWOPH, SubSeqLatemark, HalfdayLatemark, GraceLateMarkNo, LateMarkNo ");
            sb.Append(" , DayAbsentNo, DailyIntimeGraceForLMark, MnthIntimeGraceForLMark, MnthIntimeGraceInstForLMark ");
            sb.Append(" , DailyOuttimeGraceForLMark, MnthOuttimeGraceForLMark, MnthOuttimeGraceInstForLMark ");
        }
        if (chkDayWork.Checked)
        {
            if (sb.ToString() != "")
            {
                sb.Append(", ");
            }
            sb.Append(" DayWork, DayWorkCal, TotalHrs, HalfHrs, MnthlyGraceTimeDayWork ,MnthGraceInstanceDayWork ");
            sb.Append(" , DailyGraceTimeDayWork, RemoveEarlyHrinTotHrDayWork, RemoveLateHrinTotHrDayWork, InCutOffTime_Out ");
            sb.Append(" , InCutOffTime, OutCutOffTime_In, OutCutOffTime ");
        }
        if (chkOverTime.Checked)
        {
            if (sb.ToString() != "")
            {
                sb.Append(", ");
            }
            sb.Append(" OverTime, DayOT, WeeklyOffHrsOT, OtApprov, InOtApprov, OutOtApprov, OTType, MinOTHrs, MaxOTHrs ");
            sb.Append(" ,MinInOTHrs, MinOutOTHrs, IncludeinOT, OtRoundOff, WorkHrsAsOT, RoundOffDailyOT ");
        }
        if (chkLateTime.Checked)
        {
            if (sb.ToString() != "")
            {
                sb.Append(", ");
            }
            sb.Append(" LateOT, DayLate, LateAllowHrs  ");
        }
        if (chkCOPlus.Checked)
        {
            if (sb.ToString() != "")
            {
                sb.Append(", ");
            }
            sb.Append(" CalcAutoCO_plus, MinDailyOTMinutes, OTminutesForCo, DayCoCredit, OTApprovalReq ");
        }
        if (chkAllowFilter.Checked)
        {
            if (sb.ToString() != "")
            {
                sb.Append(", ");
            }
            sb.Append(" Allowgrade, AllowBranch, AllowDept, AllowGroup, AllowUnit, AllowCategory, AllowDivision, AllowDesig ");
        }
        return sb.ToString();
    }
    /// <summary>
    /// Clears every filter through btnClearAll_Click, then shows only the panels the chosen report
    /// needs. The last branch covers the shift allocation report, which shows pnl2.
    /// </summary>
    protected void dpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblEmployee1.Text = "";
        this.btnClearAll_Click(btnClearAll, new EventArgs());
        trEmpStatus.Visible = false;
        lblEmployee1.Text = "Employee";
        tblMasterWiseFilter.Visible = false;
        PnldonotshowLeaveType.Visible = false;

        if (this.dpReportType.SelectedValue == "Shift Listing Report")
        {
            this.ShiftListingFilterPnl.Visible = true;
            pnl1.Visible = false;
            pnl2.Visible = false;
            this.PnlFromToDate.Visible = false;
            this.PnlGender.Visible = false;
            this.TblGeneralFilter.Visible = false;
            TblShift.Visible = true;
            this.trReportFrom.Visible = false;
        }
        else if (this.dpReportType.SelectedValue == "EmployeewiseShiftCount")
        {
            this.PnlFromToDate.Visible = true;
            this.ToESR.Visible = true;
            this.lblToESR.Visible = true;
            this.lblFromESR.Text = "From Date *";
            this.pnl1.Visible = false;
            pnl2.Visible = false;
            PnlGender.Visible = true;
            TblGeneralFilter.Visible = true;
            TblShift.Visible = true;
            this.ShiftListingFilterPnl.Visible = false;
            this.trReportFrom.Visible = true;
            trEmpStatus.Visible = true;
        }
        else if (this.dpReportType.SelectedValue == "ShiftWiseCount")
        {
            // This report uses a single date, so the To date field is hidden and the From label
            // reads For Date.
            this.PnlFromToDate.Visible = true;
            this.ToESR.Visible = false;
            this.lblToESR.Visible = false;
            this.lblFromESR.Text = "For Date *";
            this.pnl1.Visible = false;
            pnl2.Visible = false;
            PnlGender.Visible = false;
            TblGeneralFilter.Visible = true;
            TblShift.Visible = true;
            this.ShiftListingFilterPnl.Visible = false;
            this.trReportFrom.Visible = true;
            trEmpStatus.Visible = true;
        }
        else if (this.dpReportType.SelectedValue == "MasterWiseHeadCount")
        {
            // The head count report defaults its date to today and shows its own Based On panel.
            txtForDate.Text = System.DateTime.Now.ToString("dd-MMM-yy");
            tblMasterWiseFilter.Visible = true;
            this.PnlFromToDate.Visible = false;
            this.ToESR.Visible = false;
            this.lblToESR.Visible = false;
            this.pnl1.Visible = false;
            pnl2.Visible = false;
            PnlGender.Visible = false;
            TblGeneralFilter.Visible = false;
            TblShift.Visible = false;
            this.ShiftListingFilterPnl.Visible = false;
            this.trReportFrom.Visible = false;
        }
        else if (this.dpReportType.SelectedValue == "ShiftNotAssognedEmp")
        {
            PnlFromToDate.Visible = false;
            this.ShiftListingFilterPnl.Visible = false;
            this.pnl2.Visible = false;
            this.PnlGender.Visible = false;
            this.ShiftListingFilterPnl.Visible = false;
            this.TblGeneralFilter.Visible = true;
            TblShift.Visible = false;
            this.trReportFrom.Visible = false;
        }
        else
        {
            this.PnlFromToDate.Visible = false;
            this.ShiftListingFilterPnl.Visible = false;
            this.pnl2.Visible = true;
            this.PnlGender.Visible = false;
            this.ShiftListingFilterPnl.Visible = false;
            this.TblGeneralFilter.Visible = true;
            TblShift.Visible = false;
            this.trReportFrom.Visible = false;
            trEmpStatus.Visible = true;
            PnldonotshowLeaveType.Visible = true;
        }        
    }
    /// <summary>
    /// Loads the shift listing into dt and GridView2, limited to the shift in lblOldShift when one
    /// is picked. With chkAllowFilter checked, each Allow column's id list is replaced by names
    /// looked up in the five master tables from GetEmployeeMasterData. Errors go to the error page.
    /// </summary>
    private void BindShiftListGrid()
    {
        DataSet objempdata = new DataSet();
        dt = new DataTable();
        try
        {
            string[] splitchars = SpineCommon.GlobalFunctions.getSplitChar();
            string[] mOldShiftMinutes = null;
            sb = new StringBuilder();
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            if (lblOldShift.Text != "")
            {
                // The picked shift text is split with the common split characters, and the second
                // piece, cut to digits, is used as the ShiftId.
                mOldShiftMinutes = (lblOldShift.Text).Split(splitchars, StringSplitOptions.RemoveEmptyEntries);
                sb.Append(" And Shifts.ShiftId = ");
                sb.Append(NumericList(mOldShiftMinutes[1]));
            }
            objempdata = objShifts.GetEmployeeMasterData();

            // sb.ToString() is evaluated before GetSelectItems replaces the shared builder, so the
            // shift condition reaches the first argument; swapping the arguments would change what
            // is passed.
            dt = objShifts.GetShiftListData(sb.ToString(), GetSelectItems());

            if (chkAllowFilter.Checked)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Tables 0 to 4 of the master data are read as group, unit, category, division
                    // and designation, matching the table names passed to GetStringValue. An empty
                    // id list becomes an empty string.
                    if (Convert.ToString(dr["AllowGroup"]) != "")
                        dr["AllowGroup"] = GetStringValue(objempdata.Tables[0], Convert.ToString(dr["AllowGroup"]), "EmpGroup");
                    else
                        dr["AllowGroup"] = "";

                    if (Convert.ToString(dr["AllowUnit"]) != "")
                        dr["AllowUnit"] = GetStringValue(objempdata.Tables[1], Convert.ToString(dr["AllowUnit"]), "EmpUnit");
                    else
                        dr["AllowUnit"] = "";

                    if (Convert.ToString(dr["AllowCategory"]) != "")
                        dr["AllowCategory"] = GetStringValue(objempdata.Tables[2], Convert.ToString(dr["AllowCategory"]), "EmpCategory");
                    else
                        dr["AllowCategory"] = "";

                    if (Convert.ToString(dr["AllowDivision"]) != "")
                        dr["AllowDivision"] = GetStringValue(objempdata.Tables[3], Convert.ToString(dr["AllowDivision"]), "DivisionMaster");
                    else
                        dr["AllowDivision"] = "";


                    if (Convert.ToString(dr["AllowDesig"]) != "")
                        dr["AllowDesig"] = GetStringValue(objempdata.Tables[4], Convert.ToString(dr["AllowDesig"]), "DesigMaster");
                    else
                        dr["AllowDesig"] = "";
                }
            }

            GridView2.DataSource = dt;
            GridView2.DataBind();

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Converts a comma list of ids into a comma-and-space list of names from the given master
    /// table. For EmpGroup, ,3,7, builds the filter GroupID = 3 OR GroupID = 7 and returns the two
    /// names in view order. An unknown table name returns empty.
    /// </summary>
    private string GetStringValue(DataTable dt, string stringID, string tableName)
    {
        string retStr = "";
        string colName = "";
        string colID = "";
        DataView dv = new DataView(dt);

        if (tableName == "EmpGroup")
        {
            colName = "GroupName";
            colID = "GroupID";
        }
        else if (tableName == "EmpUnit")
        {
            colName = "UnitName";
            colID = "UnitID";
        }
        else if (tableName == "EmpCategory")
        {
            colName = "CategoryName";
            colID = "CategoryID";
        }
        else if (tableName == "DivisionMaster")
        {
            colName = "DivisionName";
            colID = "DivisionId";
        }
        else if (tableName == "DesigMaster")
        {
            colName = "DesigName";
            colID = "DesigId";
        }
        else { return ""; }

        stringID = stringID.Trim(new char[] { ',' });

        string[] _siteID = stringID.Split(new char[] { ',' });

        // A list of only commas builds an empty filter, which leaves the view unfiltered and
        // returns every name in the table.
        string rowFilter = "";
        for (int i = 0; i < _siteID.Length; i++)
        {
            string siteId = _siteID[i].Trim();
            if (siteId != "")
            {
                if (rowFilter != "") rowFilter += " OR ";
                rowFilter += colID + " = " + siteId;
            }
        }

        dv.RowFilter = rowFilter;

        for (int i = 0; i < dv.Count; i++)
        {
            if (retStr != "") retStr += ", ";
            retStr += Convert.ToString(dv[i][colName]);
        }


        return retStr;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Adds the gender and the picked shift to the common filter for the employee-wise and
    /// shift-wise count reports; the gender value has its quotes doubled.
    /// </summary>
    private string GetFilterForEmpwiseShiftRept()
    {
        string[] splitchars = SpineCommon.GlobalFunctions.getSplitChar();
        string[] mOldShiftMinutes = null;
        sb = new StringBuilder();

        // The receiver sb is evaluated before GetFilterCondition replaces the field. This Append
        // therefore goes to the builder created just above, while the later appends and the
        // returned string use the builder GetFilterCondition filled, which already begins with the
        // common filter.
        sb.Append(this.GetFilterCondition());
        if (dpGender.SelectedValue != "")
        {
            sb.Append(" AND empinfo.sex = '" + dpGender.SelectedValue.Replace("'", "''") + "'");
        }
        if (lblOldShift.Text != "")
        {
            mOldShiftMinutes = (lblOldShift.Text).Split(splitchars, StringSplitOptions.RemoveEmptyEntries);
            sb.Append(" And Shifts.ShiftId = ");
            sb.Append(NumericList(mOldShiftMinutes[1]));
        }
        return sb.ToString();
    }
    /// <summary>
    /// Loads a local report file into ReportViewer1 with one data source and its parameters.
    /// Parameters are set before the data source is replaced and the report refreshed. Errors go to
    /// the error page.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Visible = true;
            this.ReportViewer1.Reset();
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource _data = new ReportDataSource(DatasetXsd, dsSource);

            ReportParameter[] p1 = null;

            // NoOfdays counts both ends, so From and To dates ten days apart give 11.
            if (dpReportType.SelectedValue == "EmployeewiseShiftCount")
            {
                DateTime FromDate = Convert.ToDateTime(this.txtFromESR.Text);
                DateTime ToDate = Convert.ToDateTime(this.txtToESR.Text);
                TimeSpan tDiff = (ToDate - FromDate);
                double mDays = tDiff.TotalDays;
                p1 = new ReportParameter[2];
                p1[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                p1[1] = new ReportParameter("NoOfdays", Convert.ToString(mDays + 1));
            }
            else
            {
                p1 = new ReportParameter[1];
                p1[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            }

            ReportViewer1.LocalReport.SetParameters(p1);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(_data);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Returns the hours and minutes between the in and out times as HH:mm. One day is added to the
    /// out time and only the Hours and Minutes parts of the difference are used, so overnight
    /// shifts work. 09:00 to 18:00 is 33 hours, shown as 09:00; 22:00 to 06:00 is 8 hours, shown as
    /// 08:00; equal times are 24 hours, shown as 00:00. Any failure returns 00:00.
    /// </summary>
    private string CalculateTotalWorkingHours(System.DateTime ReportingTime, System.DateTime LeavingTime)
    {
        try
        {
            LeavingTime = LeavingTime.AddDays(1);
            // This branch is reached only when the in time is at least a day after the out time.
            if (ReportingTime >= LeavingTime)
            {
                TimeSpan diff = LeavingTime - ReportingTime;
                return "00:00";
            }
            else
            {
                TimeSpan diff = LeavingTime - ReportingTime;
                int Hr = 0, Mi = 0;
                
                if (diff.Hours > 0) { Hr = diff.Hours; }
                if (diff.Minutes > 0) { Mi = diff.Minutes; }
                return (Hr.ToString("00") + ":" + Mi.ToString("00"));
            }
        }
        catch (Exception ex)
        {
             return "00:00";
        }

    }
    /// <summary>
    /// Halves an HH:mm string. The hour part is halved into hours and minutes, the minute part is
    /// halved separately, and the two minute values are added. 09:00 gives 04:30, 08:45 gives 04:22
    /// because the half minute is dropped, and 09:45 gives 04:52. Any failure returns 00:00.
    /// </summary>
    private string CalculateHalfDayWorkingHours(String mTime)
    {
        try
        {
            String mHalfDay = "";
            int Hr = 0, Mi = 0;
            TimeSpan span, hr, min;
            if (TimeSpan.TryParse(mTime, out span) || TimeSpan.TryParse(mTime, out hr) || TimeSpan.TryParse(mTime, out min))
            {
                hr = TimeSpan.FromHours(Microsoft.VisualBasic.Conversion.Val(span.Hours.ToString()) / 2);
                min = TimeSpan.FromMinutes(Convert.ToDouble((span.Minutes.ToString())) / 2);
            }
            if (hr.Hours > 0) { Hr = hr.Hours; }
            if (hr.Minutes > 0 || min.Minutes > 0) { Mi = hr.Minutes + min.Minutes; }
            mHalfDay = Hr.ToString("00") + ":" + Mi.ToString("00");
            return mHalfDay;
        }
        catch (Exception ex)
        {
            return "00:00";
        }
    }
    /// <summary>
    /// Binds drpShifts to SqlDataSource1, then replaces each non-zero item value with an HTML table
    /// of that shift's in, out, cutoff and roll over times plus any remark, loaded through
    /// CallFillShifts. After this the item values no longer hold shift ids. The onchange call
    /// passes the list to ShowShiftDetail. Errors go to the error page.
    /// </summary>
    private void FilldrpShiftDetails()
    {
        try
        {
            drpShifts.DataSourceID = "SqlDataSource1";
            drpShifts.DataTextField = "ShiftCode";
            drpShifts.DataValueField = "ShiftId";
            drpShifts.DataBind();
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            StringBuilder tmpSb;
            for (int i = 0; i < drpShifts.Items.Count; i++)
            {
                // Items with value 0 keep it; all others must parse as integers, because the id is
                // read before the value is replaced.
                if (Convert.ToInt32(drpShifts.Items[i].Value) != 0)
                {
                    objShifts.CallFillShifts(Convert.ToInt32(drpShifts.Items[i].Value));
                    tmpSb = new StringBuilder();
                    tmpSb.Append("<table class='ShftDetStyle' >");
                    tmpSb.Append("<tr class='SpineTDLight'> ");
                    tmpSb.Append("<th>In Time</th> ");
                    tmpSb.Append("<th>Out Time</th>");
                    tmpSb.Append("<th>Cutoff Time</th>");
                    tmpSb.Append("<th>Roll Over Time</th>");
                    if (Convert.ToString(objShifts.Remark) != "")
                    {
                        tmpSb.Append("<th>Remark </th>");
                    }
                    tmpSb.Append(" </tr>");
                    tmpSb.Append("<tr><td>");
                    tmpSb.Append(Convert.ToString(objShifts.InTime.ToString("hh:mm tt")));
                    tmpSb.Append("</td><td>");
                    tmpSb.Append(Convert.ToString(objShifts.OutTime.ToString("hh:mm tt")));
                    tmpSb.Append("</td><td>");
                    tmpSb.Append(Convert.ToString(objShifts.NShiftCutOff.ToString("hh:mm tt")));
                    tmpSb.Append("</td>");
                    tmpSb.Append("<td>");
                    tmpSb.Append(Convert.ToString(objShifts.CutOffRollOverTime));
                    tmpSb.Append("</td>");
                    if (Convert.ToString(objShifts.Remark) != "")
                    {
                        tmpSb.Append("<td>");
                        tmpSb.Append(Convert.ToString(objShifts.Remark));
                        tmpSb.Append("</td>");
                    }
                    tmpSb.Append("</tr></table>");
                    drpShifts.Items[i].Value = tmpSb.ToString();
                }
            }
            drpShifts.Attributes.Add("onchange", "ShowShiftDetail(" + drpShifts.ClientID + ")");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count == 0)
            Message.ShowInfo_UP(this, "No details available", "Info");
        else
            lblMsgShiftAlloc.Text = "";
    }
    /// <summary>
    /// Builds the monthly shift allocation table, one row per employee matching the filters, sorted
    /// by employee code. Each day column of the chosen month holds the stored shift code. Unless
    /// chkdonotshowleavetype is checked, leave applications then overwrite day cells with their
    /// type code. IsExport 0 binds GridView3; 1 sends the table as HTML to the exportCommon script
    /// instead. Errors redirect with false, so the request is not ended at once.
    /// </summary>
    private void fillgrid(int IsExport)
    {
        try
        {
            mFilter = GetFilterCondition() + ((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition();
            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                lblErr.Attributes.Add("class", "warning");
                return;
            }
            mMonthName = drpMonth.SelectedItem.Text;
            mMonthNo = Convert.ToInt32(drpMonth.SelectedValue);
            mYear = Convert.ToInt32(drpYear.SelectedValue);
            if (hdnCallfrm.Value == "hod")
            {
                mIsHOD = true;
            }
            else
            {
                mIsHOD = false;
            }
            DataRowView dr = null;
            int empI = 0;
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objShift = new Shifts(Convert.ToString(Session["Provider"]));
            lblFor.Text = "For " + mMonthName + " " + mYear;

            // The first day is parsed from text built as 01-, the month name and the year; the
            // last day is one month later minus one day.
            firstDay = Convert.ToDateTime("01-" + mMonthName + "-" + mYear);
            lastDay = firstDay.AddMonths(1).AddDays(-1);

            // noofDays sets the number of day columns and also caps the leave loop below.
            noofDays = DateTime.DaysInMonth(mYear, mMonthNo);
            lstDays = new List<string>();

            for (empI = 0; empI < noofDays; empI++)
            {
                lstDays.Add(firstDay.AddDays(empI).ToString("dd-MMM-yy"));
            }
            dtAttenMaster = new DataTable();
            dtAttenMaster.Columns.Add("Emp Code");
            dtAttenMaster.Columns.Add("emp_code");
            dtAttenMaster.Columns.Add("Name");

            foreach (string mDays in lstDays)
            {
                dtAttenMaster.Columns.Add(mDays);
            }

            dtEmpList = new DataSet();
            dtEmpAtten = new DataTable();

            if (mIsHOD == true)
            {
                dtEmpList = BridaFen.SearchData.HODEmployeeList(mFilter, 4, General.GetCurrentEmp(), Convert.ToString(Session["Provider"]), hdnEmpStatus.Value);
            }
            else
            {
                dtEmpList = BridaFen.SearchData.EmployeeMaster(mFilter, Convert.ToString(Session["Provider"]), hdnEmpStatus.Value);
            }
            // Sorting the default view makes the rows below come out in employee code order.
            dtEmpList.Tables[0].DefaultView.Sort = "Employee_Code asc";
            if (dtEmpList != null)
            {
                for (empI = 0; empI < dtEmpList.Tables[0].DefaultView.Count; empI++)
                {
                    dr = dtEmpList.Tables[0].DefaultView[empI];
                    nwRow = dtAttenMaster.NewRow();
                    nwRow["Emp Code"] = dr["Employee_Code"].ToString();
                    nwRow["emp_code"] = dr["Code"].ToString();
                    nwRow["Name"] = dr["Employee_Name"].ToString();
                    mEmpcode = Convert.ToInt32(dr["Code"].ToString());
                    // ShiftFill runs once per employee for the whole month. Each returned row
                    // whose Dt matches a day key writes its ShiftCode into that column, so days
                    // without a row stay empty.
                    dtEmpAtten = objShift.ShiftFill(mEmpcode, firstDay, lastDay);
                    foreach (DataRow row in dtEmpAtten.Rows)
                    {
                        foreach (string mDate in lstDays)
                        {
                            if (Convert.ToDateTime(row["Dt"].ToString()) == Convert.ToDateTime(mDate))
                            {
                                nwRow[mDate] = Convert.ToString(row["ShiftCode"]);
                            }
                        }
                    }
                    dtAttenMaster.Rows.Add(nwRow);
                }
            }

            if (!chkdonotshowleavetype.Checked)
            {
                dtEmpLeave = objShift.LeaveFill(firstDay, lastDay);
                foreach (DataRow mLeave in dtEmpLeave.Rows)
                {
                    // The view filter picks this employee's row, and leaves for employees not in
                    // the list are skipped.
                    dtAttenMaster.DefaultView.RowFilter = "emp_code=" + mLeave["emp_code"].ToString();
                    dtAttenMaster.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dtAttenMaster.DefaultView.Count > 0)
                    {
                        DateTime mFromDate = Convert.ToDateTime(mLeave["FromDate"].ToString());

                        DateTime mToDate = Convert.ToDateTime(mLeave["ToDate"].ToString());

                        if (lstDays.Count > 0)
                        {
                            // A leave starting before the month is clamped to the first day. A
                            // leave from the 28th of the previous month to the 3rd starts at the
                            // 1st with DateDiff 2, so the 1st, 2nd and 3rd get the leave code.
                            if (mFromDate < Convert.ToDateTime(lstDays[0]))
                            {
                                mFromDate = Convert.ToDateTime(lstDays[0]);
                            }
                        }
                        long intDays = Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Day, mFromDate, mToDate,
                                                                                   Microsoft.VisualBasic.FirstDayOfWeek.Sunday,
                                                                                   Microsoft.VisualBasic.FirstWeekOfYear.System);
                        if (intDays > 0)
                        {
                            for (int i = 0; i < intDays + 1; i++)
                            {
                                // The loop never runs more than noofDays times.
                                if (i == noofDays)
                                {
                                    break;
                                }
                                // Writes go to DefaultView[0], the filtered row for this employee,
                                // and AcceptChanges then commits them.
                                dtAttenMaster.DefaultView[0][mFromDate.AddDays(i).ToString("dd-MMM-yy")] = mLeave["UserAppType"].ToString();
                            }
                        }
                        else
                        {
                            dtAttenMaster.DefaultView[0][mFromDate.ToString("dd-MMM-yy")] = mLeave["UserAppType"].ToString();
                        }
                        dtAttenMaster.AcceptChanges();
                    }
                }
            }

            // Filters are cleared so every row is exported or bound.
            dtAttenMaster.DefaultView.RowFilter = "";
            dtAttenMaster.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
            // dtLeaveTypeColor must be loaded before GridView3.DataBind, because
            // GridView3_RowDataBound reads it for every row.
            dtLeaveTypeColor = objAtten.FillAttenType(false);

            string mForMonth = "";
            if (IsExport == 1)
            {
                mForMonth = "<tr><td><b>For : " + lblFor.Text + "</b></td></tr>";
                // GenerateHTMLTable removes the emp_code column from dtAttenMaster itself; the
                // export path and the bind path below never both run in one call.
                mForMonth = mForMonth + GenerateHTMLTable(dtAttenMaster);

                string csname1 = "exportCommon(\"" + mForMonth + "\",\"Shift Allocation Report\")";
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", csname1, true);
            }

            if (IsExport == 0)
            {
                GridView3.DataSource = dtAttenMaster;
                GridView3.DataBind();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// For the header, it renames code and name, hides emp_code and turns each date caption into
    /// day number and short weekday on two lines. In data rows, each day cell gets a tooltip with
    /// its date, and a run of equal cells whose code is in dtLeaveTypeColor, other than WO, is
    /// merged into one wide cell.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Employee Code";
            e.Row.Cells[2].Text = "Employee Name";
            e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Center;

            e.Row.Cells[1].Visible = false;
            for (int i = 3; i < e.Row.Cells.Count; i++)
            {
                // Header text still holds the dd-MMM-yy column name here, which parses back to a
                // date.
                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToString("dd") + "</br>" +
                                                    Convert.ToDateTime(e.Row.Cells[i].Text).ToString("ddd");
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Width = new Unit(60, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[2].Wrap = false;
            e.Row.Cells[1].Visible = false;
            // Hovering a row highlights it and passes the employee name to getName; moving out
            // clears both.
            e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#ECFBFF'; getName('" + e.Row.Cells[2].Text + "')");
            e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='#ffffff'; getName('')");
             
            for (int i = 3; i < e.Row.Cells.Count; i++)
            {                
                e.Row.Cells[i].Width = new Unit(35, UnitType.Pixel);
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[i].ToolTip = GridView3.HeaderRow.Cells[i].Text.Replace("</br>", " ");
                mCount = 0;
                cell = e.Row.Cells[i].Text;
                tipfrm = GridView3.HeaderRow.Cells[i].Text.Replace("</br>", " ");

                if (dtLeaveTypeColor != null)
                {
                    // A cell's code counts as mergeable only when it appears in the UserAttenType
                    // column of the loaded types.
                    dtLeaveTypeColor.Tables[0].DefaultView.RowFilter = "UserAttenType='" + cell + "'";
                    dtLeaveTypeColor.Tables[0].DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dtLeaveTypeColor.Tables[0].DefaultView.Count > 0)
                    {
                        // Later cells are hidden while they repeat the current code. Codes CL, CL,
                        // CL, G starting at cell 5 give cell 5 a ColumnSpan of 3, a width of 90px
                        // and a tooltip from cell 5's date to cell 7's, with cells 6 and 7 hidden.
                        for (int j = i + 1; j < e.Row.Cells.Count; j++)
                        {
                            if (cell == e.Row.Cells[j].Text && cell != "WO")
                            {
                                mCount++;
                                e.Row.Cells[j].Visible = false;
                                tipto = "";
                                tipto = GridView3.HeaderRow.Cells[j].Text.Replace("</br>", " ");
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (mCount != 0)
                        {
                            e.Row.Cells[i].ColumnSpan = mCount + 1;
                            e.Row.Cells[i].Width = new Unit(30 * (mCount + 1), UnitType.Pixel);
                            if (tipto != "")
                            {
                                e.Row.Cells[i].ToolTip = tipfrm + "  to  " + tipto;
                            }
                        }
                    }
                }
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
            }
        }
    }
    /// <summary>
    /// Paging rebuilds the whole table through fillgrid for the new page index.
    /// </summary>
    protected void GridView3_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        
        GridView3.PageIndex = e.NewPageIndex;
        fillgrid(0);
    }
    /// <summary>
    /// Sends GridView3 as an Excel download. Paging is turned off and the grid refilled so every
    /// employee is rendered. The header class is replaced with inline style so the file keeps its
    /// header colours without the page's stylesheet, and header line breaks become spaces.
    /// Response.End stops processing here, and exceptions are ignored.
    /// </summary>
    protected void btnExportAllocation_Click(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            string style = @"style='background: #669980;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition",
            "attachment;filename=Shift Allocation Report.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                GridView3.AllowPaging = false;
                fillgrid(0);
                GridView3.DataBind();
                GridView3.RenderControl(hw);
                sb = new StringBuilder();
                sb.Append("<tr><td><b>For : " + lblFor.Text + "</b></td></tr>");
                sb.Append(sw.ToString());
                sb.Replace("class=\"SpineTDLight\"", style);
                sb.Replace("</br>", "  ");
                Response.Output.Write(sb.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Left empty so RenderControl can render the grids outside the page's form during export; the
    /// base check would otherwise throw.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        /* Verifies that the control is rendered */
    }
    /// <summary>
    /// Renders a DataTable as HTML table rows: a bold header row of column names, then one row per
    /// data row. It first removes emp_code from the table passed in, which changes the caller's
    /// table.
    /// </summary>
    String GenerateHTMLTable(DataTable dt)
    {
        dt.Columns.Remove("emp_code");
        StringBuilder tableContent = new StringBuilder();
        tableContent.Append("<tr>");
        foreach (DataColumn cm in dt.Columns)
        {
            tableContent.Append("<td align='left' valign='top'><b>");
            tableContent.Append(cm.ColumnName);
            tableContent.Append("</b></td>");
        }
        tableContent.Append("</tr>");

        foreach (DataRow dr in dt.Rows)
        {
            tableContent.Append("<tr>");
            foreach (DataColumn cm in dt.Columns)
            {
                tableContent.Append("<td>");
                tableContent.Append(dr[cm]);
                tableContent.Append("</td>");
            }
            tableContent.Append("</tr>");
        }
        return tableContent.ToString();
    }
    /// <summary>
    /// Stores the chosen status, passes the employee hidden field and label to ResetEmpFilter, and
    /// refreshes hdnFilterCond.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The company text goes into txtCompanyName, from which GetFilterCondition reads the id after
    /// the last hyphen. A non-empty company clears the employee list.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    }


    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (GridView4.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }
    /// <summary>
    /// Paging rebuilds the pivot, since the grid keeps no data between requests.
    /// </summary>
    protected void GridView4_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView4.PageIndex = e.NewPageIndex;
        fillMasterHeadWiseGrid();
    }

    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Employee Code";
            e.Row.Cells[1].Text = "Employee Name";
            e.Row.Cells[2].Text = "Grade";
            e.Row.Cells[3].Text = "Branch";
            e.Row.Cells[4].Text = "Department";
        }       
    }
    protected void GridView5_DataBound(object sender, EventArgs e)
    {
        if (GridView5.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    protected void GridView5_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView5.PageIndex = e.NewPageIndex;
        FillNotAssognedShiftEmp();
    }

    /// <summary>
    /// Loads employees with no assigned shift for the common filter. With rows it binds GridView5
    /// and shows its view. With none it binds an empty source, so GridView5_DataBound shows the
    /// info message. Exceptions are ignored.
    /// </summary>
    private void FillNotAssognedShiftEmp()
    {
        try
        {            
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            DataTable dtTemp = objShifts.GetListOfEmpWhoseShiftNotAssigned(GetFilterCondition(), General.GetCurrentEmp(), hdnCallfrm.Value);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                GridView5.DataSource = dtTemp;
                GridView5.DataBind();
                MultiView1.SetActiveView(lstShiftNotAssognedEmp);                    
            }
            else
            {

                GridView5.DataSource = null;
                GridView5.DataBind();
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Same download steps as btnExportAllocation, applied to GridView5, with the header colour and
    /// border set on the control before rendering.
    /// </summary>
    protected void btnExportToExcel_Click(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        try
        {
            string style = @"style='background: #669980;color:White;font-weight:bold;height:25px;text-align: left;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition",
            "attachment;filename=Shift Not Assigned Report.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                GridView5.AllowPaging = false;
                FillNotAssognedShiftEmp();
                GridView5.HeaderStyle.BackColor = System.Drawing.Color.BlanchedAlmond;
                GridView5.BorderColor = System.Drawing.Color.Black;                
                GridView5.DataBind();
                GridView5.RenderControl(hw);
                sb = new StringBuilder();                
                sb.Append(sw.ToString());
                sb.Replace("class=\"SpineTDLight\"", style);
                sb.Replace("</br>", "  ");
                Response.Output.Write(sb.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception ex)
        {
        }
    }
}
