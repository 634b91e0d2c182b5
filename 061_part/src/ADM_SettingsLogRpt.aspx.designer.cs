public partial class ADM_SettingsLogRpt
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.DropDownList drpTopMenu;
    protected global::System.Web.UI.WebControls.DropDownList drpModule;
    protected global::System.Web.UI.WebControls.DropDownList drpUserType;
    protected global::System.Web.UI.WebControls.DropDownList drpUserIP;
    protected global::System.Web.UI.WebControls.Label lblEmployee;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected global::System.Web.UI.WebControls.DropDownList drpAction;
    protected global::System.Web.UI.WebControls.CheckBox chkGetReportFromArchiveData;
    protected global::System.Web.UI.WebControls.Button btnView;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    protected global::System.Web.UI.WebControls.View SelectView;
    protected global::System.Web.UI.WebControls.Label lblMsg1;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.View DataView;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.HtmlControls.HtmlTable table1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
