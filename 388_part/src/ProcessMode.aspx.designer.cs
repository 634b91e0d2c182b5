// Control fields of ProcessMode.aspx (from its runat="server" ids).
public partial class ProcessMode
{
    protected global::System.Web.UI.WebControls.Label lblProcessMode;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
}
