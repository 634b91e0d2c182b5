/*
 * Code-behind for an ASP.NET Web Forms page that ties the controls declared in its markup to typed
 * fields, so that server-side code can read what the user entered and change what is rendered. As
 * a page handler that implements IRequiresSessionState, it gets read and write access to session
 * state on each request. The protected fields are filled in by the page framework when a control's
 * ID in the markup matches the field name. The controls fall into a few groups: an application
 * form, a balance table with one row per leave kind, and a large set of hidden fields. The private
 * fields hold per-request helper objects.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using SpineUserSetup;
using HRUserSetup;
using SpineCommon;
using SpineAttendance;
using SpineWorkFlow;
using System.Text;
public partial class EmpLeaveApp : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// The two header labels are plain Label controls, so their Text is stored in view state by
    /// default. A value set on one request is re-rendered on later postbacks until code overwrites
    /// or clears it.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblHeader1;
    /// <summary>
    /// UpdatePanel and AjaxControlToolkit extenders need exactly one ScriptManager on the page.
    /// This one serves UpdatePanel2, UpdatePanel3 and every calendar and modal popup extender
    /// declared below. Removing it or adding a second one makes the page throw when it renders.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    /// <summary>
    /// lblErrMsg and lblMsg keep their Text across postbacks through view state. A message left in
    /// place after a successful action is still shown on the next postback unless it is reset to an
    /// empty string.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblLeaveNote;
    /// <summary>
    /// HtmlIframe is a server-side iframe. Setting its Src or Visible properties in code controls
    /// whether the frame is emitted and what it loads. A hidden frame produces no markup at all.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlIframe lvnote;
    protected global::System.Web.UI.WebControls.Label lblAppID_Disp;
    protected global::System.Web.UI.WebControls.Label lblAppID;
    protected global::System.Web.UI.WebControls.Label lblEmpToplabel;
    protected global::System.Web.UI.WebControls.Label lblEmployeDetails;
    protected global::System.Web.UI.WebControls.Label lblLabelApply;
    protected global::System.Web.UI.WebControls.Label lblAppDate;
    protected global::System.Web.UI.WebControls.Label lblTransLabel;
    protected global::System.Web.UI.WebControls.Label lblTransID;
    protected global::System.Web.UI.WebControls.Label lblPeriod;
    protected global::System.Web.UI.WebControls.Label Label3;
    /// <summary>
    /// Dates typed here come back as plain strings in Text. Any code that compares or stores them
    /// has to parse them first. An empty box gives an empty string, not null.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    /// <summary>
    /// A CalendarExtender adds a client-side date picker to a TextBox. It only writes into the
    /// TextBox text, so the server still sees just a string.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected global::System.Web.UI.WebControls.Label lblType1;
    /// <summary>
    /// dpType1 and dpType2 are HtmlSelect controls, not DropDownList controls. Server code reads
    /// them through Value, SelectedIndex or Items, and they raise only ServerChange, not
    /// SelectedIndexChanged.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlSelect dpType1;
    protected global::System.Web.UI.WebControls.Label lblHalfType1;
    /// <summary>
    /// dpHalfType1 and dpHalfType2 are WebControls DropDownList controls. Their selection arrives
    /// through SelectedValue, and items are kept in view state, so items added in code survive
    /// postbacks without being rebuilt.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList dpHalfType1;
    protected global::System.Web.UI.WebControls.Label lblFromDay;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected global::System.Web.UI.WebControls.Label lblType2;
    protected global::System.Web.UI.HtmlControls.HtmlSelect dpType2;
    protected global::System.Web.UI.WebControls.Label lblHalfType2;
    protected global::System.Web.UI.WebControls.DropDownList dpHalfType2;
    protected global::System.Web.UI.WebControls.Label lblToDay;
    protected global::System.Web.UI.WebControls.Label Label10;
    /// <summary>
    /// Despite its lbl prefix, lblDays is an HtmlInputText, an editable input box. Its content is
    /// read and written through Value, not Text. Because it is a form input, any value set by
    /// client script is posted back and seen by the server.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputText lblDays;
    protected global::System.Web.UI.WebControls.Label lblLeaveType;
    /// <summary>
    /// Three DropDownList controls sit in the same leave-type area: dpUDLeaveType, dpSLMode and
    /// dpLeaveType. Code that reads the chosen type has to look at the specific list it means,
    /// because each keeps its own SelectedValue.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList dpUDLeaveType;
    protected global::System.Web.UI.WebControls.DropDownList dpSLMode;
    protected global::System.Web.UI.WebControls.DropDownList dpLeaveType;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    /// <summary>
    /// A ModalPopupExtender needs a target control. It can also be opened and closed from server
    /// code through Show and Hide during a postback. A Button that is never visibly clicked can
    /// serve as that required target.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button hiddenTargetControlForModalPopup;
    protected global::AjaxControlToolkit.ModalPopupExtender LinkButton1_ModalPopupExtender;
    protected global::System.Web.UI.WebControls.Label lblLeaveDescDisp;
    /// <summary>
    /// HiddenField values are written into the page and posted back with the form. They survive
    /// round trips without view state, and client script can read or set them before submission.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnLeaveDescDisp;
    /// <summary>
    /// Literal controls render their Text with no surrounding element. ltrNewFeature and
    /// ltrApplicationStatus can therefore emit markup fragments directly into the page.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal ltrNewFeature;
    protected global::System.Web.UI.WebControls.Label lblCOAdjDateDisp;
    /// <summary>
    /// hdnCOAdjDate pairs with lblCOAdjDateDisp. The label shows a value to the user, while the
    /// hidden field carries a value back to the server on the next postback. Labels are not posted
    /// as form data.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnCOAdjDate;
    protected global::System.Web.UI.WebControls.Label lblCoDateAdj;
    protected global::System.Web.UI.WebControls.Label lblCoAdjType;
    protected global::System.Web.UI.WebControls.Label Label6;
    /// <summary>
    /// HtmlTableCell and HtmlTableRow references let code hide whole cells or rows. Setting Visible
    /// to false on a server-side HTML element suppresses its rendered markup entirely.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdGCC_Dates;
    /// <summary>
    /// txtLastWorkingDt and txtResumptionDate each have their own CalendarExtender,
    /// CalendarExtender1 and CalendarExtender2. As with the period dates, the server receives their
    /// values as strings.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtLastWorkingDt;
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected global::System.Web.UI.WebControls.Label Label13;
    protected global::System.Web.UI.WebControls.TextBox txtResumptionDate;
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender2;
    /// <summary>
    /// tblShowDates and trGcc_License are server-side table and row elements, so their Visible
    /// setting decides whether that block reaches the browser at all.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable tblShowDates;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGcc_License;
    protected global::System.Web.UI.WebControls.Label Label11;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.WebControls.Label lblLeaveReasonDisp;
    /// <summary>
    /// drpLeaveReason sits alongside pnlLeaveReason and SqlDataSource2. If the list is bound to
    /// that data source, the data source runs its command when the list data-binds. Setting Visible
    /// to false on the Panel hides every control inside it.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList drpLeaveReason;
    protected global::System.Web.UI.WebControls.Panel pnlLeaveReason;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.Label lblAppDocs;
    /// <summary>
    /// A FileUpload carries a posted file only on a full synchronous postback. If btnUpload runs
    /// inside an UpdatePanel, it needs a postback trigger, or HasFile is false.
    /// </summary>
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.Button btnUpload;
    /// <summary>
    /// lnkLeaveDoc, imgDelFile, hdnUploadedFile, hdnDeleteDoc and hdnDeleteDocFile all concern an
    /// attached document. The hidden fields let the file's state survive postbacks, since a
    /// FileUpload does not keep its file across requests.
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink lnkLeaveDoc;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile;
    protected global::System.Web.UI.WebControls.Label lblTeamMember;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsSubstituteReq;
    /// <summary>
    /// drpTeamMember works with hdnIsSubstituteReq: the hidden field is posted with the form, so
    /// client script and server code can both check it before reading the selected member.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList drpTeamMember;
    protected global::System.Web.UI.WebControls.Label lblTeamMembRemark;
    protected global::System.Web.UI.WebControls.Label lblRejMsg;
    /// <summary>
    /// A CheckBox posts its state only when checked. On postback, Checked is rebuilt from the form
    /// data together with view state.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox chkSandGrace;
    protected global::System.Web.UI.WebControls.Label lblCoCount;
    protected global::System.Web.UI.WebControls.Label lblCoCount1;
    /// <summary>
    /// btnSave, btnClear and btnLeave are postback buttons. Their handlers run after Page_Load in
    /// the page lifecycle, so any setup in Page_Load that reads control values sees what was
    /// posted, not what a handler will set later.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.WebControls.Button btnLeave;
    protected global::System.Web.UI.WebControls.Label Label2;
    /// <summary>
    /// GridView1 pairs with SqlDataSource1 or is bound from code. Bound rows are restored from view
    /// state on postback, so rebinding is needed only when the underlying data changes.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    /// <summary>
    /// UpdatePanel3 re-renders only the controls it contains during an asynchronous postback. A
    /// change made in code to a control outside it is not sent to the browser on that request.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    /// <summary>
    /// Hidden fields from here on carry settings and intermediate values between server and client.
    /// Their Value is always a string, so numeric or boolean settings must be parsed, and an unset
    /// field reads as an empty string.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField empCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnempCode;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField HdnTransNo;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.HiddenField hdnLeaveAppType;
    protected global::System.Web.UI.WebControls.HiddenField hdnWeeklyOff;
    protected global::System.Web.UI.WebControls.HiddenField hdnPH;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowNegBal;
    protected global::System.Web.UI.WebControls.HiddenField hdnMergeLeave;
    /// <summary>
    /// The Pre and Post hidden fields come in pairs, one pair for each suffix such as PL, CL, SL,
    /// OL, L1 to L5, COMinus and LWP. Code that handles one leave kind usually has to handle its
    /// pair together.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnPLPre;
    protected global::System.Web.UI.WebControls.HiddenField hdnPLPost;
    protected global::System.Web.UI.WebControls.HiddenField hdnCLPre;
    protected global::System.Web.UI.WebControls.HiddenField hdnCLPost;
    protected global::System.Web.UI.WebControls.HiddenField hdnSLPre;
    protected global::System.Web.UI.WebControls.HiddenField hdnSLPost;
    protected global::System.Web.UI.WebControls.HiddenField hdnOLPre;
    protected global::System.Web.UI.WebControls.HiddenField hdnOLPost;
    protected global::System.Web.UI.WebControls.HiddenField hdnExcWeeklyOffPH;
    protected global::System.Web.UI.WebControls.HiddenField hdnExcWeeklyOffPHSetUp;
    protected global::System.Web.UI.WebControls.HiddenField hdnSLHalfMode;
    protected global::System.Web.UI.WebControls.HiddenField hdnDisableHalfDayLeave;
    /// <summary>
    /// hdnL1Pre to hdnL5Pre and hdnL1Post to hdnL5Post follow the same Pre and Post pattern for the
    /// L1 to L5 suffixes, matching the L1 to L5 rows of the balance table.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnL1Pre;
    protected global::System.Web.UI.WebControls.HiddenField hdnL2Pre;
    protected global::System.Web.UI.WebControls.HiddenField hdnL3Pre;
    protected global::System.Web.UI.WebControls.HiddenField hdnL4Pre;
    protected global::System.Web.UI.WebControls.HiddenField hdnL5Pre;
    protected global::System.Web.UI.WebControls.HiddenField hdnL1Post;
    protected global::System.Web.UI.WebControls.HiddenField hdnL2Post;
    protected global::System.Web.UI.WebControls.HiddenField hdnL3Post;
    protected global::System.Web.UI.WebControls.HiddenField hdnL4Post;
    protected global::System.Web.UI.WebControls.HiddenField hdnL5Post;
    protected global::System.Web.UI.WebControls.HiddenField hdnUserType;
    protected global::System.Web.UI.WebControls.HiddenField hdnNegBal;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOPlusAppType;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnQsheetId;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnEditMode;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOAdjDaysSetting;
    /// <summary>
    /// The hdnIgnoreWOPH_ fields hold one value per leave suffix, using the same suffix set as the
    /// Pre and Post pairs. Adding a leave kind means adding a field here as well as in those pairs.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_PL;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_CL;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_SL;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_OL;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_L1;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_L2;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_L3;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_L4;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_L5;
    protected global::System.Web.UI.WebControls.HiddenField hdnApr_WStage;
    protected global::System.Web.UI.WebControls.HiddenField hdnGUID;
    protected global::System.Web.UI.WebControls.HiddenField hdnAppDocs;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadedFile;
    protected global::System.Web.UI.WebControls.HiddenField hdnSLAttachmentReqDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOMinusPre;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOMinusPost;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_COMinus;
    protected global::System.Web.UI.WebControls.HiddenField hdnLWPPre;
    protected global::System.Web.UI.WebControls.HiddenField hdnLWPPost;
    protected global::System.Web.UI.WebControls.HiddenField hdnIgnoreWOPH_LWP;
    protected global::System.Web.UI.WebControls.HiddenField hdnRestrictODforHalfDay;
    protected global::System.Web.UI.WebControls.HiddenField hdnRestrictLWP;
    /// <summary>
    /// hdnAllLeaveBalance and hdnHideLeaveBalance are separate fields, so the balance data posted
    /// to the client and whether it is displayed can be set independently.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnAllLeaveBalance;
    protected global::System.Web.UI.WebControls.HiddenField hdnTeamMemberAsFirstLeaveAppr;
    protected global::System.Web.UI.WebControls.HiddenField hdnLeaveType_TeamMemAs1stApr;
    protected global::System.Web.UI.WebControls.HiddenField hdnunqId;
    protected global::System.Web.UI.WebControls.HiddenField hdnAltSandwichRule;
    protected global::System.Web.UI.WebControls.HiddenField hdnLeaveSand;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOPlusHalfDay;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOAdjustmentHalfType1;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOAdjustmenttype1;
    protected global::System.Web.UI.WebControls.HiddenField hdnRestrictedMonthsForLeave;
    protected global::System.Web.UI.WebControls.HiddenField hdnCOBalanceCount;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllQASMandatory;
    protected global::System.Web.UI.WebControls.HiddenField hdnDisableforTypeHalfDayLeave;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpTCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpGrade;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowLeavedesc;
    protected global::System.Web.UI.WebControls.HiddenField hdnCategoryType;
    /// <summary>
    /// The hdnSlv fields are paired, one plain field and one Days field for each suffix PL, Cl, Sl,
    /// Ol, Lwp, Co and L1 to L5. hdnSlvRestrictPastDays follows as a single unpaired field.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvPl;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvPlDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvCl;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvClDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvSl;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvSlDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvOl;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvOlDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvLwp;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvLwpDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvCo;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvCoDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL1;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL1Days;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL2;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL2Days;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL3;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL3Days;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL4;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL4Days;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL5;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvL5Days;
    protected global::System.Web.UI.WebControls.HiddenField hdnSlvRestrictPastDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnAppWithOutLvCat;
    /// <summary>
    /// hdnForPeriod, hdnForPeriodFromDate and hdnForPeriodToDate form a group, as do
    /// hdnPeriodFromDate and hdnPeriodToDate further down. Both groups store dates as strings and
    /// need parsing before comparison.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnForPeriod;
    protected global::System.Web.UI.WebControls.HiddenField hdnForPeriodFromDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnForPeriodToDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnValidateonLvType;
    protected global::System.Web.UI.WebControls.HiddenField hdnInstanceOnAttenPeriod;
    protected global::System.Web.UI.WebControls.HiddenField hdnSelectedCoAdjDate;
    /// <summary>
    /// The virtual-balance hidden fields, hdnShowVirtualBalforPL through
    /// hdnLeaveVirtualConsumedBalance_PL, sit next to the Virtual_Header cell and the Vir*_col
    /// cells in the balance table below.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnShowVirtualBalforPL;
    protected global::System.Web.UI.WebControls.HiddenField hdnMonthlyIncrVarforVirtualBal;
    protected global::System.Web.UI.WebControls.HiddenField hdnLastProcessDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnIncrementValue;
    protected global::System.Web.UI.WebControls.HiddenField hdnPeriodFromDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnPeriodToDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnLastWorkingDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnLeaveVirtualConsumedBalance_PL;
    protected global::System.Web.UI.WebControls.HiddenField hdnDeleteDoc;
    protected global::System.Web.UI.WebControls.HiddenField hdnDeleteDocFile;
    protected global::System.Web.UI.WebControls.HiddenField hdnWeeklyOffDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnHideLeaveBalance;
    protected global::System.Web.UI.WebControls.Label Label7;
    /// <summary>
    /// Virtual_Header is a server-side header cell. Hiding it while leaving the matching Vir*_col
    /// cells visible, or the reverse, misaligns the table columns, so they are toggled together.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Virtual_Header;
    /// <summary>
    /// The balance table has eleven groups, one per leave kind: CL, PL, OL, SL, CO, LWP and L1 to
    /// L5. Each group has eleven fields: a name label, a display label, five value labels, a
    /// TextBox, a virtual-value label, a Vir*_col cell and a *_row row. Hiding a *_row removes the
    /// whole line for that leave kind.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblCL;
    protected global::System.Web.UI.WebControls.Label lbLeavelDispCL;
    protected global::System.Web.UI.WebControls.Label lblCurCL;
    protected global::System.Web.UI.WebControls.Label lblAppCL;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjCL;
    protected global::System.Web.UI.WebControls.Label lblAvlbCL;
    /// <summary>
    /// Each balance group has a TextBox, txtCL, txtPL and so on, placed between the available and
    /// closing labels. Its Text is posted back as a string, empty when nothing was entered.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtCL;
    protected global::System.Web.UI.WebControls.Label lblCloseCL;
    protected global::System.Web.UI.WebControls.Label lblVirtualCL;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirCL_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow cl_row;
    protected global::System.Web.UI.WebControls.Label lblPL;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispPl;
    protected global::System.Web.UI.WebControls.Label lblCurPL;
    protected global::System.Web.UI.WebControls.Label lblAppPL;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjPL;
    protected global::System.Web.UI.WebControls.Label lblAvlbPL;
    protected global::System.Web.UI.WebControls.TextBox txtPL;
    protected global::System.Web.UI.WebControls.Label lblClosePL;
    protected global::System.Web.UI.WebControls.Label lblVirtualPL;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirPL_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow pl_row;
    /// <summary>
    /// The OL group uses Oth and OTH suffixes for most of its labels, such as lblCurOth and
    /// lblVirutalOTH, rather than OL. Searches for OL will miss them.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblOL;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispOL;
    protected global::System.Web.UI.WebControls.Label lblCurOth;
    protected global::System.Web.UI.WebControls.Label lblAppOth;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjOth;
    protected global::System.Web.UI.WebControls.Label lblAvlbOth;
    protected global::System.Web.UI.WebControls.TextBox txtOL;
    protected global::System.Web.UI.WebControls.Label lblCloseOth;
    protected global::System.Web.UI.WebControls.Label lblVirutalOTH;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirOTH_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow ol_row;
    protected global::System.Web.UI.WebControls.Label lblSL;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispSL;
    protected global::System.Web.UI.WebControls.Label lblCurSL;
    protected global::System.Web.UI.WebControls.Label lblAppSL;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjSL;
    protected global::System.Web.UI.WebControls.Label lblAvlbSL;
    protected global::System.Web.UI.WebControls.TextBox txtSL;
    protected global::System.Web.UI.WebControls.Label lblCloseSL;
    protected global::System.Web.UI.WebControls.Label lblVirtualSL;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirSL_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow sl_row;
    protected global::System.Web.UI.WebControls.Label lblCO;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispCO;
    protected global::System.Web.UI.WebControls.Label lblCurCO;
    protected global::System.Web.UI.WebControls.Label lblAppCO;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjCO;
    protected global::System.Web.UI.WebControls.Label lblAvlbCO;
    protected global::System.Web.UI.WebControls.TextBox txtCO;
    protected global::System.Web.UI.WebControls.Label lblCloseCO;
    protected global::System.Web.UI.WebControls.Label lblVirtualCO;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirCO_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow co_row;
    /// <summary>
    /// The LWP group uses generic names for four of its labels: Label1, Label8, Label9 and Label12.
    /// It has no lblCur, lblApp, lblAvlb or lblClose fields, so code that loops over leave kinds by
    /// name has to treat LWP separately.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblLwp;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispLwp;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjLWP;
    protected global::System.Web.UI.WebControls.Label Label9;
    protected global::System.Web.UI.WebControls.TextBox txtLWP;
    protected global::System.Web.UI.WebControls.Label Label12;
    protected global::System.Web.UI.WebControls.Label lblVirtualLWP;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirLWP_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow lwp_row;
    protected global::System.Web.UI.WebControls.Label lblL1;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispL1;
    protected global::System.Web.UI.WebControls.Label lblCurL1;
    protected global::System.Web.UI.WebControls.Label lblAppL1;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjL1;
    protected global::System.Web.UI.WebControls.Label lblAvlbL1;
    protected global::System.Web.UI.WebControls.TextBox txtL1;
    protected global::System.Web.UI.WebControls.Label lblCloseL1;
    protected global::System.Web.UI.WebControls.Label lblVirtualL1;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirL1_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow L1_row;
    protected global::System.Web.UI.WebControls.Label lblL2;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispL2;
    protected global::System.Web.UI.WebControls.Label lblCurL2;
    protected global::System.Web.UI.WebControls.Label lblAppL2;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjL2;
    protected global::System.Web.UI.WebControls.Label lblAvlbL2;
    protected global::System.Web.UI.WebControls.TextBox txtL2;
    protected global::System.Web.UI.WebControls.Label lblCloseL2;
    protected global::System.Web.UI.WebControls.Label lblVirtualL2;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirL2_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow L2_row;
    protected global::System.Web.UI.WebControls.Label lblL3;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispL3;
    protected global::System.Web.UI.WebControls.Label lblCurL3;
    protected global::System.Web.UI.WebControls.Label lblAppL3;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjL3;
    protected global::System.Web.UI.WebControls.Label lblAvlbL3;
    protected global::System.Web.UI.WebControls.TextBox txtL3;
    protected global::System.Web.UI.WebControls.Label lblCloseL3;
    protected global::System.Web.UI.WebControls.Label lblVirtualL3;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirL3_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow L3_row;
    protected global::System.Web.UI.WebControls.Label lblL4;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispL4;
    protected global::System.Web.UI.WebControls.Label lblCurL4;
    protected global::System.Web.UI.WebControls.Label lblAppL4;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjL4;
    protected global::System.Web.UI.WebControls.Label lblAvlbL4;
    protected global::System.Web.UI.WebControls.TextBox txtL4;
    protected global::System.Web.UI.WebControls.Label lblCloseL4;
    protected global::System.Web.UI.WebControls.Label lblVirtualL4;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirL4_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow L4_row;
    protected global::System.Web.UI.WebControls.Label lblL5;
    protected global::System.Web.UI.WebControls.Label lblLeavelDispL5;
    protected global::System.Web.UI.WebControls.Label lblCurL5;
    protected global::System.Web.UI.WebControls.Label lblAppL5;
    protected global::System.Web.UI.WebControls.Label lblEnch_AdjL5;
    protected global::System.Web.UI.WebControls.Label lblAvlbL5;
    protected global::System.Web.UI.WebControls.TextBox txtL5;
    protected global::System.Web.UI.WebControls.Label lblCloseL5;
    protected global::System.Web.UI.WebControls.Label lblVirtualL5;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirL5_col;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow L5_row;
    /// <summary>
    /// tabLeavebal is the server-side table that holds all the balance rows. Setting it invisible
    /// drops every row at once, whatever each row's own Visible value is.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable tabLeavebal;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Literal ltrApplicationStatus;
    /// <summary>
    /// lnkQAS goes with QList1, a user control whose generated class lives in the ASP namespace.
    /// hdnQsheetId and hdnAllQASMandatory are the related hidden fields.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lnkQAS;
    protected global::ASP.usercontrols_qlist_ascx QList1;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    /// <summary>
    /// UpdatePanel2 is the second partial-rendering region. Controls are refreshed asynchronously
    /// only by the panel that contains them.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    /// <summary>
    /// The private fields below are plain instance fields. ASP.NET builds a new page object for
    /// each request, so their values are lost between postbacks. Anything that must persist has to
    /// go into controls, view state or session.
    /// </summary>
    private StringBuilder sb;
    private WebSetUp objLeaveSetup;
    private PayslipUserSetUp objUserSetup;
    private DailyAttendance objAtten;
    private DataView dv;
    private SpineWorkFlow.QuestionSheet objQSheet;
    /// <summary>
    /// AttenTypeListSpType and AttenTypeListUsrType start as null on every request. Code has to
    /// create them before adding items.
    /// </summary>
    private List<string> AttenTypeListSpType;
    private List<string> AttenTypeListUsrType;
    private Shifts objShifts;
    private DailyAttenInfo ObjDailyAttenInfo;
    /// <summary>
    /// Leave_DocPath is an instance string, so it is null at the start of each request until code
    /// assigns it.
    /// </summary>
    private string Leave_DocPath;
}
