public partial class ADM_EssmPageSetup
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblModule;
    protected global::System.Web.UI.WebControls.TextBox txtModuleName;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Button btnOk;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Panel pnl1;
    protected global::System.Web.UI.WebControls.GridView gvSetup;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Button btnVerify;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLast;
    protected global::System.Web.UI.WebControls.HiddenField hdnModuleID;
    protected global::System.Web.UI.WebControls.HiddenField hdnModID;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
