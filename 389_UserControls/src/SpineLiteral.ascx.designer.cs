// Control fields of UserControls_SpineLiteral, declared from the runat="server" ids of its markup (SpineLiteral.ascx).
public partial class UserControls_SpineLiteral {
    protected global::System.Web.UI.WebControls.Label lblHTML;
}
