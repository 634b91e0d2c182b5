// Control fields of UserControls_GridButton, declared from the runat="server" ids of its markup (GridButton.ascx).
public partial class UserControls_GridButton {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.LinkButton lnkBtn1;
}
