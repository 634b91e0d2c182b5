// Control fields of TrainingHistory, declared from the controls its code uses (no designer file ships with this part).

public partial class TrainingHistory {
    protected global::System.Web.UI.WebControls.LinkButton lblEmp;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.LinkButton lblErr;
    protected global::System.Web.UI.WebControls.LinkButton lblMsg;
    /// <summary>
    /// A HiddenField posts its Value back with the form, so a value set here on the server survives
    /// each round trip without being shown.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmp;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    /// <summary>
    /// As a CheckBoxList rather than a drop-down, it lets several items be ticked at once, and each
    /// list item keeps its own Selected flag.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cboReports;
    protected global::System.Web.UI.WebControls.CheckBoxList cboAttened;
    protected global::System.Web.UI.WebControls.Panel pnlReportForm;
    protected global::System.Web.UI.WebControls.Panel pnlReportViewer;
    protected global::System.Web.UI.WebControls.LinkButton lblReportVwHeader;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.LinkButton lblMsgRV;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    /// <summary>
    /// This type lives in the Microsoft.Reporting.WebForms assembly, so the page only builds when
    /// that assembly is referenced.
    /// </summary>
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
}
