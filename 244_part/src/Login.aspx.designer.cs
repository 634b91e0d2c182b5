// Control fields of Login (no markup or designer shipped): declared from the controls its code uses.
public partial class Login {
    protected global::System.Web.UI.WebControls.Literal Literal_content;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.TextBox Txt_PanNo;
    protected global::System.Web.UI.WebControls.HiddenField hdnCall;
    protected global::System.Web.UI.WebControls.Label lbl;
    protected global::System.Web.UI.WebControls.Label lblNote;
    protected global::System.Web.UI.WebControls.TextBox txtCorporateId;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtOTP;
    protected global::System.Web.UI.WebControls.TextBox txtVacancyCode;
}
