// Control fields of UserControls_Disclaimer, declared from the runat="server" ids of its markup (Disclaimer.ascx).
public partial class UserControls_Disclaimer {
    protected global::System.Web.UI.WebControls.Button btnDummyDisclaimer;
    protected global::System.Web.UI.WebControls.Panel pnlDisclaimer;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Label imgDisclaimer;
    protected global::System.Web.UI.WebControls.ImageButton btnDisclaimerCancel1;
    protected global::System.Web.UI.WebControls.Label lblDisclaimer;
    protected global::System.Web.UI.WebControls.Button btnDisclaimerCancel;
    protected global::AjaxControlToolkit.ModalPopupExtender mpDisclaimer;
}
