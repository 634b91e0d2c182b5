// Control fields of Atten_Roster_RosterReportViewer, declared from the runat="server" ids of its markup (RosterReportViewer.aspx).
public partial class Atten_Roster_RosterReportViewer {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblCnt;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
}
