// Control fields of fdm.aspx (from its runat="server" ids).
public partial class FileDownloadPage
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
}
