/*
 * Declares part of a Web Forms page class: its per-request state, groups of integer position
 * constants, a constructor that hooks two page lifecycle handlers, and typed properties for the
 * page's labels, grids, buttons, drop-down lists, hidden fields and report viewer. Most control
 * properties are plain auto-properties. The two hidden fields HdnEmp and txtHFld are backed by
 * private fields. Their setters move a ValueChanged handler from the old control to the new one,
 * so only the control assigned last raises that handler.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using SpineAttendance;
using HRLeave;
using BridaFen;
using HRUserSetup;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using HiQPdf;
using SpineAttendance;
using SpineCommon;


public partial class DailyAttenEntryMonthly : System.Web.UI.Page
{
    /// <summary>
    /// Stays null until something assigns it; no element count is fixed here.
    /// </summary>
    private string[] mDate;
    string strEmpTCode;
    DailyAttendance objAttendence;
    DailyAtten obj;
    EmpInfo objEmpInfo;
    PayslipUserSetUp objUserSetup;

    /// <summary>
    /// Starts at 0 on each new page instance, so 0 is the value seen before any employee code has
    /// been stored.
    /// </summary>
    int mEmpCode = 0;


    /// <summary>
    /// Both data sets are created empty with the page instance. Because ASP.NET Web Forms builds a
    /// new page object for each request, their contents never carry over from an earlier request.
    /// </summary>
    DataSet dsSummery = new DataSet();
    DataSet dsSummeryChart = new DataSet();
    /// <summary>
    /// The three flags start false on every page instance and keep their values only for the
    /// current request.
    /// </summary>
    bool ConvertToPDF = false;
    bool ConvertToPDFList = false;
    bool ConvertToPDFChart = false;

    #region Decleration
    /// <summary>
    /// These compile-time constants run from 0 to 21 with no gaps or repeats, so they can be used
    /// in switch labels and as initialisers for other fields. Several of the groups below borrow
    /// four of them (cInTime, cOutTime, cShiftInTime, cShiftOutTime), so renumbering this group
    /// also changes those fields.
    /// </summary>
    const int cIndicator = 0;
    const int cDt = 1;
    const int cDay = 2;
    const int cType1 = 3;
    const int cPart = 4;
    const int cType2 = 5;
    const int cOT = 6;
    const int cLT = 7;
    const int cAllowIn = 8;
    const int cOut = 9;
    const int cInTime = 10;
    const int cOutTime = 11;
    const int cShiftInTime = 12;
    const int cShiftOutTime = 13;
    const int cInOutTime = 14;
    const int cShiftInOutTime = 15;
    const int cLateMark = 16;
    const int cTotHrs = 17;
    const int cShiftId = 18;
    const int cChkDayLock = 19;
    const int cBodyTemp = 20;
    const int cNightshift = 21;

    /// <summary>
    /// This group covers the values 0 through 10 exactly once, but not in declaration order.
    /// emp_code, name and t_code take 0 to 2, and the date, time and user fields take 3 to 9. These
    /// are instance fields rather than const, so code could change them on a page instance.
    /// </summary>
    int ConIODt = 3;
    int ConIOEntryTime = 4;
    int ConIO = 5;
    int ConIOSwipDt = 8;
    int ConIOEntryDtTime = 9;
    /// <summary>
    /// Takes its value from cInTime, which is 10. That makes it one past ConIOEntryDtTime (9)
    /// rather than a separately chosen number.
    /// </summary>
    int ConIOApprRemark = cInTime;
    int ConIOemp_code = 0;
    int ConIOemp_name = 1;
    int ConIOemp_t_code = 2;
    int ConIOUserIPAdd = 6;
    int ConIOUserMacName = 7;

    /// <summary>
    /// Ten positions, 0 through 9, in declaration order with no gaps. Like the ConIO group they are
    /// mutable instance fields, reset to these values on every new page instance.
    /// </summary>
    int cLv_From_Date = 0;
    int cLv_To_Date = 1;
    int cLv_App_Days = 2;
    int cLv_Remarks = 3;
    int cLv_appstatus = 4;
    int cLv_TransNo = 5;
    int cLv_halftype1 = 6;
    int cLv_halftype2 = 7;
    int cLv_LeaveType = 8;
    int cLv_adminfeedback = 9;

    /// <summary>
    /// The first ten positions (0 to 9) are literals. The last four continue the sequence by
    /// borrowing constants from the first group.
    /// </summary>
    int cSw_TransNo = 0;
    int cSw_Emp_code = 1;
    int cSw_FromDate = 2;
    int cSw_InOutMode = 3;
    int cSw_InTime = 4;
    int cSw_OutTime = 5;
    int cSw_Remark = 6;
    int cSw_Appr_Date = 7;
    int cSw_AppFlag = 8;
    int cSw_IsEditable = 9;
    /// <summary>
    /// cSw_appr_remark resolves to 10 (cInTime) and cSw_ReqType to 11 (cOutTime), continuing
    /// straight on from cSw_IsEditable at 9.
    /// </summary>
    int cSw_appr_remark = cInTime;
    int cSw_ReqType = cOutTime;

    /// <summary>
    /// cSw_SwipeReqCategoryId resolves to 12 (cShiftInTime) and cSw_SwipeReqCategoryName to 13
    /// (cShiftOutTime), completing an unbroken range from 0 to 13.
    /// </summary>
    int cSw_SwipeReqCategoryId = cShiftInTime;
    int cSw_SwipeReqCategoryName = cShiftOutTime;
    #endregion

    /// <summary>
    /// The constructor subscribes Page_PreInit and Page_Load with +=. A page instance is
    /// constructed once per request, so each handler is attached once per request.
    /// </summary>
    public DailyAttenEntryMonthly()
    {
        PreInit += new EventHandler(Page_PreInit);
        Load += new EventHandler(Page_Load);
    }

    #region Properties

    /// <summary>
    /// Private backing stores for the two hidden-field properties whose setters manage a
    /// ValueChanged subscription. They are null until the properties are set.
    /// </summary>
    private global::System.Web.UI.WebControls.HiddenField _HdnEmp;
    private global::System.Web.UI.WebControls.HiddenField _txtHFld;

    /// <summary>
    /// Auto-properties like this one hold no logic and stay null until a control is assigned to
    /// them.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblHeading { get; set; }

    protected global::System.Web.UI.WebControls.Label lblErr { get; set; }

    protected global::System.Web.UI.WebControls.Label Label2 { get; set; }

    protected global::System.Web.UI.WebControls.TextBox lEmpName { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlImage Img1 { get; set; }

    protected global::System.Web.UI.WebControls.Button btnReset { get; set; }

    protected global::System.Web.UI.WebControls.View View1 { get; set; }

    protected global::System.Web.UI.WebControls.View View2 { get; set; }

    protected global::System.Web.UI.WebControls.View View3 { get; set; }

    protected global::System.Web.UI.WebControls.MultiView MultiView1 { get; set; }

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1 { get; set; }

    /// <summary>
    /// Getting returns the stored control. Setting swaps the stored control and keeps
    /// HdnEmp_ValueChanged attached only to the current one.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp
    {
        get { return _HdnEmp; }
        set
        {
            // Detaching from the old control first keeps a replaced control from still calling the
            // handler. If the same control is assigned twice, the -= followed by += leaves exactly
            // one subscription rather than two.
            if (_HdnEmp != null) _HdnEmp.ValueChanged -= HdnEmp_ValueChanged;
            _HdnEmp = value;
            // When null is assigned, the field becomes null and no handler is attached.
            if (_HdnEmp != null) _HdnEmp.ValueChanged += HdnEmp_ValueChanged;
        }
    }

    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode { get; set; }

    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom { get; set; }

    /// <summary>
    /// Follows the same detach-then-attach pattern as HdnEmp, here with txtHFld_ValueChanged. A
    /// HiddenField raises ValueChanged on a postback whose posted value differs from the value it
    /// held before.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld
    {
        get { return _txtHFld; }
        set
        {
            // Removal runs before the field is overwritten, while _txtHFld still refers to the old
            // control.
            if (_txtHFld != null) _txtHFld.ValueChanged -= txtHFld_ValueChanged;
            _txtHFld = value;
            if (_txtHFld != null) _txtHFld.ValueChanged += txtHFld_ValueChanged;
        }
    }

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2 { get; set; }

    protected global::System.Web.UI.WebControls.HiddenField hdnKeepOgInOutReg { get; set; }

    protected global::System.Web.UI.WebControls.HiddenField hdnFilterHide { get; set; }

    protected global::System.Web.UI.WebControls.HiddenField hdnMaximumTemp { get; set; }

    protected global::System.Web.UI.WebControls.HiddenField hdnCaptureTemp { get; set; }

    protected global::System.Web.UI.WebControls.Label lblCutOffTiming { get; set; }

    protected global::System.Web.UI.WebControls.LinkButton btnPopClose { get; set; }

    protected global::System.Web.UI.WebControls.Label PopUpErrLbl { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TdPopErr { get; set; }

    protected global::System.Web.UI.WebControls.GridView GridView2 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblDailyInOut { get; set; }

    protected global::System.Web.UI.WebControls.Panel pnlDailyInOut { get; set; }

    protected global::System.Web.UI.WebControls.GridView GridView3 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblLeave { get; set; }

    protected global::System.Web.UI.WebControls.Panel pnlLeave { get; set; }

    protected global::System.Web.UI.WebControls.GridView GridView4 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblSwipe { get; set; }

    protected global::System.Web.UI.WebControls.Panel pnlSwipe { get; set; }

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3 { get; set; }

    protected global::System.Web.UI.WebControls.Panel GridPopUpPanel { get; set; }

    protected global::System.Web.UI.WebControls.Panel PnlPopUp { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl liTab1 { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl liTab2 { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl liTab3 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblErrMsgList { get; set; }

    protected global::System.Web.UI.WebControls.Label Label3 { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList drpMonth { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList drpYear { get; set; }

    protected global::System.Web.UI.WebControls.CheckBoxList chkAttenTypes { get; set; }

    protected global::System.Web.UI.WebControls.CheckBox chkGetReportFromArchiveDataList { get; set; }

    protected global::System.Web.UI.WebControls.Button btnRefresh { get; set; }

    protected global::System.Web.UI.UpdateProgress UpdateProgress1 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblHeader { get; set; }

    protected global::System.Web.UI.WebControls.Label lblTitleHeaderList { get; set; }

    protected global::System.Web.UI.WebControls.Button btnExportList { get; set; }

    protected global::System.Web.UI.WebControls.Label lblHeader1 { get; set; }

    protected global::System.Web.UI.WebControls.Literal Literal1 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblTempNote { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl WOLegend { get; set; }

    protected global::System.Web.UI.WebControls.Label lblWo { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PhLegend { get; set; }

    protected global::System.Web.UI.WebControls.Label lblPh { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlTable tblRowLocked { get; set; }

    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary2 { get; set; }

    protected global::System.Web.UI.WebControls.Button btnSaveTop { get; set; }

    protected global::System.Web.UI.WebControls.Button btnCancelTop { get; set; }

    protected global::System.Web.UI.WebControls.Button btnDayLockTop { get; set; }

    protected global::System.Web.UI.WebControls.GridView GridView1 { get; set; }

    protected global::System.Web.UI.WebControls.Panel pnlGrid { get; set; }

    protected global::System.Web.UI.WebControls.HiddenField hdnDoNotAllowAprToMarkFutureAtten { get; set; }

    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1 { get; set; }

    protected global::System.Web.UI.WebControls.Button btnSave { get; set; }

    protected global::System.Web.UI.WebControls.Button btnCancel { get; set; }

    protected global::System.Web.UI.WebControls.Button btnDayLock { get; set; }

    protected global::System.Web.UI.WebControls.Label lblErrMsg { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTab1 { get; set; }

    protected global::System.Web.UI.WebControls.CheckBox chkChart { get; set; }

    protected global::System.Web.UI.WebControls.Label lblErrMsg3 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblMsg1 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblChartFrom { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList ddlChartFromMonth { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList ddlChartFromYear { get; set; }

    protected global::System.Web.UI.WebControls.Label lblChartTo { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList ddlChartToMonth { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList ddlChartToYear { get; set; }

    protected global::System.Web.UI.WebControls.CheckBoxList chkChartAttenType { get; set; }

    protected global::System.Web.UI.WebControls.CheckBox chkGetReportFromArchiveDataChart { get; set; }

    protected global::System.Web.UI.WebControls.Button btnRefreshChart { get; set; }

    protected global::System.Web.UI.UpdateProgress UpdateProgress2 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblHeader2 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblTitleHeaderGraph { get; set; }

    protected global::System.Web.UI.WebControls.Button btnExportChart { get; set; }

    protected global::System.Web.UI.WebControls.Panel pnlPrint { get; set; }

    /// <summary>
    /// Typed as a user control class rather than a standard Literal, unlike the print-section
    /// SpineLiteralChartPrint further down, which is a plain Literal.
    /// </summary>
    protected ASP.usercontrols_spineliteral_ascx SpineLiteral1 { get; set; }

    protected global::System.Web.UI.WebControls.Literal Literal2 { get; set; }

    protected global::System.Web.UI.WebControls.Button btnBack { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTab2 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblErrMsg2 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblMsg { get; set; }

    protected global::System.Web.UI.WebControls.Label lblReportFrom { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList ddlReportFrom { get; set; }

    protected global::System.Web.UI.WebControls.Label lblRepotTo { get; set; }

    protected global::System.Web.UI.WebControls.DropDownList ddlReportTo { get; set; }

    protected global::System.Web.UI.WebControls.Button btnRefreshReoprt { get; set; }

    protected global::System.Web.UI.UpdateProgress UpdateProgress3 { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHead { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNote { get; set; }

    /// <summary>
    /// Uses the ReportViewer from the Microsoft.Reporting.WebForms namespace imported at the top of
    /// the file.
    /// </summary>
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblHeaderSummary { get; set; }

    protected global::System.Web.UI.WebControls.Label lblTitleHeaderSummary { get; set; }

    protected global::System.Web.UI.WebControls.LinkButton btnExcel { get; set; }

    protected global::System.Web.UI.WebControls.LinkButton btnPDF { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl btnExportMain { get; set; }

    protected global::System.Web.UI.WebControls.GridView GridView5 { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTab3 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblSummaryHeaderPrint { get; set; }

    protected global::System.Web.UI.WebControls.Label lblTitleSummaryHeaderPrint { get; set; }

    protected global::System.Web.UI.WebControls.GridView GridView6 { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPDFPrint { get; set; }

    protected global::System.Web.UI.WebControls.Label lblHeaderChartPrint { get; set; }

    protected global::System.Web.UI.WebControls.Label lblTitleHeaderGraphChartPrint { get; set; }

    /// <summary>
    /// A plain Literal. It shares only the naming pattern with the SpineLiteral1 user control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal SpineLiteralChartPrint { get; set; }

    protected global::System.Web.UI.WebControls.Literal LiteralChartPrint { get; set; }

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divchartPrint { get; set; }

    protected global::System.Web.UI.WebControls.Panel pnlTabs { get; set; }

    protected global::System.Web.UI.WebControls.Label Label1 { get; set; }

    protected global::System.Web.UI.WebControls.Label lblEmpNameMsg { get; set; }

    protected global::System.Web.UI.WebControls.Literal litDates { get; set; }

    protected global::System.Web.UI.WebControls.Button btnok { get; set; }

    protected global::System.Web.UI.UpdatePanel UpdatePanel1 { get; set; }

    /// <summary>
    /// Like every hidden field here except HdnEmp and txtHFld, it is an auto-property, so this
    /// class sets up no ValueChanged subscription for it.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnMyAttenDateRange { get; set; }

    #endregion
}
