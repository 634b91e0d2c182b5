public partial class MenuRigths
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.CheckBox chkAll;

    protected global::System.Web.UI.WebControls.Label lblMsg;

    protected global::System.Web.UI.WebControls.Button Button2;

    protected global::System.Web.UI.WebControls.Button Button1;

    protected global::System.Web.UI.WebControls.Button btnResetWebMenu;

    protected global::System.Web.UI.WebControls.Button btnSubmit;

    protected global::System.Web.UI.WebControls.Button btnClose;

    protected global::System.Web.UI.UpdateProgress UpdateProgress1;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblConf;

    protected global::System.Web.UI.WebControls.Label lblConfMsg;

    protected global::System.Web.UI.WebControls.Button btnOK;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblOK;

    protected global::System.Web.UI.WebControls.Panel pnlFileUpload;

    protected global::System.Web.UI.WebControls.Button hiddenTargetControlForModalPopup;

    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;

    protected global::System.Web.UI.WebControls.TreeView TreeView1;

    protected global::System.Web.UI.WebControls.Button btnApply;

    protected global::System.Web.UI.WebControls.Button btnCancel;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
