// Control fields of Atten_AttenContAbsentListReport, declared from the controls its code uses (no designer file ships with this part; written for the build).

public partial class Atten_AttenContAbsentListReport {
    /// <summary>
    /// Each field stays null until the generated page class builds the control with the matching
    /// id, so code must not read these fields before then, such as in a constructor.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnCall;
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.TextBox lDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    protected global::System.Web.UI.WebControls.Label lblInfoMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.Label lblFormHeader;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    /// <summary>
    /// ExtraGroupFilter1 is typed by a class in the global namespace, so that user control's class
    /// must be in this assembly or a referenced one for the page to compile.
    /// </summary>
    protected global::ExtraGroupFilter ExtraGroupFilter1;
    /// <summary>
    /// chkAttenTypes can return several checked items at once; SelectedValue gives only the one
    /// with the lowest index, so every choice is found by scanning Items.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList chkAttenTypes;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    /// <summary>
    /// A DropDownList that holds items always has one selected, defaulting to the first, so
    /// SelectedValue is empty only for an empty list or an item whose value is empty.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlAttenTypeGroup;
    protected global::System.Web.UI.WebControls.TextBox txtNoOfDaysAbsent;
    protected global::System.Web.UI.WebControls.Label lblReportMsg;
    /// <summary>
    /// ReportViewer1 comes from Microsoft.Reporting.WebForms, so the assembly holding that
    /// namespace must be referenced for this class to compile.
    /// </summary>
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    protected global::System.Web.UI.WebControls.Label vwReportForm;
    protected global::System.Web.UI.WebControls.Label vwReportViewer;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNote;
    protected global::System.Web.UI.WebControls.HiddenField HdnCompany;
}
