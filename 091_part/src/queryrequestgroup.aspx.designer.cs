// Control fields of QryDesk_QueryRequestGroup, declared from the runat="server" ids of the plain markup written for it (web/QryDesk/QueryRequestGroup.aspx).
public partial class QryDesk_QueryRequestGroup {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnQueryRequestGroupId;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View lstView;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.LinkButton lnkbtnAssignQueryReqGrp;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.View lstEntry;
    protected global::System.Web.UI.WebControls.Label lblQueryRequestGroupName;
    protected global::System.Web.UI.WebControls.TextBox txtQueryRequestGroupName;
    protected global::System.Web.UI.WebControls.Label lblDescription;
    protected global::System.Web.UI.WebControls.TextBox txtDescription;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
