public partial class _Default : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Each backing field holds a control that the page framework assigns through its protected
    /// property. Only the properties whose setters attach handlers depend on going through the
    /// setter. Writing one of those fields directly would bypass the event wiring.
    /// </summary>
    private global::System.Web.UI.UpdatePanel _UpdatePanel1;
    private global::System.Web.UI.WebControls.Label _lblYear;
    private global::System.Web.UI.WebControls.LinkButton _lnkUserAgreement;
    /// <summary>
    /// Each ModalPopupExtender is paired with the LinkButton declared just before it. The pairing
    /// is made in markup, not in this class.
    /// </summary>
    private global::AjaxControlToolkit.ModalPopupExtender _lnkUserAgreement_ModalPopupExtender;
    private global::System.Web.UI.WebControls.LinkButton _lnkPrivacyPolicy;
    private global::AjaxControlToolkit.ModalPopupExtender _lnkPrivacyPolicy_ModalPopupExtender;
    private global::System.Web.UI.WebControls.LinkButton _lnkDisclaimer;
    private global::AjaxControlToolkit.ModalPopupExtender _lnkDisclaimer_ModalPopupExtender;
    private global::System.Web.UI.WebControls.Label _lblErrorMsg1;
    private global::System.Web.UI.WebControls.TextBox _txtCompCode0;
    private global::System.Web.UI.WebControls.TextBox _txtUser0;
    /// <summary>
    /// txtCurrentPass, TxtFirstPasswrod and TxtReFirstPasswrod keep their names as declared. The
    /// markup IDs must match these spellings exactly, or the framework leaves the fields null.
    /// </summary>
    private global::System.Web.UI.WebControls.TextBox _txtCurrentPass;
    private global::System.Web.UI.WebControls.TextBox _TxtFirstPasswrod;
    private global::System.Web.UI.WebControls.TextBox _TxtReFirstPasswrod;
    private global::System.Web.UI.WebControls.Label _lblPasswordPolicies;
    private global::System.Web.UI.WebControls.Button _BtnFirstLogin;
    private global::System.Web.UI.WebControls.Button _BtnCancel;
    private global::System.Web.UI.HtmlControls.HtmlGenericControl _firstPassBody;
    private global::System.Web.UI.HtmlControls.HtmlGenericControl _firstPass;
    private global::System.Web.UI.WebControls.Label _lblOTPHeader;
    /// <summary>
    /// txtOTPPass and imgbtnOTPResend are used together: the resend button raises
    /// imgbtnOTPResend_Click, and btnSubmit raises btnSubmit_Click, which reads the entered
    /// passcode.
    /// </summary>
    private global::System.Web.UI.WebControls.TextBox _txtOTPPass;
    private global::System.Web.UI.WebControls.ImageButton _imgbtnOTPResend;
    private global::System.Web.UI.WebControls.Button _btnSubmit;
    private global::System.Web.UI.WebControls.Label _lblOTPMsg;
    private global::System.Web.UI.HtmlControls.HtmlGenericControl _divOtpPass;
    /// <summary>
    /// btnAccept has no handler wired in its setter, so any server-side click on it depends on
    /// wiring done elsewhere, such as in markup.
    /// </summary>
    private global::System.Web.UI.WebControls.Button _btnAccept;
    /// <summary>
    /// The field types named in the ASP namespace are classes compiled from the user-control files.
    /// Renaming or moving those .ascx files changes the type names and breaks these declarations.
    /// </summary>
    private global::ASP.usercontrols_useragreement_ascx _spnUserAgreement;
    private global::System.Web.UI.WebControls.Panel _PanelUA;
    private global::ASP.usercontrols_privacypolicy_ascx _spnPrivacyPolicy;
    private global::System.Web.UI.WebControls.Panel _PanelPP;
    private global::ASP.usercontrols_disclaimer_ascx _spnDisclaimer;
    private global::System.Web.UI.WebControls.Panel _PanelDIS;
    /// <summary>
    /// These hidden fields carry page settings to the client. Their values come back on postback as
    /// posted strings, so code reading them has to handle an empty or altered value.
    /// </summary>
    private global::System.Web.UI.WebControls.HiddenField _LDAPSignOn;
    private global::System.Web.UI.WebControls.HiddenField _hdnChkHODLogin;
    private global::System.Web.UI.WebControls.HiddenField _HdnFilterCond;
    private global::System.Web.UI.WebControls.HiddenField _txtHFld;
    private global::System.Web.UI.WebControls.HiddenField _hdnEmp;
    private global::System.Web.UI.WebControls.HiddenField _hdnAppName;
    private global::System.Web.UI.WebControls.HiddenField _hdnAppVer;
    private global::System.Web.UI.WebControls.HiddenField _hdnWinName;
    private global::System.Web.UI.WebControls.HiddenField _hdnDispImg;
    private global::System.Web.UI.WebControls.HiddenField _hdnDispPg;
    /// <summary>
    /// A SqlDataSource on the page can run its configured commands whenever a bound control asks
    /// for data. Nothing in this class calls it directly.
    /// </summary>
    private global::System.Web.UI.WebControls.SqlDataSource _SqlDataSource1;
    private global::System.Web.UI.WebControls.HiddenField _hdnOldBrowserMode;
    private global::System.Web.UI.WebControls.HiddenField _hdnShowDashBoardLight;
    private global::System.Web.UI.WebControls.HiddenField _hdnLBgImg;
    private global::System.Web.UI.WebControls.HiddenField _hdnRestrictMozillabrowser;
    private global::System.Web.UI.WebControls.HiddenField _hdnEnableAutoUpgradation;
    private global::System.Web.UI.WebControls.HiddenField _hdnShowPMCareFundOption;
    private global::System.Web.UI.WebControls.HiddenField _hdnShowVaccineDtls;
    private global::System.Web.UI.WebControls.HiddenField _hdnUserkKeyToolTip;
    
    /// <summary>
    /// form1 is declared apart from the other fields and is the server form. Controls that post
    /// back, such as the buttons and hidden fields above, need to sit inside it.
    /// </summary>
    private global::System.Web.UI.HtmlControls.HtmlForm _form1;
    
    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.UpdatePanel UpdatePanel1 {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._UpdatePanel1;
        }
        // MethodImplOptions.Synchronized locks on this page instance for the length of the setter,
        // so two setters on the same page never run at once. The getter takes no lock and can read
        // the field while a set is in progress.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._UpdatePanel1 = value;
        }
    }
    
    /// <summary>
    /// lblYear control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Label lblYear {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lblYear;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblYear = value;
        }
    }
    
    /// <summary>
    /// lnkUserAgreement control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.LinkButton lnkUserAgreement {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lnkUserAgreement;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lnkUserAgreement = value;
        }
    }
    
    /// <summary>
    /// lnkUserAgreement_ModalPopupExtender control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::AjaxControlToolkit.ModalPopupExtender lnkUserAgreement_ModalPopupExtender {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lnkUserAgreement_ModalPopupExtender;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lnkUserAgreement_ModalPopupExtender = value;
        }
    }
    
    /// <summary>
    /// lnkPrivacyPolicy control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.LinkButton lnkPrivacyPolicy {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lnkPrivacyPolicy;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lnkPrivacyPolicy = value;
        }
    }
    
    /// <summary>
    /// lnkPrivacyPolicy_ModalPopupExtender control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::AjaxControlToolkit.ModalPopupExtender lnkPrivacyPolicy_ModalPopupExtender {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lnkPrivacyPolicy_ModalPopupExtender;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lnkPrivacyPolicy_ModalPopupExtender = value;
        }
    }
    
    /// <summary>
    /// lnkDisclaimer control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.LinkButton lnkDisclaimer {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lnkDisclaimer;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lnkDisclaimer = value;
        }
    }
    
    /// <summary>
    /// lnkDisclaimer_ModalPopupExtender control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::AjaxControlToolkit.ModalPopupExtender lnkDisclaimer_ModalPopupExtender {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lnkDisclaimer_ModalPopupExtender;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lnkDisclaimer_ModalPopupExtender = value;
        }
    }
    
    /// <summary>
    /// lblErrorMsg1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Label lblErrorMsg1 {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lblErrorMsg1;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblErrorMsg1 = value;
        }
    }
    
    /// <summary>
    /// txtCompCode0 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.TextBox txtCompCode0 {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._txtCompCode0;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._txtCompCode0 = value;
        }
    }
    
    /// <summary>
    /// txtUser0 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.TextBox txtUser0 {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._txtUser0;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._txtUser0 = value;
        }
    }
    
    /// <summary>
    /// txtCurrentPass control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.TextBox txtCurrentPass {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._txtCurrentPass;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._txtCurrentPass = value;
        }
    }
    
    /// <summary>
    /// TxtFirstPasswrod control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.TextBox TxtFirstPasswrod {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._TxtFirstPasswrod;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._TxtFirstPasswrod = value;
        }
    }
    
    /// <summary>
    /// TxtReFirstPasswrod control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.TextBox TxtReFirstPasswrod {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._TxtReFirstPasswrod;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._TxtReFirstPasswrod = value;
        }
    }
    
    /// <summary>
    /// lblPasswordPolicies control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Label lblPasswordPolicies {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lblPasswordPolicies;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblPasswordPolicies = value;
        }
    }
    
    /// <summary>
    /// BtnFirstLogin control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Button BtnFirstLogin {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._BtnFirstLogin;
        }
        // The setter is synchronized, so the unhook, store and rehook steps below finish as one
        // unit with respect to other synchronized setters on this page.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            // A new delegate is built on every set, but delegates compare equal by target and
            // method, so the -= below still removes the handler that an earlier set attached.
            global::System.EventHandler handler = new global::System.EventHandler(this.BtnFirstLogin_Click);
            // The old button is unhooked before the field is replaced, so a control that is
            // swapped out no longer raises BtnFirstLogin_Click on this page. Skipping this would
            // leave two buttons driving the same handler.
            if ((this._BtnFirstLogin != null)) {
                this._BtnFirstLogin.Click -= handler;
            }
            // The field is assigned between the unhook and the hook, so at any time at most one
            // button carries this handler.
            this._BtnFirstLogin = value;
            // A null value clears the field and attaches nothing, so setting this property to null
            // fully detaches BtnFirstLogin_Click.
            if ((this._BtnFirstLogin != null)) {
                this._BtnFirstLogin.Click += handler;
            }
        }
    }
    
    /// <summary>
    /// BtnCancel control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Button BtnCancel {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._BtnCancel;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            // Same rewiring as BtnFirstLogin: detach from the old button, store the new one,
            // attach to it. Assigning the same button twice leaves exactly one BtnCancel_Click
            // subscription, because the remove runs before the add.
            global::System.EventHandler handler = new global::System.EventHandler(this.BtnCancel_Click);
            // Null on either side is tolerated: a null old value skips the remove, and a null new
            // value skips the add.
            if ((this._BtnCancel != null)) {
                this._BtnCancel.Click -= handler;
            }
            this._BtnCancel = value;
            if ((this._BtnCancel != null)) {
                this._BtnCancel.Click += handler;
            }
        }
    }
    
    /// <summary>
    /// firstPassBody control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl firstPassBody {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._firstPassBody;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._firstPassBody = value;
        }
    }
    
    /// <summary>
    /// firstPass control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl firstPass {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._firstPass;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._firstPass = value;
        }
    }
    
    /// <summary>
    /// lblOTPHeader control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Label lblOTPHeader {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lblOTPHeader;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblOTPHeader = value;
        }
    }
    
    /// <summary>
    /// txtOTPPass control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.TextBox txtOTPPass {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._txtOTPPass;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._txtOTPPass = value;
        }
    }
    
    /// <summary>
    /// imgbtnOTPResend control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.ImageButton imgbtnOTPResend {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._imgbtnOTPResend;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            // ImageButton.Click uses ImageClickEventHandler rather than EventHandler, so
            // imgbtnOTPResend_Click must keep the (object, ImageClickEventArgs) signature or this
            // line stops compiling.
            global::System.Web.UI.ImageClickEventHandler handler = new global::System.Web.UI.ImageClickEventHandler(this.imgbtnOTPResend_Click);
            // Unhooking the previous image button first keeps a replaced control from resending
            // the passcode through this page.
            if ((this._imgbtnOTPResend != null)) {
                this._imgbtnOTPResend.Click -= handler;
            }
            this._imgbtnOTPResend = value;
            if ((this._imgbtnOTPResend != null)) {
                this._imgbtnOTPResend.Click += handler;
            }
        }
    }
    
    /// <summary>
    /// btnSubmit control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Button btnSubmit {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._btnSubmit;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            // Same detach, store, attach order as the other buttons. Reassigning btnSubmit never
            // doubles btnSubmit_Click, because the old subscription is removed before the new one
            // is added.
            global::System.EventHandler handler = new global::System.EventHandler(this.btnSubmit_Click);
            if ((this._btnSubmit != null)) {
                this._btnSubmit.Click -= handler;
            }
            this._btnSubmit = value;
            if ((this._btnSubmit != null)) {
                this._btnSubmit.Click += handler;
            }
        }
    }
    
    /// <summary>
    /// lblOTPMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Label lblOTPMsg {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._lblOTPMsg;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblOTPMsg = value;
        }
    }
    
    /// <summary>
    /// divOtpPass control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl divOtpPass {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._divOtpPass;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._divOtpPass = value;
        }
    }
    
    /// <summary>
    /// btnAccept control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Button btnAccept {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._btnAccept;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._btnAccept = value;
        }
    }
    
    /// <summary>
    /// spnUserAgreement control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::ASP.usercontrols_useragreement_ascx spnUserAgreement {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._spnUserAgreement;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._spnUserAgreement = value;
        }
    }
    
    /// <summary>
    /// PanelUA control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Panel PanelUA {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._PanelUA;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._PanelUA = value;
        }
    }
    
    /// <summary>
    /// spnPrivacyPolicy control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::ASP.usercontrols_privacypolicy_ascx spnPrivacyPolicy {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._spnPrivacyPolicy;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._spnPrivacyPolicy = value;
        }
    }
    
    /// <summary>
    /// PanelPP control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Panel PanelPP {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._PanelPP;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._PanelPP = value;
        }
    }
    
    /// <summary>
    /// spnDisclaimer control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::ASP.usercontrols_disclaimer_ascx spnDisclaimer {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._spnDisclaimer;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._spnDisclaimer = value;
        }
    }
    
    /// <summary>
    /// PanelDIS control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.Panel PanelDIS {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._PanelDIS;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._PanelDIS = value;
        }
    }
    
    /// <summary>
    /// LDAPSignOn control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField LDAPSignOn {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._LDAPSignOn;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._LDAPSignOn = value;
        }
    }
    
    /// <summary>
    /// hdnChkHODLogin control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnChkHODLogin {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnChkHODLogin;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnChkHODLogin = value;
        }
    }
    
    /// <summary>
    /// HdnFilterCond control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField HdnFilterCond {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._HdnFilterCond;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._HdnFilterCond = value;
        }
    }
    
    /// <summary>
    /// txtHFld control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField txtHFld {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._txtHFld;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._txtHFld = value;
        }
    }
    
    /// <summary>
    /// hdnEmp control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnEmp {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnEmp;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            // hdnEmp is wired to ValueChanged, not Click. HiddenField raises ValueChanged on a
            // postback whose posted value differs from the one it last rendered, so
            // hdnEmp_ValueChanged runs only on a change, never on every request.
            global::System.EventHandler handler = new global::System.EventHandler(this.hdnEmp_ValueChanged);
            // The handler is removed from the old hidden field before the swap, so only the field
            // currently stored here can raise hdnEmp_ValueChanged.
            if ((this._hdnEmp != null)) {
                this._hdnEmp.ValueChanged -= handler;
            }
            this._hdnEmp = value;
            // A null value leaves hdnEmp unsubscribed. The page then gets no ValueChanged callback
            // until a non-null field is assigned.
            if ((this._hdnEmp != null)) {
                this._hdnEmp.ValueChanged += handler;
            }
        }
    }
    
    /// <summary>
    /// hdnAppName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnAppName {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnAppName;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnAppName = value;
        }
    }
    
    /// <summary>
    /// hdnAppVer control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnAppVer {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnAppVer;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnAppVer = value;
        }
    }
    
    /// <summary>
    /// hdnWinName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnWinName {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnWinName;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnWinName = value;
        }
    }
    
    /// <summary>
    /// hdnDispImg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnDispImg {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnDispImg;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnDispImg = value;
        }
    }
    
    /// <summary>
    /// hdnDispPg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnDispPg {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnDispPg;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnDispPg = value;
        }
    }
    
    /// <summary>
    /// SqlDataSource1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1 {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._SqlDataSource1;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._SqlDataSource1 = value;
        }
    }
    
    /// <summary>
    /// hdnOldBrowserMode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnOldBrowserMode {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnOldBrowserMode;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnOldBrowserMode = value;
        }
    }
    
    /// <summary>
    /// hdnShowDashBoardLight control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnShowDashBoardLight {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnShowDashBoardLight;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnShowDashBoardLight = value;
        }
    }
    
    /// <summary>
    /// hdnLBgImg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnLBgImg {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnLBgImg;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnLBgImg = value;
        }
    }
    
    /// <summary>
    /// hdnRestrictMozillabrowser control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnRestrictMozillabrowser {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnRestrictMozillabrowser;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnRestrictMozillabrowser = value;
        }
    }
    
    /// <summary>
    /// hdnEnableAutoUpgradation control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnEnableAutoUpgradation {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnEnableAutoUpgradation;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnEnableAutoUpgradation = value;
        }
    }
    
    /// <summary>
    /// hdnShowPMCareFundOption control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnShowPMCareFundOption {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnShowPMCareFundOption;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnShowPMCareFundOption = value;
        }
    }
    
    /// <summary>
    /// hdnShowVaccineDtls control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnShowVaccineDtls {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnShowVaccineDtls;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnShowVaccineDtls = value;
        }
    }
    
    /// <summary>
    /// hdnUserkKeyToolTip control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnUserkKeyToolTip {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._hdnUserkKeyToolTip;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnUserkKeyToolTip = value;
        }
    }
    
    /// <summary>
    /// form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected virtual global::System.Web.UI.HtmlControls.HtmlForm form1 {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get {
            return this._form1;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._form1 = value;
        }
    }
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        // The new modifier hides Page.Profile with a strongly typed version. Code that reaches
        // this page through a Page reference still gets the base member, not this one.
        get {
            // Context.Profile is cast to DefaultProfile. This cast throws InvalidCastException if
            // the configured profile type is not DefaultProfile or a subclass of it.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected new global::AlreRex.MvcApplication ApplicationInstance {
        // This also hides the base member with new. Calls made through a Page or Control reference
        // bypass the typed cast here.
        get {
            // The cast requires the running HttpApplication to be the compiled global.asax type.
            // Any other application class makes this getter throw InvalidCastException.
            return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
}
