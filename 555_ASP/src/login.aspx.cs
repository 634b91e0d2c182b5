/*
 * Backs a login page. The fields hold the page's controls: login inputs, captcha, one-time
 * password and first-login password panels, external sign-in buttons, agreement popups, and hidden
 * fields that carry settings to the browser. Most controls are plain fields. Those whose events
 * the class handles go through a property whose setter moves the event subscription from the old
 * control to the new one. The constructor hooks the page's PreInit and Load events, so handling
 * starts through those lifecycle handlers and then through the control events wired by the
 * setters.
 */
using System;
using HRLic = SpineWorkFlow.HRLicense;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SLic = SpineCommon.SpineBaseLibrary;
using SpineLogin;
using System.Security.Cryptography;
using SpineCommon;
using SpineWorkFlow;
using HRLeave;
using System.Web.Services;
using System.Security.Cryptography.X509Certificates;

public partial class _Default : System.Web.UI.Page
{
    /// <summary>
    /// Protected fields whose names match the markup's control IDs, so the page framework can
    /// assign the controls to them.
    /// </summary>
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected Label lblLoginTitle;
    protected System.Web.UI.WebControls.Image Image1;
    protected Label spnLogin;
    protected Label lblErrMsg;
    protected Label lblWelcome;
    protected DropDownList dpCompanyCodeList;
    protected TextBox txtCompCode;

    /// <summary>
    /// Backing field for dpConnectAs. Code should assign the control through the property so that
    /// its SelectedIndexChanged subscription follows it.
    /// </summary>
    private DropDownList _dpConnectAs;
    protected virtual DropDownList dpConnectAs
    {
        get { return _dpConnectAs; }
        set
        {
            // The handler is removed from the previous control before the new one is stored.
            // Reassigning the property therefore leaves no handler on the old control and never
            // subscribes twice; null on either side is skipped.
            if (_dpConnectAs != null) _dpConnectAs.SelectedIndexChanged -= dpConnectAs_SelectedIndexChanged;
            _dpConnectAs = value;
            if (_dpConnectAs != null) _dpConnectAs.SelectedIndexChanged += dpConnectAs_SelectedIndexChanged;
        }
    }

    private TextBox _txtUser;
    protected virtual TextBox txtUser
    {
        get { return _txtUser; }
        set
        {
            // TextChanged on the user box goes to txtUser_TextChanged, the same handler that
            // btnGetHodList's Click uses.
            if (_txtUser != null) _txtUser.TextChanged -= txtUser_TextChanged;
            _txtUser = value;
            if (_txtUser != null) _txtUser.TextChanged += txtUser_TextChanged;
        }
    }

    protected TextBox txtPassword;
    protected HtmlInputHidden txtHdnPass;
    protected HtmlInputHidden hEnSa;
    protected Label lblLoginFor1;

    private DropDownList _dpLoginFor;
    protected virtual DropDownList dpLoginFor
    {
        get { return _dpLoginFor; }
        set
        {
            if (_dpLoginFor != null) _dpLoginFor.SelectedIndexChanged -= dpLoginFor_SelectedIndexChanged;
            _dpLoginFor = value;
            if (_dpLoginFor != null) _dpLoginFor.SelectedIndexChanged += dpLoginFor_SelectedIndexChanged;
        }
    }

    private Button _btnGetHodList;
    protected virtual Button btnGetHodList
    {
        get { return _btnGetHodList; }
        set
        {
            // The button's Click is routed to txtUser_TextChanged rather than a handler of its
            // own. Pressing it runs the same code as changing the user text; both are EventHandler
            // events, so the signatures match.
            if (_btnGetHodList != null) _btnGetHodList.Click -= txtUser_TextChanged;
            _btnGetHodList = value;
            if (_btnGetHodList != null) _btnGetHodList.Click += txtUser_TextChanged;
        }
    }

    protected HtmlGenericControl lblLoginFor;
    protected Label lblDispCaptcha;
    protected TextBox txtCaptchaCode;
    protected System.Web.UI.WebControls.Image imageCaptcha;

    private ImageButton _imgBtnRefreshCaptcha;
    protected virtual ImageButton imgBtnRefreshCaptcha
    {
        get { return _imgBtnRefreshCaptcha; }
        set
        {
            // The refresh button inside the captcha update panel is wired the same
            // detach-then-attach way, so only the newest ImageButton triggers
            // imgBtnRefreshCaptcha_Click.
            if (_imgBtnRefreshCaptcha != null) _imgBtnRefreshCaptcha.Click -= imgBtnRefreshCaptcha_Click;
            _imgBtnRefreshCaptcha = value;
            if (_imgBtnRefreshCaptcha != null) _imgBtnRefreshCaptcha.Click += imgBtnRefreshCaptcha_Click;
        }
    }

    protected UpdatePanel updatePanelCaptcha;
    protected Panel pnlCaptcha;
    protected Label cl;

    private Button _btnLogin;
    protected virtual Button btnLogin
    {
        get { return _btnLogin; }
        set
        {
            // btnLogin's Click is the one wired to btnLogin_Click. Swapping the button through
            // this property moves the subscription with it.
            if (_btnLogin != null) _btnLogin.Click -= btnLogin_Click;
            _btnLogin = value;
            if (_btnLogin != null) _btnLogin.Click += btnLogin_Click;
        }
    }

    /// <summary>
    /// Declared as a plain field, so no Click handler is attached to this button in this class.
    /// </summary>
    protected Button btnCandidateLogin;

    private LinkButton _lnkForgotPass;
    protected virtual LinkButton lnkForgotPass
    {
        get { return _lnkForgotPass; }
        set
        {
            // lnkForgotPass's Click is wired to lnkForgotPass_Click by the same detach-then-attach
            // pattern.
            if (_lnkForgotPass != null) _lnkForgotPass.Click -= lnkForgotPass_Click;
            _lnkForgotPass = value;
            if (_lnkForgotPass != null) _lnkForgotPass.Click += lnkForgotPass_Click;
        }
    }

    /// <summary>
    /// The external sign-in buttons and their panel are plain fields, with no handlers wired here.
    /// </summary>
    protected ImageButton btnGoogle;
    protected ImageButton btnAzureAD;
    protected Panel pnlExternalLogin;
    protected CheckBox chkOlderView;
    protected HtmlGenericControl divOldView;
    protected CheckBox chkMarkOnlyAtten;
    protected Label lblUserkKey;
    protected Label lblHostName;
    protected UpdatePanel UpdatePanel1;
    protected Label lblYear;
    protected LinkButton lnkUserAgreement;
    protected AjaxControlToolkit.ModalPopupExtender lnkUserAgreement_ModalPopupExtender;
    protected LinkButton lnkPrivacyPolicy;
    protected AjaxControlToolkit.ModalPopupExtender lnkPrivacyPolicy_ModalPopupExtender;
    protected LinkButton lnkDisclaimer;
    protected AjaxControlToolkit.ModalPopupExtender lnkDisclaimer_ModalPopupExtender;
    protected Label lblErrorMsg1;
    protected TextBox txtCompCode0;
    protected TextBox txtUser0;
    protected TextBox txtCurrentPass;
    protected TextBox TxtFirstPasswrod;
    protected TextBox TxtReFirstPasswrod;
    protected Label lblPasswordPolicies;
    protected Button BtnFirstLogin;
    protected Button BtnCancel;
    protected HtmlGenericControl firstPassBody;
    protected HtmlGenericControl firstPass;
    protected Label lblOTPHeader;
    protected TextBox txtOTPPass;
    protected ImageButton imgbtnOTPResend;
    protected Button btnSubmit;
    protected Label lblOTPMsg;
    protected HtmlGenericControl divOtpPass;
    protected Button btnAccept;
    protected ASP.usercontrols_useragreement_ascx spnUserAgreement;
    protected Panel PanelUA;
    protected ASP.usercontrols_privacypolicy_ascx spnPrivacyPolicy;
    protected Panel PanelPP;
    protected ASP.usercontrols_disclaimer_ascx spnDisclaimer;
    protected Panel PanelDIS;
    /// <summary>
    /// Hidden fields keep their values across postbacks and can be read or set by client script.
    /// </summary>
    protected HiddenField LDAPSignOn;
    protected HiddenField hdnChkHODLogin;
    protected HiddenField HdnFilterCond;
    protected HiddenField txtHFld;
    protected HiddenField hdnEmp;
    protected HiddenField hdnAppName;
    protected HiddenField hdnAppVer;
    protected HiddenField hdnWinName;
    protected HiddenField hdnDispImg;
    protected HiddenField hdnDispPg;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnOldBrowserMode;
    protected HiddenField hdnShowDashBoardLight;
    protected HiddenField hdnLBgImg;
    protected HiddenField hdnRestrictMozillabrowser;
    protected HiddenField hdnEnableAutoUpgradation;
    protected HiddenField hdnShowPMCareFundOption;
    protected HiddenField hdnShowVaccineDtls;
    protected HiddenField hdnUserkKeyToolTip;
    protected HtmlForm form1;

    /// <summary>
    /// Both helper objects start as null and are assigned later, so any use must come after that
    /// assignment.
    /// </summary>
    WebUpgrade objWebUpgrde = null;
    UrlCheck objUrlCheck = null;

    /// <summary>
    /// Profile holders for the external sign-in sources, all null until an external login fills one
    /// of them in.
    /// </summary>
    GoogleProfileInfo objGoogleProfileInfo = null;
    ADFSEmpDetails objADFSEmpDetails = null;
    AzureADProfileInfo objAzureADProfileInfo = null;
    /// <summary>
    /// Defaults to an ordinary login: externalLogin is false and externalLoginSource is empty until
    /// an external path sets them.
    /// </summary>
    bool externalLogin = false;
    string externalLoginSource = string.Empty;

    /// <summary>
    /// Virtual path segment for where company logos are stored.
    /// </summary>
    string LoginCompanyLogo_DocPath = "/CompanyLogo";
    /// <summary>
    /// Client script that, after a 1 ms timeout, focuses the element with ID REQUEST_LASTFOCUS. The
    /// try/catch ignores the error thrown when that element is absent.
    /// </summary>
    string SCRIPT_DOFOCUS = "window.setTimeout('DoFocus()',1); function DoFocus() { try { document.getElementById('REQUEST_LASTFOCUS').focus(); } catch (ex) {} }";

    /// <summary>
    /// Subscribing in the constructor attaches both handlers before the page lifecycle starts.
    /// Page_PreInit then runs before Page_Load, because PreInit is raised earlier in that
    /// lifecycle.
    /// </summary>
    public _Default()
    {
        this.Load += new System.EventHandler(Page_Load);
        PreInit += new System.EventHandler(Page_PreInit);
    }
}
