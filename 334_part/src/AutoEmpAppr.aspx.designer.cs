// Control fields of PMS_AutoEmpAppr, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_AutoEmpAppr
{
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.HiddenField HdnPMSCategory;
    protected global::System.Web.UI.WebControls.Label lPMSCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected global::System.Web.UI.WebControls.Label lPeriod;
}
