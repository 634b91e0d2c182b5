public partial class LoginReqListReport
{
    protected System.Web.UI.ScriptManager ScriptManager1;

    protected System.Web.UI.UpdatePanel UpdatePanel2;

    protected System.Web.UI.WebControls.Panel pnlFitler;

    protected System.Web.UI.WebControls.Label Label5;

    protected System.Web.UI.WebControls.Label lblErrMsg;

    protected System.Web.UI.WebControls.Label lblCompany;

    protected System.Web.UI.WebControls.TextBox txtCompanyName;

    protected System.Web.UI.WebControls.Label lblGrade;

    protected System.Web.UI.WebControls.TextBox lGrade;

    protected System.Web.UI.WebControls.Label lblBranch;

    protected System.Web.UI.WebControls.TextBox lBranch;

    protected System.Web.UI.WebControls.Label lblDepartment;

    protected System.Web.UI.WebControls.TextBox lDept;

    protected System.Web.UI.WebControls.Label lblDivision;

    protected System.Web.UI.WebControls.TextBox lDivision;

    protected System.Web.UI.WebControls.Label lblUnit;

    protected System.Web.UI.WebControls.TextBox lUnit;

    protected System.Web.UI.WebControls.Label lblCategory;

    protected System.Web.UI.WebControls.TextBox lCategory;

    protected System.Web.UI.WebControls.Label lblGroup;

    protected System.Web.UI.WebControls.TextBox lGroup;

    protected System.Web.UI.WebControls.RadioButtonList rdoEmp;

    protected System.Web.UI.WebControls.Label Label11;

    protected System.Web.UI.WebControls.TextBox lEmp;

    protected System.Web.UI.WebControls.Label Label4;

    protected System.Web.UI.WebControls.DropDownList cboSubmitOnBoardAct;

    protected System.Web.UI.WebControls.Panel pnlOnboardActivityNO;

    protected System.Web.UI.WebControls.Label Label1;

    protected System.Web.UI.WebControls.TextBox txtSubFromDate;

    protected AjaxControlToolkit.CalendarExtender txtSubFromDate_CalendarExtender2;

    protected System.Web.UI.WebControls.Label Label3;

    protected System.Web.UI.WebControls.TextBox txtSubToDate;

    protected AjaxControlToolkit.CalendarExtender txtSubToDate_CalendarExtender;

    protected System.Web.UI.WebControls.Label Label2;

    protected System.Web.UI.WebControls.DropDownList cboStatus;

    protected System.Web.UI.WebControls.Label Label6;

    protected System.Web.UI.WebControls.TextBox txtApprFromDt;

    protected AjaxControlToolkit.CalendarExtender txtApprFromDt_CalendarExtender;

    protected System.Web.UI.WebControls.Label Label7;

    protected System.Web.UI.WebControls.TextBox txtApprToDt;

    protected AjaxControlToolkit.CalendarExtender txtApprToDt_CalendarExtender;

    protected System.Web.UI.WebControls.Label Label8;

    protected System.Web.UI.WebControls.DropDownList cboApproverName;

    protected System.Web.UI.WebControls.CheckBox chkBranch;

    protected System.Web.UI.WebControls.CheckBox chkCategory;

    protected System.Web.UI.WebControls.CheckBox chkGroup;

    protected System.Web.UI.WebControls.CheckBox chkDivision;

    protected System.Web.UI.WebControls.CheckBox chkUnit;

    protected System.Web.UI.WebControls.CheckBox chkDepartment;

    protected System.Web.UI.UpdatePanel UpdatePanel3;

    protected global::ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;

    protected System.Web.UI.WebControls.CheckBox chkPendingOnborad;

    protected System.Web.UI.WebControls.Button btnViewReport;

    protected System.Web.UI.WebControls.Button btnReset;

    protected System.Web.UI.UpdateProgress UpdateProgress2;

    protected System.Web.UI.WebControls.HiddenField txtHFld;

    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;

    protected System.Web.UI.WebControls.HiddenField HdnGrade;

    protected System.Web.UI.WebControls.HiddenField HdnBranch;

    protected System.Web.UI.WebControls.HiddenField HdnDept;

    protected System.Web.UI.WebControls.HiddenField HdnDivision;

    protected System.Web.UI.WebControls.HiddenField HdnUnit;

    protected System.Web.UI.WebControls.HiddenField HdnCategory;

    protected System.Web.UI.WebControls.HiddenField HdnGroup;

    protected System.Web.UI.WebControls.HiddenField HdnEmp;

    protected System.Web.UI.WebControls.HiddenField hdnCall;

    protected System.Web.UI.WebControls.HiddenField hdnEmpStatus;

    protected System.Web.UI.WebControls.HiddenField HdnCompany;

    protected System.Web.UI.WebControls.Panel pnlViewer;

    protected System.Web.UI.WebControls.Label LabelFormTitle;

    protected System.Web.UI.WebControls.Label lblMsg;

    protected System.Web.UI.WebControls.Button btnBack;

    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;

    protected System.Web.UI.WebControls.HiddenField hdnParaList;
}
