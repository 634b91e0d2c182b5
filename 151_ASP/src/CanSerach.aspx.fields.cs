// Control fields of the page class CanSerach, written for the build from App_Web_canserach.aspx.b7b1d495.cs, C__Documents_and_Settings_VELLEDOR_My_Documents_Visual_Studio_2010_Projects_Spine_New_Recr_CanSerach.aspx.7dk3bpe1.0.cs, canserach.aspx.b7b1d495.0.cs, canserach.aspx.cs, recr_canserach_aspx.cs (no designer file shipped
// for this page): one field a runat="server" control with an id.
public partial class CanSerach
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox txtSerachData;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.Panel pnlReportViewer;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
