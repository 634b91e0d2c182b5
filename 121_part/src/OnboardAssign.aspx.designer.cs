// Control fields of OnboardAssign (no markup or designer shipped): declared from the controls its code uses.
public partial class OnboardAssign {
    protected global::ExtraGroupFilter ExtraGroupFilter1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.CheckBox chkNotAssigned;
    protected global::System.Web.UI.WebControls.CheckBox chkPending;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField hdnOnboard;
    protected global::System.Web.UI.WebControls.Label lBranch;
    protected global::System.Web.UI.WebControls.Label lCategory;
    protected global::System.Web.UI.WebControls.Label lDept;
    protected global::System.Web.UI.WebControls.Label lDivision;
    protected global::System.Web.UI.WebControls.Label lEmp;
    protected global::System.Web.UI.WebControls.Label lGrade;
    protected global::System.Web.UI.WebControls.Label lGroup;
    protected global::System.Web.UI.WebControls.Label lUnit;
    protected global::System.Web.UI.WebControls.Label lblCount;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtOnboardHr;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
}
