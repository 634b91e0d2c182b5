// Control fields of PMS_ExportFundValue, written for the build from its markup (no designer file shipped).

public partial class PMS_ExportFundValue
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View vViewList;
    protected global::System.Web.UI.WebControls.TextBox txtFundBatch;
    protected global::System.Web.UI.WebControls.TextBox txtFundGroup;
    protected global::System.Web.UI.WebControls.TextBox lColumn;
    protected global::System.Web.UI.WebControls.Label lblColumn_Display;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.CheckBox chkItem;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnFundBatch;
    protected global::System.Web.UI.WebControls.HiddenField hdnColumn;
}
