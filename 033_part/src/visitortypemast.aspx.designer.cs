// Control fields of MISHR_VisitorTypeMast, declared from the runat="server" ids of the plain markup written for it (web/MISHR/VisitorTypeMast.aspx).
public partial class MISHR_VisitorTypeMast {
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.HiddenField hdnVisitorId;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View lstView;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.View lstEntry;
    protected global::System.Web.UI.WebControls.Label lblVisiterType;
    protected global::System.Web.UI.WebControls.TextBox txtVisiterType;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
