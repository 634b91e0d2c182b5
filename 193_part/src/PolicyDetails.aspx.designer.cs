// Control fields of PolicyDetails, declared from the runat="server" ids of its markup (PolicyDetails.aspx).
public partial class PolicyDetails {
    protected global::System.Web.UI.WebControls.Label lblPolicy;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
}
