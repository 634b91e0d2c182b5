// Control fields of the page class Training_ReportViewerTraining, written for the build from ReportViewerTraining.aspx (no designer file shipped
// for this page): one field a runat="server" control with an id.
public partial class Training_ReportViewerTraining
{
    protected global::System.Web.UI.WebControls.Content HeaderContent;
    protected global::System.Web.UI.WebControls.Content BodyContent;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
}
