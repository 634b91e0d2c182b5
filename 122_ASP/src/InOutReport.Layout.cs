/*
 * Builds the upper part of the report page in code: header meta tags, client script and styles, a
 * ScriptManager, the title and error rows, and the report-type and date inputs. Each builder
 * appends literal HTML fragments and server controls to a given container, then assigns the
 * created control to a protected field. The other partial files' event handlers use those fields.
 * The builders must run in the order they appear, because tables and cells opened by one fragment
 * are closed or continued by later ones. The dropdown and from-date box get their event handlers
 * attached here.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

public partial class InOutReport
{
    /// <summary>
    /// Set only in BuildScriptManager; toolkit extenders such as the CalendarExtenders below need a
    /// ScriptManager on the page.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label Label2;
    protected Label lblErrMsg;
    protected Label Label20;
    protected DropDownList cboReportType;
    protected Label Label3;
    protected TextBox txtFromDate;
    protected CalendarExtender txtFromDate_CalendarExtender;
    protected Label Label4;
    protected TextBox txtToDate;
    protected CalendarExtender txtToDate_CalendarExtender;

    /// <summary>
    /// Internet Explorer page-transition meta tags that blend the page in and out over half a
    /// second.
    /// </summary>
    private const string HeaderMeta = @"
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    ";

    /// <summary>
    /// ValidateForm checks fields by report type. The from date must be set for the presentee count
    /// and unswiped reports, and its format is checked for every type. All types except the
    /// unswiped report check the to-date format and require from not after to. The daily report
    /// also checks the four in/out time boxes and their ordering. After any failed check it shows
    /// the error and returns false before posting back. On success it greys and disables the
    /// buttons and posts back as btnViewReport. The search helpers store the target id in a hidden
    /// field and open a popup search page.
    /// </summary>
    private const string HeaderScript = @"
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script language='javascript' type='text/javascript'>
        function ValidateForm() {

            if (document.getElementById(parntId + 'cboReportType').value == 'Presentee Employee Count Report') {
                if (document.getElementById(parntId + 'txtFromDate').value == '') {
                    messageMgr.ShowError('* For date can not be blank.');
                    return false;
                }
                if (ValidateDateAllowBlank('txtFromDate') == false) {
                    messageMgr.ShowError('* For date should be in dd-MMM-yy format.');
                    return false;
                }
            }

            if (ValidateDateAllowBlank('txtFromDate') == false) {
                messageMgr.ShowError('* From date should be in dd-MMM-yy format.');
                return false;
            }

            if (document.getElementById(parntId + 'cboReportType').value == 'Day Wise Unswiped Employees') {
                if (document.getElementById(parntId + 'txtFromDate').value == '') {
                    messageMgr.ShowError('* For date can not be blank.');
                    return false;
                }
            }

            if (document.getElementById(parntId + 'cboReportType').value != 'Day Wise Unswiped Employees') {
                if (ValidateDateAllowBlank('txtToDate') == false) {
                    messageMgr.ShowError('* To date should be in dd-MMM-yy format.');
                    return false;
                }

                if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                    messageMgr.ShowError('* From date can not be greater than to date.');
                    return false;
                }
            }

            if (document.getElementById(parntId + 'cboReportType').value == 'Daily Attendance Report') {
                if (ValidateTimeAllowBlank('txtFromInTime') == false) {
                    messageMgr.ShowError('* In time from should be in HH:MM format.');
                    return false;
                }

                if (ValidateTimeAllowBlank('txtToInTime') == false) {
                    messageMgr.ShowError('* In time to should be in HH:MM format.');
                    return false;
                }

                if (CompdareTime('txtFromInTime', 'txtToInTime') == false) {
                    messageMgr.ShowError('* From In time can not be greater than to In time.');
                    return false;
                }

                if (ValidateTimeAllowBlank('txtFromOutTime') == false) {
                    messageMgr.ShowError('* Out time from should be in HH:MM format.');
                    return false;
                }

                if (ValidateTimeAllowBlank('txtToOutTime') == false) {
                    messageMgr.ShowError('* Out time to should be in HH:MM format.');
                    return false;
                }

                if (CompdareTime('txtFromOutTime', 'txtToOutTime') == false) {
                    messageMgr.ShowError('* From Out time can not be greater than to Out time.');
                    return false;
                }
            }

            document.getElementById(parntId + 'btnViewReport').style.backgroundColor = '#808080';
            document.getElementById(parntId + 'btnViewReport').disabled = true;
            document.getElementById(parntId + 'btnReset').disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');

            return true;
        }

        function openShiftSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open('../GenericMultiSearch.aspx?CallFrom=' + hdnQuery, 'Search', 'left=5,top=140,height=285,width=785,scrollbars=1');
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open('../GenericSerach.aspx?CallFrom=' + hdnQuery, 'Search', 'left=5,top=140,height=285,width=785,scrollbars=1');
        }

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;
            datepopup = window.open('../GenericMultiSearch.aspx?CallFrom=' + hdnQuery + '&reqfor=HR', 'Search', 'left=5,top=140,height=285,width=785,scrollbars=1');
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;
            if ($('#' + parntId + 'hdnReportType').val() == 'a') {
                datepopup = window.open('../GenericMultiSearch.aspx?CallFrom=AttendanceEmployee' +
                    '&mStatus=' + document.getElementById(parntId + 'hdnEmpStatus').value +
                    '&reqfor=HR&FilterCond=' + document.getElementById(parntId + hdnFilter).value,
                    'Search', 'left=5,top=140,height=285,width=785,scrollbars=1');
            }
            else {
                datepopup = window.open('../GenericMultiSearch.aspx?CallFrom=' + hdnQuery +
                    '&mStatus=' + document.getElementById(parntId + 'hdnEmpStatus').value +
                    '&reqfor=HR&FilterCond=' + document.getElementById(parntId + hdnFilter).value,
                    'Search', 'left=5,top=140,height=285,width=785,scrollbars=1');
            }
        }

        function IMG1_onclick() {

        }

    </script>
    <style type='text/css'>
        .chkList {
            border: 1px solid #eee;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
            height: 39px;
        }

        TD {
            font-size: 13px;
            vertical-align: middle;
            color: #000000;
        }

        INPUT {
            font-size: 13px;
            border-right: #646466 1px solid;
            border-top: #646466 1px solid;
            border-left: #646466 1px solid;
            border-bottom: #646466 1px solid;
        }

        SELECT {
            border-right: #646466 1px solid;
            border-top: #646466 1px solid;
            font-size: 11px;
            border-left: #646466 1px solid;
            border-bottom: #646466 1px solid;
        }

        .style13 {
            width: 30%;
        }

        .style17 {
            width: 14%;
            height: 25px;
        }

        .style18 {
            width: 36%;
            height: 25px;
        }

        .AutoCompFixedHeight {
            margin: 0px;
            background-color: White;
            overflow-y: auto;
            overflow-x: hidden;
            height: 180px;
            text-align: left;
            border: 1px solid #777;
            z-index: 10000;
            cursor: default;
        }
    </style>
";

    private void BuildHeaderContent(Control container)
    {
        // The header literals are appended in this order: a line break, the meta tags, then the
        // script and style block.
        container.Controls.Add(new LiteralControl("\r\n    "));
        container.Controls.Add(new LiteralControl(HeaderMeta));
        container.Controls.Add(new LiteralControl(HeaderScript));
    }

    private void BuildScriptManager(Control container)
    {
        // Opens a div left unclosed here for the content appended after it.
        container.Controls.Add(new LiteralControl("\r\n    <div>\r\n        "));

        ScriptManager1 = new ScriptManager();
        ScriptManager1.ID = "ScriptManager1";
        // Release mode makes ASP.NET AJAX serve its release script files rather than the debug
        // versions.
        ScriptManager1.ScriptMode = ScriptMode.Release;
        container.Controls.Add(ScriptManager1);

        container.Controls.Add(new LiteralControl("\r\n        "));
    }

    private void BuildTitleRows(Control container)
    {
        // Starts the outer 750px table whose title cell holds Label2.
        container.Controls.Add(new LiteralControl(
            "<table cellpadding='0' cellspacing='0' class='SpineTabBody' width='750px'><tr><td class='SpineTD'>"));

        Label2 = new Label();
        Label2.ID = "Label2";
        Label2.Text = "Attendance Reports";
        container.Controls.Add(Label2);

        container.Controls.Add(new LiteralControl("</td></tr><tr><td style='height: 40px'>"));

        // Holds error text in red, non-bold, in its own 40px-high row.
        lblErrMsg = new Label();
        lblErrMsg.ID = "lblErrMsg";
        lblErrMsg.Font.Bold = false;
        lblErrMsg.ForeColor = Color.Red;
        container.Controls.Add(lblErrMsg);

        // Leaves the outer cell, a nested table, its row and cell open so the next builder's
        // markup lands inside them.
        container.Controls.Add(new LiteralControl(
            "</td></tr><tr><td style='padding-left: 0px'><table><tr><td>"));
    }

    private void BuildReportTypeAndFromDate(Control container)
    {
        // Opens another nested table for the report-type and from-date rows.
        container.Controls.Add(new LiteralControl("<table><tr><td>"));

        Label20 = new Label();
        Label20.ID = "Label20";
        Label20.Text = "Report Type";
        container.Controls.Add(Label20);

        container.Controls.Add(new LiteralControl("</td><td colspan='2'>"));

        cboReportType = new DropDownList();
        cboReportType.ID = "cboReportType";
        // AutoPostBack makes every selection change post back and fire
        // cboReportType_SelectedIndexChanged, which refreshes panels and combos.
        cboReportType.AutoPostBack = true;
        cboReportType.Width = Unit.Pixel(300);
        cboReportType.SelectedIndexChanged += cboReportType_SelectedIndexChanged;
        container.Controls.Add(cboReportType);

        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));

        Label3 = new Label();
        Label3.ID = "Label3";
        Label3.Text = "From Date";
        container.Controls.Add(Label3);

        container.Controls.Add(new LiteralControl("</td><td>"));

        txtFromDate = new TextBox();
        txtFromDate.CssClass = "input1";
        txtFromDate.ID = "txtFromDate";
        // Nine characters fit the dd-MMM-yy format used by the calendar: two-digit day,
        // three-letter month, two-digit year and two hyphens.
        txtFromDate.MaxLength = 9;
        txtFromDate.Width = Unit.Pixel(100);
        // TextChanged fires on the next postback after the text changes, since this box has no
        // AutoPostBack set.
        txtFromDate.TextChanged += txtFromDate_TextChanged;
        container.Controls.Add(txtFromDate);

        txtFromDate_CalendarExtender = new CalendarExtender();
        txtFromDate_CalendarExtender.ID = "txtFromDate_CalendarExtender";
        txtFromDate_CalendarExtender.Enabled = true;
        // TargetControlID and PopupButtonID refer to the control IDs, so these strings must match
        // "txtFromDate" and the literal input id imagebtn1 added just after.
        txtFromDate_CalendarExtender.TargetControlID = "txtFromDate";
        txtFromDate_CalendarExtender.Format = "dd-MMM-yy";
        // The popup button is plain HTML, not a server control, so it keeps the id imagebtn1
        // exactly as written.
        txtFromDate_CalendarExtender.PopupButtonID = "imagebtn1";
        container.Controls.Add(txtFromDate_CalendarExtender);

        // Ends the from-date row with an open cell into which BuildToDate puts its own table.
        container.Controls.Add(new LiteralControl(
            "<input type='image' id='imagebtn1' src='../Images/dates.gif' style='border: 0; height: 15px; width: 18px' /></td><td>"));
    }

    private void BuildToDate(Control container)
    {
        // This table sits inside the cell left open by BuildReportTypeAndFromDate.
        container.Controls.Add(new LiteralControl("<table><tr><td>"));

        Label4 = new Label();
        Label4.ID = "Label4";
        Label4.Text = " To Date";
        container.Controls.Add(Label4);

        container.Controls.Add(new LiteralControl("</td><td>"));

        txtToDate = new TextBox();
        txtToDate.CssClass = "input1";
        txtToDate.ID = "txtToDate";
        // Same nine-character limit as txtFromDate, matching the dd-MMM-yy format.
        txtToDate.MaxLength = 9;
        txtToDate.Width = Unit.Pixel(100);
        container.Controls.Add(txtToDate);

        txtToDate_CalendarExtender = new CalendarExtender();
        txtToDate_CalendarExtender.ID = "txtToDate_CalendarExtender";
        txtToDate_CalendarExtender.Enabled = true;
        txtToDate_CalendarExtender.Format = "dd-MMM-yy";
        // Uses the literal input id image2 added below as the calendar's popup trigger.
        txtToDate_CalendarExtender.PopupButtonID = "image2";
        txtToDate_CalendarExtender.TargetControlID = "txtToDate";
        container.Controls.Add(txtToDate_CalendarExtender);

        // Closes only this builder's own table, leaving the enclosing cell, rows and tables open.
        container.Controls.Add(new LiteralControl(
            "<input id='image2' src='../Images/dates.gif' style='border: 0; height: 15px; width: 18px' type='image' /></td></tr></table>"));
    }
}
