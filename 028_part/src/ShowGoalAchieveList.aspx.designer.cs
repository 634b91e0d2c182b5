// Control fields of PMS_ShowGoalAchieveList, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_ShowGoalAchieveList
{
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Label lblTargetValue;
    protected global::System.Web.UI.WebControls.Label lblTargetDate;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label lblAchievedValueDisp;
    protected global::System.Web.UI.WebControls.Label lblAchievedValue;
    protected global::System.Web.UI.WebControls.Label lblMeasures;
    protected global::System.Web.UI.WebControls.Label lblVarianceValue;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblConfidential;
}
