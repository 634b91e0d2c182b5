/*
 * Code-behind for the attendance report page that toggles parameter panels by report type.
 * Page_Load on the first request fills the from date and invokes the report-type handler, which
 * afterwards fires on each dropdown postback. The handler resets all optional panels to hidden and
 * derives a view filter from the login type. It refills the lookup combos from one source and then
 * reveals the panels that belong to the selected report text. The employee-status combo is filled
 * only when the text matches none of the listed report types.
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
        // Postbacks skip this block; the dropdown's change event then handles panel and combo
        // refresh instead.
        if (!IsPostBack)
        {

            txtFromDate.Text = common.ServerDate();
            // Direct call so the initial selection already has its panels shown and combos filled.
            cboReportType_SelectedIndexChanged(sender, e);
        }

    }


    protected void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Resetting every optional panel first means only the panels set in the matching case
        // below end up visible.
        pnlDateRange.Visible = false;
        pnlPeriod.Visible = false;
        pnlMonthYear.Visible = false;
        pnlFromInTime.Visible = false;
        pnlFromOutTime.Visible = false;
        pnlToInTime.Visible = false;
        pnlToOutTime.Visible = false;
        pnlSchShift.Visible = false;
        // Hidden through a display style instead of Visible, so the divs stay in the rendered
        // HTML.
        dvBlankRow.Style.Add("display", "none");
        dvFirstLastPunch.Style.Add("display", "none");

        string mViewFilter = "";

        // The filter limits rows to the logged-in employee or to a manager's reports, e.g. user id
        // 7 yields "ReportingUserId=7". Other login types pass an empty filter.
        if (clsGlobalAuthuntication.GetUserLoginType() == LoginType.Employee)
        {
            mViewFilter = "EmployeeUserId=" + SpineBase.Security.SpineUser.MyInfo.UserId;
        }
        if (clsGlobalAuthuntication.GetUserLoginType() == LoginType.Manager)
        {
            mViewFilter = "ReportingUserId=" + SpineBase.Security.SpineUser.MyInfo.UserId;
        }
        // Each listed combo is repopulated on every report-type change, all with the same view
        // filter.
        common.FillCombo(cboEmployee, "SPINE_ATTENDANCE_REPORTS", "EmployeeName", "EmployeeId", mViewFilter);
        common.FillCombo(cboDivision, "SPINE_ATTENDANCE_REPORTS", "DivisionFullDesc", "DivisionId", mViewFilter);
        common.FillCombo(cboEmpGrade, "SPINE_ATTENDANCE_REPORTS", "EmpGradeFullDesc", "EmpGradeId", mViewFilter);
       

        common.FillCombo(cboEmpDesignation, "SPINE_ATTENDANCE_REPORTS", "EmpDesignationFullDesc", "EmpDesignationId", mViewFilter);

        common.FillCombo(cboLocation, "SPINE_ATTENDANCE_REPORTS", "LocationFullDesc", "LocationId", mViewFilter);
        common.FillCombo(cboEmpCategory, "SPINE_ATTENDANCE_REPORTS", "EmpCategoryFullDesc", "EmpCategoryId", mViewFilter);
        common.FillCombo(cboEmpGroup, "SPINE_ATTENDANCE_REPORTS", "EmpGroupFullDesc", "EmpGroupId", mViewFilter);
        common.FillCombo(cboEmpCostCenter, "SPINE_ATTENDANCE_REPORTS", "CostCenterFullDesc", "CostCenterId", mViewFilter);
        common.FillCombo(cboShift, "SPINE_ATTENDANCE_REPORTS", "ShiftCode", "ShiftId", mViewFilter);
        common.FillCombo(cboSchShift, "SPINE_ATTENDANCE_REPORTS", "ShiftCode", "ShiftId", mViewFilter);

        // Compared against the dropdown's display text exactly.
        switch (cboReportType.Text)
        {

            case "Daily Attendance Report":
                pnlDateRange.Visible = true;
                pnlPeriod.Visible = true;
                pnlFromInTime.Visible = true;
                pnlFromOutTime.Visible = true;
                pnlToInTime.Visible = true;
                pnlToOutTime.Visible = true;
                // For this report the shift-change panel is also hidden.
                pnlIsShiftChange.Visible = false;
                break;
            case "Presentee Employee Count Report":
                pnlDateRange.Visible = true;
                // This report asks for dates, so the first date label reads "For Dates".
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
                // Picking a date in the from-date calendar triggers the client function
                // CheckDataExists.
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
                // Clearing the display value undoes the "none" style set during the reset.
                dvFirstLastPunch.Style.Add("display", "");
                dvBlankRow.Style.Add("display", "");

                break;

            case "In-Out Details":
                pnlPeriod.Visible = true;
                pnlDateRange.Visible = true;
                break;
            // Reached only for report text matching no case above, and the only place the
            // employee-status combo is filled.
            default:
                common.FillCombo(cboEmpStatus, "SPINE_ATTENDANCE_REPORTS", "EmpStatusFullDesc", "EmpStatusId", mViewFilter);
                break;
        }
    }

    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {

    }
         

}
