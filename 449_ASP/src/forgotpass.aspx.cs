/*
 * Handles a forgotten-password request for the company held in session, in one of two modes picked
 * by the password policy. In the direct mode, btnSave_Click either sends a generated password or a
 * reset link. In the OTP mode, a six-digit code is sent; the code is stored encoded under session
 * key "UserOTP" and the user name under "UserOTPUser". btnOK_Click, or the static VerifyOTPByUser
 * web method, checks a typed code against that session state, so a send must come before a check
 * in the same session. On a match, btnOK_Click saves a reset request keyed by a fresh GUID and
 * redirects to ResetPassword.aspx. Page_Load sets which button shows and copies the SMS setting
 * into a hidden field that the click handlers read back.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;

/// <summary>
/// IRequiresSessionState gives this handler read-write session state. Every member depends on it:
/// the "Provider" and "CompanyCode" keys and the OTP keys are all read from Session.
/// </summary>
public class forgotPass : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Backing fields for the page's controls; each is read and written through the property named
    /// in its AccessedThroughProperty attribute.
    /// </summary>
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblmssg")]
    private System.Web.UI.WebControls.Label _lblmssg;
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblErrMsg1")]
    private System.Web.UI.WebControls.Label _lblErrMsg1;
    [System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
    private System.Web.UI.WebControls.Label _Label2;
    [System.Runtime.CompilerServices.AccessedThroughProperty("txtUserOTP")]
    private System.Web.UI.WebControls.TextBox _txtUserOTP;
    [System.Runtime.CompilerServices.AccessedThroughProperty("btnOK")]
    private System.Web.UI.WebControls.Button _btnOK;
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblHeading")]
    private System.Web.UI.WebControls.Label _lblHeading;
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblError")]
    private System.Web.UI.WebControls.Label _lblError;
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblMsg")]
    private System.Web.UI.WebControls.Label _lblMsg;
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblNotes")]
    private System.Web.UI.WebControls.Label _lblNotes;
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblCompany")]
    private System.Web.UI.WebControls.Label _lblCompany;
    [System.Runtime.CompilerServices.AccessedThroughProperty("txtUser")]
    private System.Web.UI.WebControls.TextBox _txtUser;
    [System.Runtime.CompilerServices.AccessedThroughProperty("btnSendOTP")]
    private System.Web.UI.WebControls.Button _btnSendOTP;
    [System.Runtime.CompilerServices.AccessedThroughProperty("btnSave")]
    private System.Web.UI.WebControls.Button _btnSave;
    [System.Runtime.CompilerServices.AccessedThroughProperty("hlink1")]
    private System.Web.UI.WebControls.HyperLink _hlink1;
    [System.Runtime.CompilerServices.AccessedThroughProperty("hdnSMSForForgotPassword")]
    private System.Web.UI.WebControls.HiddenField _hdnSMSForForgotPassword;
    [System.Runtime.CompilerServices.AccessedThroughProperty("form2")]
    private System.Web.UI.HtmlControls.HtmlForm _form2;

    [System.Diagnostics.DebuggerNonUserCode]
    public forgotPass() {
        // Theme can only be assigned during PreInit, so Page_PreInit is hooked here alongside
        // Load.
        PreInit += new System.EventHandler(Page_PreInit);
        this.Load += new System.EventHandler(Page_Load);
    }

    /// <summary>
    /// The control properties are plain accessors, and their setters are Synchronized, which locks
    /// on this page instance while assigning.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblmssg {
        get {
            return this._lblmssg;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblmssg = value;


        }
    }

    protected virtual global::System.Web.UI.WebControls.Label lblErrMsg1 {
        get {
            return this._lblErrMsg1;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblErrMsg1 = value;
;
        }
    }

    protected virtual global::System.Web.UI.WebControls.Label Label2 {
        get {
            return this._Label2;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._Label2 = value;


        }
    }

    protected virtual global::System.Web.UI.WebControls.TextBox txtUserOTP {
        get {
            return this._txtUserOTP;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._txtUserOTP = value;
;
        }
    }

    protected virtual global::System.Web.UI.WebControls.Button btnOK {
        get {
            return this._btnOK;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._btnOK = value;


        }
    }

    protected virtual global::System.Web.UI.WebControls.Label lblHeading {
        get {
            return this._lblHeading;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblHeading = value;
;
        }
    }

    protected virtual global::System.Web.UI.WebControls.Label lblError {
        get {
            return this._lblError;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblError = value;


        }
    }

    protected virtual global::System.Web.UI.WebControls.Label lblMsg {
        get {
            return this._lblMsg;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblMsg = value;
;
        }
    }

    protected virtual global::System.Web.UI.WebControls.Label lblNotes {
        get {
            return this._lblNotes;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblNotes = value;
;
        }
    }

    protected virtual global::System.Web.UI.WebControls.Label lblCompany {
        get {
            return this._lblCompany;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._lblCompany = value;
;
        }
    }

    protected virtual global::System.Web.UI.WebControls.TextBox txtUser {
        get {
            return this._txtUser;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._txtUser = value;


        }
    }

    protected virtual global::System.Web.UI.WebControls.Button btnSendOTP {
        get {
            return this._btnSendOTP;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._btnSendOTP = value;


        }
    }

    protected virtual global::System.Web.UI.WebControls.Button btnSave {
        get {
            return this._btnSave;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            // A new delegate over the same instance method compares equal to the one attached
            // earlier. Because of that, the -= removes the handler from the old button before it
            // is added to the new one. As a result, btnSave_Click stays attached to exactly the
            // current button.
            System.EventHandler EventHandler_btnSave_Click = new System.EventHandler(btnSave_Click);
            if ((this._btnSave != null)) {
                this._btnSave.Click -= EventHandler_btnSave_Click;
            }
            this._btnSave = value;
            if ((this._btnSave != null)) {
                this._btnSave.Click += EventHandler_btnSave_Click;
            }
;
        }
    }

    protected virtual global::System.Web.UI.WebControls.HyperLink hlink1 {
        get {
            return this._hlink1;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hlink1 = value;


        }
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSMSForForgotPassword {
        get {
            return this._hdnSMSForForgotPassword;
;
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._hdnSMSForForgotPassword = value;
;
        }
    }

    protected virtual global::System.Web.UI.HtmlControls.HtmlForm form2 {
        get {
            return this._form2;


        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._form2 = value;


        }
    }

    /// <summary>
    /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
;
        }
    }

    /// <summary>
    /// Typed access to the running application object; the cast throws if it is not an
    /// AlreRex.MvcApplication.
    /// </summary>
    protected global::AlreRex.MvcApplication ApplicationInstance {
        get {
            return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
;
        }
    }

    /// <summary>
    /// Direct-mode handler. The policy flag SendNumericPwdToUser picks between mailing a new
    /// numeric password and sending a reset link. lblMsg reports success or a configuration
    /// problem, and lblError reports a failed link send.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e) {
        int EmpID;
        HRLeave.Passwordpolicies objPasswordpolicy;
        HRUserSetup.PayslipUserSetUp objPay;
        BridaFen.EmpInfo objEmpInfo;
        BridaFen.HomePageComp objHome;

        // Only an exactly empty name is refused here; whitespace passes on to the lookups.
        if (txtUser.Text == "") {
            lblMsg.Text = "User Name can not be blank";
            lblMsg.Visible = true;
        }
        else {
            // Every business object is built from the session's "Provider" value, and the same
            // value is used for each of them.
            objHome = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
            objPay = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPay.GetOtherWebUserSetup();
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"] + ""));
            EmpID = objEmpInfo.GetEmpCode(txtUser.Text, "");
            if (!General.SpecialCharsForUserName(txtUser.Text)) {
                lblMsg.Text = "Special Characters Are Not Allow In User Name.";
                return;
            }
            objPasswordpolicy = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
            objPasswordpolicy.GetSetupValue();

            objEmpInfo.CallFill_EmpInfo(EmpID);
            string strEmail = objEmpInfo.EmailAdd;
            string strMobile = objEmpInfo.Mobile;
            string strRandomPassword;
            // "Y" means deliver a new numeric password; any other value, including null (which
            // becomes "" through + ""), takes the reset-link branch.
            if(Convert.ToString(objPasswordpolicy.SendNumericPwdToUser + "")=="Y") {

                // strRandomPassword is passed by reference along with a fresh numeric OTP. The
                // message below is chosen from the call's return value and the hidden SMS flag,
                // not from this variable.
                strRandomPassword = Convert.ToString(hdnSMSForForgotPassword.Value + "");
                if (objPasswordpolicy.SendRandomPwdToEmployee(txtUser.Text, objHome.GenerateNumericOTP(), ref strRandomPassword)) {
                    // The mobile number is only mentioned when the SMS setting copied in Page_Load
                    // is "Y"; otherwise the text names the email alone.
                    if (Convert.ToString(hdnSMSForForgotPassword.Value + "") == "Y") {
                        lblMsg.Text = "Password has been sent to your email (" + General.MaskEmailID(strEmail) + ") / mobile no. (" + General.MaskMobileNo(strMobile) + ")";
                    }
                    else {
                        lblMsg.Text = "Password has been sent To your email (" + General.MaskEmailID(strEmail) + ")";
                    }
                    lblMsg.Visible = true;
                }
                else {
                    lblMsg.Text = "No email Is registered !! Please contact your administrator";
                    lblMsg.Visible = true;
                }

            }
            else {

                // The link branch needs MailUrl configured. An empty or null value stops here with
                // a message and sends nothing.
                if (Convert.ToString(objPay.MailUrl + "") == "") {
                    lblMsg.Text = "Login link To reset password Is Not configured, Please contact your administrator";
                    lblMsg.Visible = true;
                    return;
                    
                }

                strRandomPassword = "";
                // SendPasswordLink writes a status text into strRandomPassword by reference. Three
                // exact texts are rewritten to add masked contacts, and any other text is shown
                // unchanged. For example, "Password reset link been sent to your Email." becomes
                // the same sentence followed by the masked address in brackets.
                if (objHome.SendPasswordLink(lblCompany.Text, txtUser.Text, Convert.ToString(hdnSMSForForgotPassword.Value + ""), ref strRandomPassword)) {
                   if (strRandomPassword == "Password reset link been sent to your Email/Mobile no.") {
                        strRandomPassword = "Password reset link been sent to your Email (" + General.MaskEmailID(strEmail) + ") / mobile no. (" + General.MaskMobileNo(strMobile) + ")";
                    }
                    else if (strRandomPassword == "Password reset link been sent to your Email.") {
                        strRandomPassword = "Password reset link been sent to your Email (" + General.MaskEmailID(strEmail) + ")";
                    }
                    else if (strRandomPassword == "Password reset link been sent to your Mobile no.") {
                        strRandomPassword = "Password reset link been sent to your Mobile no. (" + General.MaskEmailID(strMobile) + ")";
                    }
                    lblMsg.Text = strRandomPassword;
                    lblMsg.Visible = true;
                    // Disabling the name box and button after a send means this rendering of the
                    // page cannot post a second request.
                    txtUser.Enabled = false;
                    btnSave.Enabled = false;
                }
                else {
                    lblError.Text = "For Register User, Email Will be send through registered email.";
                    lblError.Visible = true;
                    // A failed send also locks the form, so a new attempt needs the page loaded
                    // again.
                    txtUser.Enabled = false;
                    btnSave.Enabled = false;
                }

            }
        }

    }

    /// <summary>
    /// Runs on every request, postbacks included, and before control click events. It therefore
    /// resets the company label, the hidden SMS flag and button visibility before any handler reads
    /// them. btnSave_Click and btnOK_Click take the company from lblCompany.Text.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        this.lblCompany.Text = Convert.ToString(Session["CompanyCode"]);

        HRLeave.Passwordpolicies objPasswordpolicy;
        HRUserSetup.WebSetUp objWebSetUp;
        objWebSetUp = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
        objPasswordpolicy = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));

        objWebSetUp.ReturnWebSetup();
        objPasswordpolicy.GetSetupValue();
        // The hidden field carries the SMS-for-forgot-password setting to the click handlers; a
        // null setting becomes "".
        hdnSMSForForgotPassword.Value = Convert.ToString(objWebSetUp.SMSForForgotPassword + "");

        // "Y" switches the page to OTP mode: the Send OTP button replaces the retrieve button, and
        // the note describes that flow.
        if (Convert.ToString(objPasswordpolicy.ResetPwdOnOTPBased + "") == "Y") {
            btnSendOTP.Visible = true;
            btnSave.Visible = false;
            // The text holds &#39; entities, which the label writes into the HTML as-is, so the
            // browser shows apostrophes.
            lblNotes.Text = @"That&#39;s OK; we&#39;re here To help. Please enter the user name And click On button Send OTP this will send OTP To your Email ID/Mobile No.";
        }
        else {
            btnSendOTP.Visible = false;
            btnSave.Visible = true;
            lblNotes.Text = @"That&#39;s OK; we&#39;re here To help. Please enter the user name And click On button  retrieve password this will mail password To your email account.";
        }

    }

    protected void Page_PreInit(object sender, System.EventArgs e) {

        // Applies the theme returned by General.LoadTheme for this request.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// OTP-mode send handler. It validates the name, then calls SendOTPNew, which returns the
    /// string "True" or "False". On "True" it registers a startup script, so the browser runs
    /// ValidateOTP() once the page reloads.
    /// </summary>
    protected void btnSendOTP_Click(object sender, System.EventArgs e) {
        try {

            if (Convert.ToString(txtUser.Text + "") == "") {
                this.lblMsg.Text = "* User Name can Not blank.";
                this.lblMsg.Visible = true;
                return;
            }
            // General.SpecialCharsForUserName returns false for a name to refuse, which is why the
            // result is negated here and in btnSave_Click.
            if (!General.SpecialCharsForUserName(txtUser.Text)) {
                lblMsg.Text = "Special Characters Are Not Allow In User Name.";
                return;
            }

            else {
                string strMessage = "False";
                strMessage = SendOTPNew(Convert.ToString(txtUser.Text + ""), Convert.ToString(this.lblCompany.Text + ""));
                if (strMessage == "False") {
                    this.lblMsg.Text = "*  No email/Mobile No Is registered !! Please contact your administrator.";
                }
                else {
                    ClientScript.RegisterStartupScript(GetType(), "OTP", "ValidateOTP()", true);
                }
            }

        }
        catch (Exception ex) {

        }
    }

    /// <summary>
    /// Both session keys are cleared first. They are then set to the new encoded code and user name
    /// before the send is attempted, so they hold the new code whether or not sending succeeds. If
    /// an exception is thrown before they are set, they stay empty. The result is "True" only when
    /// SendOTPforChangPassword returns true, and "False" otherwise, including on an exception.
    /// </summary>
    protected string SendOTPNew(string UserCode, string CompName) {
        Session["UserOTP"] = "";
        Session["UserOTPUser"] = "";
        string msg1;
        string WithoutEmail = "False";
        try {

            HRLeave.Passwordpolicies objPwdPolicy;
            Random rng = new Random();
            objPwdPolicy = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"] + ""));
            string StrOTP = string.Empty;
            StrOTP = GenerateOTPNew(rng);
            Session["UserOTP"] = General.EncodeData(StrOTP);
            Session["UserOTPUser"] = UserCode;

            if (!objPwdPolicy.SendOTPforChangPassword(UserCode, StrOTP)) {
                StrOTP = "False";
                WithoutEmail = "False";
            }
            else {
                WithoutEmail = "True";
            }
            msg1 = WithoutEmail;
        }
        catch (Exception ex) {
            msg1 = WithoutEmail;
        }


        return msg1;
    }

    /// <summary>
    /// Decodes the stored code and compares it with the given code as an exact string. It returns
    /// "success" on a match, the invalid-OTP text on a mismatch, and "" if decoding or session
    /// access throws.
    /// </summary>
    protected string VerifyOTPByUserNew(string UserOTP) {
        string msg1 = "";
        try {

            if (General.DecodeData(Convert.ToString(Session["UserOTP"] + "")) != (UserOTP))
                msg1 = "* You have enter invalid OTP.";
            else {
                msg1 = "success";
            }

        }
        catch (Exception ex) {

        }

        return msg1;
    }

    /// <summary>
    /// The loop body runs for charSize 0 through 5, giving six characters. Adding 48 maps digits 0
    /// to 9 onto the characters '0' to '9', so digits 4,0,7,1,9,2 yield "407192". The digits come
    /// from NextSecureDigit, not from the rng argument.
    /// </summary>
    protected string GenerateOTPNew(Random rng) {
        char[] chars;
        int charSize;

        chars = new char[6];
        charSize = 0;

        do {

            chars[charSize] = Convert.ToChar(NextSecureDigit() + 48);
            charSize += 1;

        }
        while (charSize <= 5);

        return new string(chars);
    }

    /// <summary>
    /// Confirms the OTP typed in the popup. Three conditions must all hold: the decoded session
    /// code equals the typed code exactly, a user was recorded with it, and that user matches the
    /// current name ignoring case. Together these stop a code issued for one user from unlocking a
    /// reset for another.
    /// </summary>
    protected void btnOK_Click(object sender, System.EventArgs e) {
        try {

            if (Convert.ToString(txtUserOTP.Text + "") == "") {
                this.lblErrMsg1.Text = "* Please enter OTP.";
                // Re-opens the OTP popup in the browser after the postback so the user can try
                // again.
                this.ClientScript.RegisterStartupScript(this.GetType(), "SMTP", "ShowOTPPopup('click')", true);
                return;
            }
            else if (General.DecodeData(Convert.ToString(Session["UserOTP"] + "")) == Convert.ToString(txtUserOTP.Text + "")
                && Convert.ToString(Session["UserOTPUser"] + "") != ""
                && string.Equals(Convert.ToString(Session["UserOTPUser"] + ""), Convert.ToString(txtUser.Text + ""), StringComparison.OrdinalIgnoreCase)) {
                int EmpID;
                // GUID text has its dashes removed, leaving 32 hex characters, which is the value
                // stored with the request and put into the link.
                System.Guid ResetGUID = System.Guid.NewGuid();
                BridaFen.HomePageComp objHome = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"] + ""));
                BridaFen.EmpInfo objEmpInfo;

                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"] + ""));
                EmpID = objEmpInfo.GetEmpCode(txtUser.Text, "");

                // ReqID 0 and IsAccessed 0 are set before SaveEmpPassResetReq records the request
                // for EmpID.
                objHome.ReqID = 0;
                objHome.IsAccessed = 0;
                objHome.EmpCode = EmpID;
                objHome.ResetGUID = ResetGUID.ToString().Replace("-", "");
                objHome.SaveEmpPassResetReq();
                StringBuilder objBuilder1 = new StringBuilder();
                StringBuilder objBuilder = new StringBuilder();
                // Builds the reset token "cid$<company>$rid$<guid>"; company "C01" gives
                // "cid$C01$rid$" followed by the 32 hex characters. The whole token is then
                // encoded into the "reset" query value, and "o" carries the encoded "1".
                objBuilder.Append("cid$");
                objBuilder.Append(Convert.ToString(lblCompany.Text + ""));
                objBuilder.Append("$rid$");
                objBuilder.Append(objHome.ResetGUID);


                objBuilder1.Append("ResetPassword.aspx?o=");
                objBuilder1.Append(General.EncodeData("1"));
                objBuilder1.Append("&reset=");
                objBuilder1.Append(General.EncodeData(objBuilder.ToString()));


                // Redirect(url) ends the response by raising ThreadAbortException. The catch below
                // therefore also runs on this success path, and the runtime re-raises the abort
                // after it.
                Response.Redirect(objBuilder1.ToString());
            }
            else {
                this.lblErrMsg1.Text = "* You have enter invalid OTP.";
                this.ClientScript.RegisterStartupScript(this.GetType(), "SMTP", "ShowOTPPopup('click')", true);
            }


        }
        catch (Exception ex) {
            // Any other exception re-opens the popup with no argument, and no error text is set.
            this.ClientScript.RegisterStartupScript(this.GetType(), "SMTP", "ShowOTPPopup()", true);


        }
    }

    /// <summary>
    /// Static page method reached from script, so session is read through HttpContext.Current. It
    /// always returns four items when no exception occurs: the sent flag, the masked email, the
    /// masked mobile, and a fourth flag. A refused name gives "False","A","A","True". An exception
    /// can leave the list shorter, possibly empty.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> SendOTP(string UserCode, string CompName) {
        List<string> msg = new List<string>();

        HttpContext.Current.Session["UserOTP"] = "";
        HttpContext.Current.Session["UserOTPUser"] = "";
        string strNewEmail;
        string strNewPhone;
        string WithoutEmail = "False";
        string strAutoGenerateOTP = "True";
        try {

            // For an accepted name the fourth item becomes "False"; only the refused-name branch
            // reports "True".
            if (General.SpecialCharsForUserName(UserCode)) {

                strAutoGenerateOTP = "False";
                int EmpID;
                HRLeave.Passwordpolicies objPwdPolicy;
                Random rng = new Random();
                objPwdPolicy = new HRLeave.Passwordpolicies(Convert.ToString(HttpContext.Current.Session["Provider"] + ""));
                BridaFen.EmpInfo objEmpInfo;
                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(HttpContext.Current.Session["Provider"] + ""));
                EmpID = 0;
                EmpID = objEmpInfo.GetEmpCode(UserCode, "");
                objEmpInfo.CallFill_EmpInfo(EmpID);
                strNewEmail = objEmpInfo.EmailAdd;
                strNewPhone = objEmpInfo.Mobile;
                string StrOTP = string.Empty;
                StrOTP = GenerateOTP(rng);
                HttpContext.Current.Session["UserOTP"] = General.EncodeData(StrOTP);
                HttpContext.Current.Session["UserOTPUser"] = UserCode;

                // The email and mobile are read for masking only; delivery of the code is left to
                // SendOTPforChangPassword.
                if (!objPwdPolicy.SendOTPforChangPassword(UserCode, StrOTP)) {
                    StrOTP = "false";
                    WithoutEmail = "False";
                }
                else {
                    WithoutEmail = "True";
                }

                msg.Add(WithoutEmail);
                msg.Add(General.MaskEmailID(strNewEmail));
                msg.Add(General.MaskMobileNo(strNewPhone));
                msg.Add(strAutoGenerateOTP);
            }
            else {
                WithoutEmail = "False";
                msg.Add(WithoutEmail);
                msg.Add("A");
                msg.Add("A");
                msg.Add(strAutoGenerateOTP);
            }
        }
        catch (Exception ex) {

        }

        return msg;
    }

    /// <summary>
    /// Checks the code alone. Unlike btnOK_Click, it does not compare "UserOTPUser" with any name.
    /// It returns "" if an exception is thrown.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string VerifyOTPByUser(string UserOTP) {
        string msg = "";
        try {

            if (General.DecodeData(Convert.ToString(HttpContext.Current.Session["UserOTP"] + "")) != (UserOTP))
                msg = "* You have enter invalid OTP.";
            else {
                msg = "success";
            }

        }
        catch (Exception ex) {

        }

        return msg;
    }

    /// <summary>
    /// Static twin of GenerateOTPNew so the static SendOTP can call it; it also draws six digits
    /// from NextSecureDigit, and rng is not read.
    /// </summary>
    public static string GenerateOTP(Random rng) {
        char[] chars;
        int charSize;

        chars = new char[6];
        charSize = 0;

        do {

            chars[charSize] = Convert.ToChar(NextSecureDigit() + 48);
            charSize += 1;

        }
        while (charSize <= 5);

        return new string(chars);
    }

    /// <summary>
    /// Draws one byte from a cryptographic generator and rejects values 250 to 255. The 250
    /// accepted values split evenly into 25 per digit, so each of 0 to 9 is equally likely. For
    /// example, byte 137 gives 7, while 253 is redrawn. A generator is created and disposed per
    /// digit, so one six-digit code creates six of them.
    /// </summary>
    private static int NextSecureDigit() {
        byte[] buffer = new byte[1];
        using (RandomNumberGenerator generator = RandomNumberGenerator.Create()) {
            do {
                generator.GetBytes(buffer);
            }
            while (buffer[0] >= 250);
        }
        return buffer[0] % 10;
    }


}
