// Control fields of PMS_AssignPMSCategory, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_AssignPMSCategory
{
    protected global::System.Web.UI.WebControls.DropDownList drpPMSExistingCategory;
    protected global::System.Web.UI.WebControls.Label lblPMSOldCategory;
    protected global::System.Web.UI.WebControls.DropDownList drpPMSNewCategory;
    protected global::System.Web.UI.WebControls.Label lblPMSNewCategory;
    protected global::System.Web.UI.WebControls.Label lGrade;
    protected global::System.Web.UI.WebControls.Label lBranch;
    protected global::System.Web.UI.WebControls.Label lDept;
    protected global::System.Web.UI.WebControls.Label lDivision;
    protected global::System.Web.UI.WebControls.Label lGroup;
    protected global::System.Web.UI.WebControls.Label lCategory;
    protected global::System.Web.UI.WebControls.Label lUnit;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.DropDownList drpAction;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label lblPMSCatDisp;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
