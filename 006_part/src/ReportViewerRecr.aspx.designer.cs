public partial class ReportViewerRecr
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
}
