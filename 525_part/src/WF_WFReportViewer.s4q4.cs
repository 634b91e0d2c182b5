// Control fields of WFReportViewer.aspx (from its runat="server" ids) that the code-behind uses.
public partial class WF_WFReportViewer
{
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
}
