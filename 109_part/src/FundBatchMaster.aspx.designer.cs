// Control fields of PMS_FundBatchMaster, written for the build from its markup (no designer file shipped).

public partial class PMS_FundBatchMaster
{
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.CheckBox chkItem;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.TextBox txtFundBatchName;
    protected global::System.Web.UI.WebControls.TextBox txtFundBatchAmount;
    protected global::System.Web.UI.WebControls.TextBox txtFundBatchRemark;
    protected global::System.Web.UI.WebControls.Button btnsave;
    protected global::System.Web.UI.WebControls.Button btncancel;
    protected global::System.Web.UI.WebControls.HiddenField hdnFundBatchId;
}
