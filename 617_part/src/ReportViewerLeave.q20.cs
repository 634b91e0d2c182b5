// Control fields of ReportViewerLeave, declared from the controls its code uses (no designer file ships with this part).

public partial class ReportViewerLeave {
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.HiddenField hdnExtraLeave;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
}
