// Control fields of ReportViewerPMS, declared from the runat="server" ids of its markup (ReportViewerPMS.aspx).
public partial class ReportViewerPMS {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
}
