// Control fields of ADM_PageWiseRestrictReportViewer, from PageWiseRestrictReportViewer.aspx (no designer file shipped).

public partial class ADM_PageWiseRestrictReportViewer
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
}
