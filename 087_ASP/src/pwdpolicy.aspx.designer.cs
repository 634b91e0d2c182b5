[System.Diagnostics.DebuggerNonUserCodeAttribute()]
public partial class PwdPolicy {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.CheckBox chkPassPolicy;
    protected global::System.Web.UI.WebControls.TextBox txtPassExprDays;
    protected global::System.Web.UI.WebControls.TextBox txtStartAlert;
    protected global::System.Web.UI.WebControls.CheckBox chkPassLength;
    protected global::System.Web.UI.WebControls.Label lblFr;
    protected global::System.Web.UI.WebControls.TextBox txtPassLenFrom;
    protected global::System.Web.UI.WebControls.Label lblTo;
    protected global::System.Web.UI.WebControls.TextBox txtPassLenTo;
    protected global::System.Web.UI.WebControls.CheckBox chkPassHistory;
    protected global::System.Web.UI.WebControls.Label lblPastPass;
    protected global::System.Web.UI.WebControls.TextBox txtPastPassword;
    protected global::System.Web.UI.WebControls.CheckBox chkUnauthorizedAttempt;
    protected global::System.Web.UI.WebControls.Label lblNoAttempts;
    protected global::System.Web.UI.WebControls.TextBox txtAttemptsAllowed;
    protected global::System.Web.UI.WebControls.CheckBox chkFirstLogin;
    protected global::System.Web.UI.WebControls.CheckBox chkSpecialChar;
    protected global::System.Web.UI.WebControls.CheckBox chkMenuVisibleOff;
    protected global::System.Web.UI.WebControls.Panel pnlPwd;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
