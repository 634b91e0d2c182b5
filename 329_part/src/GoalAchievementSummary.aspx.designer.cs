// Control fields of PMS_GoalAchievementSummary, written for the build from its markup (no designer file shipped).

public partial class PMS_GoalAchievementSummary
{
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.TextBox txtPeriod;
    protected global::System.Web.UI.WebControls.TextBox txtEmployee;
    protected global::System.Web.UI.WebControls.CheckBox chkIsAppraisalPeriod;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divProgress;
    protected global::System.Web.UI.WebControls.Label lblGoalCode;
    protected global::System.Web.UI.WebControls.Label lblPeriodCap;
    protected global::System.Web.UI.WebControls.Label lblPeriodVal;
    protected global::System.Web.UI.WebControls.Label lblGoalName;
    protected global::System.Web.UI.WebControls.Label lblGoalCat;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.HiddenField hdnAppPeriod;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnCall;
    protected global::System.Web.UI.WebControls.HiddenField hdnDataFilled;
}
