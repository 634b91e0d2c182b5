/*
 * Code-behind for a page that shows one employee's attendance for a month as a list, or over a
 * period as a chart. On first load, Page_Load checks page access and reads the query flags. It
 * then fills the year, month and chart-period lists and copies attendance settings into hidden
 * fields, which later requests read back. GridView1_RowDataBound formats each grid row and wires
 * client-side day-lock script. GetListData, GetChartData and btnRefresh_Click_Old all read the
 * employee code from the "Name-Code" text in lEmpName. They store it in mEmpCode and hdnEmpCode
 * and call the attendance objects, whose results land in SqlDataSource1, dsSummery, dsSummeryChart
 * and the page literals.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;


public partial class DailyAttenEntryMonthly : System.Web.UI.Page
{
    /// <summary>
    /// Runs once per grid row. Header cells are matched by their lower-cased caption and given
    /// percentage widths, so a caption that matches none of the branches keeps its default width.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            int i; System.Web.UI.WebControls.CheckBox chkDayLock;
            System.Web.UI.WebControls.DropDownList DropDownList1; System.Web.UI.WebControls.DropDownList daType2;
            string cellval;

            System.Web.UI.WebControls.CheckBox chkInTimeApr; System.Web.UI.WebControls.CheckBox chkOutTimeApr;

            // Header and footer rows both report RowIndex -1. Data rows start at 0, so this block
            // only touches non-data rows.
            if (e.Row.RowIndex == -1)
            {
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    cellval = e.Row.Cells[i].Text.ToLower();
                    if (cellval == "date")
                    {
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                    }
                    else if (cellval == "day")
                    {
                        e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                    }
                    else if (cellval == "type1")
                    {
                        e.Row.Cells[i].Width = new Unit(9, UnitType.Percentage);
                    }
                    else if (cellval == "part")
                    {
                        e.Row.Cells[i].Width = new Unit(9, UnitType.Percentage);
                    }
                    else if (cellval == "type2")
                    {
                        e.Row.Cells[i].Width = new Unit(9, UnitType.Percentage);
                    }
                    else if (cellval == "o.t")
                    {
                        e.Row.Cells[i].Width = new Unit(9, UnitType.Percentage);
                    }
                    else if (cellval == "l.t")
                    {
                        e.Row.Cells[i].Width = new Unit(9, UnitType.Percentage);
                    }
                    else if (cellval == "allow in")
                    {
                        e.Row.Cells[i].Width = new Unit(7, UnitType.Percentage);
                    }
                    else if (cellval == "allow out")
                    {
                        e.Row.Cells[i].Width = new Unit(7, UnitType.Percentage);
                    }
                    else if (cellval == "in time")
                    {
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (cellval == "out time")
                    {
                        e.Row.Cells[i].Width = new Unit(8.00, UnitType.Percentage);
                    }
                    else if (cellval == "shift intime")
                    {
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (cellval == "shift outtime")
                    {
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (cellval == "in/out time")
                    {
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        // The caption is replaced with markup that breaks it over two lines. The
                        // comparison for this cell has already used the original text, so matching
                        // is not affected.
                        e.Row.Cells[i].Text = "In/Out <br/>Time";
                    }
                    else if (cellval == "shift in/out time")
                    {
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        e.Row.Cells[i].Text = "Shift <br/>In/Out <br/>Time";
                    }
                    else if (cellval == "latemark")
                    {
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (cellval == "total hrs")
                    {
                        e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                        e.Row.Cells[i].Text = "Total <br/>Hrs";
                    }
                    else if (cellval == "shiftid")
                    {
                        // The shift id column is hidden here in the header and again for data rows
                        // through cShiftId, so both must refer to the same column for the grid to
                        // stay aligned.
                        e.Row.Cells[i].Visible = false;
                    }
                }
            }


            if (e.Row.RowIndex > -1)
            {

                // Cell 1 holds the date and is reformatted first. The next line parses that
                // formatted text back into a date, so the weekday in cell 2 depends on
                // Conversions.ToDate accepting the output of format 6.
                e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6);
                // The weekday number is taken with Sunday as day one, and the name is requested
                // abbreviated (the true argument).
                e.Row.Cells[2].Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(e.Row.Cells[1].Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.System);
                e.Row.Cells[(int)cShiftId].Visible = false;

                // Only applies when the setting loaded in Page_Load is "Y". Compare > 0 means
                // strictly later than today, so today's row stays editable while tomorrow's is
                // disabled, greyed and given a tooltip.
                if (hdnDoNotAllowAprToMarkFutureAtten.Value == "Y")
                    if (DateTime.Compare(Convert.ToDateTime(e.Row.Cells[1].Text), DateTime.Today) > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Can not mark attendance for future date";
                        e.Row.BackColor = System.Drawing.Color.LightGray;
                    }

            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                chkDayLock = (System.Web.UI.WebControls.CheckBox)e.Row.FindControl("chkDayLock");
                DropDownList1 = (System.Web.UI.WebControls.DropDownList)e.Row.FindControl("DropDownList1");
                daType2 = (System.Web.UI.WebControls.DropDownList)e.Row.FindControl("daType2");
                chkInTimeApr = (System.Web.UI.WebControls.CheckBox)e.Row.FindControl("chkInTimeApr");
                chkOutTimeApr = (System.Web.UI.WebControls.CheckBox)e.Row.FindControl("chkOutTimeApr");
                // The non-short-circuit & still evaluates every test. Script is attached only when
                // all five template controls exist in the row.
                if (!Information.IsNothing(chkDayLock) & !Information.IsNothing(DropDownList1) & !Information.IsNothing(daType2) & !Information.IsNothing(chkInTimeApr) & !Information.IsNothing(chkOutTimeApr))
                {
                    // Changing either dropdown or clicking either approval checkbox calls
                    // setdaylock with this row's lock checkbox id, so each row's edits affect only
                    // its own lock.
                    DropDownList1.Attributes.Add("onchange", "setdaylock(" + chkDayLock.ClientID + ")");
                    daType2.Attributes.Add("onchange", "setdaylock(" + chkDayLock.ClientID + ")");
                    chkInTimeApr.Attributes.Add("onclick", "setdaylock(" + chkDayLock.ClientID + ")");
                    chkOutTimeApr.Attributes.Add("onclick", "setdaylock(" + chkDayLock.ClientID + ")");
                }
            }
        }
        catch (Exception ex)
        {
            // The exception object is kept in a shared field before redirecting. Page_Load instead
            // keeps only the message, in Session["ErrorMsg"].
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {


        try
        {
            // These labels and legends are reset on every request, postbacks included, so messages
            // from an earlier request do not carry over.
            lblErr.Visible = false; lblErr.Text = "";
            lblErrMsg.Text = ""; lblMsg.Text = ""; lblMsg1.Text = ""; lblErrMsg2.Text = ""; lblErrMsg3.Text = ""; lblErrMsgList.Text = "";
            WOLegend.Visible = false; PhLegend.Visible = false; lblWo.Visible = false; lblPh.Visible = false;

            if (!IsPostBack)
            {
                General.GetCurrentEmp();

                // A result of 0 ends first-load setup at this point, so none of the lists,
                // settings or hidden fields below get filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                { return; }

                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");

                // Any non-empty decoded MgrDesk value switches the heading. Only a decoded
                // Callfrom of exactly "HR" sets hdnCallFrom.
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] + "")) != "")
                    lblHeading.Text = "Mark Attendance Employeewise - " + General.HODCaption;
                if (General.DecodeData(Convert.ToString(Request.QueryString["Callfrom"] + "")) == "HR")
                    hdnCallFrom.Value = "HR";

                General.GetCurrentEmp();

                btnDayLock.Visible = false; btnDayLockTop.Visible = false;

                MultiView1.ActiveViewIndex = 0;
                lblHeader.Text = ""; lblHeader1.Text = "";

                // The year list must be filled before drpYear.Text is set. Both selections must
                // also be made before fillPeriodDDL, which copies them into the chart "to" lists.
                AddYear(drpYear);
                General.AddMonths(drpMonth, false);
                drpYear.Text = Convert.ToString(DateTime.Today.Year);
                drpMonth.Text = DateAndTime.MonthName(DateTime.Today.Month);

                fillPeriodDDL(ddlChartFromMonth, ddlChartFromYear, ddlChartToMonth, ddlChartToYear);

                // With a filter value the page opens directly on the chart tab. It hides the other
                // tabs and the back button, and loads data with the decoded employee text.
                if (!string.IsNullOrEmpty(Request["filter"]))
                {
                    lEmpName.Text = General.DecodeData(Request["filter"]);
                    Img1.Visible = false;
                    chkChart.Checked = true;
                    btnBack.Visible = false;
                    MultiView1.Visible = false;
                    liTab1.Visible = false;
                    liTab3.Visible = false;
                    divTab1.Visible = false;
                    divTab3.Visible = false;
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "OpenTab('#aTab2');", true);
                    FillData();
                }                

                if (!string.IsNullOrEmpty(Request["filter"]))
                    pnlPrint.Visible = false;

                // The settings are copied into hidden fields so later postbacks and row binding
                // can read them without loading the settings again. Appending "" turns a null
                // value into an empty string.
                objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.GetAttenSett();

                hdnDoNotAllowAprToMarkFutureAtten.Value = objUserSetup.DoNotAllowAprToMarkFutureAtten;
                hdnMyAttenDateRange.Value = Convert.ToString(objUserSetup.MyAttenDateRange + "");

                hdnKeepOgInOutReg.Value = Convert.ToString(objUserSetup.KeepOgInOutReg + "");

                hdnMaximumTemp.Value = Convert.ToString(objUserSetup.CaptureMaxTemp + "");
                hdnCaptureTemp.Value = Convert.ToString(objUserSetup.CaptureTemp + "");

                lblTempNote.Text = "";
                // Val returns 0 for text it cannot read as a number, so the note shows only when
                // capture is "Y" and the maximum is a positive number. For example, "99.1" gives
                // 99 and the note is shown, while an empty value gives 0 and it is not.
                if (hdnCaptureTemp.Value == "Y" & Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnMaximumTemp.Value + "")) > 0)
                    lblTempNote.Text = "* Maximum permissible temperature is (<b>" + hdnMaximumTemp.Value + "</b>)";

                FillAttenType();

            }
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sets up a twelve-month chart window that ends at the month and year selected in the list
    /// view and starts eleven months earlier.
    /// </summary>
    private void fillPeriodDDL(DropDownList ddlFromMonth, DropDownList ddlFromYear, DropDownList ddlToMonth
      , DropDownList ddlToYear)
    {
        General.AddMonths(ddlFromMonth, false);
        General.AddMonths(ddlToMonth, false);
        AddYear(ddlFromYear);
        AddYear(ddlToYear);
        ddlToMonth.SelectedValue = drpMonth.SelectedValue;
        ddlToYear.SelectedValue = drpYear.SelectedValue;

        //For calculating from date = to date - 11 months
        DateTime prDateFrom;
        // The from date is built from the "to" month and today's year, not from ddlToYear. If the
        // to month is March, 03/01 of this year minus 11 months gives April of the previous year.
        prDateFrom = Conversions.ToDate(General.ReturnMonthID(ddlToMonth.Text) + "/01/" + DateAndTime.Today.Year);
        prDateFrom = prDateFrom.AddMonths(-11);
        ddlFromMonth.SelectedValue = General.ReturnMonthName(prDateFrom.Month.ToString());
        ddlFromYear.SelectedValue = prDateFrom.Year.ToString();
    }

    /// <summary>
    /// Clears the list, then adds eleven years from five before to five after the current year. Any
    /// selected year outside that span cannot be chosen.
    /// </summary>
    private void AddYear(DropDownList drpYear)
    {
        int i = 0;
        drpYear.Items.Clear();
        for (i = (DateTime.Today.Year - 5); i <= DateTime.Today.Year + 5; i++)
            drpYear.Items.Add(Convert.ToString(i));
    }

    /// <summary>
    /// Expects lEmpName in the form "Name-Code". Element 1 of the split is parsed as the employee
    /// code and element 0 is shown as the name, and Convert.ToInt32 throws if element 1 is not a
    /// whole number.
    /// </summary>
    protected void btnRefresh_Click_Old(object sender, EventArgs e)
    {
        if (lEmpName.Text == "")
        {
            Message.ShowError_UP((Page)this, "* Employee Name can not be blank.", "Error");
            return;
        }
        DateTime prDateFrom;

        string[] strEmp = null;

        string[] strEmpDlm = new string[] {
      "-"
    };
        strEmp = lEmpName.Text.Split(strEmpDlm, StringSplitOptions.None);
        mEmpCode = Convert.ToInt32(strEmp[1]);
        hdnEmpCode.Value = Convert.ToString(mEmpCode);

        DateTime prDateTo;

        HRLeave.DailyAtten objAttendence = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));

        // List mode uses the selected month's first and last days, which GetProcessMonthDate may
        // then replace through its ref arguments. A joining date replaces the start only when it
        // falls strictly inside the range, and a leaving date before the end replaces the end.
        if (!chkChart.Checked)
        {
            prDateFrom = Conversions.ToDate(General.ReturnMonthID(drpMonth.Text) + "/01/" + drpYear.Text);
            prDateTo = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text));
            objAttendence.GetProcessMonthDate(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text), ref prDateFrom, ref prDateTo);

            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(mEmpCode);

            //For Date of Joining
            if (DateTime.Compare(Convert.ToDateTime(objEmpInfo.DoJoin), prDateFrom) > 0 & DateTime.Compare(Convert.ToDateTime(objEmpInfo.DoJoin), prDateTo) < 0)
            {
                prDateFrom = Convert.ToDateTime(objEmpInfo.DoJoin);
            }

            //For Date of Leaving
            if (DateTime.Compare(Convert.ToDateTime(objEmpInfo.DoLeft), prDateTo) < 0)
            {
                prDateTo = Convert.ToDateTime(objEmpInfo.DoLeft);
            }

            objAttendence.AttenMusterMonthly(prDateFrom, prDateTo, ref SqlDataSource1, Convert.ToString(Session["Provider"]), getAttenTypeFilterCondi(chkAttenTypes, false, false), false);
            dsSummery = objAttendence.AttenMusterMonthlySummury(mEmpCode, prDateFrom, prDateTo, "0", "", false);
            lblHeader.Text = "Monthly Attendance record for the month of " + drpMonth.Text + " - " + drpYear.Text;
            lblHeader1.Text = "Employee Name : " + strEmp[0];
            MultiView1.ActiveViewIndex = 1;
        }
        else
        {
            // Chart mode covers the current month and the eleven before it, unless the current
            // month equals cShiftInTime. For a current month of June, it runs from 1 July of the
            // previous year to 30 June.
            MultiView1.ActiveViewIndex = 2;
            lblHeader2.Text = "Employee Name : " + strEmp[0];
            if (DateAndTime.Now.Date.Month == cShiftInTime)
                prDateFrom = Conversions.ToDate((DateAndTime.Now.Date.Month - cOutTime) + "/01/" + DateAndTime.Now.Date.Year);
            else
                prDateFrom = Conversions.ToDate((DateAndTime.Now.Date.Month + 1) + "/01/" + (DateAndTime.Now.Date.Year - 1));
            // The last day comes from DaysInMonth, so February gets 28 or 29 depending on the
            // year.
            prDateTo = Conversions.ToDate(DateAndTime.Now.Date.Month + "/" + DateTime.DaysInMonth(DateAndTime.Now.Date.Year, DateAndTime.Now.Date.Month) + "/" + DateAndTime.Now.Date.Year);


            objAttendence.AttenMusterMonthly(prDateFrom, prDateTo, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "", false);

            dsSummery = objAttendence.AttenMusterMonthlySummury(mEmpCode, prDateFrom, prDateTo, "0", "", false);
            FillSummaryOld(dsSummery, ref Literal2);
        }
    }

    /// <summary>
    /// Builds the chart tab. It parses the employee, reads the period through getFromToDate and
    /// refuses a period whose start is after its end. It then fills the summary and the yearly
    /// sheet HTML and mirrors everything into the print controls.
    /// </summary>
    private void GetChartData()
    {
        try
        {
            if (lEmpName.Text == "")
            {
                Message.ShowError_UP((Page)this, "* Employee Name can not be blank.", "Error");
                lblErr.Visible = true;
                return;
            }

            string[] strEmp = null;
            DateTime prDateFrom = default(DateTime);

            HRLeave.DailyAtten objDailyAtten = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));

            string[] strEmpDlm = new string[] {
        "-"
      };
            DateTime prDateTo = default(DateTime);
            strEmp = lEmpName.Text.Split(strEmpDlm, StringSplitOptions.None);
            mEmpCode = Convert.ToInt32(strEmp[1]);
            hdnEmpCode.Value = Convert.ToString(mEmpCode);

            getFromToDate(ref prDateFrom, ref prDateTo);

            // An inverted period hides the chart literal and clears the summary and header so
            // stale results from an earlier request are not shown with the error.
            if (DateTime.Compare(prDateFrom, prDateTo) > 0)
            {
                Message.ShowError_UP((Page)this, "From Period cannot be greater than To Period.", "Error");
                SpineLiteral1.Visible = false;
                Literal2.Text = "";
                lblHeader2.Text = "";
                return;
            }

            SpineLiteral1.Visible = true;

            // The filter condition is built with true for the summary and false for the yearly
            // sheet below. Both calls pass the archive checkbox state, so both read from the same
            // source.
            dsSummeryChart = objDailyAtten.AttenMusterMonthlySummury(mEmpCode, prDateFrom, prDateTo, "0", getAttenTypeFilterCondi(chkChartAttenType, true, chkGetReportFromArchiveDataChart.Checked), chkGetReportFromArchiveDataChart.Checked);

            FillSummary(dsSummeryChart, ref Literal2, 2, chkGetReportFromArchiveDataChart.Checked);



            string strChartHtml = objAttendence.FillYearlyAttenSheet(mEmpCode, "", prDateFrom, prDateTo, getAttenTypeFilterCondi(chkChartAttenType, false, chkGetReportFromArchiveDataChart.Checked), chkGetReportFromArchiveDataChart.Checked).ToString();
            // An empty sheet clears the summary and header and shows an info message. The empty
            // HTML is still passed to the chart literal and the print copy.
            if (strChartHtml == "")
            {
                Literal2.Text = "";
                lblHeader2.Text = "";
                Message.ShowInfo_UP((Page)this, "No details available", "Info");
            }
            SpineLiteral1.GetString(strChartHtml);
            SpineLiteralChartPrint.Text = strChartHtml;


            // The print controls are copied after any clearing above, so the printed version
            // matches what is on screen.
            LiteralChartPrint.Text = Literal2.Text;
            lblHeaderChartPrint.Text = lblHeader2.Text;
            lblTitleHeaderGraphChartPrint.Text = lblTitleHeaderGraph.Text;

        }
        catch (Exception ex)
        {
            // Only a generic message is shown; the exception details are not displayed.
            Message.ShowError_UP((Page)this, "Something went wrong", "Error");
        }
    }

    /// <summary>
    /// Loads list data for the selected month. Unlike btnRefresh_Click_Old, a joining date later
    /// than the start always moves the start, even past the end of the range. Results go to
    /// SqlDataSource1, dsSummery and strEmpTCode; nothing is bound to the grid here.
    /// </summary>
    private void GetListData()
    {
        HRLeave.DailyAtten objAttendence;
        try
        {
            if (lEmpName.Text == "")
            {
                Message.ShowError_UP((Page)this, "* Employee name can not be blank", "Error");
                lblErr.Visible = true;
                return;
            }
            DateTime prDateFrom;

            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            objAttendence = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
            string[] strEmp = null;

            string[] strEmpDlm = new string[] {
        "-"
      };
            DateTime prDateTo;
            strEmp = lEmpName.Text.Split(strEmpDlm, StringSplitOptions.None);
            mEmpCode = Convert.ToInt32(strEmp[1]);
            hdnEmpCode.Value = Convert.ToString(mEmpCode);

            // The title is set before any parsing, so it is already updated even if a later step
            // throws.
            lblTitleHeaderList.Text = drpMonth.Text + " - " + drpYear.Text;
            prDateFrom = Conversions.ToDate(General.ReturnMonthID(drpMonth.Text) + "/01/" + drpYear.Text);
            prDateTo = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text));
            // GetProcessMonthDate receives the calendar month bounds by reference and may replace
            // them with the month's processing period before the employee dates are applied.
            objAttendence.GetProcessMonthDate(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text), ref prDateFrom, ref prDateTo);

            objEmpInfo.CallFill_EmpInfo(mEmpCode);

            //For Date of Joining
            if (DateTime.Compare(Convert.ToDateTime(objEmpInfo.DoJoin), prDateFrom) > 0)
            {
                prDateFrom = Convert.ToDateTime(objEmpInfo.DoJoin);
            }

            //For Date of Leaving
            if (DateTime.Compare(Convert.ToDateTime(objEmpInfo.DoLeft), prDateTo) < 0)
            {
                prDateTo = Convert.ToDateTime(objEmpInfo.DoLeft);
            }

            // The grid data and the summary both use the list's attendance-type filter and archive
            // setting. The summary's filter is built with true, matching the summary call in
            // GetChartData.
            objAttendence.AttenMusterMonthly(prDateFrom, prDateTo, ref SqlDataSource1, Convert.ToString(Session["Provider"]), getAttenTypeFilterCondi(chkAttenTypes, false, chkGetReportFromArchiveDataList.Checked), chkGetReportFromArchiveDataList.Checked);
            dsSummery = objAttendence.AttenMusterMonthlySummury(mEmpCode, prDateFrom, prDateTo, "0", getAttenTypeFilterCondi(chkAttenTypes, true, chkGetReportFromArchiveDataList.Checked), chkGetReportFromArchiveDataList.Checked);

            strEmpTCode = objEmpInfo.EmpTCode;
        }
        catch (Exception ex)
        {
            Message.ShowError_UP((Page)this, "Something went wrong", "Error");
        }
    }
}
