// Control fields of UserControls_PrivacyPolicy, declared from the runat="server" ids of its markup (PrivacyPolicy.ascx).
public partial class UserControls_PrivacyPolicy {
    protected global::System.Web.UI.WebControls.Button btnDummyPrivacyPolicy;
    protected global::System.Web.UI.WebControls.Panel pnlPrivacyPolicy;
    protected global::System.Web.UI.WebControls.Label imgPrivacyPolicy;
    protected global::System.Web.UI.WebControls.ImageButton btnPrivacyPolicyCancel1;
    protected global::System.Web.UI.WebControls.Label lblPrivacyPolicy;
    protected global::System.Web.UI.WebControls.Button btnPrivacyPolicyCancel;
    protected global::AjaxControlToolkit.ModalPopupExtender mpPrivacyPolicy;
}
