// Written for the build: the control fields of ReportViewerAtten.aspx (the part ships no designer file), from its markup.
public partial class ReportViewerAtten
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
}
