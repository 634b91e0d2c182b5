// Control fields of PMS_GoalListReport, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_GoalListReport
{
    protected global::ExtraGroupFilter ExtraGroupFilter1;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.DropDownList drpGoalHeadCategory;
    protected global::System.Web.UI.WebControls.DropDownList drpGoalCategory;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    protected global::System.Web.UI.WebControls.CheckBox chkGrade;
    protected global::System.Web.UI.WebControls.CheckBox chkBranch;
    protected global::System.Web.UI.WebControls.CheckBox chkDept;
    protected global::System.Web.UI.WebControls.CheckBox chkDivision;
    protected global::System.Web.UI.WebControls.CheckBox chkUnit;
    protected global::System.Web.UI.WebControls.CheckBox chkCategory;
    protected global::System.Web.UI.WebControls.CheckBox chkGroup;
    protected global::System.Web.UI.WebControls.CheckBox chkDesig;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.Label lPMSCategory;
    protected global::System.Web.UI.WebControls.Label lPeriod;
    protected global::System.Web.UI.WebControls.DropDownList dpGoalType;
    protected global::System.Web.UI.WebControls.HiddenField HdnPMSCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.Label lGrade;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.Label lBranch;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.Label lDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.Label lDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.Label lUnit;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.Label lCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.Label lGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnCompany;
}
