#pragma warning disable 1591

public partial class QRReports : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label LabelFormTitle;
    
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    /// <summary>
    /// Offers the report type codes "1" and "2", which the code-behind branches on.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlReportType;
    
    protected global::System.Web.UI.WebControls.Label lblCompany;
    
    /// <summary>
    /// Holds a company entry; the text after its last '-' is used as the company id in the filter.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    
    protected global::System.Web.UI.WebControls.Label lblGrade;
    
    /// <summary>
    /// lGrade, lBranch, lDept, lDivision, lUnit, lCategory and lGroup hold comma-separated
    /// selections copied from the matching Hdn hidden fields, and the filter fragment is built from
    /// their text.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    
    protected global::System.Web.UI.WebControls.Label lblBranch;
    
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    
    protected global::System.Web.UI.WebControls.Label lblDepartment;
    
    protected global::System.Web.UI.WebControls.TextBox lDept;
    
    protected global::System.Web.UI.WebControls.Label lblDivision;
    
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    
    protected global::System.Web.UI.WebControls.Label lblUnit;
    
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    
    protected global::System.Web.UI.WebControls.Label Label1;
    
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    
    protected global::System.Web.UI.WebControls.Label lblGroup;
    
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    
    /// <summary>
    /// Supplies an extra group condition, together with its own validity flag and error message.
    /// </summary>
    protected global::ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    
    /// <summary>
    /// Shown only when the list report is chosen.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel pnlStdPanel;
    
    protected global::System.Web.UI.WebControls.Label lblReqFromDateDisp;
    
    protected global::System.Web.UI.WebControls.TextBox txtReqFromDate;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    
    /// <summary>
    /// Each date text box has an image button and a calendar extender; the text is passed to the
    /// report exactly as entered.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender1;
    
    protected global::System.Web.UI.WebControls.Label lblReqToDateDisp;
    
    protected global::System.Web.UI.WebControls.TextBox txtReqToDate;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender2;
    
    protected global::System.Web.UI.WebControls.Label lblApproveFromDateDisp;
    
    protected global::System.Web.UI.WebControls.TextBox txtApproveFromDate;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender3;
    
    protected global::System.Web.UI.WebControls.Label lblApproveToDateDisp;
    
    protected global::System.Web.UI.WebControls.TextBox txtApproveToDate;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton4;
    
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender4;
    
    protected global::System.Web.UI.WebControls.Label lblCategoryDisp;
    
    /// <summary>
    /// Request category; choosing one reloads ddlSubCategory through SqlDataSource2.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlCategory;
    
    /// <summary>
    /// Bound to the same rows as ddlCategory but shows the confirmation flag as its text, so the
    /// code can read a category's flag by selecting its id.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlCategoryHidden;

    protected global::System.Web.UI.WebControls.Label lblSubCategoryDisp;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlSubCategory;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    
    protected global::System.Web.UI.WebControls.Label lblStatus;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlAppStatus;
    
    protected global::System.Web.UI.WebControls.Label lblIsConfirmDisp;
    
    /// <summary>
    /// Confirmation choice whose options and enabled state follow the selected category and
    /// approval status.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlIsConfirm;
    
    protected global::System.Web.UI.WebControls.Label lblWorkModuleDisp;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlWorkModule;
    
    /// <summary>
    /// SqlDataSource3 feeds the work module list, and SqlDataSource1 below feeds the request group
    /// list.
    /// </summary>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
    
    protected global::System.Web.UI.WebControls.Label lblQueryRequestGroupDisp;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlQueryRequestGroup;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    
    protected global::System.Web.UI.WebControls.Label lblOrderByDisp;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlOrderBy;
    
    /// <summary>
    /// Employee status choice, mirrored into hdnEmpStatus for the report calls.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    
    protected global::System.Web.UI.WebControls.Label lblEmployee;
    
    protected global::System.Web.UI.WebControls.TextBox lEmployee;
    
    /// <summary>
    /// Approver ids, used only by the details report.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox lApprover;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trAppr;
    
    protected global::System.Web.UI.WebControls.Button btnView;
    
    protected global::System.Web.UI.WebControls.Button btnClear;
    
    /// <summary>
    /// MultiView1 switches between selectionView at index 0 and reportView at index 1.
    /// </summary>
    protected global::System.Web.UI.WebControls.View selectionView;
    
    protected global::System.Web.UI.WebControls.Label lblMsgTotalRecords;
    
    protected global::System.Web.UI.WebControls.Button btnBack;
    
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    
    protected global::System.Web.UI.WebControls.View reportView;
    
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <summary>
    /// Holds the last filter fragment built by the change handlers.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    
    /// <summary>
    /// HdnEmp through HdnGroup, and HdnCompany, receive selections posted by the page, and each has
    /// a change handler in the code-behind.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    
    /// <summary>
    /// Caller role, "hr" or "hod"; it decides the list report mode and whether session restrictions
    /// are added.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnCall;
    
    /// <summary>
    /// May carry extra text after "_$_", which its change handler strips off.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnApr;
    
    /// <summary>
    /// The request prefix and the HOD caption are kept here across postbacks so they can be used as
    /// report parameters.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnDisplayReqPrefix;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnHODCaption;
    
    /// <summary>
    /// Employee status value sent to both report calls.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnMngStatus;
    
    protected global::System.Web.UI.WebControls.HiddenField HdnCompany;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond1;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
}

#pragma warning restore 1591
