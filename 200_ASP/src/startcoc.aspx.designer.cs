public partial class startcoc
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblSubTitle;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblOnboard;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.Panel pnlCodeOfConduct;
    protected global::System.Web.UI.WebControls.CheckBox chkAgree;
    protected global::System.Web.UI.WebControls.Button btnNext;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblWelcomeNote;
    protected global::System.Web.UI.WebControls.TextBox txtOTP;
    protected global::System.Web.UI.WebControls.Button btnOTPSubmit;
    protected global::System.Web.UI.WebControls.Button btnResend;
    protected global::System.Web.UI.WebControls.Button btnCancel2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAuthentication;
    protected global::System.Web.UI.WebControls.HiddenField hdnAgree;
    protected global::System.Web.UI.WebControls.HiddenField hdnAgreeDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnSubmit;
    protected global::System.Web.UI.WebControls.HiddenField hdnNoiframeURL;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpEmail;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpTCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpName;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpMobile;
    protected global::System.Web.UI.WebControls.HiddenField hdnValidationInfo;
    protected global::System.Web.UI.WebControls.HiddenField hdnAuth;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsOnboardHr;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
