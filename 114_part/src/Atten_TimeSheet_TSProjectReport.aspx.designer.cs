public partial class Atten_TimeSheet_TSProjectReport
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox lProject;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox lEmpName;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.DropDownList drpGroupBy;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.DropDownList drpReportType;
    protected global::System.Web.UI.WebControls.Button btnView;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.Button btnBack1;
    protected global::System.Web.UI.WebControls.View lstEntry;
    protected global::System.Web.UI.WebControls.Label lblMsg1;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.View lstViewreport;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnProject;
    protected global::System.Web.UI.WebControls.HiddenField hdnCalFrom_HOD;
}
