/*
 * Builds the attendance dashboard section and the reimbursement header of the settings page in
 * code. Small helpers create skinned check boxes, white header labels and literal markup, and
 * append them to a container in call order. The markup constants therefore open and close the
 * table cells that each control lands in. The created controls are stored in the page fields that
 * FillSettings and SaveSettings read, so these builders must run before either of them.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class StdSetting
{
    /// <summary>
    /// Closes the current cell and row and opens a new row and cell, so each control added after it
    /// sits on its own table row.
    /// </summary>
    private const string SettingRowBreak = "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ";

    /// <summary>
    /// Closes the current cell, row and table, adds a line break, and opens a full-width table
    /// whose first cell spans two columns, for the chart and list heading.
    /// </summary>
    private const string ChartListTableStart = "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                            <br />\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" colspan=\"2\">\r\n                                        ";

    /// <summary>
    /// Closes the last cell, row and table of the attendance section and adds a line break.
    /// </summary>
    private const string AttendanceDashboardEnd = "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                            <br />\r\n                        ";

    /// <summary>
    /// Opens a full-width table with a two-column heading cell; matching closing markup must be
    /// added later by the caller.
    /// </summary>
    private const string ReimbursementTableStart = "\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" colspan=\"2\">\r\n                                        ";

    /// <summary>
    /// Styles the box from the page's stylesheet theme and then adds it to the container. The ID
    /// must be unique within its naming container, and because the box is made in code it must be
    /// added again with the same ID on each request for its Checked state to be restored on
    /// postback.
    /// </summary>
    private CheckBox AddSettingCheckBox(Control container, string id, string text)
    {
        CheckBox chk = new CheckBox();
        chk.ApplyStyleSheetSkin(this);
        chk.ID = id;
        chk.Text = text;
        container.Controls.Add(chk);
        return chk;
    }

    /// <summary>
    /// Works like AddSettingCheckBox, but the fore color is set to white after the skin is applied,
    /// so the white wins over any skin color.
    /// </summary>
    private Label AddHeaderLabel(Control container, string id, string text)
    {
        Label lbl = new Label();
        lbl.ApplyStyleSheetSkin(this);
        lbl.ID = id;
        lbl.ForeColor = Color.White;
        lbl.Text = text;
        container.Controls.Add(lbl);
        return lbl;
    }

    /// <summary>
    /// Wraps raw HTML in a LiteralControl, which renders the text as is without encoding it.
    /// </summary>
    private void AddMarkup(Control container, string markup)
    {
        container.Controls.Add(new LiteralControl(markup));
    }

    // Rows of the attendance dashboard view that follow its heading label.
    private void AddAttendanceDashboardSettings(View view)
    {
        // Markup and boxes must be added in strict order, because each SettingRowBreak closes the
        // row holding the previous control; reordering these calls moves boxes between rows. Each
        // box is also stored in its page field, which is what FillSettings and SaveSettings use.
        AddMarkup(view, SettingRowBreak);
        chkHideTotPedSwipeReq = AddSettingCheckBox(view, "chkHideTotPedSwipeReq", "Hide Overall Pending (Swipe/Regularization) Requests Stats");
        AddMarkup(view, SettingRowBreak);
        chkHideCurrMnthPendSwipeReq = AddSettingCheckBox(view, "chkHideCurrMnthPendSwipeReq", "Hide Current months Pending (Swipe/Regularization) Requests Stats");
        AddMarkup(view, SettingRowBreak);
        chkHidePastMnthSwipeReq = AddSettingCheckBox(view, "chkHidePastMnthSwipeReq", "Hide Past months Pending (Swipe/Regularization) Requests Stats");
        AddMarkup(view, SettingRowBreak);
        chkHidePastMnthSwipeReqAll = AddSettingCheckBox(view, "chkHidePastMnthSwipeReqAll", "Hide Past Month (Swipe / Regularization) Request Stats");
        AddMarkup(view, ChartListTableStart);

        // This heading label lands in the two-column cell opened by ChartListTableStart.
        Label71 = AddHeaderLabel(view, "Label71", "Chart / List Settings");
        AddMarkup(view, SettingRowBreak);
        chkHideChartPercByLast5Yrs = AddSettingCheckBox(view, "chkHideChartPercByLast5Yrs", "Hide Percentage of Leaves (Last 5 Years) Chart");
        AddMarkup(view, SettingRowBreak);
        chkHideChartPercByLast12Mnth = AddSettingCheckBox(view, "chkHideChartPercByLast12Mnth", "Hide Percentage of Leaves (Last 12 Months) Chart");
        AddMarkup(view, SettingRowBreak);
        chkHideShiftEmpCount = AddSettingCheckBox(view, "chkHideShiftEmpCount", "Hide Shift Wise Employee Count (Today/Tomorrow) Chart");
        AddMarkup(view, SettingRowBreak);
        chkHideTop10EmpLateMarks = AddSettingCheckBox(view, "chkHideTop10EmpLateMarks", "Hide Top 10 Employees having Latemarks(Current month) Block");
        AddMarkup(view, SettingRowBreak);
        chkHideChartTotWorkVsOT = AddSettingCheckBox(view, "chkHideChartTotWorkVsOT", "Hide Total Working Hrs Vs. OT (Current Month) Chart");
        AddMarkup(view, SettingRowBreak);
        chkHideChartTotWorkVsOTLast12Mnth = AddSettingCheckBox(view, "chkHideChartTotWorkVsOTLast12Mnth", "Hide Total Working Hrs Vs. OT (Past 12 Months) Chart");
        AddMarkup(view, SettingRowBreak);
        chkHideEmpListWithLatemark = AddSettingCheckBox(view, "chkHideEmpListWithLatemark", "Hide List of Employees With Latemark");
        AddMarkup(view, SettingRowBreak);
        chkHideEmpListEarlyGoing = AddSettingCheckBox(view, "chkHideEmpListEarlyGoing", "Hide List of Employees Early Going");
        AddMarkup(view, SettingRowBreak);
        chkHideEmpListOnLeave = AddSettingCheckBox(view, "chkHideEmpListOnLeave", "Hide List of Employees on Leave/LWP");
        AddMarkup(view, SettingRowBreak);
        chkHideEmpListOnLeaveForXDays = AddSettingCheckBox(view, "chkHideEmpListOnLeaveForXDays", "Hide List of Employees on Leave/LWP for next X Days");
        AddMarkup(view, SettingRowBreak);
        chkHideEmpCountAnalysis = AddSettingCheckBox(view, "chkHideEmpCountAnalysis", "Hide Employee Count Analysis");
        AddMarkup(view, SettingRowBreak);
        chkHideTotalEmpCount = AddSettingCheckBox(view, "chkHideTotalEmpCount", "Hide Total No. of Employee(s)");
        AddMarkup(view, SettingRowBreak);
        chkHideEmergencyTeamEmpCount = AddSettingCheckBox(view, "chkHideEmergencyTeamEmpCount", "Hide Emergency Team");
        AddMarkup(view, SettingRowBreak);
        chkHideEmergencyPersonnelEmpCount = AddSettingCheckBox(view, "chkHideEmergencyPersonnelEmpCount", "Hide Emergency Personnel");
        // Closes the table that the chart and list heading opened.
        AddMarkup(view, AttendanceDashboardEnd);
    }

    // Heading of the reimbursement request stats view.
    private void AddReimbursementStatsHeader(View view)
    {
        // Ends on an open row and cell after SettingRowBreak, ready for the reimbursement controls
        // that the caller adds next.
        AddMarkup(view, ReimbursementTableStart);
        Label72 = AddHeaderLabel(view, "Label72", "Reimbursement Request Stats Settings");
        AddMarkup(view, SettingRowBreak);
    }
}
