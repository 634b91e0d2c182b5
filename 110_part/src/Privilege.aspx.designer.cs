// Control fields of Privilege, declared from the runat="server" ids of its markup (privilege.aspx).
public partial class Privilege {
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
}
