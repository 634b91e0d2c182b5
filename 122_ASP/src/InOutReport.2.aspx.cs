/*
 * Code-behind for an attendance report page that shows and hides parameter panels for the chosen
 * report type. On the first request, Page_Load sets the from date and calls the report-type
 * handler directly. Later changes arrive through the dropdown's own postback event. Each run of
 * the handler first hides every optional panel. It then builds a row filter from the login type,
 * refills every lookup combo with that filter, and shows only the panels the selected report text
 * matches.
 */
using System;
using System.Data;
using Microsoft.Reporting.WebForms;
using System.Web;
using SpineUserSetup;
using SpineEssData;
using SpineOrgSetup;
using SpineDataEntry;
using System.EnterpriseServices;
using SpineWebSetup;
using SpineAttendance;

public partial class InOutReport : System.Web.UI.Page
{
    SpineAttendance.Att_ReportPara objRpt = new SpineAttendance.Att_ReportPara();
    DataTable tDt = new DataTable();

    string mColumnValues = "";
    Boolean NoRecord = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, because on postbacks the dropdown's SelectedIndexChanged
        // event redoes the panel and combo setup.
        if (!IsPostBack)
        {

            txtFromDate.Text = common.ServerDate();
            // Calls the handler directly so the page opens with panels and combos matching
            // whichever report type is selected initially.
            cboReportType_SelectedIndexChanged(sender, e);
        }

    }


    protected void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Hiding all panels first keeps panels from the previously selected report from staying
        // visible when the type changes.
        pnlDateRange.Visible = false;
        pnlPeriod.Visible = false;
        pnlMonthYear.Visible = false;
        pnlFromInTime.Visible = false;
        pnlFromOutTime.Visible = false;
        pnlToInTime.Visible = false;
        pnlToOutTime.Visible = false;
        pnlSchShift.Visible = false;
        // These divs are hidden with CSS rather than Visible=false, so they are still rendered
        // into the page, just not displayed.
        dvBlankRow.Style.Add("display", "none");
        dvFirstLastPunch.Style.Add("display", "none");

        string mViewFilter = "";

        // Employees are restricted to their own rows and managers to rows whose reporting user is
        // them, e.g. user id 42 gives "EmployeeUserId=42". Any other login type leaves the filter
        // empty.
        if (clsGlobalAuthuntication.GetUserLoginType() == LoginType.Employee)
        {
            mViewFilter = "EmployeeUserId=" + SpineBase.Security.SpineUser.MyInfo.UserId;
        }
        if (clsGlobalAuthuntication.GetUserLoginType() == LoginType.Manager)
        {
            mViewFilter = "ReportingUserId=" + SpineBase.Security.SpineUser.MyInfo.UserId;
        }
        // Every combo is refilled from the same source with the same filter on each report-type
        // change.
        common.FillCombo(cboEmployee, "SPINE_ATTENDANCE_REPORTS", "EmployeeName", "EmployeeId", mViewFilter);
        common.FillCombo(cboDivision, "SPINE_ATTENDANCE_REPORTS", "DivisionFullDesc", "DivisionId", mViewFilter);
        common.FillCombo(cboEmpGrade, "SPINE_ATTENDANCE_REPORTS", "EmpGradeFullDesc", "EmpGradeId", mViewFilter);
        common.FillCombo(cboEmpStatus, "SPINE_ATTENDANCE_REPORTS", "EmpStatusFullDesc", "EmpStatusId", mViewFilter);

        common.FillCombo(cboEmpDesignation, "SPINE_ATTENDANCE_REPORTS", "EmpDesignationFullDesc", "EmpDesignationId", mViewFilter);

        common.FillCombo(cboLocation, "SPINE_ATTENDANCE_REPORTS", "LocationFullDesc", "LocationId", mViewFilter);
        common.FillCombo(cboEmpCategory, "SPINE_ATTENDANCE_REPORTS", "EmpCategoryFullDesc", "EmpCategoryId", mViewFilter);
        common.FillCombo(cboEmpGroup, "SPINE_ATTENDANCE_REPORTS", "EmpGroupFullDesc", "EmpGroupId", mViewFilter);
        common.FillCombo(cboEmpCostCenter, "SPINE_ATTENDANCE_REPORTS", "CostCenterFullDesc", "CostCenterId", mViewFilter);
        common.FillCombo(cboShift, "SPINE_ATTENDANCE_REPORTS", "ShiftCode", "ShiftId", mViewFilter);
        common.FillCombo(cboSchShift, "SPINE_ATTENDANCE_REPORTS", "ShiftCode", "ShiftId", mViewFilter);

        // Matches on the exact display text, so a type not listed here leaves all the panels reset
        // above hidden.
        switch (cboReportType.Text)
        {

            case "Daily Attendance Report":
                pnlDateRange.Visible = true;
                pnlPeriod.Visible = true;
                pnlFromInTime.Visible = true;
                pnlFromOutTime.Visible = true;
                pnlToInTime.Visible = true;
                pnlToOutTime.Visible = true;

                break;
            case "Presentee Employee Count Report":
                pnlDateRange.Visible = true;
                // Relabels the first date line, since this report takes dates rather than a
                // from/to range.
                lbl1stLine.Text = "For Dates";
                break;

            case "Present/Absent Count Report":
                pnlDateRange.Visible = true;
                pnlPeriod.Visible = true;
                break;

            case "Late Comers Report":
                pnlDateRange.Visible = true;
                pnlPeriod.Visible = true;
                break;

            case "Day Wise Unswiped Employees":
                lblToDate.Visible = false;
                lblToDate.Visible = false;
                txtToDate.Visible = false;
                // Makes the from-date calendar call the client function CheckDataExists when the
                // user picks a date.
                txtFromDate_CalendarExtender.OnClientDateSelectionChanged = "CheckDataExists";
                pnlDateRange.Visible = true;
                pnlIsShiftChange.Visible = false;
                break;
            case "Employee Monthly Attendance Report":
                pnlMonthYear.Visible = true;
                break;
            case "Employee Tour Attendance Register":
                pnlPeriod.Visible = true;
                pnlDateRange.Visible = true;
                break;
            case "Employee Time Card":
                pnlPeriod.Visible = true;
                pnlDateRange.Visible = true;
                pnlAttendanceRgstr.Visible = true;
                pnlFirstLastPunchOnly.Visible = true;
                // An empty display value clears the "none" added at the top, so these two divs
                // show again.
                dvFirstLastPunch.Style.Add("display", "");
                dvBlankRow.Style.Add("display", "");

                break;

            case "In-Out Details":
                pnlPeriod.Visible = true;
                pnlDateRange.Visible = true;
                break;
        }
    }

    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {

    }
         

}
