// Control fields of UserControls_GoalLibrary: no markup of it shipped, so they are declared from the controls its code uses.
public partial class UserControls_GoalLibrary {
    protected global::System.Web.UI.WebControls.DataList DataList1;
    protected global::System.Web.UI.WebControls.DropDownList drpGoalCategory;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowEmpSelGoalFrmLib;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnGoalBasedTask;
    protected global::System.Web.UI.WebControls.HiddenField hdnGoalType;
    protected global::System.Web.UI.WebControls.HiddenField hdnPMSCategoryId;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblGoalDefinition;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblGoalDesc;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
}
