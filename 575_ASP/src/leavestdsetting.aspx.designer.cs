public partial class LeaveStdSetting
{
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trL1Pre;
    protected global::System.Web.UI.WebControls.CheckBox chkIgnoreWO_L1;
    protected global::System.Web.UI.WebControls.CheckBox chkIgnorePH_L1;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow trL2Pre;
    protected global::System.Web.UI.WebControls.TextBox txtL2_PreDeny;
    protected global::System.Web.UI.WebControls.Label Label50;
    protected global::System.Web.UI.WebControls.TextBox txtL2_PostDeny;
    protected global::System.Web.UI.WebControls.CheckBox chkIgnoreWO_L2;
    protected global::System.Web.UI.WebControls.CheckBox chkIgnorePH_L2;

    protected global::System.Web.UI.WebControls.TextBox txtL3_PreDeny;
    protected global::System.Web.UI.WebControls.Label Label51;
    protected global::System.Web.UI.WebControls.TextBox txtL3_PostDeny;
    protected global::System.Web.UI.WebControls.CheckBox chkIgnoreWO_L3;
    protected global::System.Web.UI.WebControls.CheckBox chkIgnorePH_L3;
}
