// Control fields of PMS_FundReport, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_FundReport
{
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.DropDownList dpReport;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.CheckBox chkClosedBatch;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.CheckBox chkFundGproup;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.TextBox txtFundBatch;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.TextBox txtFundGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnFundBatch;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEmp;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEmp1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trRptchk;
}
