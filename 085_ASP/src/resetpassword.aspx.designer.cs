// Control fields of the page, taken from its generated class's __BuildControl methods.

public partial class ResetPassword {
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblPasswordPolicies;
    protected global::System.Web.UI.WebControls.Label lblCompany;
    protected global::System.Web.UI.WebControls.TextBox txtUser;
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Panel pnlPasswordReset;
    protected global::System.Web.UI.WebControls.HyperLink hlink1;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsChangePwdOnOTPBased;
    protected global::System.Web.UI.HtmlControls.HtmlForm form2;
}
