public partial class ReqStatus
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label lblStatus;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
}
