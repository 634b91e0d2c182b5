//------------------------------------------------------------------------------
// Control fields of Atten_EmpCountAnalysisRpt, from the generated page class's __BuildControl methods (no designer shipped).
//------------------------------------------------------------------------------

public partial class Atten_EmpCountAnalysisRpt {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.DropDownList drpBasedOn;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.TextBox txtForDate;
    protected global::AjaxControlToolkit.CalendarExtender txtAttenForDate_CalendarExtender;
    protected global::System.Web.UI.WebControls.Label lblGrade;
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    protected global::System.Web.UI.WebControls.Label lblBranch;
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    protected global::System.Web.UI.WebControls.Label lblDepartment;
    protected global::System.Web.UI.WebControls.TextBox lDept;
    protected global::System.Web.UI.WebControls.Label lblDivision;
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    protected global::System.Web.UI.WebControls.Label lblUnit;
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    protected global::System.Web.UI.WebControls.Label lblCategory;
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    protected global::System.Web.UI.WebControls.Label lblGroup;
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    protected global::System.Web.UI.WebControls.Label lblEmployee;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Button btnView;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.Panel pnlReportForm;
    protected global::System.Web.UI.WebControls.Label lblReportVwHeader;
    protected global::System.Web.UI.WebControls.Label Label13;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.Panel pnlReportViewer;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
}
