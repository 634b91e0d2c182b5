// Control fields of SignOffByEmpReport (no markup or designer shipped): declared from the controls its code uses.
public partial class SignOffByEmpReport {
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;
    protected global::System.Web.UI.WebControls.DropDownList drpAgreed;
    protected global::System.Web.UI.WebControls.Label lPeriod;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblRptMsg;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblRpt;
}
