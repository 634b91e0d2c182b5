// Control fields of AuthorizeOtherDetails, from the runat="server" ids of its markup.
public partial class AuthorizeOtherDetails
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblNote;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.CheckBox chkUploadedDocOnly;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.Label Label25;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.CheckBox chkAll;
    protected global::System.Web.UI.WebControls.CheckBox chkItem;
    protected global::System.Web.UI.WebControls.HyperLink lnkDoc;
    protected global::System.Web.UI.WebControls.DropDownList ddlME_COMPLETED;
    protected global::System.Web.UI.WebControls.TextBox txtAppRemark;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Label lblMsgF;
    protected global::System.Web.UI.WebControls.Label lblErrMsgF;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.HiddenField hdnempcode;
}
