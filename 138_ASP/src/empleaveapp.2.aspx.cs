/*
 * Holds the code-behind state and control references for a leave-application page. The constructor
 * subscribes four page lifecycle handlers, and the properties below give typed access to the
 * form's server controls. The upload button and delete-image properties also move their click
 * handlers to whatever control is assigned. The public fields are created fresh with each page
 * instance, so they start empty on every request.
 */
using System;
using System.Data;
using System.Web;
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

public partial class EmpLeaveApp : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Starts as an empty view rather than null, so code can read it before any table is attached.
    /// </summary>
    public DataView dv = new DataView();
    /// <summary>
    /// Both lists start empty for each page instance and are public, so any code holding the page
    /// can add to them.
    /// </summary>
    public System.Collections.Generic.List<String> AttenTypeListSpType = new System.Collections.Generic.List<String>();
    public System.Collections.Generic.List<String> AttenTypeListUsrType = new System.Collections.Generic.List<String>();
    /// <summary>
    /// Public and mutable, so the default can be replaced for one request without affecting others.
    /// </summary>
    public string Leave_DocPath = "LeaveReq";

    public EmpLeaveApp()
    {
        // Subscription order does not set firing order: the lifecycle raises PreInit, then Load,
        // then SaveStateComplete. DataBinding is raised only when DataBind is called on the page.
        this.PreInit += this.Page_PreInit;
        this.SaveStateComplete += this.Page_SaveStateComplete;
        this.Load += this.Page_Load;
        this.DataBinding += this.Page_DataBinding;

    }

    /// <summary>
    /// Each control property is a virtual auto-property and stays null until a control instance is
    /// assigned to it.
    /// </summary>
    protected virtual Label lblHeader { get; set; }

    protected virtual Label lblHeader1 { get; set; }

    protected virtual ScriptManager ScriptManager1 { get; set; }

    protected virtual Label lblErrMsg { get; set; }

    protected virtual Label lblMsg { get; set; }

    protected virtual Label lblLeaveNote { get; set; }

    protected virtual HtmlIframe lvnote { get; set; }

    protected virtual Label lblAppID_Disp { get; set; }

    protected virtual Label lblAppID { get; set; }

    protected virtual Label lblEmpToplabel { get; set; }

    protected virtual Label lblEmployeDetails { get; set; }

    protected virtual Label lblLabelApply { get; set; }

    protected virtual Label lblAppDate { get; set; }

    protected virtual Label lblTransLabel { get; set; }

    protected virtual Label lblTransID { get; set; }

    protected virtual Label lblPeriod { get; set; }

    protected virtual Label Label3 { get; set; }

    protected virtual TextBox txtFromDate { get; set; }

    protected virtual AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender { get; set; }

    protected virtual Label lblType1 { get; set; }

    /// <summary>
    /// An HtmlSelect rather than a DropDownList like dpHalfType1, so its selection is read through
    /// Value or SelectedIndex, not SelectedValue.
    /// </summary>
    protected virtual HtmlSelect dpType1 { get; set; }

    protected virtual Label lblHalfType1 { get; set; }

    protected virtual DropDownList dpHalfType1 { get; set; }

    protected virtual Label lblFromDay { get; set; }

    protected virtual Label Label4 { get; set; }

    protected virtual TextBox txtToDate { get; set; }

    protected virtual AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender { get; set; }

    protected virtual Label lblType2 { get; set; }

    protected virtual HtmlSelect dpType2 { get; set; }

    protected virtual Label lblHalfType2 { get; set; }

    protected virtual DropDownList dpHalfType2 { get; set; }

    protected virtual Label lblToDay { get; set; }

    protected virtual Label Label10 { get; set; }

    /// <summary>
    /// Despite the label-style name, this is an input element, so its text is read and written
    /// through Value.
    /// </summary>
    protected virtual HtmlInputText lblDays { get; set; }

    protected virtual Label lblLeaveType { get; set; }

    protected virtual DropDownList dpUDLeaveType { get; set; }

    protected virtual DropDownList dpSLMode { get; set; }

    protected virtual DropDownList dpLeaveType { get; set; }

    protected virtual LinkButton LinkButton1 { get; set; }

    protected virtual Button hiddenTargetControlForModalPopup { get; set; }

    protected virtual AjaxControlToolkit.ModalPopupExtender LinkButton1_ModalPopupExtender { get; set; }

    protected virtual Label lblLeaveDescDisp { get; set; }

    protected virtual HiddenField hdnLeaveDescDisp { get; set; }

    protected virtual Literal ltrNewFeature { get; set; }

    protected virtual Label lblCOAdjDateDisp { get; set; }

    protected virtual HiddenField hdnCOAdjDate { get; set; }

    protected virtual Label lblCoDateAdj { get; set; }

    protected virtual Label lblCoAdjType { get; set; }

    protected virtual Label Label6 { get; set; }

    protected virtual HtmlTableCell tdGCC_Dates { get; set; }

    protected virtual TextBox txtLastWorkingDt { get; set; }

    protected virtual AjaxControlToolkit.CalendarExtender CalendarExtender1 { get; set; }

    protected virtual Label Label13 { get; set; }

    protected virtual TextBox txtResumptionDate { get; set; }

    protected virtual AjaxControlToolkit.CalendarExtender CalendarExtender2 { get; set; }

    protected virtual HtmlTable tblShowDates { get; set; }

    protected virtual HtmlTableRow trGcc_License { get; set; }

    protected virtual Label Label11 { get; set; }

    protected virtual TextBox txtRemark { get; set; }

    protected virtual Label lblLeaveReasonDisp { get; set; }

    protected virtual DropDownList drpLeaveReason { get; set; }

    protected virtual Panel pnlLeaveReason { get; set; }

    protected virtual SqlDataSource SqlDataSource2 { get; set; }

    protected virtual Label lblAppDocs { get; set; }

    protected virtual FileUpload FileUpload1 { get; set; }

    /// <summary>
    /// Setting this property moves btnUpload_Click from the old button to the new one. The handler
    /// is never left on a replaced button, and reassigning the same button still leaves a single
    /// subscription. Assigning null only detaches it. Synchronized locks the page instance during
    /// the set, so concurrent assignments run one at a time.
    /// </summary>
    protected virtual Button btnUpload {
        get {
            return _btnUpload;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler handler = this.btnUpload_Click;
            if (_btnUpload != null) {
                _btnUpload.Click -= handler;
            }
            _btnUpload = value;
            if (_btnUpload != null) {
                _btnUpload.Click += handler;
            }
        }
    }

    protected virtual HyperLink lnkLeaveDoc { get; set; }

    /// <summary>
    /// Same detach-then-attach pattern as btnUpload, using ImageClickEventHandler, which
    /// ImageButton.Click requires.
    /// </summary>
    protected virtual ImageButton imgDelFile {
        get {
            return _imgDelFile;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            ImageClickEventHandler handler = this.imgDelFile_Click;
            if (_imgDelFile != null) {
                _imgDelFile.Click -= handler;
            }
            _imgDelFile = value;
            if (_imgDelFile != null) {
                _imgDelFile.Click += handler;
            }
        }
    }

    protected virtual Label lblTeamMember { get; set; }

    /// <summary>
    /// A HiddenField carries its flag only as a string in Value, so any check against it compares
    /// text.
    /// </summary>
    protected virtual HiddenField hdnIsSubstituteReq { get; set; }

    protected virtual DropDownList drpTeamMember { get; set; }

    protected virtual Label lblTeamMembRemark { get; set; }

    protected virtual Label lblRejMsg { get; set; }

    protected virtual CheckBox chkSandGrace { get; set; }

    protected virtual Label lblCoCount { get; set; }

    /// <summary>
    /// Like every other auto-property here, it has no handler wiring; only btnUpload and imgDelFile
    /// attach events when set.
    /// </summary>
    protected virtual Label lblCoCount1 { get; set; }
}
