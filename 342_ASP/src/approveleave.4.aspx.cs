/*
 * Declares the server controls of the leave-approval page and wires their events. Each control
 * that raises events sits behind a private backing field, wrapped by a property whose setter moves
 * the page's handlers from the old control to the new one. The page therefore responds to saves,
 * cancels, history requests, grid binding, paging and selection, and text changes on whichever
 * control instance is currently assigned. Typed accessors expose the request's profile and
 * application object.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

using System.Data.SqlClient;

using BridaFen;
using SpineWorkFlow;
using SpineAttendance;


public partial class ApproveLeave : System.Web.UI.Page
{
    protected HtmlTableRow l4_row;
    protected Label lL5;
    protected Label lblL5Desc;
    protected CompareValidator CompareValidator11;
    protected RequiredFieldValidator RequiredFieldValidator11;
    protected Label lblOpL50;
    protected Label lblEnch_AdjL5;

    /// <summary>
    /// Backing field for txtL50; read and write it only through the property so the TextChanged
    /// handler stays attached to the current control.
    /// </summary>
    private TextBox _txtL50;
    /// <summary>
    /// The setter detaches txtL50_TextChanged from the old control before attaching it to the new
    /// one. Assigning the same control twice runs -= and then +=, so the handler is still attached
    /// once, not twice. Assigning null only detaches, leaving no control wired.
    /// </summary>
    protected TextBox txtL50
    {
        get { return _txtL50; }
        set
        {
            if (_txtL50 != null) _txtL50.TextChanged -= txtL50_TextChanged;
            _txtL50 = value;
            if (_txtL50 != null) _txtL50.TextChanged += txtL50_TextChanged;
        }
    }

    protected Label lblClL50;
    protected HtmlTableRow l5_row;
    protected Panel Panel10;
    protected AjaxControlToolkit.TabPanel TabPanel2;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected Panel pnlStdLeaves;
    protected Panel pnlShowTotalHrsDAType;
    protected Label lblSwipeDisp;
    protected Label Label16;

    /// <summary>
    /// Backing field for GridView2; its RowDataBound and DataBound handlers follow whatever control
    /// the property holds.
    /// </summary>
    private GridView _GridView2;
    /// <summary>
    /// Both events are moved together on each assignment. Setting a new grid removes both handlers
    /// from the old one and adds both to the new one.
    /// </summary>
    protected GridView GridView2
    {
        get { return _GridView2; }
        set
        {
            if (_GridView2 != null)
            {
                _GridView2.RowDataBound -= GridView2_RowDataBound;
                _GridView2.DataBound -= GridView2_DataBound;
            }
            _GridView2 = value;
            if (_GridView2 != null)
            {
                _GridView2.RowDataBound += GridView2_RowDataBound;
                _GridView2.DataBound += GridView2_DataBound;
            }
        }
    }

    protected SqlDataSource SqlDataSource2;
    protected Panel pnlSwipeDetails;

    /// <summary>
    /// Backing field for btnSave; the property keeps btnSave_Click bound to the current button.
    /// </summary>
    private Button _btnSave;
    /// <summary>
    /// Replacing the button unhooks btnSave_Click from the previous instance first, so a discarded
    /// button can no longer trigger a save.
    /// </summary>
    protected Button btnSave
    {
        get { return _btnSave; }
        set
        {
            if (_btnSave != null) _btnSave.Click -= btnSave_Click;
            _btnSave = value;
            if (_btnSave != null) _btnSave.Click += btnSave_Click;
        }
    }

    /// <summary>
    /// Same detach-then-attach pattern as btnSave, for btnCancel_Click.
    /// </summary>
    private Button _btnCancel;
    protected Button btnCancel
    {
        get { return _btnCancel; }
        set
        {
            if (_btnCancel != null) _btnCancel.Click -= btnCancel_Click;
            _btnCancel = value;
            if (_btnCancel != null) _btnCancel.Click += btnCancel_Click;
        }
    }

    /// <summary>
    /// Same pattern, binding btnHistory_Click to the current button.
    /// </summary>
    private Button _btnHistory;
    protected Button btnHistory
    {
        get { return _btnHistory; }
        set
        {
            if (_btnHistory != null) _btnHistory.Click -= btnHistory_Click;
            _btnHistory = value;
            if (_btnHistory != null) _btnHistory.Click += btnHistory_Click;
        }
    }

    /// <summary>
    /// Same pattern, binding btnHistoryOther_Click to the current button.
    /// </summary>
    private Button _btnHistoryOther;
    protected Button btnHistoryOther
    {
        get { return _btnHistoryOther; }
        set
        {
            if (_btnHistoryOther != null) _btnHistoryOther.Click -= btnHistoryOther_Click;
            _btnHistoryOther = value;
            if (_btnHistoryOther != null) _btnHistoryOther.Click += btnHistoryOther_Click;
        }
    }

    /// <summary>
    /// Same pattern, binding btnHistoryLeave_Click to the current button.
    /// </summary>
    private Button _btnHistoryLeave;
    protected Button btnHistoryLeave
    {
        get { return _btnHistoryLeave; }
        set
        {
            if (_btnHistoryLeave != null) _btnHistoryLeave.Click -= btnHistoryLeave_Click;
            _btnHistoryLeave = value;
            if (_btnHistoryLeave != null) _btnHistoryLeave.Click += btnHistoryLeave_Click;
        }
    }

    protected UpdatePanel UpdatePanel1;
    protected Label lblListTitle;
    protected Label lblMsgLeaveHistory;

    /// <summary>
    /// Backing field for GridView1, which has four handlers to keep attached.
    /// </summary>
    private GridView _GridView1;
    /// <summary>
    /// All four handlers (paging, selection, row binding, data binding) are removed from the old
    /// grid before the field changes and added to the new grid afterwards. A null old value skips
    /// removal, and a null new value skips attachment.
    /// </summary>
    protected GridView GridView1
    {
        get { return _GridView1; }
        set
        {
            if (_GridView1 != null)
            {
                _GridView1.PageIndexChanged -= GridView1_PageIndexChanged;
                _GridView1.SelectedIndexChanged -= GridView1_SelectedIndexChanged;
                _GridView1.RowDataBound -= GridView1_RowDataBound;
                _GridView1.DataBound -= GridView1_DataBound;
            }
            _GridView1 = value;
            if (_GridView1 != null)
            {
                _GridView1.PageIndexChanged += GridView1_PageIndexChanged;
                _GridView1.SelectedIndexChanged += GridView1_SelectedIndexChanged;
                _GridView1.RowDataBound += GridView1_RowDataBound;
                _GridView1.DataBound += GridView1_DataBound;
            }
        }
    }

    protected UpdatePanel UpdatePanel2;
    protected SqlDataSource SqlDataSource1;
    /// <summary>
    /// HiddenField values are posted back with the form, so these fields keep their values across
    /// postbacks without server-side state.
    /// </summary>
    protected HiddenField hdnLeaveApproveType;
    protected HiddenField HdnAdmin2;
    protected HiddenField HdnAdmin1;
    protected HiddenField HdnEmpCode;
    protected HiddenField HdnTransNo;
    protected HiddenField HdnRefTransNo;
    protected HiddenField hdnSLHalfMode;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnQsheetId;
    protected HiddenField hdnCallFrm;
    protected HiddenField hdnGUID;
    protected HiddenField hdnUploadedFile;
    protected HiddenField hdnFromDate;
    protected HiddenField hdnToDate;
    protected HiddenField hdnSandGrace;
    protected HiddenField hdnRemark;
    protected HiddenField hdnShowVirtualBalforPL;
    protected HiddenField hdnMonthlyIncrVarforVirtualBal;
    protected HiddenField hdnLastProcessDate;
    protected HiddenField hdnIncrementValue;
    protected HiddenField hdnPeriodFromDate;
    protected HiddenField hdnPeriodToDate;
    protected HiddenField hdnLastWorkingDate;
    protected HiddenField hdnLeaveAppliedFromDate;
    protected HiddenField hdnLeaveVirtualConsumedBalance_PL;
    protected HiddenField hdnAppliedLeave;
    protected HiddenField hdnHODCanChangeLeavecategory;
    protected HiddenField hdnAppWithOutLvCat;
    protected HiddenField hdnType1;
    protected HiddenField hdnType2;
    protected HiddenField hdnHalfType1;
    protected HiddenField hdnHalfType2;
    protected Literal ltrApplicationStatus;

    /// <summary>
    /// Backing field for lnkQAS; the property binds lnkQAS_Click to the current link.
    /// </summary>
    private LinkButton _lnkQAS;
    /// <summary>
    /// Reassigning the link moves lnkQAS_Click to the new instance, so only the current link
    /// triggers it.
    /// </summary>
    protected LinkButton lnkQAS
    {
        get { return _lnkQAS; }
        set
        {
            if (_lnkQAS != null) _lnkQAS.Click -= lnkQAS_Click;
            _lnkQAS = value;
            if (_lnkQAS != null) _lnkQAS.Click += lnkQAS_Click;
        }
    }

    /// <summary>
    /// Typed as the generated class of the user control, so its members can be reached without a
    /// cast.
    /// </summary>
    protected ASP.usercontrols_qlist_ascx QList1;

    protected Panel Panel4;
    protected UpdatePanel UpdatePanel3;


    /// <summary>
    /// Casts the context's profile to DefaultProfile. An object of any other type makes the cast
    /// throw InvalidCastException.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    /// <summary>
    /// Casts the context's application instance to the application's global class. This likewise
    /// throws if the instance is of another type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    private static bool IsNewEmployee = false;
    private static bool IsLessPeriodDate = false;
}
