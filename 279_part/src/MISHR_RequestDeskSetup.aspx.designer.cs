public partial class MISHR_RequestDeskSetup
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.Label lblHeader;

    protected global::System.Web.UI.WebControls.Label lblMsg1;

    protected global::System.Web.UI.WebControls.Label lblErrMsg;

    protected global::System.Web.UI.WebControls.CheckBox chkSendRevokeEmailRequestDesk;

    protected global::System.Web.UI.WebControls.TextBox txtPendingCount;

    protected global::System.Web.UI.WebControls.CheckBox chkDisplayReqPrefix;

    protected global::System.Web.UI.WebControls.CheckBox chkEmailSameStgAppr;

    protected global::System.Web.UI.WebControls.Panel Panel1;

    protected global::System.Web.UI.WebControls.GridView GridView1;

    protected global::System.Web.UI.WebControls.Panel Panel2;

    protected global::System.Web.UI.WebControls.Button btnSave1;

    protected global::System.Web.UI.WebControls.HiddenField HdnCallFrom;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
}
