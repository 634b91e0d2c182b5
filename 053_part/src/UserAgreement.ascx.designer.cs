// Control fields of UserControls_UserAgreement, declared from the runat="server" ids of its markup (UserAgreement.ascx).
public partial class UserControls_UserAgreement {
    protected global::System.Web.UI.WebControls.Button btnDummyteleUse;
    protected global::System.Web.UI.WebControls.Panel pnlUserAgreement;
    protected global::System.Web.UI.WebControls.Label lblUserAgreement;
    protected global::System.Web.UI.WebControls.ImageButton btnUserAgreementCancel1;
    protected global::System.Web.UI.WebControls.Label lblDesc;
    protected global::System.Web.UI.WebControls.Button btnUserAgreementCancel;
    protected global::AjaxControlToolkit.ModalPopupExtender mpUserAgreement;
}
